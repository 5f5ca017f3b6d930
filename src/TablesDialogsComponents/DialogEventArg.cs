using System;

namespace SolriFen.TablesDialogsComponents
{
    /// <summary>
    /// Names the dialog a dialog asks the dialog controller to open.
    /// </summary>
    public class DialogEventArg : EventArgs
    {
        public DialogEventArg(string dialogName)
        {
            DialogName = dialogName;
        }

        public string DialogName { get; }
    }
}
