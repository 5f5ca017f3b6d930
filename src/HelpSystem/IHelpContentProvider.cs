/*
 * Declares an internal help provider that shows on a display platform passed as object, and holds
 * a state, topic and lookup mode.
 */
namespace SolriFen.HelpSystem
{
    interface IHelpContentProvider
    {
        void Show(object oDisplayPlatform);
        HELPSTATE HelpState { get;set; }
        string TopicString { get;set; }
        LOOKUPMODE LookupMode { get; set; }
    }
}
