/*
 * Turns a delay in picoseconds into a length in millimetres. The length label is recomputed
 * whenever either entry's text changes or the entry loses focus.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SolriFen.TablesDialogsComponents.Dialog_Items;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Converts an offset delay in picoseconds into a length in millimetres, for a medium of the
    /// given relative permittivity.
    /// </summary>
    public class ConvertpsTOmmDlg : BaseDialogControl
    {
        private const double SpeedOfLight = 299792458.0;
        private NumericTextBox delayPE;
        private NumericTextBox permittivityPE;
        private Label lengthValue;
        private Button okButton;
        private Button cancelButton;

        public ConvertpsTOmmDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The length the delay converts to, in mm.
        /// </summary>
        public double LengthInMM
        {
            get
            {
                // Zero or a negative value counts as 1, which keeps the square root real and the
                // divisor non-zero.
                double permittivity = permittivityPE.Value <= 0 ? 1 : permittivityPE.Value;
                // Uses length = delay × c / √εr; for example, 100 ps with εr 4 gives 100e-12 ×
                // 299792458 / 2 × 1000 ≈ 14.99 mm.
                return delayPE.Value * 1e-12 * SpeedOfLight / Math.Sqrt(permittivity) * 1e3;
            }
        }

        /// <summary>Shows the length for the boxes' values; a typed value counts once its box is left.</summary>
        private void entry_TextChanged(object sender, EventArgs e)
        {
            lengthValue.Text = LengthInMM.ToString("0.######", CultureInfo.InvariantCulture) + " mm";
        }

        /// <summary>
        /// Each entry's Leave runs the shared normaliser before the recompute, so the label shows
        /// the value after the limits are applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.delayPE = new NumericTextBox();
            this.permittivityPE = new NumericTextBox();
            this.lengthValue = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            Label delayLabel = new Label();
            Label permittivityLabel = new Label();
            Label lengthLabel = new Label();
            this.scrollablePanel.SuspendLayout();
            this.SuspendLayout();
            delayLabel.Text = "Delay (ps)";
            delayLabel.Location = new Point(15, 18);
            delayLabel.Size = new Size(120, 20);
            this.delayPE.Name = "delayPE";
            this.delayPE.Location = new Point(140, 15);
            this.delayPE.Size = new Size(90, 20);
            this.delayPE.Text = "0";
            this.delayPE.TextChanged += new EventHandler(this.entry_TextChanged);
            this.delayPE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            this.delayPE.Leave += new EventHandler(this.entry_TextChanged);
            permittivityLabel.Text = "Permittivity (\u03B5r)";
            permittivityLabel.Location = new Point(15, 48);
            permittivityLabel.Size = new Size(120, 20);
            this.permittivityPE.Name = "permittivityPE";
            this.permittivityPE.Location = new Point(140, 45);
            this.permittivityPE.Size = new Size(90, 20);
            this.permittivityPE.Text = "1";
            this.permittivityPE.TextChanged += new EventHandler(this.entry_TextChanged);
            this.permittivityPE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            this.permittivityPE.Leave += new EventHandler(this.entry_TextChanged);
            lengthLabel.Text = "Length";
            lengthLabel.Location = new Point(15, 78);
            lengthLabel.Size = new Size(120, 20);
            this.lengthValue.Name = "lengthValue";
            this.lengthValue.Location = new Point(140, 78);
            this.lengthValue.Size = new Size(120, 20);
            this.lengthValue.Text = "0 mm";
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(75, 110);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(160, 110);
            this.scrollablePanel.Controls.Add(delayLabel);
            this.scrollablePanel.Controls.Add(this.delayPE);
            this.scrollablePanel.Controls.Add(permittivityLabel);
            this.scrollablePanel.Controls.Add(this.permittivityPE);
            this.scrollablePanel.Controls.Add(lengthLabel);
            this.scrollablePanel.Controls.Add(this.lengthValue);
            this.scrollablePanel.Controls.Add(this.okButton);
            this.scrollablePanel.Controls.Add(this.cancelButton);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(270, 150);
            this.Name = "ConvertpsTOmmDlg";
            this.Text = "Convert ps to mm";
            this.scrollablePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
