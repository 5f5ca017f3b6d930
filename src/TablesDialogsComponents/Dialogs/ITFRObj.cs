/*
 * Declares two settable check boxes, Foward and Reverse.
 */
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    interface ITFRObj
    {
        CheckBox Foward
        { get; set; }
        CheckBox Reverse
        { get; set; }
    }
}
