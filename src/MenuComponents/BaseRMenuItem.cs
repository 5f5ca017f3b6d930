using System.Windows.Forms;

namespace SolriFen.MenuComponents
{
    /// <summary>Base of the soft-key menu items: a menu item with its parameter caption.</summary>
    public class BaseRMenuItem : ToolStripMenuItem
    {
        public string ParamLabel { get; set; }
    }
}
