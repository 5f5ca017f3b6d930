using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.MenuComponents
{
    /// <summary>
    /// Base of the soft-key menu items: a 198 by 58 button showing its parameter caption over a
    /// second line (selection, value or toggle) that each kind supplies. A click selects a radio
    /// item, raises Click and then hands the item to the menu that holds it.
    /// </summary>
    public class BaseRMenuItem : ToolStripMenuItem
    {
        private bool activeItem;
        private bool radioSelected;

        public BaseRMenuItem()
        {
            AutoSize = false;
            Size = new Size(198, 58);
        }

        public string ParamLabel { get; set; }
        public string SubMenuName { get; set; }
        public string RadioGroupName { get; set; }
        public string TableName { get; set; }
        public bool HasAssociatedTable { get; set; }
        public bool ShowHasSubMenu { get; set; }
        public bool ShowChecked { get; set; }
        public bool ShowRadio { get; set; }
        public bool Rollover { get; set; }
        public bool IsRadio { get; set; }

        /// <summary>
        /// The highlighted item of its menu; setting it clears the others. A radio item is selected
        /// too, unless it is the first highlight of a menu that has none (the controller's pick).
        /// </summary>
        public bool ActiveItem
        {
            get { return activeItem; }
            set
            {
                bool menuHighlighted = activeItem;
                activeItem = value;
                if (value)
                {
                    foreach (BaseRMenuItem other in Siblings())
                    {
                        if (other.activeItem)
                            menuHighlighted = true;
                        other.activeItem = false;
                    }
                    if (IsRadio && menuHighlighted)
                        RadioSelected = true;
                }
                Invalidate();
            }
        }

        /// <summary>The radio mark; setting it clears the other items of the same radio group.</summary>
        public bool RadioSelected
        {
            get { return radioSelected; }
            set
            {
                radioSelected = value;
                if (value && !string.IsNullOrEmpty(RadioGroupName))
                {
                    foreach (BaseRMenuItem other in Siblings())
                        if (other.RadioGroupName == RadioGroupName)
                            other.radioSelected = false;
                }
                Invalidate();
            }
        }

        public bool NeedRedraw
        {
            set
            {
                if (value)
                    Invalidate();
            }
        }

        /// <summary>The second line of the button.</summary>
        protected virtual string ValueText
        {
            get { return null; }
        }

        private System.Collections.Generic.IEnumerable<BaseRMenuItem> Siblings()
        {
            if (Owner == null)
                yield break;
            foreach (ToolStripItem item in Owner.Items)
                if (item != this && item is BaseRMenuItem)
                    yield return (BaseRMenuItem)item;
        }

        protected override void OnClick(EventArgs e)
        {
            if (IsRadio)
                RadioSelected = true;
            base.OnClick(e);
            Control parent = Owner;
            while (parent != null && !(parent is BaseMenuControl))
                parent = parent.Parent;
            if (parent != null)
                ((BaseMenuControl)parent).ItemClick(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = new Rectangle(Point.Empty, Size);
            e.Graphics.FillRectangle(activeItem ? Brushes.LightSteelBlue : SystemBrushes.Control, bounds);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, bounds.Width - 1, bounds.Height - 1);
            Brush text = Enabled ? Brushes.Black : Brushes.Gray;
            int left = 6;
            if (IsRadio && ShowRadio)
            {
                e.Graphics.DrawEllipse(Pens.Black, 6, bounds.Height / 2 - 5, 10, 10);
                if (radioSelected)
                    e.Graphics.FillEllipse(Brushes.Black, 8, bounds.Height / 2 - 3, 6, 6);
                left = 22;
            }
            e.Graphics.DrawString(ParamLabel ?? Text, Font, text, left, 6);
            if (ValueText != null)
                e.Graphics.DrawString(ValueText, Font, text, left, bounds.Height / 2 + 2);
            if (ShowHasSubMenu)
                e.Graphics.DrawString(">", Font, text, bounds.Width - 16, bounds.Height / 2 - 7);
        }
    }
}
