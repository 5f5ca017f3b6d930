using System;
using System.IO;
using System.Windows.Forms;
using AC_MiddleTierPublic;

namespace SolriFen.HelpSystem
{
    /// <summary>
    /// Puts the help page of a topic into the help browser: Help\&lt;topic&gt;.htm in the
    /// instrument's data folder, or the help index (Help\index.htm) when no topic is asked for.
    /// When the page is not there, the browser says so.
    /// </summary>
    class HTMLHelpContentProvider : IHelpContentProvider
    {
        private readonly ISystemControl systemControl;

        public HTMLHelpContentProvider(ISystemControl systemControl)
        {
            this.systemControl = systemControl;
        }

        /// <summary>Raised each time help is shown, with the state it was shown in.</summary>
        public static event HelpSystemEventHandler HelpSystemEvent;

        public HELPSTATE HelpState { get; set; }
        public string TopicString { get; set; }
        public LOOKUPMODE LookupMode { get; set; }

        public void Show(object oDisplayPlatform)
        {
            WebBrowser browser = oDisplayPlatform as WebBrowser;
            string page = Path.Combine(Path.Combine(systemControl.SystemPath.DefaultData, "Help"),
                (string.IsNullOrEmpty(TopicString) ? "index" : TopicString) + ".htm");
            try
            {
                if (browser != null)
                {
                    if (File.Exists(page))
                        browser.Navigate(page);
                    else
                        browser.DocumentText = "<html><body><p>No help page for " + (TopicString ?? "this topic") + ".</p></body></html>";
                }
            }
            catch (Exception ex)
            {
                Utilities.ELWrapper.WriteErrorToEventLog("The help page could not be shown.", ex);
            }
            if (HelpSystemEvent != null)
            {
                HelpSystemEventArgs args = new HelpSystemEventArgs();
                args.HelpState = HelpState;
                HelpSystemEvent(this, args);
            }
        }
    }
}
