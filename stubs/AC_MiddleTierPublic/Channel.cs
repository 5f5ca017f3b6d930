// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): the channel collection and its
// channels. Each channel holds one transmission/reflection application.
using System;
using System.Collections.Generic;
using AC_MiddleTierPublic.MTEnum;

namespace AC_MiddleTierPublic
{
    public interface IChannelCollection : IEnumerable<IChannel>
    {
        void NextChanActive();
        void PrevChanActive();
        IChannel this[int index] { get; }
        IChannel ActiveChannel { get; }
        ChannelSubChannelLayoutEnum ChannelLayout { get; set; }
        ChannelEnum ActiveChannelNumber { get; set; }

        event EventHandler ActiveChannelChangeEvent;
        event EventHandler ChannelLayoutEvent;
    }

    public class ChannelCollection : IChannelCollection
    {
        private readonly List<IChannel> channels = new List<IChannel>();
        private ChannelSubChannelLayoutEnum channelLayout = ChannelSubChannelLayoutEnum.Single;
        private ChannelEnum activeChannelNumber = ChannelEnum.First;

        public ChannelCollection(int count, NIVNAModel model)
        {
            for (int i = 0; i < count; i++)
                channels.Add(new Channel((ChannelEnum)i, model));
        }

        public IChannel this[int index] => channels[index];
        public IChannel ActiveChannel => channels[(int)activeChannelNumber];

        public ChannelSubChannelLayoutEnum ChannelLayout
        {
            get { return channelLayout; }
            set
            {
                channelLayout = value;
                ChannelLayoutEvent?.Invoke(this, new OneParamEventArg<ChannelSubChannelLayoutEnum>(value));
            }
        }

        public ChannelEnum ActiveChannelNumber
        {
            get { return activeChannelNumber; }
            set
            {
                if ((int)value < 0 || (int)value >= channels.Count)
                    throw new ArgumentOutOfRangeException(nameof(value));
                activeChannelNumber = value;
                ActiveChannelChangeEvent?.Invoke(this, new OneParamEventArg<ChannelEnum>(value));
            }
        }

        public void NextChanActive()
        {
            ActiveChannelNumber = (ChannelEnum)(((int)activeChannelNumber + 1) % channels.Count);
        }

        public void PrevChanActive()
        {
            ActiveChannelNumber = (ChannelEnum)(((int)activeChannelNumber + channels.Count - 1) % channels.Count);
        }

        public IEnumerator<IChannel> GetEnumerator() => channels.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => channels.GetEnumerator();

        public event EventHandler ActiveChannelChangeEvent;
        public event EventHandler ChannelLayoutEvent;
    }

    public interface IChannel
    {
        IApplication CurrentApplication { get; }
        ITransmissionReflection TransmisionReflection { get; }
        ChannelEnum ChannelNumber { get; }
        SegSweepType HorizontalSweepType { get; set; }
        ushort NumberOfDivision { get; set; }
        object ChannelSynchObject { get; }
        bool ChannelTitleMode { get; set; }
        string ChannelTitle { get; set; }
        SweepTime SweepTime { get; }
        ChannelStateEnum ChannelState { get; set; }
        ExternalSrcControl ExternalSrcControl { get; }
        void SaveChannelSetup(string fileName);
        void SaveChannelSetupAndCal(string fileName);
        void RecallChannelSetup(string fileName);
        void RecallChannelSetupAndCal(string fileName);

        ApplicationEnum ApplicationType { get; set; }
        ChannelHold Hold { get; }
        event EventHandler ApplicationChangeEvent;
        event EventHandler<ThreeParamEventArgs<ChannelStateEnum>> ChannelStateChangeEvent;
        event EventHandler<ThreeParamEventArgs<ushort>> NumberOfDivisionChangeEvent;
        event EventHandler<ThreeParamEventArgs<SegSweepType>> HorizontalSweepTypeChangeEvent;
        event EventHandler<ThreeParamEventArgs<bool>> ChannelTitleModeChangeEvent;
        event EventHandler<ThreeParamEventArgs<string>> ChannelTitleChangeEvent;
    }

    public partial class Channel : IChannel
    {
        private readonly TransmissionReflection application;
        private SegSweepType horizontalSweepType = SegSweepType.Index;
        private ushort numberOfDivision = 10;
        private bool channelTitleMode;
        private string channelTitle = "";
        private ChannelStateEnum channelState = ChannelStateEnum.MeasuringState;

        public Channel(ChannelEnum number, NIVNAModel model)
        {
            ChannelNumber = number;
            application = new TransmissionReflection(model);
        }

        public IApplication CurrentApplication => application;
        public ITransmissionReflection TransmisionReflection => application;
        public ChannelEnum ChannelNumber { get; }
        public object ChannelSynchObject { get; } = new object();
        public SweepTime SweepTime => application.SweepTime;
        public ExternalSrcControl ExternalSrcControl { get; } = new ExternalSrcControl();

        public SegSweepType HorizontalSweepType
        {
            get { return horizontalSweepType; }
            set { horizontalSweepType = value; HorizontalSweepTypeChangeEvent?.Invoke(this, new ThreeParamEventArgs<SegSweepType>(value)); }
        }

        public ushort NumberOfDivision
        {
            get { return numberOfDivision; }
            set { numberOfDivision = value; NumberOfDivisionChangeEvent?.Invoke(this, new ThreeParamEventArgs<ushort>(value)); }
        }

        public bool ChannelTitleMode
        {
            get { return channelTitleMode; }
            set { channelTitleMode = value; ChannelTitleModeChangeEvent?.Invoke(this, new ThreeParamEventArgs<bool>(value)); }
        }

        public string ChannelTitle
        {
            get { return channelTitle; }
            set { channelTitle = value; ChannelTitleChangeEvent?.Invoke(this, new ThreeParamEventArgs<string>(value)); }
        }

        public ChannelStateEnum ChannelState
        {
            get { return channelState; }
            set { channelState = value; ChannelStateChangeEvent?.Invoke(this, new ThreeParamEventArgs<ChannelStateEnum>(value)); }
        }

        public event EventHandler ApplicationChangeEvent;
        public event EventHandler<ThreeParamEventArgs<ChannelStateEnum>> ChannelStateChangeEvent;
        public event EventHandler<ThreeParamEventArgs<ushort>> NumberOfDivisionChangeEvent;
        public event EventHandler<ThreeParamEventArgs<SegSweepType>> HorizontalSweepTypeChangeEvent;
        public event EventHandler<ThreeParamEventArgs<bool>> ChannelTitleModeChangeEvent;
        public event EventHandler<ThreeParamEventArgs<string>> ChannelTitleChangeEvent;
    }
}
