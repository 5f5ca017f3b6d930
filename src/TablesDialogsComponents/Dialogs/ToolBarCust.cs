/*
 * Edits which toolbar buttons a ToolBarContentProvider shows, working on button texts. The
 * constructor fills the right list from the current buttons and the left list from all other
 * buttons. Add and Remove move the selected text across, and OK maps the texts back to buttons,
 * rewrites the provider's two collections and reloads the toolbar. Cancel leaves the provider
 * untouched.
 */
using System;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Chooses the buttons of the main toolbar: the buttons shown on the right, the others on the
    /// left. OK puts the chosen buttons, in their order, on the toolbar and keeps the others as
    /// the spare buttons, so a removed button can be added again.
    /// </summary>
    public class ToolBarCust : Form
    {
        private ToolBarContentProvider content;
        private ListBox availableListBox;
        private ListBox shownListBox;
        private Button addButton;
        private Button removeButton;
        private Button okButton;
        private Button cancelButton;

        public ToolBarCust(ToolBarContentProvider content, Form owner)
        {
            InitializeComponent();
            this.content = content;
            this.Owner = owner;
            foreach (ToolStripButton button in content.GetCurrentItems())
                shownListBox.Items.Add(button.Text);
            // A text already on the right is skipped, so a button held in both collections is
            // listed once.
            foreach (ToolStripButton button in content.GetAllItems())
                if (!shownListBox.Items.Contains(button.Text))
                    availableListBox.Items.Add(button.Text);
        }

        #region Event Handlers
        private void addButton_Click(object sender, EventArgs e)
        {
            MoveSelected(availableListBox, shownListBox);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            MoveSelected(shownListBox, availableListBox);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Apply();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Does nothing without a selection. The item is added before it is removed, because
        /// removing it first would clear SelectedItem.
        /// </summary>
        private static void MoveSelected(ListBox from, ListBox to)
        {
            if (from.SelectedItem == null)
                return;
            to.Items.Add(from.SelectedItem);
            from.Items.Remove(from.SelectedItem);
        }

        /// <summary>
        /// Rebuilds the current buttons from the right-hand list and the spare buttons from the
        /// left-hand list, then shows the current ones on the toolbar.
        /// </summary>
        private void Apply()
        {
            ToolBarItems current = content.GetCurrentItems();
            ToolBarItems all = content.GetAllItems();
            // Both lists are collected before either collection is cleared, since Collect looks
            // buttons up in both; clearing first would leave texts with no button to find.
            ToolBarItems chosen = Collect(shownListBox, current, all);
            ToolBarItems spare = Collect(availableListBox, current, all);
            current.Clear();
            current.AddRange(chosen);
            // After OK the all collection holds only the spare buttons, not the shown ones.
            all.Clear();
            all.AddRange(spare);
            content.LoadToolBarItems();
        }

        /// <summary>The buttons named in the list, in its order, taken from either collection.</summary>
        private static ToolBarItems Collect(ListBox list, ToolBarItems current, ToolBarItems all)
        {
            ToolBarItems items = new ToolBarItems();
            foreach (string text in list.Items)
            {
                // The current collection is searched first, and a text found in neither is
                // dropped. For example, a list of "Open" and "Save" where only "Save" matches
                // yields one button.
                ToolStripButton button = FindButton(current, text);
                if (button == null)
                    button = FindButton(all, text);
                if (button != null)
                    items.Add(button);
            }
            return items;
        }

        private static ToolStripButton FindButton(ToolBarItems items, string text)
        {
            // Compares exact text and returns the first match, so of two buttons with the same
            // text only the first is ever collected.
            foreach (ToolStripButton button in items)
            {
                if (button.Text == text)
                    return button;
            }
            return null;
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.availableListBox = new System.Windows.Forms.ListBox();
            this.shownListBox = new System.Windows.Forms.ListBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.availableListBox.Location = new System.Drawing.Point(12, 12);
            this.availableListBox.Name = "availableListBox";
            this.availableListBox.Size = new System.Drawing.Size(160, 260);
            this.shownListBox.Location = new System.Drawing.Point(260, 12);
            this.shownListBox.Name = "shownListBox";
            this.shownListBox.Size = new System.Drawing.Size(160, 260);
            this.addButton.Location = new System.Drawing.Point(178, 100);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(76, 23);
            this.addButton.Text = "Add >";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            this.removeButton.Location = new System.Drawing.Point(178, 140);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(76, 23);
            this.removeButton.Text = "< Remove";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(260, 285);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(345, 285);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.availableListBox);
            this.Controls.Add(this.shownListBox);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ToolBarCust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customize Toolbar";
            this.ClientSize = new System.Drawing.Size(432, 320);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
