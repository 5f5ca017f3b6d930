using System.Collections.Generic;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// The buttons of a toolbar, in their order.
    /// </summary>
    public class ToolBarItems : List<ToolStripButton>
    {
        public ToolStripButton Item(int index)
        {
            return this[index];
        }
    }
}
