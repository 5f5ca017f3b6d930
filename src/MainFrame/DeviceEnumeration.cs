using System.Collections.Generic;
using System.Windows.Forms;
using DriverWrapper_Krakatoa;
using DriverWrapper_Vesuvius;

namespace milaVel
{
    /// <summary>One instrument board the drivers found.</summary>
    public interface IDeviceInfo
    {
        uint Index { get; }
        uint UniqueId { get; }
        uint SerialNumber { get; }
        uint GeographicalAddress { get; }
        uint DeviceId { get; }
    }

    /// <summary>Lists the boards the drivers report and lets the user pick one; the first is the default.</summary>
    public class DeviceEnumeration : Form
    {
        private const uint VesuviusDeviceId = 29909u;
        private const uint KrakatoaDeviceId = 30191u;

        private class DeviceInfo : IDeviceInfo
        {
            public uint Index { get; set; }
            public uint UniqueId { get; set; }
            public uint SerialNumber { get; set; }
            public uint GeographicalAddress { get; set; }
            public uint DeviceId { get; set; }

            public override string ToString()
            {
                return "Serial " + SerialNumber + ", slot " + GeographicalAddress;
            }
        }

        private readonly List<IDeviceInfo> devices = new List<IDeviceInfo>();
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };

        public DeviceEnumeration(int numDevices)
        {
            Text = "Select Instrument";
            for (uint i = 0; i < numDevices; i++)
            {
                VesuviusDriverWrapper.WD_Vesuvius_Device_Info vesuvius;
                WD_Driver_Device_Info krakatoa;
                if (VesuviusDriverWrapper.WD_Vesuvius_GetDeviceInfo(i, out vesuvius) == WD_Vesuvius_RetType.VESUVIUS_SUCCESS)
                    devices.Add(new DeviceInfo { Index = i, UniqueId = vesuvius.dwUniqueId, SerialNumber = vesuvius.dwSerialNumber, GeographicalAddress = vesuvius.dwGeographicalAddr, DeviceId = VesuviusDeviceId });
                else if (KrakatoaDriverWrapper.WD_Driver_GetDeviceInfo(i, out krakatoa) == WD_Driver_RetType.WD_STATUS_SUCCESS)
                    devices.Add(new DeviceInfo { Index = i, UniqueId = krakatoa.dwUniqueId, SerialNumber = krakatoa.dwSerialNumber, GeographicalAddress = krakatoa.dwGeographicalAddr, DeviceId = KrakatoaDeviceId });
            }
            foreach (IDeviceInfo device in devices)
                list.Items.Add(device);
            if (list.Items.Count > 0)
                list.SelectedIndex = 0;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public int NumAvailableDevice
        {
            get { return devices.Count; }
        }

        public int DeviceSelected
        {
            get { return devices.Count == 0 ? 0 : (int)devices[list.SelectedIndex].Index; }
        }

        public IDeviceInfo GetDeviceSelected()
        {
            return devices[list.SelectedIndex];
        }
    }
}
