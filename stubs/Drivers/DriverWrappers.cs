// Stand-in for the instrument's drivers (DriverWrapper_Krakatoa, DriverWrapper_Vesuvius): no
// driver is installed and no hardware is found, so the driver versions read as 0.

namespace DriverWrapper_Krakatoa
{
    public static class KrakatoaDriverWrapper
    {
        public static float WD_Driver_Device_Driver_Version()
        {
            return 0f;
        }
    }
}

namespace DriverWrapper_Vesuvius
{
    public static class VesuviusDriverWrapper
    {
        public static float WD_Vesuvius_Device_Driver_Version()
        {
            return 0f;
        }
    }
}
