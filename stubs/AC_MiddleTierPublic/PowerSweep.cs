// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.Sweep): the power sweep settings
// per port. It keeps what is set and raises the change events.
using System;
using System.Collections.Generic;
using AC_MiddleTierPublic.MTEnum;

namespace AC_MiddleTierPublic.Sweep
{
    public interface ILinearPowerSweep
    {
        PortPowerCollection PowerSweepPortPowerCollection { get; }
        double FrequencyUsed { get; set; }
    }

    public class LinearPowerSweep : ILinearPowerSweep
    {
        public PortPowerCollection PowerSweepPortPowerCollection { get; } = new PortPowerCollection();
        public double FrequencyUsed { get; set; } = 1e9;
    }

    public class PortPowerCollection
    {
        private readonly Dictionary<PortNumberEnum, PortPower> ports = new Dictionary<PortNumberEnum, PortPower>();

        public PortPower this[PortNumberEnum port]
        {
            get
            {
                PortPower power;
                if (!ports.TryGetValue(port, out power))
                {
                    power = new PortPower(this);
                    ports[port] = power;
                }
                return power;
            }
        }

        private bool isPowerSlopeOn;
        private bool couplePwrItems = true;

        public bool IsPowerSlopeOn
        {
            get { return isPowerSlopeOn; }
            set { isPowerSlopeOn = value; PortSlopeModeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        /// <summary>Whether the ports share one power setting.</summary>
        public bool CouplePwrItems
        {
            get { return couplePwrItems; }
            set { couplePwrItems = value; CouplePowerItemsChangeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        internal void RaiseSlope(PortPower port, float slope)
        {
            foreach (KeyValuePair<PortNumberEnum, PortPower> pair in ports)
                if (pair.Value == port)
                    PortSlopeEvent?.Invoke(this, new PortRelatedParamEventArgs<float>(pair.Key, slope));
        }

        public event EventHandler<ThreeParamEventArgs<bool>> PortSlopeModeEvent;
        public event EventHandler<ThreeParamEventArgs<bool>> CouplePowerItemsChangeEvent;
        public event EventHandler<PortRelatedParamEventArgs<float>> PortSlopeEvent;

        internal void Raise()
        {
            UpdateEffRangeIfNeededEvent?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler UpdateEffRangeIfNeededEvent;
    }

    public class PortPower
    {
        private readonly PortPowerCollection owner;
        private bool isSinglePowerOn;
        private float effSinglePowerValue;
        private float effStartPower = -10f;
        private float effStopPower;

        internal PortPower(PortPowerCollection owner)
        {
            this.owner = owner;
            LinearPowerCal = new LinearPowerCal();
        }

        private float slope;

        public LinearPowerCal LinearPowerCal { get; }

        /// <summary>Power slope in dB/GHz.</summary>
        public float Slope
        {
            get { return slope; }
            set { slope = value; owner.RaiseSlope(this, value); }
        }
        public Attenuation Attenuation { get; } = new Attenuation();

        public bool IsSinglePowerOn
        {
            get { return isSinglePowerOn; }
            set { isSinglePowerOn = value; owner.Raise(); }
        }

        public float EffSinglePowerValue
        {
            get { return effSinglePowerValue; }
            set { effSinglePowerValue = value; owner.Raise(); }
        }

        public float EffStartPower
        {
            get { return effStartPower; }
            set { effStartPower = value; owner.Raise(); }
        }

        public float EffStopPower
        {
            get { return effStopPower; }
            set { effStopPower = value; owner.Raise(); }
        }
    }

    public class LinearPowerCal
    {
        private float targetStartPower;
        private float targetStopPower;

        public float TargetStartPower
        {
            get { return targetStartPower; }
            set { targetStartPower = value; UpdateEffRangeIfNeededEvent?.Invoke(this, EventArgs.Empty); }
        }

        public float TargetStopPower
        {
            get { return targetStopPower; }
            set { targetStopPower = value; UpdateEffRangeIfNeededEvent?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler UpdateEffRangeIfNeededEvent;
    }
}
