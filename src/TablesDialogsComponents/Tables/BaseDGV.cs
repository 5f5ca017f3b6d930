using System;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Tables
{
    /// <summary>
    /// Grid of the tables. A choice made in a combo-box cell is reported at once through
    /// SelectedIndexChanged, with the editing combo box as sender.
    /// </summary>
    public class BaseDGV : DataGridView
    {
        public event EventHandler SelectedIndexChanged;

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                comboBox.SelectedIndexChanged -= ComboBox_SelectedIndexChanged;
                comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            }
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
        }
    }
}
