/*
 * Draws a custom progress bar. Setting Percentage clamps the value and invalidates the control.
 * OnPaint then fills that share of the width with a vertical gradient, outlines the control and,
 * when ShowText is set, centres the percent text. Double buffering together with user painting
 * lets the whole bar repaint at once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.DialogItems
{
    /// <summary>A progress bar filled with a vertical gradient, with the percentage written on it.</summary>
    public class SmoothProgressBar : Control
    {
        public enum GradientColor { Custom }
        public enum ProgressBarStyles { Gradient }
        public enum TextLocation { Center }

        private int percentage;

        public SmoothProgressBar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            FontColor = Color.Black;
            GradientTop = Color.AliceBlue;
            GradientBottom = Color.DarkBlue;
        }

        public Color FontColor { get; set; }
        public Color GradientTop { get; set; }
        public Color GradientBottom { get; set; }
        public GradientColor GradColor { get; set; }
        public ProgressBarStyles ProgressStyle { get; set; }
        public TextLocation TxtLocation { get; set; }
        public bool ShowText { get; set; }

        /// <summary>0 to 100.</summary>
        public int Percentage
        {
            get { return percentage; }
            // Clamps instead of throwing: 150 stores 100 and -5 stores 0, and every set triggers a
            // repaint.
            set { percentage = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            // Multiplies before dividing in integers: a width of 200 at 37% gives 7400 / 100 = 74
            // pixels.
            Rectangle filled = new Rectangle(0, 0, Width * percentage / 100, Height);
            // At 0%, or on a zero-width control, nothing is filled and no brush is created.
            if (filled.Width > 0)
                using (Brush brush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), GradientTop, GradientBottom, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(brush, filled);
            // Width - 1 and Height - 1 keep the right and bottom edges of the outline inside the
            // control.
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            if (ShowText)
                TextRenderer.DrawText(e.Graphics, percentage + "%", Font, ClientRectangle, FontColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
