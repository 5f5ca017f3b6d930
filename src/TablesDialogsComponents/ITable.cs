/*
 * Declares a table view. Channels, active channel number, display controller and keyboard filter
 * are write-only. Visibility, name, frequency blanking and the system control can be read and set,
 * and the table can redraw on idle and report its current application.
 */
using System;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.Utilities;
using SolriFen.DisplayComponents;

namespace SolriFen.TablesDialogsComponents
{
    public interface ITable
    {
        IChannelCollection Channels { set; }
        MTEnum.ChannelEnum ActiveChanNum { set; }
        Boolean Visible { get; set; }
        string TableName { get; set; }
        DisplayController DisplayController { set; }
        bool FrequencyBlanking { get; set; }
        IFrontPanelKeyBoardFilter KeyBoardFilter { set; }
        void RedrawOnIdle();
        IApplication CurrentApp { get; }
        ISystemControl SystemControl { get; set; }
    }
}
