// Stand-in for the instrument's middle tier (AC_MiddleTierPublic, AC_CommonInterfaces.OBO_UIC):
// the markers of each trace and the marker settings of the system and of each channel. It keeps
// what is set and raises the change events; it searches no data.
using System;
using System.Collections.Generic;
using AC_CommonInterfaces.OBO_UIC;
using AC_MiddleTierPublic.MTEnum;

namespace AC_MiddleTierPublic
{
    public class Marker
    {
        public Marker()
        {
            MarkerPeak = new MarkerPeak(this);
        }

        public bool IsOn { get; set; }
        public MarkerPeak MarkerPeak { get; }
        public MarkerSearch MarkerSearch { get; } = new MarkerSearch();
    }

    /// <summary>A peak search: it turns the marker on; with no measured data there is no peak to move it to.</summary>
    public class MarkerPeak
    {
        private readonly Marker marker;

        internal MarkerPeak(Marker marker)
        {
            this.marker = marker;
        }

        public void Search(MarkerPeakSearchType type)
        {
            marker.IsOn = true;
        }
    }

    /// <summary>The marker's tracking search (maximum, minimum).</summary>
    public class MarkerSearch
    {
        public MarkerSearchType SearchType { get; set; }
    }

    public class StatisticInfo
    {
        private readonly MarkerCollection owner;
        private bool isStatisticDisplay;

        internal StatisticInfo(MarkerCollection owner)
        {
            this.owner = owner;
        }

        public bool IsStatisticDisplay
        {
            get { return isStatisticDisplay; }
            set { isStatisticDisplay = value; owner.RaiseStatisticDisplay(value); }
        }
    }

    public interface IMarkerCollection
    {
        Marker this[MarkerEnum marker] { get; }
        Marker ActiveMarker { get; }
        bool IsAnyMarkerOn { get; }
        bool IsDiscreteMode { get; set; }
        StatisticInfo StatisticInfo { get; }
        event EventHandler<ThreeParamEventArgs<bool>> IsDiscreteModeChangeEvent;
        event EventHandler<ThreeParamEventArgs<bool>> IsStatisticDisplayChangeEvent;
    }

    /// <summary>The markers of one trace.</summary>
    public class MarkerCollection : IMarkerCollection
    {
        private readonly List<Marker> markers = new List<Marker>();
        private bool isDiscreteMode;

        public MarkerCollection()
        {
            foreach (MarkerEnum marker in Enum.GetValues(typeof(MarkerEnum)))
                markers.Add(new Marker());
            StatisticInfo = new StatisticInfo(this);
        }

        public Marker this[MarkerEnum marker] => markers[(int)marker];

        /// <summary>The marker searches act on: the first that is on, else the first.</summary>
        public Marker ActiveMarker => markers.Find(m => m.IsOn) ?? markers[0];

        public bool IsAnyMarkerOn => markers.Exists(m => m.IsOn);

        public bool IsDiscreteMode
        {
            get { return isDiscreteMode; }
            set { isDiscreteMode = value; IsDiscreteModeChangeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public StatisticInfo StatisticInfo { get; }

        internal void SetAll(bool isOn)
        {
            foreach (Marker marker in markers)
                marker.IsOn = isOn;
        }

        internal void RaiseStatisticDisplay(bool value)
        {
            IsStatisticDisplayChangeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value));
        }

        public event EventHandler<ThreeParamEventArgs<bool>> IsDiscreteModeChangeEvent;
        public event EventHandler<ThreeParamEventArgs<bool>> IsStatisticDisplayChangeEvent;
    }

    /// <summary>The marker table flag of the system and the marker settings of each channel.</summary>
    public class MarkerController : IMarkerController
    {
        private readonly IChannelCollection channels;
        private readonly Dictionary<ChannelEnum, ChannelMarkerController> perChannel = new Dictionary<ChannelEnum, ChannelMarkerController>();
        private bool markerTable;

        internal MarkerController(IChannelCollection channels)
        {
            this.channels = channels;
        }

        /// <summary>Whether the marker table is shown with the display.</summary>
        public bool MarkerTable
        {
            get { return markerTable; }
            set { markerTable = value; MarkerTableChangeEvent?.Invoke(this, new OneParamEventArg<bool>(value)); }
        }

        public ChannelMarkerController this[ChannelEnum channel]
        {
            get
            {
                ChannelMarkerController controller;
                if (!perChannel.TryGetValue(channel, out controller))
                    perChannel[channel] = controller = new ChannelMarkerController(channels[(int)channel]);
                return controller;
            }
        }

        public event EventHandler<OneParamEventArg<bool>> MarkerTableChangeEvent;
    }

    public class ChannelMarkerController
    {
        private readonly IChannel channel;
        private bool couple;
        private bool displayMarkerAndReadout = true;

        internal ChannelMarkerController(IChannel channel)
        {
            this.channel = channel;
        }

        public bool Couple
        {
            get { return couple; }
            set { couple = value; CoupleMarkerChangeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public bool DisplayMarkerAndReadout
        {
            get { return displayMarkerAndReadout; }
            set { displayMarkerAndReadout = value; DisplayMarkerAndReadoutChangeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        /// <summary>Turns every marker of every trace of the channel on or off.</summary>
        public void SetAllMarkerOnOrOff(bool isOn)
        {
            TraceCollection traces = channel.CurrentApplication.TraceCollection;
            for (int i = 0; i < traces.Count; i++)
                ((MarkerCollection)traces[i].MarkerCollection).SetAll(isOn);
        }

        public event EventHandler<ThreeParamEventArgs<bool>> CoupleMarkerChangeEvent;
        public event EventHandler<ThreeParamEventArgs<bool>> DisplayMarkerAndReadoutChangeEvent;
    }
}

namespace AC_CommonInterfaces.OBO_UIC
{
    public interface IMarkerController
    {
        bool MarkerTable { get; set; }
        AC_MiddleTierPublic.ChannelMarkerController this[ChannelEnum channel] { get; }
        event EventHandler<AC_MiddleTierPublic.OneParamEventArg<bool>> MarkerTableChangeEvent;
    }
}
