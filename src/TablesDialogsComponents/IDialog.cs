/*
 * Declares a dialog as the rest of the program sees it. Channels, active channel number and
 * display controller are write-only, so callers can push them in but cannot read them back. It
 * also exposes visibility, names, frequency blanking, an idle redraw, the current application,
 * modal ShowDialog, a dictionary of related dialogs, CloseForm and ChangeDialogEvent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.Utilities;
using SolriFen.DisplayComponents;

namespace SolriFen.TablesDialogsComponents
{
    public interface IDialog
    {
        event EventHandler ChangeDialogEvent;
        IChannelCollection Channels { set; }
        MTEnum.ChannelEnum ActiveChanNum { set; }
        Boolean Visible { get; set; }
        string DialogName { get; set; }
        DisplayController DisplayController { set; }
        bool FrequencyBlanking { get; set; }
        void RedrawOnIdle();
        IApplication CurrentApp { get; }
        DialogResult ShowDialog();
        string SubDialogName { get; set; }
        Dictionary<string, IDialog> DialogCollections{ get;set;}
        void CloseForm();
    }
}
