// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.PostProcessing): a channel's RF
// calibrator, holding its line type, cal method, correction state and kits. It keeps what is set
// and raises the change events; it calibrates nothing.
using System;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing.Calibration;

namespace AC_MiddleTierPublic.PostProcessing
{
    public interface IRFCalibrator
    {
        CalKitAccess CalKitAccess { get; }
        LineType LineType { get; set; }
        CalMethod CalMethod { get; set; }
        bool InHybridCal { get; set; }
        RFCalApplyStatusEnum CalCorrectedStatus { get; set; }

        event EventHandler LineTypeEvent;
        event EventHandler CalMethodEvent;
        event EventHandler<ThreeParamEventArgs<RFCalApplyStatusEnum>> RFCalCorrectedEvent;
    }

    public class RFCalibrator : IRFCalibrator
    {
        private LineType lineType = LineType.Coax;
        private CalMethod calMethod = CalMethod.SOLT;
        private RFCalApplyStatusEnum calCorrectedStatus = RFCalApplyStatusEnum.NoCalSet;

        public CalKitAccess CalKitAccess { get; } = new CalKitAccess();
        public bool InHybridCal { get; set; }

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

        public RFCalApplyStatusEnum CalCorrectedStatus
        {
            get { return calCorrectedStatus; }
            set { calCorrectedStatus = value; RFCalCorrectedEvent?.Invoke(this, new ThreeParamEventArgs<RFCalApplyStatusEnum>(value)); }
        }

        public event EventHandler LineTypeEvent;
        public event EventHandler CalMethodEvent;
        public event EventHandler<ThreeParamEventArgs<RFCalApplyStatusEnum>> RFCalCorrectedEvent;
    }
}
