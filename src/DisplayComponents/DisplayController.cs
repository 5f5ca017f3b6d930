/*
 * Coordinates the set of per-channel display controls for the analyzer screen with the middle-tier
 * channel collection and system control. Init builds one DisplayControl per channel, links each to
 * its middle-tier channel and display channel, and then subscribes to middle-tier and display
 * events. Those handlers keep the active channel and the channel layout in step in both directions
 * through the ActiveChanNum and ChannelLayout setters. Frequency-label, blanking, recall and
 * TD-option changes are pushed to the controls. DisplayChannels, MTChannels and SystemControl must
 * be assigned before Init is called.
 */
using System;
using System.Collections.Generic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic;
using AC_DisplayControl;
using SolriFen.Utilities;
using IChannel = AC_MiddleTierPublic.IChannel;
using ITrace = AC_MiddleTierPublic.ITrace;

namespace SolriFen.DisplayComponents
{
    public class DisplayController : IDisplayController
    {
        // keep reference to the factory
        private AC_MiddleTier.IObjectFactory m_objectFactory;

        #region IDisplayController Members and their backing fields

        List<IDisplayControl> displayControls;
        private IChannelCollection mtChannels;
        /// <summary>
        /// Number of display controls that currently have their events subscribed; ChannelLayout
        /// uses it as the old count when a layout change widens or narrows that range.
        /// </summary>
        private int maxDisplayChannels;

        public IChannelCollection MTChannels
        {
            get { return mtChannels; }
            set { mtChannels = value; }
        }

        private ChannelEnum activeChanNum = ChannelEnum.Undefined;

        public ChannelEnum ActiveChanNum
        {
            get
            {
                return activeChanNum;
            }
            set
            {
                // Returning early on an equal value is what ends the round trip described in
                // DisplayChannel_OnActive, so a change is not pushed back and forth again.
                if (activeChanNum == value)
                {
                    // switching to the same channel is ignored.
                    return;
                }

                activeChanNum = value;
                // The enum's numeric value is used as the list index, so it must fall within
                // displayControls or an ArgumentOutOfRangeException is thrown.
                ActiveDisplay = displayControls[(int)value];
                DisplayChannels.ChannelCollection.SetActiveChannel(value);
            }
        }
        public void ResetDcLimitControllers()
        {
            // Each entry is cast to DisplayControl, so an element of another IDisplayControl type
            // would throw here.
            foreach (DisplayControl dc in DisplayControls)
            {
                dc.ReConnectDcLimitControllers();
            }
        }
        public void ClearDcTraceMathStatusInfo()
        {
            // The loops below run up to and including this index, so every channel is processed.
            int numberChannels = DisplayControls.Count - 1;

            // Only the value returned by the factory on the next line decides which branch runs;
            // models matching neither branch leave all traces unchanged.
            NIVNAModel nivnaModel = NIVNAModel.VNA_CONNECTOR_4Ch;
            nivnaModel = m_objectFactory.GetNIVNAModel();

            if (nivnaModel == NIVNAModel.ANALYZER_NAME_VNA_4CH)
            {
                // Channels are taken from SystemControl, not from the display controls, but their
                // number follows DisplayControls.Count; with 4 controls numberChannels is 3 and
                // channels 0 to 3 are visited.
                for (int i = 0; i <= numberChannels; ++i)
                {
                    IChannel curChannel = SystemControl.ChannelCollection[i];

                    // This model walks trace indices 0 through 11, twelve traces per channel; each
                    // has intra-trace math turned off, and time-domain graphs get their lower
                    // resolution set to 45.
                    for (int j = 0; j <= 11; ++j)
                    {
                        ITrace trace = curChannel.CurrentApplication.TraceCollection[j];
                        trace.IntraTrace.IntraTraceIsOn = false;

                        if (trace.GraphType == GraphTypeEnum.Time)
                        {
                            trace.Scaling.LowerResolution = 45f;
                        }
                    }
                }
            }
            else if (nivnaModel == NIVNAModel.VNA_CONNECTOR_2CH)  
            {
                for (int i = 0; i <= numberChannels; ++i)
                {
                    IChannel curChannel = SystemControl.ChannelCollection[i];

                    // This model walks only trace indices 0 through 3, four traces per channel,
                    // with the same resets as the branch above.
                    for (int j = 0; j <= 3; ++j)
                    {
                        ITrace trace = curChannel.CurrentApplication.TraceCollection[j];
                        trace.IntraTrace.IntraTraceIsOn = false;

                        if (trace.GraphType == GraphTypeEnum.Time)
                        {
                            trace.Scaling.LowerResolution = 45f;
                        }
                    }
                }
            }
        }

        private ChannelSubChannelLayoutEnum channelLayout = ChannelSubChannelLayoutEnum.Single;

        public ChannelSubChannelLayoutEnum ChannelLayout
        {
            get
            {
                return channelLayout;
            }
            set
            {
                // test whether this is the same layout
                // can't use ChannelLayout as it is returning misleading info
                try
                {
                    // The second test re-applies the layout when the display's own layout has
                    // drifted from the cached field, even if the requested value is unchanged.
                    if (channelLayout != value || displayChannels.ChannelLayout != channelLayout)
                    {
                        channelLayout = value;
                        DisplayChannels.ChannelLayout = value;
                        // Turn on or off event handlers related to graph selected for 
                        // added or removed sub channels. 
                        int newMaxDisplayChannels = GUIConstants.GetMaxChannelsDisplay(value);
                        // Only the controls entering or leaving the visible range change
                        // subscription; going from 1 to 4 channels subscribes controls 1, 2 and 3,
                        // while going from 4 to 2 unsubscribes controls 2 and 3.
                        if (newMaxDisplayChannels > maxDisplayChannels)
                        {
                            for (int i = maxDisplayChannels; i < newMaxDisplayChannels; i++)
                            {
                                DisplayControls[i].SubscribeEvents(true);
                            }
                        }
                        else if (newMaxDisplayChannels < maxDisplayChannels)
                        {
                            for (int i = newMaxDisplayChannels; i < maxDisplayChannels; i++)
                            {
                                DisplayControls[i].SubscribeEvents(false);
                            }
                        }
                        maxDisplayChannels = newMaxDisplayChannels;
                    }
                }
                catch (Exception exp)
                {
                    // The exception is logged and swallowed, so channelLayout and the display may
                    // already hold the new value while maxDisplayChannels still holds the old one.
                    ELWrapper.WriteErrorToEventLog("Exception caught in setting ChannelLayout of DisplayController.", exp);
                }
            }
        }

        private IDisplayControl activeChannelDisplay;

        public IDisplayControl ActiveDisplay
        {
            get
            {
                return activeChannelDisplay;
            }
            set
            {
                activeChannelDisplay = value;
            }
        }
        private VnaDisplayControl displayChannels;
        public VnaDisplayControl DisplayChannels
        {
            get
            {
                return displayChannels;
            }
            set
            {
                displayChannels = value;
            }
        }

        public List<IDisplayControl> DisplayControls
        {
            get { return displayControls; }
            set { displayControls = value; }
        }

        #endregion

        #region IDisplayController Initialization and class events
        public DisplayController(AC_MiddleTier.IObjectFactory a_objectFactory)
        {
            m_objectFactory = a_objectFactory;
            // Starts empty; Init fills it, so indexers and the label setters fail until Init has
            // run.
            displayControls = new List<IDisplayControl>();
        }

        public void Init(int maxChannels)
        {
            try
            {
                // Stays true while the controls are built and initialized, and is exposed through
                // IsInInitialization.
                isInInitializationPhase = true;
                NIVNAModel model = m_objectFactory.GetNIVNAModel();

                DisplayChannels.ChannelLayout = ChannelSubChannelLayoutEnum.Single;
                channelLayout = ChannelSubChannelLayoutEnum.Single;

                // maxChannels must not exceed the number of channels in MTChannels or in the
                // display channel collection, since both are indexed by i.
                for (int i = 0; i < maxChannels; i++)
                {
                    DisplayControl ctrl = new DisplayControl(m_objectFactory);
                    ctrl.MTChannel = MTChannels[i];
                    ctrl.DisplayChannel = DisplayChannels.ChannelCollection[(ChannelEnum)i];
                    if (model == NIVNAModel.ANALYZER_NAME_VNA_4CH)
                    {
                        // The model-based value set here is replaced after Initialize by the count
                        // taken from the channel's trace collection.
                        DisplayChannels.ChannelCollection[(ChannelEnum)i].LargestTraceNumber = TraceEnum.TR_D;
                    }
                    else if (model == NIVNAModel.VNA_CONNECTOR_2CH)
                    {
                        DisplayChannels.ChannelCollection[(ChannelEnum)i].LargestTraceNumber = TraceEnum.TR_B;
                    }
                    ctrl.Initialize(this);
                    ctrl.UpdateChannelStatusForActiveTrace();
                    // The largest trace number is the display trace count minus one; a count of 4
                    // gives (TraceEnum)3.
                    ctrl.DisplayChannel.LargestTraceNumber = (TraceEnum)(ctrl.MTChannel.CurrentApplication.TraceCollection.NumberOfDisplayTrace - 1);

                    DisplayControls.Add(ctrl);
                }

                isInInitializationPhase = false;

                try
                {
                    (DisplayControls[0] as DisplayControl).MTSystem = SystemControl;
                }
                catch (Exception exp)
                {
                    ELWrapper.WriteErrorToEventLog("Failed the Systemcontrol assignment in the displaycontrol;", exp);
                    throw exp;
                }
                // Set to maxChannels before ChannelLayout is assigned below, so the setter starts
                // from all controls subscribed and unsubscribes any that the current layout does
                // not show.
                maxDisplayChannels = maxChannels;
                DisplayChannels.ChannelLayout = MTChannels.ChannelLayout;
                DisplayChannels.ChannelCollection.OnActive += new EventHandler(DisplayChannel_OnActive);

                ChannelLayout = MTChannels.ChannelLayout;
                // activeChanNum starts as Undefined, so this first assignment goes through the
                // full setter unless the middle tier also reports Undefined.
                ActiveChanNum = MTChannels.ActiveChannelNumber;

                // subscribe to events
                MTChannels.ActiveChannelChangeEvent += new EventHandler(MTChannels_ActiveChannelChangeEvent);
                MTChannels.ChannelLayoutEvent += new EventHandler(MTChannels_ChannelLayoutEvent);
                SystemControl.DisplayFrequencyLabelEvent += new EventHandler<OneParamEventArg<bool>>(SystemControl_DisplayFrequencyLabelEvent);
                // Copies the current system setting once; later changes arrive through the event
                // subscribed on the line above.
                IsDisplayFrequencyLabel = SystemControl.IsDisplayFrequencyLabel;
                SystemControl.RecallRequestedEventHandle += new EventHandler<OneParamEventArg<ChannelEnum>>(SystemControl_RecallRequestedEventHandle);
                SystemControl.TDOptionChangedEvent += new EventHandler<OneParamEventArg<bool>>(SystemControl_TDOptionChangedEvent);
            }
            catch (Exception exp)
            {
                ELWrapper.WriteErrorToEventLog("Exception caught in Init() of DisplayController.", exp);
                // Any failure during Init is logged and rethrown as a VNASystemException built
                // only from an enum value and two messages, not from the caught exception.
                throw new AC_MiddleTierPublic.VNAException.VNASystemException(AC_MiddleTierPublic.VNAException.ExceptionEnum.VNAException,
                    "Exception caught in Init() of DisplayController",
                    "Exception caught in Init() of DisplayController.");
            }
        }

        private void SystemControl_TDOptionChangedEvent(object sender, OneParamEventArg<bool> e)
        {
            // Passes the new TD option state to the trace controllers TR_A through TR_D of the
            // first display control.
            for (int i = 0; i <= 0; ++i)
            {
                for (TraceEnum idx = TraceEnum.TR_A; idx <= TraceEnum.TR_D; ++idx)
                {
                    DisplayControls[i].TraceController[idx].SubscribeToTDEventsIfNeedTo(e.Arg1);
                }
            }
        }

        void SystemControl_RecallRequestedEventHandle(object sender, OneParamEventArg<ChannelEnum> e)
        {
            // After a recall, every display control reconnects its limit controllers.
            ResetDcLimitControllers();
        }

        void SystemControl_DisplayFrequencyLabelEvent(object sender, OneParamEventArg<bool> e)
        {
            IsDisplayFrequencyLabel = e.Arg1;
        }

        private bool isInInitializationPhase = true;
        public bool IsInInitialization
        {
            get
            {
                return isInInitializationPhase;
            }
            set
            {
                isInInitializationPhase = value;
            }
        }

        #endregion

        #region Event Subscription and handling

        void DisplayChannel_OnActive(object sender, EventArgs e)
        {
            // The sender's event data is cast directly; an argument of another type throws
            // InvalidCastException.
            ChannelEvent a = (ChannelEvent)e;

            // only call this when different i.e. activechannel(form) -> channelCollection -> mtchannelCollection -> activechannel(form)
            if (a.channelId != ActiveChanNum)
                MTChannels.ActiveChannelNumber = a.channelId;
        }

        void MTChannels_ActiveChannelChangeEvent(object sender, EventArgs e)
        {
            // Middle-tier active-channel changes go through the ActiveChanNum setter, which also
            // updates the display's active channel.
            OneParamEventArg<ChannelEnum> chanNum = (OneParamEventArg<ChannelEnum>)e;
            ActiveChanNum = chanNum.Arg1;
        }

        void MTChannels_ChannelLayoutEvent(object sender, EventArgs e)
        {
            // Layout changes go through the ChannelLayout setter so that event subscriptions
            // follow the new channel count.
            OneParamEventArg<ChannelSubChannelLayoutEnum> chanLayout = (OneParamEventArg<ChannelSubChannelLayoutEnum>)e;
            ChannelLayout = chanLayout.Arg1;
        }

        #endregion

        #region IDisplayController
        /// <summary>
        /// indexer
        /// </summary>
        /// <param name="index">Display index starting from 0</param>
        /// <returns>IDisplayControl around the index</returns>
        public IDisplayControl this[ChannelEnum index]
        {
            // The enum's numeric value is the list index; a value outside the built controls
            // throws ArgumentOutOfRangeException.
            get { return displayControls[(int)index]; }
        }

        public int Count
        {
            get
            {
                return DisplayControls.Count;
            }
        }

        public IEnumerator<IDisplayControl> GetEnumerator()
        {
            return DisplayControls.GetEnumerator();
        }

        public void ChannelMax()
        {
            DisplayChannels.ChannelMax();
        }

        private bool blankFrequency = false;

        public bool BlankFrequency
        {
            get
            {
                return blankFrequency;
            }
            set
            {
                try
                {
                    blankFrequency = value;
                    // The flag is written only to the first control, then every control refreshes
                    // its status and IFBW labels; with no controls the indexer throws and the
                    // exception is logged and swallowed.
                    DisplayControls[0].BlankFrequency = value;
                    foreach (DisplayControl curDC in DisplayControls)
                    {
                        curDC.UpdateChannelStatusForActiveTrace();
                        curDC.UpdateIFBWLabel();
                    }
                }
                catch (Exception exp)
                {
                    ELWrapper.WriteErrorToEventLog("Exception caught in setting BlankFrequency of DisplayController.", exp);
                }
            }
        }


        private bool displayFrequencyLabel = true;

        public bool IsDisplayFrequencyLabel
        {
            get
            {
                return displayFrequencyLabel;
            }
            set
            {
                try
                {
                    displayFrequencyLabel = value;
                    // As with BlankFrequency, only the first control stores the flag, then every
                    // control refreshes its labels; failures are logged and not rethrown.
                    DisplayControls[0].DisplayFrequencyLabel = value;
                    foreach (DisplayControl curDC in DisplayControls)
                    {
                        curDC.UpdateChannelStatusForActiveTrace();
                        curDC.UpdateIFBWLabel();
                    }
                }
                catch (Exception exp)
                {
                    ELWrapper.WriteErrorToEventLog("Exception caught in setting DisplayFrequencyLabel of DisplayController.", exp);
                }
            }
        }
        /// <summary>
        /// Static, so the system control is shared by every DisplayController instance and
        /// assigning it on one replaces it for all.
        /// </summary>
        private static ISystemControl mtSystem;
        public ISystemControl SystemControl
        {
            get
            {
                return mtSystem;
            }
            set
            {
                mtSystem = value;
            }
        }
        #endregion
    }


}
