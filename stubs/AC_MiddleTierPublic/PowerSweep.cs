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

        public LinearPowerCal LinearPowerCal { get; }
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
