// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): the settings the soft-key menus
// write (application type and receiver configuration, trace impedance, remote setup, frequency
// blanking). It keeps what is set and raises the change events.
using System;
using AC_MiddleTierPublic.MTEnum;

namespace AC_MiddleTierPublic
{
    public partial class Channel
    {
        private ApplicationEnum applicationType = ApplicationEnum.TransmissionReflection;

        public ApplicationEnum ApplicationType
        {
            get { return applicationType; }
            set { applicationType = value; ApplicationChangeEvent?.Invoke(this, new ThreeParamEventArgs<ApplicationEnum>(value)); }
        }
    }

    public partial class TransmissionReflection
    {
        private AppConfigType appConfigType = AppConfigType.Standard;

        public AppConfigType AppConfigType
        {
            get { return appConfigType; }
            set { appConfigType = value; AppDevTypeChangeEvent?.Invoke(this, new ThreeParamEventArgs<AppConfigType>(value)); }
        }

        public event EventHandler AppDevTypeChangeEvent;
    }

    public partial class Trace
    {
        private float traceImpedance = 50f;
        private float traceImpedanceReactiveTerm;

        public float TraceImpedance
        {
            get { return traceImpedance; }
            set { traceImpedance = value; TraceImpedanceChangeEvent?.Invoke(this, new ThreeParamEventArgs<float>(value)); }
        }

        public float TraceImpedanceReactiveTerm
        {
            get { return traceImpedanceReactiveTerm; }
            set { traceImpedanceReactiveTerm = value; TraceImpedanceReactiveChangeEvent?.Invoke(this, new ThreeParamEventArgs<float>(value)); }
        }

        public event EventHandler<ThreeParamEventArgs<float>> TraceImpedanceChangeEvent;
        public event EventHandler<ThreeParamEventArgs<float>> TraceImpedanceReactiveChangeEvent;
    }

    public partial class SystemControl
    {
        private bool isBlankFrequency;

        public GpibSetup GpibSetup { get; } = new GpibSetup();
        public USBSetup USBSetup { get; } = new USBSetup();
        public INetworkConfiguration NetworkSetup { get; } = new NetworkConfiguration();

        /// <summary>Whether frequencies are hidden from the display and the menus.</summary>
        public bool IsBlankFrequency
        {
            get { return isBlankFrequency; }
            set { isBlankFrequency = value; BlankFrequencyEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public event EventHandler BlankFrequencyEvent;
    }
}
