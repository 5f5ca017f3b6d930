// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.PostProcessing): a channel's RF
// calibrator, holding its line type, cal method, cal type, load type, reference impedance, the
// kits chosen per method and port, the ports used, the AutoCal, flexible-cal, adapter-removal and
// LRL/LRM settings, and its kits. It keeps what is set and raises the change events; it measures
// and calibrates nothing.
using System;
using System.Collections.Generic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst;

namespace AC_MiddleTierPublic.PostProcessing
{
    public interface IRFCalibrator
    {
        void SaveCal(string fileName);
        void RecallCal(string fileName);
        CalKitAccess CalKitAccess { get; }
        LineType LineType { get; set; }
        CalMethod CalMethod { get; set; }
        CalType CalType { get; set; }
        LoadType LoadType { get; set; }
        bool InHybridCal { get; set; }
        bool InRFCalState { get; set; }
        RFCalApplyStatusEnum CalCorrectedStatus { get; set; }
        double RefImpedance { get; set; }
        MicrostripKitId MicrostripKitId { get; set; }
        MethodParams<SOLXConnectorId, SOLXWaveGuideKitId> SolxParams { get; }
        MethodParams<SSLTConnectorId, SSLTWaveGuideKitId> SSLTParams { get; }
        MethodParams<SSSTConnectorId, SSSTWaveGuideKitId> SSSTParams { get; }
        ThruLine ThruParams { get; }
        PortValues<PortNumberEnum, bool> IsPortUsedInCal { get; }
        CalPort PortSelection { get; set; }
        IAutoCalConfigColl AutoCalConfigColl { get; }
        AutoCalParameters ACParams { get; }
        IFlexCal FlexibleCal { get; }
        IManualAdapterRemoval ManualAdapterRemoval { get; }
        ILRXCal LRXParams { get; }

        IManualAdapterRemovalMsg PerformManualAdapterRemoval(string xPathName, string yPathName, double electricalLength);
        IManualAdapterRemovalMsg PerformManualAdapterRemoval(string xPathName, string yPathName, double electricalLength, TransmissionPort ports);

        event EventHandler LineTypeEvent;
        event EventHandler CalMethodEvent;
        event EventHandler CalTypeEvent;
        event EventHandler LoadTypeEvent;
        event EventHandler<ThreeParamEventArgs<RFCalApplyStatusEnum>> RFCalCorrectedEvent;
    }

    public partial class RFCalibrator : IRFCalibrator
    {
        private LineType lineType = LineType.Coax;
        private CalMethod calMethod = CalMethod.SOLT;
        private CalType calType = CalType.NotSet;
        private LoadType loadType = LoadType.Broadband_Load;
        private RFCalApplyStatusEnum calCorrectedStatus = RFCalApplyStatusEnum.NoCalSet;

        public CalKitAccess CalKitAccess { get; } = new CalKitAccess();
        public bool InHybridCal { get; set; }
        public bool InRFCalState { get; set; }
        public double RefImpedance { get; set; } = 50;
        public MicrostripKitId MicrostripKitId { get; set; } = MicrostripKitId.TEN_MIL;
        public MethodParams<SOLXConnectorId, SOLXWaveGuideKitId> SolxParams { get; } = new MethodParams<SOLXConnectorId, SOLXWaveGuideKitId>(SOLXConnectorId.type3_5);
        public MethodParams<SSLTConnectorId, SSLTWaveGuideKitId> SSLTParams { get; } = new MethodParams<SSLTConnectorId, SSLTWaveGuideKitId>(SSLTConnectorId.type3_5);
        public MethodParams<SSSTConnectorId, SSSTWaveGuideKitId> SSSTParams { get; } = new MethodParams<SSSTConnectorId, SSSTWaveGuideKitId>(SSSTConnectorId.type3_5);
        public ThruLine ThruParams { get; } = new ThruLine();
        public PortValues<PortNumberEnum, bool> IsPortUsedInCal { get; } = new PortValues<PortNumberEnum, bool>(true);
        public IAutoCalConfigColl AutoCalConfigColl { get; } = new AutoCalConfigColl();
        public AutoCalParameters ACParams { get; } = new AutoCalParameters();
        public IFlexCal FlexibleCal { get; } = new FlexibleCal();
        public IManualAdapterRemoval ManualAdapterRemoval { get; } = new ManualAdapterRemoval();
        public ILRXCal LRXParams { get; } = new LRXCal();

        /// <summary>The ports each CalPort value names, one bit a port, in the order of CalPort.</summary>
        private static readonly int[] SelectedPorts = { 1, 2, 4, 8, 3, 5, 9, 6, 10, 12, 7, 11, 13, 14, 15 };
        private CalPort portSelection = CalPort.PortOne;

        /// <summary>The ports a selection names are the ports used in the cal.</summary>
        public CalPort PortSelection
        {
            get { return portSelection; }
            set
            {
                portSelection = value;
                for (int port = 0; port < 4; port++)
                    IsPortUsedInCal[(PortNumberEnum)port] = (SelectedPorts[(int)value] & (1 << port)) != 0;
            }
        }

        public LineType LineType
        {
            get { return lineType; }
            set { lineType = value; LineTypeEvent?.Invoke(this, new ThreeParamEventArgs<LineType>(value)); }
        }

        public CalMethod CalMethod
        {
            get { return calMethod; }
            set { calMethod = value; CalMethodEvent?.Invoke(this, new ThreeParamEventArgs<CalMethod>(value)); }
        }

        public CalType CalType
        {
            get { return calType; }
            set { calType = value; CalTypeEvent?.Invoke(this, new ThreeParamEventArgs<CalType>(value)); }
        }

        public LoadType LoadType
        {
            get { return loadType; }
            set { loadType = value; LoadTypeEvent?.Invoke(this, new ThreeParamEventArgs<LoadType>(value)); }
        }

        public RFCalApplyStatusEnum CalCorrectedStatus
        {
            get { return calCorrectedStatus; }
            set { calCorrectedStatus = value; RFCalCorrectedEvent?.Invoke(this, new ThreeParamEventArgs<RFCalApplyStatusEnum>(value)); }
        }

        public IManualAdapterRemovalMsg PerformManualAdapterRemoval(string xPathName, string yPathName, double electricalLength)
        {
            return ((ManualAdapterRemoval)ManualAdapterRemoval).Perform(xPathName, yPathName, electricalLength, ManualAdapterRemoval.SelectedPort);
        }

        public IManualAdapterRemovalMsg PerformManualAdapterRemoval(string xPathName, string yPathName, double electricalLength, TransmissionPort ports)
        {
            return ((ManualAdapterRemoval)ManualAdapterRemoval).Perform(xPathName, yPathName, electricalLength, ports);
        }

        public event EventHandler LineTypeEvent;
        public event EventHandler CalMethodEvent;
        public event EventHandler CalTypeEvent;
        public event EventHandler LoadTypeEvent;
        public event EventHandler<ThreeParamEventArgs<RFCalApplyStatusEnum>> RFCalCorrectedEvent;
    }

    /// <summary>A value per port (or per other key), each starting at the same value.</summary>
    public class PortValues<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> values = new Dictionary<TKey, TValue>();
        private readonly TValue initial;

        internal PortValues(TValue initial)
        {
            this.initial = initial;
        }

        public TValue this[TKey key]
        {
            get { TValue value; return values.TryGetValue(key, out value) ? value : initial; }
            set { values[key] = value; }
        }
    }

    /// <summary>The kits one cal method uses: the connector of each port, its sex, its load selection, and the waveguide kit.</summary>
    public class MethodParams<TConnectorId, TWaveGuideKitId>
    {
        internal MethodParams(TConnectorId initial)
        {
            ConnectorId = new PortValues<PortNumberEnum, TConnectorId>(initial);
        }

        public TWaveGuideKitId WaveGuideKitId { get; set; }
        public PortValues<PortNumberEnum, TConnectorId> ConnectorId { get; }
        public PortValues<PortNumberEnum, ConnectorSex> ConnectorSex { get; } = new PortValues<PortNumberEnum, ConnectorSex>(MTEnum.ConnectorSex.Male);
        public PortValues<PortNumberEnum, LoadSelection> LoadSelection { get; } = new PortValues<PortNumberEnum, LoadSelection>(MTEnum.LoadSelection.Fixed);
    }

    /// <summary>The thru line of a transmission cal: its length (m), loss (dB/m) at a frequency (Hz), and impedance (ohm).</summary>
    public class ThruLine
    {
        public double Length { get; set; }
        public double LineLoss { get; set; }
        public double LossFrequency { get; set; } = 1e9;
        public double Impedance { get; set; } = 50;
    }

    public class AutoCalParameters
    {
        public bool useAutoSense { get; set; }
    }

    public interface IFlexCal
    {
        FlexCalMethodEnum InputMethod { get; set; }
        Dictionary<ResponseEnum, bool> CustomizeTerms { get; }
        Dictionary<ResponseEnum, bool> TermsCanBeApplied { get; }
        PortValues<PortNumberEnum, bool> FullTermPortSel { get; }
        PortValues<PortNumberEnum, bool> ReflOnlyPortSel { get; }
        void ApplySelection();
    }

    /// <summary>Flexible cal: which error terms a cal solves for; ApplySelection marks the chosen terms as applied.</summary>
    public class FlexibleCal : IFlexCal
    {
        public FlexibleCal()
        {
            foreach (ResponseEnum term in new[] { ResponseEnum.S_11, ResponseEnum.S_12, ResponseEnum.S_21, ResponseEnum.S_22 })
            {
                CustomizeTerms[term] = true;
                TermsCanBeApplied[term] = true;
            }
        }

        public FlexCalMethodEnum InputMethod { get; set; } = FlexCalMethodEnum.FullTermCalibration;
        public Dictionary<ResponseEnum, bool> CustomizeTerms { get; } = new Dictionary<ResponseEnum, bool>();
        public Dictionary<ResponseEnum, bool> TermsCanBeApplied { get; } = new Dictionary<ResponseEnum, bool>();
        public PortValues<PortNumberEnum, bool> FullTermPortSel { get; } = new PortValues<PortNumberEnum, bool>(true);
        public PortValues<PortNumberEnum, bool> ReflOnlyPortSel { get; } = new PortValues<PortNumberEnum, bool>(false);
        public Dictionary<ResponseEnum, bool> AppliedTerms { get; } = new Dictionary<ResponseEnum, bool>();

        public void ApplySelection()
        {
            AppliedTerms.Clear();
            foreach (KeyValuePair<ResponseEnum, bool> term in CustomizeTerms)
                AppliedTerms[term.Key] = term.Value && (!TermsCanBeApplied.ContainsKey(term.Key) || TermsCanBeApplied[term.Key]);
        }
    }

    public interface IManualAdapterRemoval
    {
        TransmissionPort SelectedPort { get; set; }
        double ElectricalLength { get; set; }
        string AdaptorOnPortXPathName { get; set; }
        string AdaptorOnPortYPathName { get; set; }
    }

    public interface IManualAdapterRemovalMsg
    {
        CalFilesErrorEnum ErrorCode { get; }
    }

    /// <summary>
    /// Manual adapter removal takes the cal files made with the adapter on each port. The stand-in
    /// keeps the request and checks the files: both must exist, and the stand-in reads no cal
    /// from them.
    /// </summary>
    public class ManualAdapterRemoval : IManualAdapterRemoval, IManualAdapterRemovalMsg
    {
        public TransmissionPort SelectedPort { get; set; } = TransmissionPort.P12;
        public double ElectricalLength { get; set; }
        public string AdaptorOnPortXPathName { get; set; }
        public string AdaptorOnPortYPathName { get; set; }
        public CalFilesErrorEnum ErrorCode { get; private set; }

        internal IManualAdapterRemovalMsg Perform(string xPathName, string yPathName, double electricalLength, TransmissionPort ports)
        {
            AdaptorOnPortXPathName = xPathName;
            AdaptorOnPortYPathName = yPathName;
            ElectricalLength = electricalLength;
            SelectedPort = ports;
            bool filesExist = !string.IsNullOrEmpty(xPathName) && !string.IsNullOrEmpty(yPathName)
                && System.IO.File.Exists(xPathName) && System.IO.File.Exists(yPathName);
            ErrorCode = filesExist ? CalFilesErrorEnum.NoCalExistInFile : CalFilesErrorEnum.InvalidFile;
            return this;
        }
    }
}

namespace AC_MiddleTierPublic.PostProcessing.Calibration
{
    public interface IAutoCalParams
    {
        bool GetACBoxBackwards(CalPort port);
        void SetACBoxBackwards(CalPort port, bool backwards);
        CalPort CalPortSelection { get; set; }
        bool CalUsed { get; set; }
    }

    public interface IAutoCalConfigColl
    {
        IAutoCalParams this[CalXConfig config] { get; }
    }

    /// <summary>AutoCal configurations A and B: the ports each calibrates and the box orientation per port.</summary>
    public class AutoCalConfigColl : IAutoCalConfigColl
    {
        private readonly Dictionary<CalXConfig, IAutoCalParams> configs = new Dictionary<CalXConfig, IAutoCalParams>
        {
            { CalXConfig.A, new AutoCalParams() },
            { CalXConfig.B, new AutoCalParams() }
        };

        public IAutoCalParams this[CalXConfig config] => configs[config];
    }

    public class AutoCalParams : IAutoCalParams
    {
        private readonly HashSet<CalPort> backwards = new HashSet<CalPort>();

        public CalPort CalPortSelection { get; set; } = CalPort.PortOne;
        public bool CalUsed { get; set; } = true;

        public bool GetACBoxBackwards(CalPort port)
        {
            return backwards.Contains(port);
        }

        public void SetACBoxBackwards(CalPort port, bool isBackwards)
        {
            if (isBackwards)
                backwards.Add(port);
            else
                backwards.Remove(port);
        }
    }

    public interface ILRXCal
    {
        LRXRefPlaneLocation RefPlaneLocation { get; set; }
        short NumBands { get; set; }
        PortValues<LRXDevicesNum, LRXDevice> LRXDevice { get; }
        LRXReflectionTypeUse Band1ReflectionTypeToUse { get; set; }
        LRXReflectionTypeUse Band2ReflectionTypeToUse { get; set; }
        double BreakPointFrequency { get; set; }
        ReflectComponent ReflectComponent { get; }
    }

    /// <summary>The line, reflect and match standards of an LRL/LRM cal and how they are used.</summary>
    public class LRXCal : ILRXCal
    {
        public LRXCal()
        {
            foreach (LRXDevicesNum device in Enum.GetValues(typeof(LRXDevicesNum)))
                LRXDevice[device] = new LRXDevice();
            LRXDevice[LRXDevicesNum.LRX_OMNI2].Type = LRXDeviceType.LINE2;
            LRXDevice[LRXDevicesNum.LRX_CROSS2].Type = LRXDeviceType.LINE2;
        }

        public LRXRefPlaneLocation RefPlaneLocation { get; set; }
        public short NumBands { get; set; } = 1;
        public PortValues<LRXDevicesNum, LRXDevice> LRXDevice { get; } = new PortValues<LRXDevicesNum, LRXDevice>(null);
        public LRXReflectionTypeUse Band1ReflectionTypeToUse { get; set; } = LRXReflectionTypeUse.USE_SHORT;
        public LRXReflectionTypeUse Band2ReflectionTypeToUse { get; set; } = LRXReflectionTypeUse.USE_SHORT;
        public double BreakPointFrequency { get; set; }
        public ReflectComponent ReflectComponent { get; } = new ReflectComponent();
    }

    public class LRXDevice
    {
        public LRXDeviceType Type { get; set; } = LRXDeviceType.LINE1;
        public LineModel LineModel { get; } = new LineModel();
        public MatchModel MatchModel { get; } = new MatchModel();
    }

    public class LineModel
    {
        public double Length { get; set; }
        public double LineLoss { get; set; }
        public double RefFrequency { get; set; }
    }

    public class MatchModel
    {
        public LRXMatchType MatchUseInALRM { get; set; }
    }

    public class ReflectComponent
    {
        public OffsetStandard ShortLike { get; } = new OffsetStandard();
        public OffsetStandard OpenLike { get; } = new OffsetStandard();
    }

    public class OffsetStandard
    {
        public double OffsetLength { get; set; }
    }
}
