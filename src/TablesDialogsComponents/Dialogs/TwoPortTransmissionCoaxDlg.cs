/*
 * Edits the transmission cal setup held by MTCalibrator. When events are subscribed,
 * updateThisForm copies the calibrator's values into the entries, converting units and clamping
 * each to its box's range. OK runs updateMTVariables, which converts the values back, writes them
 * and sets SendCommit, then closes with DialogResult.OK. Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Two Port Transmission Cal Setup (Coaxial): the direction of the transmission cal, the
    /// reference impedance and the thru line (length in mm, loss in dB/mm at a frequency in GHz,
    /// impedance).
    /// </summary>
    public class TwoPortTransmissionCoaxDlg : BaseRFCalDialogControl2
    {
        protected GroupBox throughGroupBox;
        protected NumericUpDown thruLossFreqPE;
        protected NumericUpDown thruLineLossPE;
        protected NumericUpDown thruImpedancePE;
        protected NumericUpDown thruLengthPE;
        protected NumericUpDown refImpedancePE;
        protected Label selectDirectionLabel;
        protected Label refImpedanceLabel;
        protected ComboBox selectDirSel;
        protected Button applyButton;
        protected Button cancelButton;
        /// <summary>
        /// Created at field initialization, before the constructor body runs, so
        /// InitializeComponent can already read its direction names.
        /// </summary>
        private readonly DirectionSel direction = new DirectionSel();

        public TwoPortTransmissionCoaxDlg()
        {
            InitializeComponent();
        }

        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            // The form is refreshed only when subscribing, not when unsubscribing.
            if (subscribe)
                updateThisForm();
        }

        /// <summary>
        /// Loads the direction, reference impedance and thru line from the calibrator.
        /// </summary>
        protected virtual void updateThisForm()
        {
            selectDirSel.Text = direction.EncodeByCalType(MTCalibrator.CalType);
            refImpedancePE.Value = Clamp(refImpedancePE, MTCalibrator.RefImpedance);
            // The stored length is scaled by 1e3 for the millimetre entry, and the loss frequency
            // by 1e-9 for GHz, so a length of 0.0125 shows as 12.5.
            thruLengthPE.Value = Clamp(thruLengthPE, MTCalibrator.ThruParams.Length * 1e3);
            thruLineLossPE.Value = Clamp(thruLineLossPE, MTCalibrator.ThruParams.LineLoss / 1e3);
            thruLossFreqPE.Value = Clamp(thruLossFreqPE, MTCalibrator.ThruParams.LossFrequency / 1e9);
            thruImpedancePE.Value = Clamp(thruImpedancePE, MTCalibrator.ThruParams.Impedance);
            this.Text = "Two Port Transmission Cal Setup" + NameOfDialog();
        }

        /// <summary>
        /// Keeps the value inside the box's Minimum and Maximum, because NumericUpDown.Value throws
        /// outside that range. Entry leaves Minimum at its default of 0, so a negative value shows
        /// as 0 and a length of 150000 mm shows as 100000.
        /// </summary>
        private static decimal Clamp(NumericUpDown box, double value)
        {
            return Math.Min(box.Maximum, Math.Max(box.Minimum, Convert.ToDecimal(value)));
        }

        /// <summary>
        /// Sends the direction, reference impedance and thru line to the calibrator.
        /// </summary>
        protected virtual void updateMTVariables()
        {
            try
            {
                // With no direction selected, the calibrator's CalType is left as it was.
                if (selectDirSel.SelectedIndex >= 0)
                    MTCalibrator.CalType = direction.DecodeTranDir(selectDirSel.SelectedIndex);
                MTCalibrator.RefImpedance = Convert.ToDouble(refImpedancePE.Value);
                MTCalibrator.ThruParams.Length = Convert.ToDouble(thruLengthPE.Value) / 1e3;
                MTCalibrator.ThruParams.LineLoss = Convert.ToDouble(thruLineLossPE.Value) * 1e3;
                MTCalibrator.ThruParams.LossFrequency = Convert.ToDouble(thruLossFreqPE.Value) * 1e9;
                MTCalibrator.ThruParams.Impedance = Convert.ToDouble(thruImpedancePE.Value);
            }
            catch (Exception ex)
            {
                // The error is logged, not rethrown. Values written before the failing line stay
                // written, and SendCommit is still set by the finally block.
                WriteErrorToEventLog("Error in updating the transmission cal setup: " + ex.Message);
            }
            finally
            {
                SendCommit = true;
            }
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            updateMTVariables();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static NumericUpDown Entry(string name, int x, int y, decimal maximum, int decimals)
        {
            NumericUpDown entry = new NumericUpDown();
            entry.DecimalPlaces = decimals;
            entry.Location = new Point(x, y);
            entry.Maximum = maximum;
            entry.Name = name;
            entry.Size = new Size(90, 20);
            return entry;
        }

        private static Label Caption(string text, int x, int y)
        {
            Label caption = new Label();
            caption.Location = new Point(x, y);
            caption.Size = new Size(120, 20);
            caption.Text = text;
            return caption;
        }

        /// <summary>
        /// The combo items come from TransDirSel, and their order must match what DecodeTranDir
        /// expects, because the selected index is passed to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.throughGroupBox = new GroupBox();
            this.thruLengthPE = Entry("thruLengthPE", 140, 22, 100000, 3);
            this.thruLineLossPE = Entry("thruLineLossPE", 140, 52, 1000, 4);
            this.thruLossFreqPE = Entry("thruLossFreqPE", 140, 82, 1000, 3);
            this.thruImpedancePE = Entry("thruImpedancePE", 140, 112, 1000, 3);
            this.refImpedancePE = Entry("refImpedancePE", 381, 25, 1000, 3);
            this.selectDirectionLabel = Caption("Direction", 38, 27);
            this.refImpedanceLabel = Caption("Ref Impedance (" + AC_MiddleTierPublic.Utilities.Terminator.GreekOmega + ")", 259, 27);
            this.selectDirSel = new ComboBox();
            this.applyButton = new Button();
            this.cancelButton = new Button();
            this.scrollablePanel.SuspendLayout();
            this.SuspendLayout();
            this.selectDirectionLabel.Name = "selectDirectionLabel";
            this.selectDirectionLabel.Size = new Size(85, 20);
            this.refImpedanceLabel.Name = "refImpedanceLabel";
            this.selectDirSel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.selectDirSel.Items.AddRange(direction.TransDirSel());
            this.selectDirSel.Location = new Point(126, 24);
            this.selectDirSel.Name = "selectDirSel";
            this.selectDirSel.Size = new Size(125, 21);
            this.throughGroupBox.Controls.Add(Caption("Length (mm)", 15, 24));
            this.throughGroupBox.Controls.Add(this.thruLengthPE);
            this.throughGroupBox.Controls.Add(Caption("Loss (dB/mm)", 15, 54));
            this.throughGroupBox.Controls.Add(this.thruLineLossPE);
            this.throughGroupBox.Controls.Add(Caption("Loss Freq. (GHz)", 15, 84));
            this.throughGroupBox.Controls.Add(this.thruLossFreqPE);
            this.throughGroupBox.Controls.Add(Caption("Impedance (" + AC_MiddleTierPublic.Utilities.Terminator.GreekOmega + ")", 15, 114));
            this.throughGroupBox.Controls.Add(this.thruImpedancePE);
            this.throughGroupBox.Location = new Point(38, 60);
            this.throughGroupBox.Name = "throughGroupBox";
            this.throughGroupBox.Size = new Size(430, 150);
            this.throughGroupBox.Text = "Thru";
            this.applyButton.Location = new Point(184, 282);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new Size(75, 23);
            this.applyButton.Text = "OK";
            this.applyButton.Click += new EventHandler(this.applyButton_Click);
            this.cancelButton.Location = new Point(265, 282);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.scrollablePanel.Controls.Add(this.selectDirectionLabel);
            this.scrollablePanel.Controls.Add(this.selectDirSel);
            this.scrollablePanel.Controls.Add(this.refImpedanceLabel);
            this.scrollablePanel.Controls.Add(this.refImpedancePE);
            this.scrollablePanel.Controls.Add(this.throughGroupBox);
            this.scrollablePanel.Controls.Add(this.applyButton);
            this.scrollablePanel.Controls.Add(this.cancelButton);
            this.AcceptButton = this.applyButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(506, 327);
            this.Name = "TwoPortTransmissionCoaxDlg";
            this.Text = "Two Port Transmission Cal Setup";
            this.scrollablePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
