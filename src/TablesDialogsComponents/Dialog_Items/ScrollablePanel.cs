using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialog_Items
{
    /// <summary>
    /// The panel a dialog lays its controls on; it scrolls when they do not fit.
    /// </summary>
    public class ScrollablePanel : Panel
    {
        public ScrollablePanel()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// Whether the panel scrolls, and so shows its scroll bar, when its controls do not fit.
        /// </summary>
        public bool VisibleAutoScrollVertical
        {
            get { return AutoScroll; }
            set { AutoScroll = value; }
        }
    }
}
