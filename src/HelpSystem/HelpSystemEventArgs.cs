using System;

namespace SolriFen.HelpSystem
{
    /// <summary>
    /// Carried by HelpSystemEventHandler.
    /// </summary>
    public class HelpSystemEventArgs : EventArgs
    {
        public HELPSTATE HelpState { get; set; }
    }
}
