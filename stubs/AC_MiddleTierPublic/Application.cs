// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): a channel's
// transmission/reflection application with its sweep, averaging, IF bandwidth, sweep time,
// reference plane, calibrator and power sweep settings. It keeps what is set and raises the
// change events; it measures nothing.
using System;
using System.Collections.Generic;
using AC_MiddleTierPublic.MTEnum;

namespace AC_MiddleTierPublic
{
    public interface IApplication
    {
        AppConfigType AppConfigType { get; set; }
        event EventHandler AppDevTypeChangeEvent;
        TraceCollection TraceCollection { get; }
        int NumberOfDisplayTrace { get; set; }
        ChannelSubChannelLayoutEnum SubChannelLayout { get; set; }
        SweepTypeEnum SweepType { get; set; }
        LinearFrequencySweep LinearFrequencySweep { get; }
        IAveraging Averaging { get; }
        IFBWEnum IFBW { get; set; }
        IFBWValEnum IFBWVal { get; set; }
        double StartRange { get; }
        double StopRange { get; }
        ReferencePlane ReferencePlane { get; }
        int DisplayDataPoints { get; }
        SweepTime SweepTime { get; }
        IGainRanging GainRanging { get; }
        void Commit();
        void SaveTXTFile(string fileName, bool formatted);
        void SaveTXTFile(string fileName, TXTformat format);
        void SaveSXPFile(string fileName, SXPFileType type);
        void SaveS2PFile(string fileName);
        void SaveMXPFile(string fileName, MXPFileType type);
        void RecallSXPFile(string fileName, SXPFileType type);
        void RecallS2PFile(string fileName);
        void SaveBMPFile(string fileName);
        void SavePNGFile(string fileName);
        void SaveJPGFile(string fileName);
        void WSaveBMPFile(string fileName);
        void WSavePNGFile(string fileName);
        void WSaveJPGFile(string fileName);

        event EventHandler<ThreeParamEventArgs<ChannelSubChannelLayoutEnum>> SubChannelLayoutEvent;
        event EventHandler<ThreeParamEventArgs<SweepTypeEnum>> SweepTypeChangeEvent;
        event EventHandler<ThreeParamEventArgs<IFBWEnum>> IFBWEvent;
        event EventHandler UpdateXAxisEvent;
        event EventHandler<ThreeParamEventArgs<int>> DisplayDataPointsChangedEvent;
    }

    public interface ITransmissionReflection : IApplication
    {
        LinearSegmentedSweep LinearSegmentedSweep { get; }
        PostProcessing.IRFCalibrator RFCalibrator { get; }
        LogFrequencySweep LogFrequencySweep { get; }
        Sweep.ILinearPowerSweep LinearPowerSweep { get; }
    }

    public partial class TransmissionReflection : ITransmissionReflection
    {
        private ChannelSubChannelLayoutEnum subChannelLayout = ChannelSubChannelLayoutEnum.Normal;
        private SweepTypeEnum sweepType = SweepTypeEnum.Linear;
        private IFBWValEnum ifbw = IFBWValEnum.Ifbw1k;

        public TransmissionReflection(NIVNAModel model)
        {
            TraceCollection = new TraceCollection(model);
            LinearFrequencySweep = new LinearFrequencySweep(this);
        }

        public TraceCollection TraceCollection { get; }
        public LinearFrequencySweep LinearFrequencySweep { get; }
        public IAveraging Averaging { get; } = new Averaging();
        public ReferencePlane ReferencePlane { get; } = new ReferencePlane();
        public SweepTime SweepTime { get; } = new SweepTime();
        public IGainRanging GainRanging { get; } = new GainRanging();
        public LinearSegmentedSweep LinearSegmentedSweep { get; } = new LinearSegmentedSweep();
        public PostProcessing.IRFCalibrator RFCalibrator { get; } = new PostProcessing.RFCalibrator();
        public LogFrequencySweep LogFrequencySweep { get; } = new LogFrequencySweep();
        public Sweep.ILinearPowerSweep LinearPowerSweep { get; } = new Sweep.LinearPowerSweep();

        public int NumberOfDisplayTrace
        {
            get { return TraceCollection.NumberOfDisplayTrace; }
            set { TraceCollection.NumberOfDisplayTrace = value; }
        }

        public ChannelSubChannelLayoutEnum SubChannelLayout
        {
            get { return subChannelLayout; }
            set { subChannelLayout = value; SubChannelLayoutEvent?.Invoke(this, new ThreeParamEventArgs<ChannelSubChannelLayoutEnum>(value)); }
        }

        public SweepTypeEnum SweepType
        {
            get { return sweepType; }
            set { sweepType = value; SweepTypeChangeEvent?.Invoke(this, new ThreeParamEventArgs<SweepTypeEnum>(value)); }
        }

        /// <summary>The one IF bandwidth of the application, as an IFBWEnum.</summary>
        public IFBWEnum IFBW
        {
            get { return (IFBWEnum)(int)ifbw; }
            set { IFBWVal = (IFBWValEnum)(int)value; }
        }

        public IFBWValEnum IFBWVal
        {
            get { return ifbw; }
            set { ifbw = value; IFBWEvent?.Invoke(this, new ThreeParamEventArgs<IFBWEnum>(IFBW)); }
        }

        /// <summary>Sends the settings to the instrument: the stand-in drives no hardware, so there is nothing to send.</summary>
        public void Commit()
        {
        }

        public double StartRange => LinearFrequencySweep.Start;
        public double StopRange => LinearFrequencySweep.Stop;

        public int DisplayDataPoints => LinearFrequencySweep.CwMode.IsCwOn
            ? LinearFrequencySweep.CwMode.NumPoints : LinearFrequencySweep.Frequency.NumPoints;

        internal void RaiseDisplayDataPoints()
        {
            DisplayDataPointsChangedEvent?.Invoke(this, new ThreeParamEventArgs<int>(DisplayDataPoints));
            UpdateXAxisEvent?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler<ThreeParamEventArgs<ChannelSubChannelLayoutEnum>> SubChannelLayoutEvent;
        public event EventHandler<ThreeParamEventArgs<SweepTypeEnum>> SweepTypeChangeEvent;
        public event EventHandler<ThreeParamEventArgs<IFBWEnum>> IFBWEvent;
        public event EventHandler UpdateXAxisEvent;
        public event EventHandler<ThreeParamEventArgs<int>> DisplayDataPointsChangedEvent;
    }

    public class LinearFrequencySweep
    {
        private readonly TransmissionReflection owner;
        private double start = 70e3;
        private double stop = 20e9;

        internal LinearFrequencySweep(TransmissionReflection owner)
        {
            this.owner = owner;
            CwMode = new CwMode(owner);
            Frequency = new Frequency(this);
        }

        public CwMode CwMode { get; }
        public Frequency Frequency { get; }
        public Sweep.PortPowerCollection PortPowerCollection { get; } = new Sweep.PortPowerCollection();

        public double Start
        {
            get { return start; }
            set { start = value; RangeChanged(); }
        }

        public double Stop
        {
            get { return stop; }
            set { stop = value; RangeChanged(); }
        }

        internal void PointsChanged()
        {
            Frequency.Recompute();
            owner.RaiseDisplayDataPoints();
        }

        private void RangeChanged()
        {
            Frequency.Recompute();
            Frequency.RaiseSweep(start, stop);
            owner.RaiseDisplayDataPoints();
        }
    }

    public class Frequency
    {
        private readonly LinearFrequencySweep sweep;
        private int numPoints = 201;

        internal Frequency(LinearFrequencySweep sweep)
        {
            this.sweep = sweep;
            Recompute();
        }

        /// <summary>The point frequencies, evenly spaced from Start to Stop; the same list object throughout.</summary>
        public List<double> FreqList { get; } = new List<double>();
        public List<int> FreqIndex { get; } = new List<int>();
        public double CenterFreq => (sweep.Start + sweep.Stop) / 2;

        public int NumPoints
        {
            get { return numPoints; }
            set
            {
                numPoints = value;
                FrequencySweepNumPointsEvent?.Invoke(this, new ThreeParamEventArgs<int>(value));
                sweep.PointsChanged();
            }
        }

        internal void Recompute()
        {
            FreqList.Clear();
            FreqIndex.Clear();
            for (int i = 0; i < numPoints; i++)
            {
                FreqIndex.Add(i);
                FreqList.Add(numPoints == 1 ? sweep.Start : sweep.Start + (sweep.Stop - sweep.Start) * i / (numPoints - 1));
            }
        }

        internal void RaiseSweep(double start, double stop)
        {
            FrequencySweepEvent?.Invoke(this, new SweepRangeEventArgs<double>(start, stop, (start + stop) / 2, stop - start));
        }

        public event EventHandler<ThreeParamEventArgs<int>> FrequencySweepNumPointsEvent;
        public event EventHandler<SweepRangeEventArgs<double>> FrequencySweepEvent;
    }

    public class CwMode
    {
        private readonly TransmissionReflection owner;
        private bool isCwOn;
        private int numPoints = 1;
        private double cwFrequency = 1e9;

        internal CwMode(TransmissionReflection owner)
        {
            this.owner = owner;
        }

        public bool IsCwOn
        {
            get { return isCwOn; }
            set { isCwOn = value; CwModeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); owner.RaiseDisplayDataPoints(); }
        }

        public int NumPoints
        {
            get { return numPoints; }
            set { numPoints = value; CwNumPointsEvent?.Invoke(this, new ThreeParamEventArgs<int>(value)); owner.RaiseDisplayDataPoints(); }
        }

        public double CwFrequency
        {
            get { return cwFrequency; }
            set { cwFrequency = value; CwFrequencyEvent?.Invoke(this, new ThreeParamEventArgs<double>(value)); }
        }

        public event EventHandler<ThreeParamEventArgs<int>> CwNumPointsEvent;
        public event EventHandler<ThreeParamEventArgs<bool>> CwModeEvent;
        public event EventHandler<ThreeParamEventArgs<double>> CwFrequencyEvent;
    }

    /// <summary>Handed to the display engine by reference; the stand-in keeps no log-sweep data.</summary>
    public class LogFrequencySweep
    {
    }

    public interface IAveraging
    {
        bool AveragingIsOn { get; set; }
        AveragingTypeEnum Type { get; set; }
        int AveragingFactor { get; set; }
        int AveragingSweepCount { get; }

        event EventHandler UpdateAveragingParamsEvent;
    }

    public class Averaging : IAveraging
    {
        private bool averagingIsOn;
        private AveragingTypeEnum type = AveragingTypeEnum.Sweep;
        private int averagingFactor = 1;

        public bool AveragingIsOn
        {
            get { return averagingIsOn; }
            set { averagingIsOn = value; Raise(); }
        }

        public AveragingTypeEnum Type
        {
            get { return type; }
            set { type = value; Raise(); }
        }

        public int AveragingFactor
        {
            get { return averagingFactor; }
            set { averagingFactor = value; Raise(); }
        }

        /// <summary>Sweeps averaged so far: the stand-in sweeps nothing.</summary>
        public int AveragingSweepCount => 0;

        private void Raise()
        {
            UpdateAveragingParamsEvent?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler UpdateAveragingParamsEvent;
    }

    public class ReferencePlane
    {
        private DielectricEnum dielectricType = DielectricEnum.Free;

        public DielectricEnum DielectricType
        {
            get { return dielectricType; }
            set { dielectricType = value; DielectricChangeEvent?.Invoke(this, new ThreeParamEventArgs<DielectricEnum>(value)); }
        }

        public double DielectricVal { get; set; } = 1.0;

        public event EventHandler<ThreeParamEventArgs<DielectricEnum>> DielectricChangeEvent;
    }

    public class SweepTime
    {
        private bool displaySweepTime;
        private bool enableSweepTime;
        private double sweepTimeValue;

        public bool DisplaySweepTime
        {
            get { return displaySweepTime; }
            set { displaySweepTime = value; DisplaySweepTimeChangeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public bool EnableSweepTime
        {
            get { return enableSweepTime; }
            set { enableSweepTime = value; EnableSweepTimeChangeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public double SweepTimeValue
        {
            get { return sweepTimeValue; }
            set { sweepTimeValue = value; SweepTimeChangeEvent?.Invoke(this, new ThreeParamEventArgs<double>(value)); }
        }

        public event EventHandler<ThreeParamEventArgs<bool>> DisplaySweepTimeChangeEvent;
        public event EventHandler<ThreeParamEventArgs<bool>> EnableSweepTimeChangeEvent;
        public event EventHandler<ThreeParamEventArgs<double>> SweepTimeChangeEvent;
    }

    public class LinearSegmentedSweep
    {
        public SegmentedRange IndexBased { get; } = new SegmentedRange();
        public SegmentedRange FreqBased { get; } = new SegmentedRange();
    }

    public class SegmentedRange
    {
        public event EventHandler UpdateRangeEvent;
    }
}
