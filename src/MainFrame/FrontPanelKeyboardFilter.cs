// Stand-in for the instrument's front panel (keys, knob and key lights). There is no front panel:
// the filter lets every message through, raises no key or knob event, and lights nothing.
using System;
using System.Windows.Forms;
using SolriFen.GUIEnum;

namespace SolriFen.MainFrame
{
    public class FrontPanelKeyEventArg : EventArgs
    {
        public FrontPanelKeys Key { get; set; }
    }

    public class FrontPanelKnobEventArg : EventArgs
    {
        public FrontPanelKeys Key { get; set; }
    }

    public class FrontPanelKeyboardFilter : IMessageFilter, IFrontPanelKeyBoardFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            return false;
        }

        public void SetBackLight(FrontPanelKeys key)
        {
        }

        public void DisableFrontPanel(bool disable)
        {
        }

        public void FlushOutputQueue()
        {
        }

        public event EventHandler<FrontPanelKeyEventArg> OnKeyPressed;
        public event EventHandler<FrontPanelKnobEventArg> OnKnobEvent;
    }
}
