// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): the names of its
// troubleshooting modes, indexed by MTEnum.TroubleShootingMode.

namespace AC_MiddleTierPublic
{
    public static class DiagnosticConstants
    {
        public static readonly string[] TroubleShootingModeString = { "Off", "Default" };

        /// <summary>The names of the self test's steps, indexed by SelfTestName.</summary>
        public static readonly string[] SelfTestString = { "Configuration", "Channels", "Traces" };
    }
}
