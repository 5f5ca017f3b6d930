using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Chooses the buttons of the main toolbar: the buttons shown on the right, the others on the
    /// left. OK puts the chosen buttons, in their order, on the toolbar.
    /// </summary>
    public class ToolBarCust : Form
    {
        private readonly ToolBarContentProvider content;
        private readonly ListBox available = new ListBox { Location = new Point(12, 12), Size = new Size(160, 260) };
        private readonly ListBox shown = new ListBox { Location = new Point(252, 12), Size = new Size(160, 260) };

        public ToolBarCust(ToolBarContentProvider content, Form owner)
        {
            this.content = content;
            Owner = owner;
            Text = "Customize Toolbar";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(424, 320);
            foreach (ToolStripButton button in content.GetCurrentItems())
                shown.Items.Add(button.Text);
            foreach (ToolStripButton button in content.GetAllItems())
                if (!shown.Items.Contains(button.Text))
                    available.Items.Add(button.Text);
            Button add = new Button { Name = "addButton", Text = "Add >", Location = new Point(180, 100), Width = 64 };
            Button remove = new Button { Name = "removeButton", Text = "< Remove", Location = new Point(180, 140), Width = 64 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(252, 285) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(337, 285) };
            add.Click += (sender, e) => Move(available, shown);
            remove.Click += (sender, e) => Move(shown, available);
            ok.Click += (sender, e) => Apply();
            Controls.AddRange(new Control[] { available, shown, add, remove, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private static void Move(ListBox from, ListBox to)
        {
            if (from.SelectedItem == null)
                return;
            to.Items.Add(from.SelectedItem);
            from.Items.Remove(from.SelectedItem);
        }

        /// <summary>Rebuilds the current buttons from the right-hand list and shows them on the toolbar.</summary>
        private void Apply()
        {
            ToolBarItems current = content.GetCurrentItems();
            ToolBarItems all = content.GetAllItems();
            ToolBarItems chosen = new ToolBarItems();
            foreach (string text in shown.Items)
            {
                ToolStripButton button = current.Find(b => b.Text == text);
                if (button == null)
                {
                    ToolStripButton template = all.Find(b => b.Text == text);
                    button = new ToolStripButton(text)
                    {
                        ToolTipText = template.ToolTipText,
                        ImageIndex = template.ImageIndex,
                        TextImageRelation = template.TextImageRelation,
                        ImageScaling = template.ImageScaling,
                        Padding = template.Padding
                    };
                }
                chosen.Add(button);
            }
            current.Clear();
            current.AddRange(chosen);
            content.LoadToolBarItems();
        }
    }
}
