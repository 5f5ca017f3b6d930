/*
 * Declares the internal help controller. It handles invoke and view requests by HELPSTATE and
 * installs a current state object. Each of the three get methods returns an int and hands back a
 * state object through an out parameter.
 */
namespace SolriFen.HelpSystem
{
    interface IHelpSystemController
    {
        void HandleHelpInvoke(LOOKUPMODE lookupmode, HELPSTATE eHelpState, string strTopicString); 
        void HandleViewControl(HELPSTATE eHelpState);
        void SetCurrentState(HelpSystemStateBase helpSystemStateObject);
        int getShowState(out HelpSystemStateBase helpSystemStateBase);
        int getHideState(out HelpSystemStateBase helpSystemStateBase);
        int getLookupShowState(out HelpSystemStateBase helpSystemStateBase);
        string TopicString { get;set; }
        LOOKUPMODE LookupMode { get; set; }
    }
}
