// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): a channel's traces with their
// response, graph type, scaling per graph type, trace math, conversion, time-domain settings and
// the objects handed to the display engine by reference. It keeps what is set and raises the
// change events; it measures nothing, so the data buffers stay empty.
using System;
using System.Collections.Generic;
using System.Drawing;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing;

namespace AC_MiddleTierPublic
{
    public class TraceCollection
    {
        private readonly List<ITrace> traces = new List<ITrace>();
        private TraceEnum activeTraceNum = TraceEnum.Tr1;
        private int numberOfDisplayTrace = 4;

        /// <summary>Traces the model can show: twelve on four ports, four on two ports with aux, else three.</summary>
        private readonly int maxTraces;

        internal TraceCollection(NIVNAModel model)
        {
            maxTraces = model == NIVNAModel.FourPort ? 12 : model == NIVNAModel.TwoPortOrTwoPortAndAux ? 4 : 3;
            numberOfDisplayTrace = Math.Min(numberOfDisplayTrace, maxTraces);
            Color[] colors = { Color.Yellow, Color.Cyan, Color.Magenta, Color.LimeGreen, Color.Orange, Color.DodgerBlue };
            ResponseEnum[] responses = { ResponseEnum.S_11, ResponseEnum.S_12, ResponseEnum.S_21, ResponseEnum.S_22 };
            for (int i = 0; i < 12; i++)
                traces.Add(new Trace(responses[i % responses.Length], colors[i % colors.Length]));
        }

        public ITrace this[int index] => traces[index];
        internal int Count => traces.Count;

        public void NextTraceActive()
        {
            ActiveTraceNum = (TraceEnum)(((int)activeTraceNum + 1) % numberOfDisplayTrace);
        }

        public void PrevTraceActive()
        {
            ActiveTraceNum = (TraceEnum)(((int)activeTraceNum + numberOfDisplayTrace - 1) % numberOfDisplayTrace);
        }
        public ITrace this[TraceEnum index] => traces[(int)index];
        public ITrace ActiveTrace => traces[(int)activeTraceNum];

        public TraceEnum ActiveTraceNum
        {
            get { return activeTraceNum; }
            set
            {
                if ((int)value < 0 || (int)value >= numberOfDisplayTrace)
                    throw new ArgumentOutOfRangeException(nameof(value));
                activeTraceNum = value;
                ActiveTraceChangeEvent?.Invoke(this, new ThreeParamEventArgs<TraceEnum>(value));
            }
        }

        public int NumberOfDisplayTrace
        {
            get { return numberOfDisplayTrace; }
            set
            {
                if (value < 1 || value > maxTraces)
                    throw new VNAException.VNAArgumentOutOfRangeException(nameof(value), "The model shows at most " + maxTraces + " traces.");
                numberOfDisplayTrace = value;
                NumberOfTraceEvent?.Invoke(this, new ThreeParamEventArgs<int>(value));
                if ((int)activeTraceNum >= value)
                    ActiveTraceNum = (TraceEnum)(value - 1);
            }
        }

        public event EventHandler NumberOfTraceEvent;
        public event EventHandler ActiveTraceChangeEvent;
        public event EventHandler TraceAnnotationsEvent;
    }

    public interface ITrace
    {
        GraphTypeEnum GraphType { get; set; }
        IResponse Response { get; }
        Color Color { get; set; }
        Scaling Scaling { get; }
        IIntraTraceOp IntraTrace { get; }
        ITraceConversion TraceConversion { get; }
        TraceMath TraceMath { get; }
        IMixedModeResponse MixedMode { get; }
        bool IsInTimeAxis { get; }
        bool TimeDomainIsApply { get; set; }
        bool TimeDomainOptionsAvailable { get; }
        TimeDomain TimeDomain { get; }
        ViewTraceEnum ViewTraceMode { get; set; }
        bool HasGateShown { get; }
        TraceData FinalData { get; }
        TraceData MemoryData { get; }
        TraceData GateData { get; }
        IMarkerCollection MarkerCollection { get; }
        float TraceImpedance { get; set; }
        float TraceImpedanceReactiveTerm { get; set; }
        event EventHandler<ThreeParamEventArgs<float>> TraceImpedanceChangeEvent;
        event EventHandler<ThreeParamEventArgs<float>> TraceImpedanceReactiveChangeEvent;
        ILimitController LimitController { get; }
        bool MemoryTraceAvailable { get; }
        bool UnformatttedMemoryDataAvailable { get; }
        void SaveTraceFormattedData(string fileName, bool withHeader, bool memory);
        void SaveTraceUnFormattedData(string fileName, bool withHeader, bool memory);
        void RecallFormattedData(string fileName, bool memory);
        void RecallUnformattedData(string fileName, bool memory);
        List<double> TimeList { get; }
        List<double> DistanceList { get; }
        GainCompression GainCompression { get; }

        event EventHandler<ThreeParamEventArgs<GraphTypeEnum>> GraphTypeEvent;
        event EventHandler<ThreeParamEventArgs<ResponseEnum>> ResponseEvent;
        event EventHandler UpdateMixedModePortEvent;
        event EventHandler<ThreeParamEventArgs<Color>> TraceColorChangeEvent;
        event EventHandler<ThreeParamEventArgs<ViewTraceEnum>> ViewTraceModeChangeEvent;
    }

    public partial class Trace : ITrace
    {
        private GraphTypeEnum graphType = GraphTypeEnum.LOG_MAGNITUDE;
        private Color color;
        private ViewTraceEnum viewTraceMode = ViewTraceEnum.C_VIEW_DATA;
        private readonly Response response;

        internal Trace(ResponseEnum parameter, Color color)
        {
            this.color = color;
            response = new Response(this, parameter);
            Scaling = new Scaling(this);
        }

        public IResponse Response => response;
        public Scaling Scaling { get; }
        public IIntraTraceOp IntraTrace { get; } = new IntraTraceOp();
        public ITraceConversion TraceConversion { get; } = new TraceConversion();
        public TraceMath TraceMath { get; } = new TraceMath();
        public IMixedModeResponse MixedMode { get; } = new MixedModeResponse();
        public TimeDomain TimeDomain { get; } = new TimeDomain();
        public bool IsInTimeAxis => TimeDomain.IsInTimeAxis;
        public bool TimeDomainIsApply { get; set; }

        /// <summary>The time-domain option is a licensed option, and none is installed.</summary>
        public bool TimeDomainOptionsAvailable => false;

        public bool HasGateShown => TimeDomain.HasGateShown;
        public TraceData FinalData { get; } = new TraceData();
        public TraceData MemoryData { get; } = new TraceData();
        public TraceData GateData { get; } = new TraceData();
        public IMarkerCollection MarkerCollection { get; } = new MarkerCollection();
        public ILimitController LimitController { get; } = new LimitController();
        public List<double> TimeList { get; } = new List<double>();
        public List<double> DistanceList { get; } = new List<double>();
        public GainCompression GainCompression { get; } = new GainCompression();

        public GraphTypeEnum GraphType
        {
            get { return graphType; }
            set { graphType = value; GraphTypeEvent?.Invoke(this, new ThreeParamEventArgs<GraphTypeEnum>(value)); }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; TraceColorChangeEvent?.Invoke(this, new ThreeParamEventArgs<Color>(value)); }
        }

        public ViewTraceEnum ViewTraceMode
        {
            get { return viewTraceMode; }
            set { viewTraceMode = value; ViewTraceModeChangeEvent?.Invoke(this, new ThreeParamEventArgs<ViewTraceEnum>(value)); }
        }

        internal void RaiseResponse(ResponseEnum value)
        {
            ResponseEvent?.Invoke(this, new ThreeParamEventArgs<ResponseEnum>(value));
        }

        public event EventHandler<ThreeParamEventArgs<GraphTypeEnum>> GraphTypeEvent;
        public event EventHandler<ThreeParamEventArgs<ResponseEnum>> ResponseEvent;
        public event EventHandler UpdateMixedModePortEvent;
        public event EventHandler<ThreeParamEventArgs<Color>> TraceColorChangeEvent;
        public event EventHandler<ThreeParamEventArgs<ViewTraceEnum>> ViewTraceModeChangeEvent;
    }

    public interface IResponse
    {
        ResponseEnum ParamName { get; set; }
        PortNumberEnum DrivingPort { get; set; }

        event EventHandler ResponseDenomEvent;
        event EventHandler ResponseNumerEvent;
        event EventHandler ResponseDrivingPortEvent;
    }

    public interface IResponseSetting
    {
        ParamDefEnum Numerator { get; set; }
        ParamDefEnum Denominator { get; set; }
    }

    public class Response : IResponse, IResponseSetting
    {
        private readonly Trace trace;
        private ResponseEnum paramName;
        private PortNumberEnum drivingPort;
        private ParamDefEnum numerator;
        private ParamDefEnum denominator;

        internal Response(Trace trace, ResponseEnum paramName)
        {
            this.trace = trace;
            SetParameter(paramName);
        }

        /// <summary>An S-parameter Sij is driven from port j.</summary>
        public ResponseEnum ParamName
        {
            get { return paramName; }
            set { SetParameter(value); trace.RaiseResponse(value); }
        }

        private void SetParameter(ResponseEnum value)
        {
            paramName = value;
            int code = (int)value;
            if (code >= 11 && code <= 44)
                drivingPort = (PortNumberEnum)(code % 10 - 1);
        }

        public PortNumberEnum DrivingPort
        {
            get { return drivingPort; }
            set { drivingPort = value; ResponseDrivingPortEvent?.Invoke(this, EventArgs.Empty); }
        }

        public ParamDefEnum Numerator
        {
            get { return numerator; }
            set { numerator = value; ResponseNumerEvent?.Invoke(this, EventArgs.Empty); }
        }

        public ParamDefEnum Denominator
        {
            get { return denominator; }
            set { denominator = value; ResponseDenomEvent?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler ResponseDenomEvent;
        public event EventHandler ResponseNumerEvent;
        public event EventHandler ResponseDrivingPortEvent;
    }

    public interface IMixedModeResponse
    {
        string Label { get; set; }
        string PortLabel { get; set; }

        event EventHandler<OneParamEventArg<MixedModeEnum>> ResponseTypeChangedEvent;
    }

    public class MixedModeResponse : IMixedModeResponse
    {
        public string Label { get; set; } = "";
        public string PortLabel { get; set; } = "";

        public event EventHandler<OneParamEventArg<MixedModeEnum>> ResponseTypeChangedEvent;
    }

    /// <summary>Reference line, reference value and resolution of both scales, for one graph type.</summary>
    public class ScaleFactor
    {
        public int ReferenceLine { get; set; } = 5;
        public float ReferenceValue { get; set; }
        public float Resolution { get; set; } = 10f;
        public int LowerReferenceLine { get; set; } = 5;
        public float LowerReferenceValue { get; set; }
        public float LowerResolution { get; set; } = 10f;
    }

    /// <summary>The scale values are kept per graph type; the plain members act on the trace's current graph type.</summary>
    public class Scaling
    {
        private readonly Trace trace;
        private readonly Dictionary<GraphTypeEnum, ScaleFactor> factors = new Dictionary<GraphTypeEnum, ScaleFactor>();
        private float phaseOffset;

        internal Scaling(Trace trace)
        {
            this.trace = trace;
            ScaleFactors = new ScaleFactorTable(factors);
        }

        public ScaleFactorTable ScaleFactors { get; }

        private ScaleFactor Current => ScaleFactors[trace.GraphType];

        public float PhaseOffset
        {
            get { return phaseOffset; }
            set { phaseOffset = value; PhaseOffsetEvent?.Invoke(this, new ThreeParamEventArgs<float>(value)); }
        }

        public int ReferenceLine
        {
            get { return Current.ReferenceLine; }
            set { Current.ReferenceLine = value; ReferenceLineEvent?.Invoke(this, new ThreeParamEventArgs<int>(value)); }
        }

        public float ReferenceValue
        {
            get { return Current.ReferenceValue; }
            set { Current.ReferenceValue = value; ReferenceValueEvent?.Invoke(this, new ThreeParamEventArgs<float>(value)); }
        }

        public float Resolution
        {
            get { return Current.Resolution; }
            set { Current.Resolution = value; ResolutionEvent?.Invoke(this, new ThreeParamEventArgs<float>(value)); }
        }

        public int LowerReferenceLine
        {
            get { return Current.LowerReferenceLine; }
            set { Current.LowerReferenceLine = value; LowerReferenceLineEvent?.Invoke(this, new ThreeParamEventArgs<int>(value)); }
        }

        public float LowerReferenceValue
        {
            get { return Current.LowerReferenceValue; }
            set { Current.LowerReferenceValue = value; LowerReferenceValueEvent?.Invoke(this, new ThreeParamEventArgs<float>(value)); }
        }

        public float LowerResolution
        {
            get { return Current.LowerResolution; }
            set { Current.LowerResolution = value; LowerResolutionEvent?.Invoke(this, new ThreeParamEventArgs<float>(value)); }
        }

        public event EventHandler PhaseOffsetEvent;
        public event EventHandler ReferenceLineEvent;
        public event EventHandler ReferenceValueEvent;
        public event EventHandler ResolutionEvent;
        public event EventHandler LowerReferenceLineEvent;
        public event EventHandler LowerReferenceValueEvent;
        public event EventHandler LowerResolutionEvent;
    }

    public class ScaleFactorTable
    {
        private readonly Dictionary<GraphTypeEnum, ScaleFactor> factors;

        internal ScaleFactorTable(Dictionary<GraphTypeEnum, ScaleFactor> factors)
        {
            this.factors = factors;
        }

        public ScaleFactor this[GraphTypeEnum type]
        {
            get
            {
                ScaleFactor factor;
                if (!factors.TryGetValue(type, out factor))
                {
                    factor = new ScaleFactor();
                    factors[type] = factor;
                }
                return factor;
            }
        }
    }

    public class TraceMath
    {
        private MathOperationEnum dataMemOperationType = MathOperationEnum.DIVIDE;

        public MathOperationEnum DataMemOperationType
        {
            get { return dataMemOperationType; }
            set { dataMemOperationType = value; DataMemOperationTypeEvent?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler DataMemOperationTypeEvent;
    }

    public class TimeDomain
    {
        private TDModeEnum domainType = TDModeEnum.OFF;
        private TDDisplayUnitEnum displayUnitType = TDDisplayUnitEnum.TD_TIME;
        private bool hasGateShown;

        public bool IsInTimeAxis { get; set; }
        public TDRangeSetup RangeSetup { get; } = new TDRangeSetup();

        public TDModeEnum DomainType
        {
            get { return domainType; }
            set { domainType = value; DomainTypeChangedEvent?.Invoke(this, new ThreeParamEventArgs<TDModeEnum>(value)); }
        }

        public TDDisplayUnitEnum DisplayUnitType
        {
            get { return displayUnitType; }
            set { displayUnitType = value; DisplayUnitTypeChangedEvent?.Invoke(this, new ThreeParamEventArgs<TDDisplayUnitEnum>(value)); }
        }

        public bool HasGateShown
        {
            get { return hasGateShown; }
            set { hasGateShown = value; HasGateShownChangedEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public event EventHandler<ThreeParamEventArgs<TDModeEnum>> DomainTypeChangedEvent;
        public event EventHandler<ThreeParamEventArgs<TDDisplayUnitEnum>> DisplayUnitTypeChangedEvent;
        public event EventHandler<ThreeParamEventArgs<bool>> HasGateShownChangedEvent;
    }

    public class TDRangeSetup
    {
        private double start;
        private double stop = 20e-9;

        public double Start
        {
            get { return start; }
            set { start = value; Raise(); }
        }

        public double Stop
        {
            get { return stop; }
            set { stop = value; Raise(); }
        }

        private void Raise()
        {
            RangeChangedEvent?.Invoke(this, new SweepRangeEventArgs<double>(start, stop, (start + stop) / 2, stop - start));
        }

        public event EventHandler<SweepRangeEventArgs<double>> RangeChangedEvent;
    }

    /// <summary>A data buffer handed to the display engine; the stand-in measures nothing, so it stays empty.</summary>
    public class TraceData
    {
    }


    public interface ILimitSegment
    {
        LimitTestType TestType { get; set; }
        double X1 { get; set; }
        double X2 { get; set; }
        float Y1 { get; set; }
        float Y2 { get; set; }
        float CircleRadius { get; set; }
    }

    /// <summary>One limit segment: its test type, X bounds (Hz, s or m) and Y bounds in the graph's unit.</summary>
    public class LimitSegment : ILimitSegment
    {
        private readonly LimitController owner;
        private LimitTestType testType = LimitTestType.Off;
        private double x1 = 70e3;
        private double x2 = 20e9;
        private float y1;
        private float y2;
        private float circleRadius = 1f;

        internal LimitSegment(LimitController owner)
        {
            this.owner = owner;
        }

        public LimitTestType TestType { get { return testType; } set { testType = value; owner.RaiseUpdated(this); } }
        public double X1 { get { return x1; } set { x1 = value; owner.RaiseUpdated(this); } }
        public double X2 { get { return x2; } set { x2 = value; owner.RaiseUpdated(this); } }
        public float Y1 { get { return y1; } set { y1 = value; owner.RaiseUpdated(this); } }
        public float Y2 { get { return y2; } set { y2 = value; owner.RaiseUpdated(this); } }
        public float CircleRadius { get { return circleRadius; } set { circleRadius = value; owner.RaiseUpdated(this); } }
    }

    public interface ILimitController
    {
        int Count { get; }
        IList<ILimitSegment> LimitCollection { get; }
        IList<ILimitSegment> LowerTraceLimitCollection { get; }
        bool IsDistanceAxis { get; }
        void AddLimitSegmentAt(int index);
        void DeleteLimitSegmentAt(int index);

        event EventHandler<ThreeParamEventArgs<ILimitSegment>> LimitSegmentUpdated;
        event EventHandler<ThreeParamEventArgs<ILimitSegment>> LimitSegmentUpdateAllEvent;
    }

    /// <summary>A trace's limit segments, one per row, for the upper and the lower graph of a dual layout.</summary>
    public class LimitController : ILimitController
    {
        private readonly List<ILimitSegment> upper = new List<ILimitSegment>();
        private readonly List<ILimitSegment> lower = new List<ILimitSegment>();

        public LimitController()
        {
            upper.Add(new LimitSegment(this));
            lower.Add(new LimitSegment(this));
        }

        public int Count => upper.Count;
        public IList<ILimitSegment> LimitCollection => upper;
        public IList<ILimitSegment> LowerTraceLimitCollection => lower;
        public bool IsDistanceAxis { get; set; }

        /// <summary>Inserts a new segment before the one at the index (appends at Count).</summary>
        public void AddLimitSegmentAt(int index)
        {
            upper.Insert(index, new LimitSegment(this));
            lower.Insert(index, new LimitSegment(this));
            LimitSegmentUpdateAllEvent?.Invoke(this, new ThreeParamEventArgs<ILimitSegment>(upper[index]));
        }

        public void DeleteLimitSegmentAt(int index)
        {
            ILimitSegment removed = upper[index];
            upper.RemoveAt(index);
            lower.RemoveAt(index);
            LimitSegmentUpdateAllEvent?.Invoke(this, new ThreeParamEventArgs<ILimitSegment>(removed));
        }

        internal void RaiseUpdated(ILimitSegment segment)
        {
            LimitSegmentUpdated?.Invoke(this, new ThreeParamEventArgs<ILimitSegment>(segment));
        }

        public event EventHandler<ThreeParamEventArgs<ILimitSegment>> LimitSegmentUpdated;
        public event EventHandler<ThreeParamEventArgs<ILimitSegment>> LimitSegmentUpdateAllEvent;
    }

    public class GainCompression
    {
        public GainCompressionIndicators UpperIndicators { get; } = new GainCompressionIndicators();
        public GainCompressionIndicators LowerIndicators { get; } = new GainCompressionIndicators();
    }

    public class GainCompressionIndicators
    {
    }
}

namespace AC_MiddleTierPublic.PostProcessing
{
    public interface IIntraTraceOp
    {
        bool IntraTraceIsOn { get; set; }
        TraceEnum Operand1 { get; set; }
        TraceEnum Operand2 { get; set; }
        IntraTraceDataUsageTypeEnum Operand1DataType { get; set; }
        IntraTraceDataUsageTypeEnum Operand2DataType { get; set; }
        MathOperationEnum IntraTraceOperationType { get; set; }

        event EventHandler<ThreeParamEventArgs<MathOperationEnum>> IntraTraceOperationTypeChangedEvent;
        event EventHandler<ThreeParamEventArgs<TraceEnum>> Operand1ChangedEvent;
        event EventHandler<ThreeParamEventArgs<TraceEnum>> Operand2ChangedEvent;
        event EventHandler<ThreeParamEventArgs<IntraTraceDataUsageTypeEnum>> Operand1DataTypeChangedEvent;
        event EventHandler<ThreeParamEventArgs<IntraTraceDataUsageTypeEnum>> Operand2DataTypeChangedEvent;
        event EventHandler<ThreeParamEventArgs<bool>> IntraTraceIsOnChangedEvent;
    }

    public class IntraTraceOp : IIntraTraceOp
    {
        private bool intraTraceIsOn;
        private TraceEnum operand1 = TraceEnum.Tr1;
        private TraceEnum operand2 = TraceEnum.Tr2;
        private IntraTraceDataUsageTypeEnum operand1DataType;
        private IntraTraceDataUsageTypeEnum operand2DataType;
        private MathOperationEnum intraTraceOperationType = MathOperationEnum.ADD;

        public bool IntraTraceIsOn
        {
            get { return intraTraceIsOn; }
            set { intraTraceIsOn = value; IntraTraceIsOnChangedEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public TraceEnum Operand1
        {
            get { return operand1; }
            set { operand1 = value; Operand1ChangedEvent?.Invoke(this, new ThreeParamEventArgs<TraceEnum>(value)); }
        }

        public TraceEnum Operand2
        {
            get { return operand2; }
            set { operand2 = value; Operand2ChangedEvent?.Invoke(this, new ThreeParamEventArgs<TraceEnum>(value)); }
        }

        public IntraTraceDataUsageTypeEnum Operand1DataType
        {
            get { return operand1DataType; }
            set { operand1DataType = value; Operand1DataTypeChangedEvent?.Invoke(this, new ThreeParamEventArgs<IntraTraceDataUsageTypeEnum>(value)); }
        }

        public IntraTraceDataUsageTypeEnum Operand2DataType
        {
            get { return operand2DataType; }
            set { operand2DataType = value; Operand2DataTypeChangedEvent?.Invoke(this, new ThreeParamEventArgs<IntraTraceDataUsageTypeEnum>(value)); }
        }

        public MathOperationEnum IntraTraceOperationType
        {
            get { return intraTraceOperationType; }
            set { intraTraceOperationType = value; IntraTraceOperationTypeChangedEvent?.Invoke(this, new ThreeParamEventArgs<MathOperationEnum>(value)); }
        }

        public event EventHandler<ThreeParamEventArgs<MathOperationEnum>> IntraTraceOperationTypeChangedEvent;
        public event EventHandler<ThreeParamEventArgs<TraceEnum>> Operand1ChangedEvent;
        public event EventHandler<ThreeParamEventArgs<TraceEnum>> Operand2ChangedEvent;
        public event EventHandler<ThreeParamEventArgs<IntraTraceDataUsageTypeEnum>> Operand1DataTypeChangedEvent;
        public event EventHandler<ThreeParamEventArgs<IntraTraceDataUsageTypeEnum>> Operand2DataTypeChangedEvent;
        public event EventHandler<ThreeParamEventArgs<bool>> IntraTraceIsOnChangedEvent;
    }

    public interface ITraceConversion
    {
        bool ConversionMode { get; set; }
        TraceConversionEnum ConversionType { get; set; }

        event EventHandler ConversionModeChangedEvent;
        event EventHandler ConversionTypeChangedEvent;
    }

    public class TraceConversion : ITraceConversion
    {
        private bool conversionMode;
        private TraceConversionEnum conversionType;

        public bool ConversionMode
        {
            get { return conversionMode; }
            set { conversionMode = value; ConversionModeChangedEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public TraceConversionEnum ConversionType
        {
            get { return conversionType; }
            set { conversionType = value; ConversionTypeChangedEvent?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler ConversionModeChangedEvent;
        public event EventHandler ConversionTypeChangedEvent;
    }
}
