using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Tables
{
    /// <summary>
    /// Grid of the tables. A choice made in a combo-box cell is reported at once through
    /// SelectedIndexChanged, with the editing combo box as sender. A click on a row header raises
    /// RowHeaderMouseClick, which Mono's grid does not raise by itself.
    /// </summary>
    public class BaseDGV : DataGridView
    {
        private bool rowHeaderClickRaised;

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                comboBox.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);
                comboBox.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
            }
        }

        protected override void OnRowHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            rowHeaderClickRaised = true;
            base.OnRowHeaderMouseClick(e);
        }

        /// <summary>Reports a click on a row header the grid did not report itself.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            rowHeaderClickRaised = false;
            base.OnMouseClick(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (!rowHeaderClickRaised && hit.Type == DataGridViewHitTestType.RowHeader)
            {
                Rectangle header = GetCellDisplayRectangle(-1, hit.RowIndex, false);
                OnRowHeaderMouseClick(new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X - header.X, e.Y - header.Y, e));
            }
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(sender, e);
        }
    }
}
