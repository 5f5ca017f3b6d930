// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): the hardware settings the
// program-hardware table writes (IF gain ranging, port attenuators, hold conditions). It keeps
// what is written and raises the change events; no hardware is driven.
using System;
using System.Collections.Generic;
using AC_MiddleTierPublic.MTEnum;

namespace AC_MiddleTierPublic
{
    public class PortRelatedParamEventArgs<T> : EventArgs
    {
        public PortRelatedParamEventArgs(T paramValue)
        {
            ParamValue = paramValue;
        }

        public PortRelatedParamEventArgs(PortNumberEnum portNumber, T paramValue)
        {
            PortNumber = portNumber;
            ParamValue = paramValue;
        }

        public PortNumberEnum PortNumber { get; }

        public T ParamValue { get; }
    }

    public interface IGainRanging
    {
        bool AutoGainRangingEnabled { get; set; }
        GainRangingChannel this[GainRangingChannelEnum channel] { get; }

        event EventHandler<ThreeParamEventArgs<bool>> AutoGainRangingEnabledChangedEvent;
        event EventHandler<TwoParamEventArgs<ushort, GainRangingChannelEnum>> IFGainRangingValueChangedEvent;
        event EventHandler<TwoParamEventArgs<ushort, GainRangingChannelEnum>> IFAttenuatorChangedEvent;
    }

    public class GainRanging : IGainRanging
    {
        private readonly Dictionary<GainRangingChannelEnum, GainRangingChannel> channels = new Dictionary<GainRangingChannelEnum, GainRangingChannel>();
        private bool autoGainRangingEnabled = true;

        public bool AutoGainRangingEnabled
        {
            get { return autoGainRangingEnabled; }
            set
            {
                autoGainRangingEnabled = value;
                AutoGainRangingEnabledChangedEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value));
            }
        }

        public GainRangingChannel this[GainRangingChannelEnum channel]
        {
            get
            {
                GainRangingChannel found;
                if (!channels.TryGetValue(channel, out found))
                {
                    found = new GainRangingChannel(this, channel);
                    channels[channel] = found;
                }
                return found;
            }
        }

        internal void RaiseGainRangingValue(ushort value, GainRangingChannelEnum channel)
        {
            IFGainRangingValueChangedEvent?.Invoke(this, new TwoParamEventArgs<ushort, GainRangingChannelEnum>(value, channel));
        }

        internal void RaiseAttenuator(ushort value, GainRangingChannelEnum channel)
        {
            IFAttenuatorChangedEvent?.Invoke(this, new TwoParamEventArgs<ushort, GainRangingChannelEnum>(value, channel));
        }

        public event EventHandler<ThreeParamEventArgs<bool>> AutoGainRangingEnabledChangedEvent;
        public event EventHandler<TwoParamEventArgs<ushort, GainRangingChannelEnum>> IFGainRangingValueChangedEvent;
        public event EventHandler<TwoParamEventArgs<ushort, GainRangingChannelEnum>> IFAttenuatorChangedEvent;
    }

    /// <summary>One receiver channel (a1, a2, b1, b2): its IF attenuator (0 or 1) and gain-ranging value.</summary>
    public class GainRangingChannel
    {
        private readonly GainRanging owner;
        private readonly GainRangingChannelEnum channel;
        private ushort ifAttenValue;
        private ushort ifGainRangingValue;

        internal GainRangingChannel(GainRanging owner, GainRangingChannelEnum channel)
        {
            this.owner = owner;
            this.channel = channel;
        }

        public ushort IFAttenValue
        {
            get { return ifAttenValue; }
            set { ifAttenValue = value; owner.RaiseAttenuator(value, channel); }
        }

        public ushort IFGainRangingValue
        {
            get { return ifGainRangingValue; }
            set { ifGainRangingValue = value; owner.RaiseGainRangingValue(value, channel); }
        }
    }

    /// <summary>A port's reference and test step attenuators, in dB.</summary>
    public class Attenuation
    {
        private int refAttenuator;
        private int testAttenuator;

        public int RefAttenuator
        {
            get { return refAttenuator; }
            set
            {
                refAttenuator = value;
                RefAttenuatorChangeEvent?.Invoke(this, new PortRelatedParamEventArgs<int>(value));
            }
        }

        public int TestAttenuator
        {
            get { return testAttenuator; }
            set
            {
                testAttenuator = value;
                TestAttenuatorChangeEvent?.Invoke(this, new PortRelatedParamEventArgs<int>(value));
            }
        }

        public event EventHandler RefAttenuatorChangeEvent;
        public event EventHandler TestAttenuatorChangeEvent;
    }

    public class HoldSetup
    {
        public HoldCondition HoldCondition { get; } = new HoldCondition();
    }

    /// <summary>What the instrument keeps on while the sweep is held: the RF and the bias tee.</summary>
    public class HoldCondition
    {
        /// <summary>Held for a device under automated test; the power-up self test is then skipped.</summary>
        public bool DutAut { get; set; }

        private bool rf = true;
        private bool biasTee;

        public bool RF
        {
            get { return rf; }
            set { rf = value; HoldRFEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public bool BiasTee
        {
            get { return biasTee; }
            set { biasTee = value; BiasTeeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public event EventHandler HoldRFEvent;
        public event EventHandler BiasTeeEvent;
    }
}
