/*
 * Builds a pick list of instrument boards. For each index below the count it is given, it asks the
 * Vesuvius driver first and, if that call fails, the Krakatoa driver. It records the board with
 * the device id of whichever driver answered. Boards that neither driver describes are skipped, so
 * a list position need not equal the driver index. The dialog shows each board by serial and slot,
 * preselects the first, and maps the chosen row back to its driver index and info.
 */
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
        /// <summary>
        /// These ids record which driver described a board and are stored in DeviceInfo.DeviceId.
        /// </summary>
        private const uint VesuviusDeviceId = 29909u;
        private const uint KrakatoaDeviceId = 30191u;

        private class DeviceInfo : IDeviceInfo
        {
            public DeviceInfo(uint index, uint uniqueId, uint serialNumber, uint geographicalAddress, uint deviceId)
            {
                Index = index;
                UniqueId = uniqueId;
                SerialNumber = serialNumber;
                GeographicalAddress = geographicalAddress;
                DeviceId = deviceId;
            }

            public uint Index { get; private set; }
            public uint UniqueId { get; private set; }
            public uint SerialNumber { get; private set; }
            public uint GeographicalAddress { get; private set; }
            public uint DeviceId { get; private set; }

            public override string ToString()
            {
                return "Serial " + SerialNumber + ", slot " + GeographicalAddress;
            }
        }

        /// <summary>
        /// Boards are added here and to the list box in the same order, so list.SelectedIndex
        /// indexes this list directly.
        /// </summary>
        private List<IDeviceInfo> devices = new List<IDeviceInfo>();
        private ListBox list;
        private Button okButton;

        public DeviceEnumeration(int numDevices)
        {
            InitializeComponent();
            for (uint i = 0; i < numDevices; i++)
            {
                VesuviusDriverWrapper.WD_Vesuvius_Device_Info vesuvius;
                WD_Driver_Device_Info krakatoa;
                // An index that both drivers would answer is recorded once, as a Vesuvius board.
                if (VesuviusDriverWrapper.WD_Vesuvius_GetDeviceInfo(i, out vesuvius) == WD_Vesuvius_RetType.VESUVIUS_SUCCESS)
                    devices.Add(new DeviceInfo(i, vesuvius.dwUniqueId, vesuvius.dwSerialNumber, vesuvius.dwGeographicalAddr, VesuviusDeviceId));
                else if (KrakatoaDriverWrapper.WD_Driver_GetDeviceInfo(i, out krakatoa) == WD_Driver_RetType.WD_STATUS_SUCCESS)
                    devices.Add(new DeviceInfo(i, krakatoa.dwUniqueId, krakatoa.dwSerialNumber, krakatoa.dwGeographicalAddr, KrakatoaDeviceId));
            }
            foreach (IDeviceInfo device in devices)
                list.Items.Add(device);
            if (list.Items.Count > 0)
                list.SelectedIndex = 0;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.list = new ListBox();
            this.okButton = new Button();
            this.SuspendLayout();
            this.list.Dock = DockStyle.Fill;
            this.list.Name = "list";
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Dock = DockStyle.Bottom;
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.AcceptButton = this.okButton;
            this.Controls.Add(this.list);
            this.Controls.Add(this.okButton);
            this.Name = "DeviceEnumeration";
            this.Text = "Select Instrument";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The number of boards described, which can be smaller than numDevices.
        /// </summary>
        public int NumAvailableDevice
        {
            get { return devices.Count; }
        }

        public int DeviceSelected
        {
            // Returns the driver index, not the list position. For example, if index 0 fails both
            // drivers and index 1 succeeds, the single row has SelectedIndex 0 and yields 1. With
            // no boards it returns 0.
            get { return devices.Count == 0 ? 0 : (int)devices[list.SelectedIndex].Index; }
        }

        public IDeviceInfo GetDeviceSelected()
        {
            return devices[list.SelectedIndex];
        }
    }
}
