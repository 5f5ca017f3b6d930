// Stand-in for the instrument's drivers (DriverWrapper_Krakatoa, DriverWrapper_Vesuvius): no
// driver is installed and no hardware is found. Enumeration succeeds with no board, every call
// about a board reports that there is none, and the driver versions read as 0.

namespace DriverWrapper_Krakatoa
{
    public enum WD_Driver_RetType { WD_STATUS_SUCCESS, WD_STATUS_NO_DEVICE, kWD_Driver_Success = WD_STATUS_SUCCESS }

    public struct WD_Driver_Device_Info
    {
        public uint dwUniqueId;
        public uint dwSerialNumber;
        public uint dwGeographicalAddr;
    }

    public static class KrakatoaDriverWrapper
    {
        public static float WD_Driver_Device_Driver_Version()
        {
            return 0f;
        }

        public static WD_Driver_RetType WD_Driver_EnumerateDevices(out int numDevices)
        {
            numDevices = 0;
            return WD_Driver_RetType.WD_STATUS_SUCCESS;
        }

        public static WD_Driver_RetType WD_Driver_GetDeviceInfo(uint index, out WD_Driver_Device_Info info)
        {
            info = new WD_Driver_Device_Info();
            return WD_Driver_RetType.WD_STATUS_NO_DEVICE;
        }

        public static WD_Driver_RetType WD_Driver_RegisterDevice(uint index)
        {
            return WD_Driver_RetType.WD_STATUS_NO_DEVICE;
        }

        public static WD_Driver_RetType WD_Driver_UnRegisterDevice(uint index)
        {
            return WD_Driver_RetType.WD_STATUS_NO_DEVICE;
        }
    }
}

namespace DriverWrapper_Vesuvius
{
    public enum WD_Vesuvius_RetType { VESUVIUS_SUCCESS, VESUVIUS_NO_DEVICE, kWD_Vesuvius_Success = VESUVIUS_SUCCESS }

    public static class VesuviusDriverWrapper
    {
        public struct WD_Vesuvius_Device_Info
        {
            public uint dwUniqueId;
            public uint dwSerialNumber;
            public uint dwGeographicalAddr;
        }

        public static float WD_Vesuvius_Device_Driver_Version()
        {
            return 0f;
        }

        public static WD_Vesuvius_RetType WD_Vesuvius_EnumerateDevices(out int numDevices)
        {
            numDevices = 0;
            return WD_Vesuvius_RetType.VESUVIUS_SUCCESS;
        }

        public static WD_Vesuvius_RetType WD_Vesuvius_GetDeviceInfo(uint index, out WD_Vesuvius_Device_Info info)
        {
            info = new WD_Vesuvius_Device_Info();
            return WD_Vesuvius_RetType.VESUVIUS_NO_DEVICE;
        }

        public static WD_Vesuvius_RetType WD_Vesuvius_RegisterDevice(uint index)
        {
            return WD_Vesuvius_RetType.VESUVIUS_NO_DEVICE;
        }

        public static WD_Vesuvius_RetType WD_Vesuvius_UnRegisterDevice(uint index)
        {
            return WD_Vesuvius_RetType.VESUVIUS_NO_DEVICE;
        }
    }
}
