// Stand-in for the instrument's display engine (AC_DisplayControl): the display channels, their
// trace collections, traces and sub-traces, and the texts and event arguments the GUI hands
// over. Each keeps what it is given and asks its VnaDisplayControl to repaint.
using System;
using System.Collections.Generic;
using System.Drawing;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;

namespace AC_DisplayControl
{
    public class ChannelEvent : EventArgs
    {
        public ChannelEnum channelId;
    }

    public class TraceEvent : EventArgs
    {
        public TraceEnum traceId;
    }

    public class ReferenceLevelChangedEvent : EventArgs
    {
        public float ReferenceLevel;
    }

    public class ReferencePostionIndicatorChangedEvent : EventArgs
    {
        public int ReferencePostion;
    }

    /// <summary>The status lines of one channel.</summary>
    public class ChannelInfoType
    {
        private string calOnOff = "", ifBw = "", additionalProcessing = "", operationMode = "", startCenter = "", stopSpan = "", applicationType = "";
        private Color calOnOffBkgColor = Color.Silver;
        internal Action Changed;

        public string CalOnOff { get { return calOnOff; } set { calOnOff = value; Changed?.Invoke(); } }
        public Color CalOnOffBkgColor { get { return calOnOffBkgColor; } set { calOnOffBkgColor = value; Changed?.Invoke(); } }
        public string IfBw { get { return ifBw; } set { ifBw = value; Changed?.Invoke(); } }
        public string AdditionalProcessing { get { return additionalProcessing; } set { additionalProcessing = value; Changed?.Invoke(); } }
        public string OperationMode { get { return operationMode; } set { operationMode = value; Changed?.Invoke(); } }
        public string StartCenter { get { return startCenter; } set { startCenter = value; Changed?.Invoke(); } }
        public string StopSpan { get { return stopSpan; } set { stopSpan = value; Changed?.Invoke(); } }
        public string ApplicationType { get { return applicationType; } set { applicationType = value; Changed?.Invoke(); } }
    }

    /// <summary>The label texts of one trace.</summary>
    public class TraceInfo
    {
        private string sparam = "", graphType = "", reflection = "", refLevel = "", scaleDivision = "", traceView = "", timeDomain = "";
        internal Action Changed;

        public string Sparam { get { return sparam; } set { sparam = value; Changed?.Invoke(); } }
        public string GraphType { get { return graphType; } set { graphType = value; Changed?.Invoke(); } }
        public string Reflection { get { return reflection; } set { reflection = value; Changed?.Invoke(); } }
        public string RefLevel { get { return refLevel; } set { refLevel = value; Changed?.Invoke(); } }
        public string ScaleDivision { get { return scaleDivision; } set { scaleDivision = value; Changed?.Invoke(); } }
        public string TraceView { get { return traceView; } set { traceView = value; Changed?.Invoke(); } }
        public string TimeDomain { get { return timeDomain; } set { timeDomain = value; Changed?.Invoke(); } }

        public override string ToString()
        {
            return string.Join(" ", new[] { Sparam, Reflection, GraphType, RefLevel, ScaleDivision, TraceView, TimeDomain });
        }
    }

    public class DisplayChannelCollection
    {
        private readonly VnaDisplayControl owner;
        private readonly Dictionary<ChannelEnum, DisplayChannel> channels = new Dictionary<ChannelEnum, DisplayChannel>();

        internal DisplayChannelCollection(VnaDisplayControl owner)
        {
            this.owner = owner;
        }

        public IChannel this[ChannelEnum id] => Get(id);

        internal DisplayChannel Get(ChannelEnum id)
        {
            DisplayChannel channel;
            if (!channels.TryGetValue(id, out channel))
            {
                channel = new DisplayChannel(owner, id);
                channels[id] = channel;
            }
            return channel;
        }

        internal int Count => channels.Count;

        internal ChannelEnum ActiveChannel { get; private set; } = ChannelEnum.First;

        public void SetActiveChannel(ChannelEnum id)
        {
            ActiveChannel = id;
            owner.RequestRepaint();
        }

        /// <summary>A click on a channel makes it active and tells the listeners.</summary>
        internal void Activate(ChannelEnum id)
        {
            SetActiveChannel(id);
            OnActive?.Invoke(this, new ChannelEvent { channelId = id });
        }

        public event EventHandler OnActive;
    }

    public interface IChannel
    {
        TraceEnum LargestTraceNumber { get; set; }
        bool IsChannelTitleOn { get; set; }
        string ChannelTitle { get; set; }
        string SwpTime { get; set; }
        SegSweepType SegSweepType { get; set; }
        ushort NumberOfDivisions { get; set; }
        ChannelInfoType ChannelInfo { get; set; }
        SweepTypeEnum SweepType { get; set; }
        ChannelEnum ChannelId { get; set; }
        int NumPoint { get; set; }
        ITraceCollection TraceCollection { get; }
        ApplicationEnum ApplicationType { get; set; }
        ChannelSubChannelLayoutEnum ChannelLayout { get; set; }
        List<int> FrequencyIndexes { get; set; }
        List<double> FrequencyList { get; set; }
        object ChannelSynObject { get; set; }
        LogFrequencySweep LogSweep { get; set; }
        NIVNAModel NIVNAModel { get; set; }
        bool IsXAxisChanged { get; set; }

        bool isTraceMax();
        void TraceMax();
        void SetTraceMax();
        void SetTraceNormal();
    }

    public class DisplayChannel : IChannel
    {
        private readonly VnaDisplayControl owner;
        private ChannelInfoType channelInfo;
        private bool traceMax;

        internal DisplayChannel(VnaDisplayControl owner, ChannelEnum id)
        {
            this.owner = owner;
            ChannelId = id;
            TraceCollection = new DisplayTraceCollection(owner);
        }

        public TraceEnum LargestTraceNumber { get; set; } = TraceEnum.Tr1;
        public bool IsChannelTitleOn { get; set; }
        public string ChannelTitle { get; set; } = "";
        public string SwpTime { get; set; } = "";
        public SegSweepType SegSweepType { get; set; }
        public ushort NumberOfDivisions { get; set; } = 10;
        public SweepTypeEnum SweepType { get; set; }
        public ChannelEnum ChannelId { get; set; }
        public int NumPoint { get; set; }
        public ITraceCollection TraceCollection { get; }
        public ApplicationEnum ApplicationType { get; set; }
        public ChannelSubChannelLayoutEnum ChannelLayout { get; set; }
        public List<int> FrequencyIndexes { get; set; }
        public List<double> FrequencyList { get; set; }
        public object ChannelSynObject { get; set; }
        public LogFrequencySweep LogSweep { get; set; }
        public NIVNAModel NIVNAModel { get; set; }
        public bool IsXAxisChanged { get; set; }

        public ChannelInfoType ChannelInfo
        {
            get { return channelInfo; }
            set
            {
                channelInfo = value;
                if (value != null)
                    value.Changed = owner.RequestRepaint;
                owner.RequestRepaint();
            }
        }

        public bool isTraceMax()
        {
            return traceMax;
        }

        /// <summary>Toggles between the active trace alone and all traces.</summary>
        public void TraceMax()
        {
            traceMax = !traceMax;
            owner.RequestRepaint();
        }

        public void SetTraceMax()
        {
            traceMax = true;
            owner.RequestRepaint();
        }

        public void SetTraceNormal()
        {
            traceMax = false;
            owner.RequestRepaint();
        }
    }

    public interface ITraceCollection
    {
        ITrace this[TraceEnum id] { get; }
        void SetActiveTrace(TraceEnum id);
        event EventHandler OnActive;
    }

    public class DisplayTraceCollection : ITraceCollection
    {
        private readonly VnaDisplayControl owner;
        private readonly Dictionary<TraceEnum, DisplayTrace> traces = new Dictionary<TraceEnum, DisplayTrace>();

        internal DisplayTraceCollection(VnaDisplayControl owner)
        {
            this.owner = owner;
        }

        public ITrace this[TraceEnum id] => Get(id);

        internal DisplayTrace Get(TraceEnum id)
        {
            DisplayTrace trace;
            if (!traces.TryGetValue(id, out trace))
            {
                trace = new DisplayTrace(owner);
                traces[id] = trace;
            }
            return trace;
        }

        internal TraceEnum ActiveTrace { get; private set; } = TraceEnum.Tr1;

        public void SetActiveTrace(TraceEnum id)
        {
            ActiveTrace = id;
            owner.RequestRepaint();
        }

        /// <summary>A click on a trace label makes it active and tells the listeners.</summary>
        internal void Activate(TraceEnum id)
        {
            SetActiveTrace(id);
            OnActive?.Invoke(this, new TraceEvent { traceId = id });
        }

        public event EventHandler OnActive;
    }

    /// <summary>What a trace and its lower sub-trace share.</summary>
    public class SubTrace
    {
        protected readonly VnaDisplayControl owner;
        private float referenceValue;
        private int referencePosition;
        private float scalePerDivision = 10f;

        internal SubTrace(VnaDisplayControl owner)
        {
            this.owner = owner;
        }

        public bool IsDrawGate { get; set; }
        public ViewTraceEnum TraceView { get; set; }
        public GainCompressionIndicators GainComparsionIndicatorCollection { get; set; }

        public float ReferenceValue { get { return referenceValue; } set { referenceValue = value; owner.RequestRepaint(); } }
        public int ReferencePosition { get { return referencePosition; } set { referencePosition = value; owner.RequestRepaint(); } }
        public float ScalePerDivision { get { return scalePerDivision; } set { scalePerDivision = value; owner.RequestRepaint(); } }

        /// <summary>A drag of the reference line moves it and tells the listeners.</summary>
        internal void DragReferencePosition(int position)
        {
            ReferencePosition = position;
            ReferencePositionChanged?.Invoke(this, new ReferencePostionIndicatorChangedEvent { ReferencePostion = position });
        }

        /// <summary>A drag of the reference level changes it and tells the listeners.</summary>
        internal void DragReferenceLevel(float level)
        {
            ReferenceValue = level;
            ReferenceLevelChanged?.Invoke(this, new ReferenceLevelChangedEvent { ReferenceLevel = level });
        }

        public event EventHandler ReferenceLevelChanged;
        public event EventHandler ReferencePositionChanged;
    }

    public interface ITrace
    {
        SubTrace SubTrace { get; }
        TraceInfo TraceInfoString { get; set; }
        GraphTypeEnum CurrentGraphType { get; set; }
        void SetGraphType(GraphTypeEnum type, TraceData finalData);
        Color Color { get; set; }
        float ReferenceValue { get; set; }
        int ReferencePosition { get; set; }
        float ScalePerDivision { get; set; }
        bool IsDrawGate { get; set; }
        ViewTraceEnum TraceView { get; set; }
        bool IsTdUsingTimeUnit { get; set; }
        ILimitController LimitController { get; set; }
        TraceData TraceData { get; set; }
        TraceData TraceMemory { get; set; }
        TraceData GateData { get; set; }
        IMarkerCollection MarkerCollection { get; set; }
        GainCompressionIndicators GainComparsionIndicatorCollection { get; set; }
        List<double> TimeList { get; set; }
        List<double> DistanceList { get; set; }
        void HideCursor();

        event EventHandler ReferenceLevelChanged;
        event EventHandler ReferencePositionChanged;
    }

    public class DisplayTrace : SubTrace, ITrace
    {
        private TraceInfo traceInfo = new TraceInfo();
        private GraphTypeEnum currentGraphType;
        private Color color = Color.Yellow;

        internal DisplayTrace(VnaDisplayControl owner) : base(owner)
        {
            SubTrace = new SubTrace(owner);
        }

        public SubTrace SubTrace { get; }
        public bool IsTdUsingTimeUnit { get; set; } = true;
        public ILimitController LimitController { get; set; }
        public TraceData TraceData { get; set; }
        public TraceData TraceMemory { get; set; }
        public TraceData GateData { get; set; }
        public IMarkerCollection MarkerCollection { get; set; }
        public List<double> TimeList { get; set; }
        public List<double> DistanceList { get; set; }

        public TraceInfo TraceInfoString
        {
            get { return traceInfo; }
            set
            {
                traceInfo = value;
                if (value != null)
                    value.Changed = owner.RequestRepaint;
                owner.RequestRepaint();
            }
        }

        public GraphTypeEnum CurrentGraphType
        {
            get { return currentGraphType; }
            set { currentGraphType = value; owner.RequestRepaint(); }
        }

        public void SetGraphType(GraphTypeEnum type, TraceData finalData)
        {
            TraceData = finalData;
            CurrentGraphType = type;
        }

        public Color Color
        {
            get { return color; }
            set { color = value; owner.RequestRepaint(); }
        }

        /// <summary>The stand-in draws no cursor.</summary>
        public void HideCursor()
        {
        }
    }
}
