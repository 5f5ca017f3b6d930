/*
 * Routes help requests from the main window. HandleHelpInvoke records the lookup mode and topic,
 * then picks one of three marker states. For a request that shows help, it loads the content
 * provider with the mode, topic and state before the provider fills the browser. It then asks the
 * owning form to open or close the help panel. The getXState methods let callers test which state
 * is current and also hand back that state object.
 */
using System.Windows.Forms;
using SolriFen.MainFrame;

namespace SolriFen.HelpSystem
{
    /// <summary>
    /// Shows and hides the help panel of the main window. A show passes the lookup mode and topic
    /// to the content provider, which fills the browser; a hide closes the panel.
    /// </summary>
    class HelpSystemController : IHelpSystemController
    {
        /// <summary>
        /// These classes are empty and act only as markers, which the code tells apart by reference
        /// comparison against the three readonly instances.
        /// </summary>
        private class ShowState : HelpSystemStateBase { }
        private class HideState : HelpSystemStateBase { }
        private class LookupShowState : HelpSystemStateBase { }

        private readonly MainForm owner;
        private readonly IHelpContentProvider contentProvider;
        private readonly WebBrowser webBrowser;
        private readonly HelpSystemStateBase showState = new ShowState();
        private readonly HelpSystemStateBase hideState = new HideState();
        private readonly HelpSystemStateBase lookupShowState = new LookupShowState();
        private HelpSystemStateBase currentState;

        public HelpSystemController(MainForm owner, IHelpContentProvider contentProvider, WebBrowser webBrowser)
        {
            this.owner = owner;
            this.contentProvider = contentProvider;
            this.webBrowser = webBrowser;
            // The controller starts hidden, and only SetCurrentState moves it.
            currentState = hideState;
            LookupMode = LOOKUPMODE.NOTASSIGNED;
        }

        public string TopicString { get; set; }
        public LOOKUPMODE LookupMode { get; set; }

        public void HandleHelpInvoke(LOOKUPMODE lookupmode, HELPSTATE eHelpState, string strTopicString)
        {
            LookupMode = lookupmode;
            TopicString = strTopicString;
            // SHOW, WELCOMEDYNAMIC and LOOKUP count as showing, and any other state hides. For
            // example, LOOKUP with CONTEXTSENSITIVE selects lookupShowState, SHOW with NOTASSIGNED
            // selects showState, and HIDE selects hideState.
            bool show = eHelpState == HELPSTATE.SHOW || eHelpState == HELPSTATE.WELCOMEDYNAMIC || eHelpState == HELPSTATE.LOOKUP;
            SetCurrentState(show ? (lookupmode == LOOKUPMODE.CONTEXTSENSITIVE ? lookupShowState : showState) : hideState);
            if (show)
            {
                // Show reads these properties, so they must be set before it is called.
                contentProvider.LookupMode = lookupmode;
                contentProvider.TopicString = strTopicString;
                contentProvider.HelpState = eHelpState;
                contentProvider.Show(webBrowser);
            }
            // The panel is always told plain SHOW or HIDE, so WELCOMEDYNAMIC and LOOKUP reach the
            // form as SHOW.
            HandleViewControl(show ? HELPSTATE.SHOW : HELPSTATE.HIDE);
        }

        public void HandleViewControl(HELPSTATE eHelpState)
        {
            owner.HandleHelpSystemPanelControl(eHelpState);
        }

        public void SetCurrentState(HelpSystemStateBase helpSystemStateObject)
        {
            currentState = helpSystemStateObject;
        }

        /// <summary>
        /// Returns 1 when showState is current and 0 otherwise, and always hands out the showState
        /// instance whichever state is current.
        /// </summary>
        public int getShowState(out HelpSystemStateBase helpSystemStateBase)
        {
            helpSystemStateBase = showState;
            return currentState == showState ? 1 : 0;
        }

        public int getHideState(out HelpSystemStateBase helpSystemStateBase)
        {
            helpSystemStateBase = hideState;
            return currentState == hideState ? 1 : 0;
        }

        public int getLookupShowState(out HelpSystemStateBase helpSystemStateBase)
        {
            helpSystemStateBase = lookupShowState;
            return currentState == lookupShowState ? 1 : 0;
        }

        /// <summary>
        /// The main window releases the controller's subscriptions at shutdown. It holds none: it
        /// drives the content provider and the panel directly.
        /// </summary>
        public void SubscribeEvents(bool subscribe)
        {
        }
    }
}
