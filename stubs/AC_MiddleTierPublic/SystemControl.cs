// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): the system control, its
// configuration and diagnostics. It keeps what is set and raises the change events; it
// measures nothing.
using System;
using System.IO;
using AC_MiddleTierPublic.MTEnum;

namespace AC_MiddleTierPublic
{
    public interface ISystemControl
    {
        Diagnostics Diagnostics { get; }
        SystemConfiguration Configuration { get; }
        SystemStateEnum SystemState { get; set; }
        IChannelCollection ChannelCollection { get; }
        bool IsDisplayFrequencyLabel { get; set; }
        SystemPath SystemPath { get; }
        bool IsSimulationMode { get; }
        NIVNAModel NIVNAModel { get; }
        string Identifier { get; }
        Trigger Trigger { get; }
        FactoryCal FactoryCal { get; }
        HoldSetup HoldSetup { get; }
        RENROTIXModel RENROTIXModel { get; }
        MarkerController MarkerController { get; }
        GpibSetup GpibSetup { get; }
        USBSetup USBSetup { get; }
        INetworkConfiguration NetworkSetup { get; }
        bool IsBlankFrequency { get; set; }
        event EventHandler BlankFrequencyEvent;
        ColorConfig ColorConfig { get; }
        GpibData gpibData { get; }
        SystemLimitController SystemLimitController { get; }
        PowerOnSetting PowerOnSetting { get; }
        PortNumberEnum SweepingPort { get; }
        bool GpibInRemote { get; set; }
        TenMHzReference TenMHzRefConnection { get; set; }
        HundredMHzReference HundredMHzRefConnection { get; set; }
        bool ResetCompleteFlag { get; }
        bool InitializationPhase { set; }
        bool isEnableUnlevel { get; set; }
        void SetSystemControlSerialNumber(uint serialNumber, uint slot);
        void StartSystem();
        void ExitApplication();
        void ShutDownApplication();
        event EventHandler ExitApplicationRequest;
        event EventHandler RemoteStateChangeEvent;
        event EventHandler DspWaitForPC;
        event EventHandler<OneParamEventArg<string>> LockErrEvent;
        event EventHandler<TwoParamEventArgs<DisplayInfoType, string>> SystemMessageEvent;
        event EventHandler<OneParamEventArg<string>> ChangeActiveMenuEvent;
        event EventHandler<OneParamEventArg<TenMHzReference>> TenMHzReferenceConnectedEvent;
        event EventHandler<OneParamEventArg<HundredMHzReference>> HundredMHzReferenceConnectedEvent;
        event EventHandler<TwoParamEventArgs<ChannelEnum, PowerCalType>> PowerCalInitiatedViaGPIBEvent;
        event EventHandler<OneParamEventArg<bool>> AppGetUnlevenabledEvent;
        void Preset();
        void SaveAllChannelSetup(string fileName);
        void SaveAllChannelSetupAndCal(string fileName);
        void RecallAllChannelSetup(string fileName);
        void RecallAllChannelSetupAndCal(string fileName);
        event EventHandler<OneParamEventArg<PresetStateEnum>> PresetStateChangeEvent;

        event EventHandler<OneParamEventArg<bool>> DisplayFrequencyLabelEvent;
        event EventHandler<OneParamEventArg<ChannelEnum>> RecallRequestedEventHandle;
        event EventHandler<OneParamEventArg<bool>> TDOptionChangedEvent;
    }

    public partial class SystemControl : ISystemControl
    {
        private bool isDisplayFrequencyLabel = true;

        public SystemControl(NIVNAModel model, string identifier)
        {
            NIVNAModel = model;
            Identifier = identifier;
            Configuration = new SystemConfiguration();
            ChannelCollection = new ChannelCollection(Configuration.MaxChannelAvailable, model);
            Diagnostics.SelfTest = new SelfTest(this);
        }

        public SystemPath SystemPath { get; } = new SystemPath();
        public Trigger Trigger { get; } = new Trigger();
        public FactoryCal FactoryCal { get; } = new FactoryCal();
        public HoldSetup HoldSetup { get; } = new HoldSetup();

        /// <summary>The stand-in drives no hardware.</summary>
        public bool IsSimulationMode => true;

        public NIVNAModel NIVNAModel { get; }

        /// <summary>The key the system control was made for.</summary>
        public string Identifier { get; }

        public Diagnostics Diagnostics { get; } = new Diagnostics();
        public SystemConfiguration Configuration { get; }
        public SystemStateEnum SystemState { get; set; }
        public IChannelCollection ChannelCollection { get; }

        public bool IsDisplayFrequencyLabel
        {
            get { return isDisplayFrequencyLabel; }
            set
            {
                isDisplayFrequencyLabel = value;
                DisplayFrequencyLabelEvent?.Invoke(this, new OneParamEventArg<bool>(value));
            }
        }

        public event EventHandler<OneParamEventArg<bool>> DisplayFrequencyLabelEvent;
        public event EventHandler<OneParamEventArg<ChannelEnum>> RecallRequestedEventHandle;
        public event EventHandler<OneParamEventArg<bool>> TDOptionChangedEvent;
    }

    public interface ISystemConfiguration
    {
        string VersionNumber { get; }
        string DSPVersionNumber { get; set; }
        string SerialNum { get; set; }
        bool Is100KSetup { get; set; }
        int MaxChannelAvailable { get; }
        Model ModelType { get; set; }
        string OptionStr { set; }
        string Scramble { get; }
        void SetExtTestSetSimulateVar(bool simulate);
        event EventHandler<OneParamEventArg<NumPointSetupEnum>> NumPointSelectionChangedEvent;
    }

    public class SystemConfiguration : ISystemConfiguration
    {
        /// <summary>The stand-in's own version.</summary>
        public string VersionNumber => typeof(SystemConfiguration).Assembly.GetName().Version.ToString();

        /// <summary>The option string the GUI reports; the stand-in keeps it and installs nothing from it.</summary>
        public string OptionStr { private get; set; } = "";

        /// <summary>Appended to the option payload the GUI shows; the stand-in adds nothing.</summary>
        public string Scramble => "";

        public void SetExtTestSetSimulateVar(bool simulate)
        {
            IsExternalPortsTestSetOn = simulate;
        }

        /// <summary>Raised when the maximum point count changes, which needs a reboot; the stand-in never changes it.</summary>
        public event EventHandler<OneParamEventArg<NumPointSetupEnum>> NumPointSelectionChangedEvent;

        public int MaxChannelAvailable { get; } = 16;
        public bool IsExternalPortsTestSetOn { get; set; }
        public string DSPVersionNumber { get; set; } = "";
        public Model ModelType { get; set; } = Model.Michigan;
        public string SerialNum { get; set; } = "";
        public bool Is100KSetup { get; set; }
        public OptionsAvailable OptionsAvailable { get; } = new OptionsAvailable();
        public double HighSrcFreq { get; } = 20e9;
        public double LowRcvrFreq { get; } = 70e3;
    }

    /// <summary>The folders the program keeps its files in, under the user's application-data folder; they exist once asked for.</summary>
    public class SystemPath
    {
        private static readonly string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SolriFen");

        private static string Folder(string name)
        {
            string path = name == null ? root : Path.Combine(root, name);
            Directory.CreateDirectory(path);
            return path;
        }

        public string DefaultData => Folder(null);
        public string TempPath => Folder("Temp");
        public string SerializationPath => Folder("Serialization");
    }

    public class Diagnostics
    {
        public ISelfTest SelfTest { get; internal set; }

        public TroubleShooting TroubleShooting { get; } = new TroubleShooting();
    }

    public partial class TroubleShooting
    {
        private TroubleShootingMode troubleshootingMode = TroubleShootingMode.NotInTroubleshootingMode;
        private bool isDacSweep;

        public DacListControl DacListControl { get; } = new DacListControl();

        /// <summary>Setting a mode other than NotInTroubleshootingMode enters troubleshooting.</summary>
        public TroubleShootingMode TroubleshootingMode
        {
            get { return troubleshootingMode; }
            set
            {
                bool wasIn = troubleshootingMode != TroubleShootingMode.NotInTroubleshootingMode;
                bool isIn = value != TroubleShootingMode.NotInTroubleshootingMode;
                troubleshootingMode = value;
                if (wasIn != isIn)
                    InTroubleShootingModeChange?.Invoke(this, new OneParamEventArg<bool>(isIn));
                TroubleShootingModeChange?.Invoke(this, new OneParamEventArg<TroubleShootingMode>(value));
            }
        }

        public bool IsDacSweep
        {
            get { return isDacSweep; }
            set
            {
                isDacSweep = value;
                IsDacSweepChange?.Invoke(this, new OneParamEventArg<bool>(value));
            }
        }

        public event EventHandler<OneParamEventArg<TroubleShootingMode>> TroubleShootingModeChange;
        public event EventHandler<OneParamEventArg<bool>> IsDacSweepChange;
        public event EventHandler<OneParamEventArg<bool>> InTroubleShootingModeChange;
    }

    public class DacListControl
    {
        private uint startDacNumber;
        private uint stopDacNumber;

        public uint StartDacNumber
        {
            get { return startDacNumber; }
            set { startDacNumber = value; RaiseRange(); }
        }

        public uint StopDacNumber
        {
            get { return stopDacNumber; }
            set { stopDacNumber = value; RaiseRange(); }
        }

        private void RaiseRange()
        {
            DacSweepRangeChange?.Invoke(this, new SweepRangeEventArgs<uint>(startDacNumber, stopDacNumber,
                (startDacNumber + stopDacNumber) / 2, stopDacNumber - startDacNumber));
        }

        public event EventHandler<SweepRangeEventArgs<uint>> DacSweepRangeChange;
    }
}

namespace AC_MiddleTierPublic
{
    public interface INetworkConfiguration
    {
        int TcpPort { get; set; }
        event EventHandler<OneParamEventArg<int>> TCPPortChangedEvent;
    }

    /// <summary>The remote-control TCP port.</summary>
    public class NetworkConfiguration : INetworkConfiguration
    {
        private int tcpPort = 5001;

        public int TcpPort
        {
            get { return tcpPort; }
            set { tcpPort = value; TCPPortChangedEvent?.Invoke(this, new OneParamEventArg<int>(value)); }
        }

        public event EventHandler<OneParamEventArg<int>> TCPPortChangedEvent;
    }

    /// <summary>The remote command language.</summary>
    public class GpibSetup
    {
        private RemoteLanguageSel language = RemoteLanguageSel.NATIVE;

        public RemoteLanguageSel Language
        {
            get { return language; }
            set { language = value; RemoteLanguageSelectionChangeEvent?.Invoke(this, new OneParamEventArg<RemoteLanguageSel>(value)); }
        }

        public event EventHandler<OneParamEventArg<RemoteLanguageSel>> RemoteLanguageSelectionChangeEvent;
    }

    /// <summary>The USB identity the instrument reports; the stand-in has no USB device, so its strings are empty.</summary>
    public class USBSetup
    {
        public string Vendor { get; set; } = "";
        public string Product { get; set; } = "";
        public string SerialNum { get; set; } = "";
    }

    /// <summary>The instrument's installed options: none is installed, and nothing installs one.</summary>
    public class OptionsAvailable
    {
        public bool ReceiverOffset_007 => false;
        public bool ModularBB_080 => false;
    }
}
