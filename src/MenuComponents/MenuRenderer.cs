using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.MenuComponents
{
    /// <summary>Draws the main toolbar flat on a dark blue ground with white button texts.</summary>
    public class MenuRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (Brush brush = new SolidBrush(Color.MidnightBlue))
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = Color.White;
            base.OnRenderItemText(e);
        }
    }
}
