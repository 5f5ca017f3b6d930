using AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    // The sub-dialogs the cal setup dialogs open by name. Only what their openers set on them is
    // here; the openers listen for a kit rename through ValueChangedEvent.

    /// <summary>User-defined microstrip kit.</summary>
    public class UserDefineMicrostripDlg : BaseCalKitDialogControl
    {
        public MicrostripKitId MicrostripKitId { get; set; }

        public UserDefineMicrostripDlg()
        {
            Name = "UserDefineMicrostripDlg";
            Text = "User Defined Microstrip Kit";
        }
    }

    /// <summary>User-defined waveguide kit (SOLT/R).</summary>
    public class UserDefineWaveguideSOLLDlg : BaseCalKitDialogControl
    {
        public SOLXWaveGuideKitId SOLXWaveguideId { get; set; }

        public UserDefineWaveguideSOLLDlg()
        {
            Name = "UserDefineWaveguideSOLLDlg";
            Text = "User Defined Waveguide Kit (SOLT/R)";
        }
    }

    /// <summary>User-defined waveguide kit (SSLT).</summary>
    public class UserDefineWaveguideSSLLDlg : BaseCalKitDialogControl
    {
        public SSLTWaveGuideKitId SSLTWaveguideId { get; set; }

        public UserDefineWaveguideSSLLDlg()
        {
            Name = "UserDefineWaveguideSSLLDlg";
            Text = "User Defined Waveguide Kit (SSLT)";
        }
    }

    /// <summary>User-defined waveguide kit (SSST).</summary>
    public class UserDefineWaveguideSSSDlg : BaseCalKitDialogControl
    {
        public SSSTWaveGuideKitId SSSTWaveguideId { get; set; }

        public UserDefineWaveguideSSSDlg()
        {
            Name = "UserDefineWaveguideSSSDlg";
            Text = "User Defined Waveguide Kit (SSST)";
        }
    }

    /// <summary>User-defined waveguide parameters of a two-port transmission cal.</summary>
    public class UserDefineWaveguideParamDlg : BaseCalKitDialogControl
    {
        public SOLXWaveGuideKitId SOLXWaveguideId { get; set; }
        public SSLTWaveGuideKitId SSLTWaveguideId { get; set; }
        public SSSTWaveGuideKitId SSSTWaveguideId { get; set; }

        public UserDefineWaveguideParamDlg()
        {
            Name = "UserDefineWaveguideParamDlg";
            Text = "User Defined Waveguide Parameters";
        }
    }

    /// <summary>Built-in waveguide kit (SSLT), read-only.</summary>
    public class WaveguideInfoSSLDlg : BaseDialogControl
    {
        public SSLTWaveGuideKitId SSLTWaveguideId { get; set; }

        public WaveguideInfoSSLDlg()
        {
            Name = "WaveguideInfoSSLDlg";
            Text = "Waveguide Info (SSLT)";
        }
    }

    /// <summary>Built-in waveguide kit (SSST), read-only.</summary>
    public class WaveguideInfoSSSDlg : BaseDialogControl
    {
        public SSSTWaveGuideKitId SSSTWaveguideId { get; set; }

        public WaveguideInfoSSSDlg()
        {
            Name = "WaveguideInfoSSSDlg";
            Text = "Waveguide Info (SSST)";
        }
    }

    /// <summary>The match standard of an LRM device.</summary>
    public class UserDefineMatchDlg : BaseDialogControl
    {
        public MTEnum.LRXDevicesNum DeviceNum { get; set; }

        public UserDefineMatchDlg()
        {
            Name = "UserDefineMatchDlg";
            Text = "Match Info";
        }
    }

    /// <summary>Four Port Cal Setup (SSST, Waveguide): the waveguide setup with the SSST layout.</summary>
    public class FourPortCalWaveguideSSST : FourPortCalWaveguide
    {
        public FourPortCalWaveguideSSST()
        {
            calALoadTypeGrpBox.Visible = false;
            Name = "FourPortCalWaveguideSSST";
        }
    }
}
