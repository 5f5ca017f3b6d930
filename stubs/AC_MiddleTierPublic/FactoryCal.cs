// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): the factory RF and receiver
// calibrations. A measurement step records that it was taken and reports its state; nothing is
// measured.
using System;
using System.Collections.Generic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing;

namespace AC_MiddleTierPublic
{
    public class FactoryCal
    {
        public IFactoryRFCal RFCal { get; } = new FactoryRFCal();
        public IFactoryRcvrCalModule RcvrCalModule { get; } = new FactoryRcvrCalModule();
    }

    public class CalMeasurementEventArgs : EventArgs
    {
        public bool IsSingleChanged { get; set; }
        public CalPort CurrentPort { get; set; }
        public CalMeasurementType CurrentMeasurementType { get; set; }
        public bool IsDone { get; set; }
    }

    public class FactoryThru
    {
        public double Length { get; set; }
        public double LineLoss { get; set; }
        public double RefFrequency { get; set; }
    }

    public class FactoryResponsePort
    {
        public double ShortOffsetLength { get; set; }
        public double OpenOffsetLength { get; set; }
    }

    public interface IFactoryRFCal
    {
        PortValues<TransmissionPort, FactoryThru> Thrus { get; }
        PortValues<PortNumberEnum, FactoryResponsePort> ResponsePorts { get; }
        void StartCal();
        void AbortCal();
        void SetCalComplete();
        void MeasureShort(PortNumberEnum port);
        void MeasureOpen(PortNumberEnum port);
        void MeasureLoad(PortNumberEnum port);
        void MeasureTransmission(TransmissionPort ports);

        event EventHandler<OneParamEventArg<bool>> CompleteNeededMeasurementEvent;
        event EventHandler<OneParamEventArg<CalMeasurementEventArgs>> CalMeasureTableEvent;
    }

    /// <summary>The factory RF cal needs a short, an open and a load on ports 1 and 2 and a thru between them.</summary>
    public class FactoryRFCal : IFactoryRFCal
    {
        private readonly HashSet<string> taken = new HashSet<string>();

        public FactoryRFCal()
        {
            Thrus[TransmissionPort.P12] = new FactoryThru();
            ResponsePorts[PortNumberEnum.Port1] = new FactoryResponsePort();
            ResponsePorts[PortNumberEnum.Port2] = new FactoryResponsePort();
        }

        public PortValues<TransmissionPort, FactoryThru> Thrus { get; } = new PortValues<TransmissionPort, FactoryThru>(null);
        public PortValues<PortNumberEnum, FactoryResponsePort> ResponsePorts { get; } = new PortValues<PortNumberEnum, FactoryResponsePort>(null);
        public void StartCal()
        {
            taken.Clear();
            CalMeasureTableEvent?.Invoke(this, new OneParamEventArg<CalMeasurementEventArgs>(new CalMeasurementEventArgs { IsSingleChanged = false }));
        }

        public void AbortCal()
        {
            taken.Clear();
        }

        public void SetCalComplete()
        {
        }

        public void MeasureShort(PortNumberEnum port) { Take(CalMeasurementType.Short, (CalPort)(int)port); }
        public void MeasureOpen(PortNumberEnum port) { Take(CalMeasurementType.Open, (CalPort)(int)port); }
        public void MeasureLoad(PortNumberEnum port) { Take(CalMeasurementType.Load, (CalPort)(int)port); }
        public void MeasureTransmission(TransmissionPort ports) { Take(CalMeasurementType.Thru, CalPort.PortOneTwo); }

        private void Take(CalMeasurementType type, CalPort port)
        {
            taken.Add(type + "@" + port);
            CalMeasureTableEvent?.Invoke(this, new OneParamEventArg<CalMeasurementEventArgs>(
                new CalMeasurementEventArgs { IsSingleChanged = true, CurrentPort = port, CurrentMeasurementType = type, IsDone = true }));
            CompleteNeededMeasurementEvent?.Invoke(this, new OneParamEventArg<bool>(taken.Count == 7));
        }

        public event EventHandler<OneParamEventArg<bool>> CompleteNeededMeasurementEvent;
        public event EventHandler<OneParamEventArg<CalMeasurementEventArgs>> CalMeasureTableEvent;
    }

    public interface IFactoryRcvrCalModule
    {
        bool CalStarted { get; }
        void PerformCal();
        void AbortCal();
        void SetCalComplete();

        event EventHandler<TwoParamEventArgs<string, bool>> StepChangeEvent;
    }

    /// <summary>The factory receiver cal: one measurement step, reported as started and then done.</summary>
    public class FactoryRcvrCalModule : IFactoryRcvrCalModule
    {
        public bool CalStarted { get; private set; }

        public void PerformCal()
        {
            CalStarted = true;
            StepChangeEvent?.Invoke(this, new TwoParamEventArgs<string, bool>("Measuring receivers...", false));
            StepChangeEvent?.Invoke(this, new TwoParamEventArgs<string, bool>("Receiver measurement done.", true));
        }

        public void AbortCal()
        {
            CalStarted = false;
        }

        public void SetCalComplete()
        {
            CalStarted = false;
        }

        public event EventHandler<TwoParamEventArgs<string, bool>> StepChangeEvent;
    }

    /// <summary>The channel's control of an external source.</summary>
    public class ExternalSrcControl
    {
        private bool isFastTriggerMode;

        public bool IsFastTriggerMode
        {
            get { return isFastTriggerMode; }
            set { isFastTriggerMode = value; IsFastTriggerModeChangedEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public event EventHandler<ThreeParamEventArgs<bool>> IsFastTriggerModeChangedEvent;
    }

    public class Trigger
    {
        private TriggerMode triggerMode = TriggerMode.Int;

        public TriggerMode TriggerMode
        {
            get { return triggerMode; }
            set { triggerMode = value; TriggerModeChangeEvent?.Invoke(this, new OneParamEventArg<TriggerMode>(value)); }
        }

        public event EventHandler<OneParamEventArg<TriggerMode>> TriggerModeChangeEvent;
        public bool IsTriggerHandshakeOn { get; set; }
    }
}
