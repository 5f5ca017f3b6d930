using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.MenuComponents
{
    /// <summary>A plain soft-key item: a function, a radio choice or the way into a sub-menu.</summary>
    public class SubRMenuItem : BaseRMenuItem
    {
    }

    /// <summary>An item showing its current selection on the second line.</summary>
    public class SelectionRMenuItem : BaseRMenuItem
    {
        private string selection;

        public string Selection
        {
            get { return selection; }
            set { selection = value; Invalidate(); }
        }

        protected override string ValueText
        {
            get { return selection; }
        }
    }

    /// <summary>An item switching between two choices; a click flips it before Click is raised.</summary>
    public class ToggleRMenuItem : BaseRMenuItem
    {
        private GUIEnum.ToggleSel toggleValue;

        public string ToggleSel1 { get; set; }
        public string ToggleSel2 { get; set; }
        public GUIEnum.ToggleType ToggleType { get; set; }

        public GUIEnum.ToggleSel ToggleValue
        {
            get { return toggleValue; }
            set { toggleValue = value; Invalidate(); }
        }

        protected override string ValueText
        {
            get
            {
                return toggleValue == GUIEnum.ToggleSel.Selection1
                    ? "[" + ToggleSel1 + "]  " + ToggleSel2
                    : ToggleSel1 + "  [" + ToggleSel2 + "]";
            }
        }

        protected override void OnClick(EventArgs e)
        {
            ToggleValue = toggleValue == GUIEnum.ToggleSel.Selection1 ? GUIEnum.ToggleSel.Selection2 : GUIEnum.ToggleSel.Selection1;
            base.OnClick(e);
        }
    }

    /// <summary>A caption between groups of items; it is not an item and takes no click.</summary>
    public class MenuLabel : ToolStripLabel
    {
        public string ParamLabel
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>A line between groups of items.</summary>
    public class GroupSeparator : ToolStripSeparator
    {
        public GroupSeparator()
        {
            LineColor = Color.DarkBlue;
        }

        public Color LineColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(LineColor, 2))
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }

    /// <summary>What a menu asks of its controller after an item click or a menu switch.</summary>
    public class RMenuItemEventArg : EventArgs
    {
        public bool ShowTextBox { get; set; }
        public bool SwitchMenu { get; set; }
        public bool MiscFlag { get; set; }
        public string SubMenuName { get; set; }
        public string Label { get; set; }
    }

    /// <summary>The last item click the menu controller received: its sender and arguments.</summary>
    public class MenuItemEventObject
    {
        public object Sender { get; set; }
        public RMenuItemEventArg Args { get; set; }
    }
}
