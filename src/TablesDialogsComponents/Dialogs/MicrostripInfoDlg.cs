/*
 * Shows a read-only summary of one microstrip calibration kit, taken from the active channel's RF
 * calibrator. The caller sets MicrostripKitId before the dialog loads. OnLoad then looks the kit
 * up and copies its label, serial number, impedance, dielectric constants and dimensions into text
 * boxes, converting lengths from metres to millimetres.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using AC_MiddleTierPublic.Utilities;
using AC_MiddleTierPublic.PostProcessing.Calibration;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class MicrostripInfoDlg : BaseDialogControl
    {
     
        /// <summary>
        /// Identifies the microstrip kit whose info is shown
        /// </summary>
		public CalKitConst.MicrostripKitId MicrostripKitId;

        /// <summary>
        /// Gets the current kit collections to extract the data from
        /// </summary>
        private IMicrostripKitCollection kitInfo
        {
            // Walks the active channel each time it is read, so every index in OnLoad fetches from
            // the collection current at that moment.
            get 
            {
                return Channels.ActiveChannel.TransmisionReflection.RFCalibrator.CalKitAccess.MicrostripKits;                
            }
        }

              public MicrostripInfoDlg()
        {
            InitializeComponent();

            //setup the correct text to display
            impedanceLabel.Text = "Impedance (" + Terminator.GreekOmega + ")";
        }


        protected override void OnLoad(EventArgs e)
        {          
            base.OnLoad(e);

            // Widths and thicknesses are stored in metres; multiplying by 1000 gives the
            // millimetres the labels show, so a strip stored as 0.002 appears as 2.
            double stripWidthm = kitInfo[MicrostripKitId].StripWidth;
            double substrateThicknessm = kitInfo[MicrostripKitId].SubstrateThickness;
          
             // ToString and Convert.ToString use the current culture, so the decimal separator
             // follows the user's regional settings.
             impedancePE.Text = kitInfo[MicrostripKitId].Impedance.ToString();
            substrateDielectricPE.Text = kitInfo[MicrostripKitId].SubstrateDielectric.ToString();
            effectiveDielectricPE.Text = kitInfo[MicrostripKitId].EffectiveDielectric.ToString();

            //conver to mm
            stripWidthPE.Text = Convert.ToString(stripWidthm * 1000);
            substrateTicknessPE.Text = Convert.ToString(substrateThicknessm * 1000);
            //assign the label and serial number
            kitLabelPE.Text = kitInfo[MicrostripKitId].Label;

            // The designer's placeholder texts "10 Mil Kit" and "000001" are replaced here on
            // every load.
            serialNumberPE.Text = kitInfo[MicrostripKitId].SerialNumber;
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kitLabelLabel = new System.Windows.Forms.Label();
            this.kitLabelPE = new System.Windows.Forms.MaskedTextBox();
            this.substrateDielectricLabel = new System.Windows.Forms.Label();
            this.substrateThicknessLabel = new System.Windows.Forms.Label();
            this.impedanceLabel = new System.Windows.Forms.Label();
            this.stripWidthLabel = new System.Windows.Forms.Label();
            this.effectiveDielectricLabel = new System.Windows.Forms.Label();
            this.stripWidthPE = new System.Windows.Forms.TextBox();
            this.impedancePE = new System.Windows.Forms.TextBox();
            this.substrateTicknessPE = new System.Windows.Forms.TextBox();
            this.substrateDielectricPE = new System.Windows.Forms.TextBox();
            this.effectiveDielectricPE = new System.Windows.Forms.TextBox();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.serialNumberPE = new System.Windows.Forms.MaskedTextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.okButton);
            this.scrollablePanel.Controls.Add(this.serialNumberLabel);
            this.scrollablePanel.Controls.Add(this.serialNumberPE);
            this.scrollablePanel.Controls.Add(this.effectiveDielectricPE);
            this.scrollablePanel.Controls.Add(this.substrateDielectricPE);
            this.scrollablePanel.Controls.Add(this.substrateTicknessPE);
            this.scrollablePanel.Controls.Add(this.impedancePE);
            this.scrollablePanel.Controls.Add(this.stripWidthPE);
            this.scrollablePanel.Controls.Add(this.effectiveDielectricLabel);
            this.scrollablePanel.Controls.Add(this.kitLabelLabel);
            this.scrollablePanel.Controls.Add(this.kitLabelPE);
            this.scrollablePanel.Controls.Add(this.substrateDielectricLabel);
            this.scrollablePanel.Controls.Add(this.substrateThicknessLabel);
            this.scrollablePanel.Controls.Add(this.impedanceLabel);
            this.scrollablePanel.Controls.Add(this.stripWidthLabel);
            this.scrollablePanel.Size = new System.Drawing.Size(299, 267);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(299, 267);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(299, 292);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // kitLabelLabel
            // 
            this.kitLabelLabel.AutoSize = true;
            this.kitLabelLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.kitLabelLabel.Location = new System.Drawing.Point(5, 19);
            this.kitLabelLabel.Name = "kitLabelLabel";
            this.kitLabelLabel.Size = new System.Drawing.Size(96, 13);
            this.kitLabelLabel.TabIndex = 0;
            this.kitLabelLabel.Text = "Microstrip Kit Label";
            // 
            // kitLabelPE
            // 
            this.kitLabelPE.Location = new System.Drawing.Point(107, 16);
            this.kitLabelPE.Name = "kitLabelPE";
            this.kitLabelPE.ReadOnly = true;
            this.kitLabelPE.Size = new System.Drawing.Size(152, 20);
            this.kitLabelPE.TabIndex = 1;
            this.kitLabelPE.Text = "10 Mil Kit";
            this.kitLabelPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // substrateDielectricLabel
            // 
            this.substrateDielectricLabel.AutoSize = true;
            this.substrateDielectricLabel.Location = new System.Drawing.Point(42, 176);
            this.substrateDielectricLabel.Name = "substrateDielectricLabel";
            this.substrateDielectricLabel.Size = new System.Drawing.Size(100, 13);
            this.substrateDielectricLabel.TabIndex = 0;
            this.substrateDielectricLabel.Text = "Substrate dielectric ";
            // 
            // substrateThicknessLabel
            // 
            this.substrateThicknessLabel.AutoSize = true;
            this.substrateThicknessLabel.Location = new System.Drawing.Point(42, 143);
            this.substrateThicknessLabel.Name = "substrateThicknessLabel";
            this.substrateThicknessLabel.Size = new System.Drawing.Size(125, 13);
            this.substrateThicknessLabel.TabIndex = 0;
            this.substrateThicknessLabel.Text = "Substrate thickness (mm)";
            // 
            // impedanceLabel
            // 
            this.impedanceLabel.AutoSize = true;
            this.impedanceLabel.Location = new System.Drawing.Point(42, 110);
            this.impedanceLabel.Name = "impedanceLabel";
            this.impedanceLabel.Size = new System.Drawing.Size(94, 13);
            this.impedanceLabel.TabIndex = 39;
            this.impedanceLabel.Text = "Impedance (ohms)";
            // 
            // stripWidthLabel
            // 
            this.stripWidthLabel.AutoSize = true;
            this.stripWidthLabel.Location = new System.Drawing.Point(42, 78);
            this.stripWidthLabel.Name = "stripWidthLabel";
            this.stripWidthLabel.Size = new System.Drawing.Size(81, 13);
            this.stripWidthLabel.TabIndex = 0;
            this.stripWidthLabel.Text = "Strip width (mm)";
            // 
            // effectiveDielectricLabel
            // 
            this.effectiveDielectricLabel.AutoSize = true;
            this.effectiveDielectricLabel.Location = new System.Drawing.Point(42, 207);
            this.effectiveDielectricLabel.Name = "effectiveDielectricLabel";
            this.effectiveDielectricLabel.Size = new System.Drawing.Size(97, 13);
            this.effectiveDielectricLabel.TabIndex = 0;
            this.effectiveDielectricLabel.Text = "Effective dielectric ";
            // 
            // stripWidthPE
            // 
            this.stripWidthPE.Location = new System.Drawing.Point(170, 75);
            this.stripWidthPE.MaxLength = 9;
            this.stripWidthPE.Name = "stripWidthPE";
            this.stripWidthPE.ReadOnly = true;
            this.stripWidthPE.Size = new System.Drawing.Size(71, 20);
            this.stripWidthPE.TabIndex = 3;
            // 
            // impedancePE
            // 
            this.impedancePE.Location = new System.Drawing.Point(170, 107);
            this.impedancePE.MaxLength = 9;
            this.impedancePE.Name = "impedancePE";
            this.impedancePE.ReadOnly = true;
            this.impedancePE.Size = new System.Drawing.Size(71, 20);
            this.impedancePE.TabIndex = 4;
            // 
            // substrateTicknessPE
            // 
            this.substrateTicknessPE.Location = new System.Drawing.Point(170, 140);
            this.substrateTicknessPE.MaxLength = 9;
            this.substrateTicknessPE.Name = "substrateTicknessPE";
            this.substrateTicknessPE.ReadOnly = true;
            this.substrateTicknessPE.Size = new System.Drawing.Size(71, 20);
            this.substrateTicknessPE.TabIndex = 5;
            // 
            // substrateDielectricPE
            // 
            this.substrateDielectricPE.Location = new System.Drawing.Point(170, 173);
            this.substrateDielectricPE.MaxLength = 9;
            this.substrateDielectricPE.Name = "substrateDielectricPE";
            this.substrateDielectricPE.ReadOnly = true;
            this.substrateDielectricPE.Size = new System.Drawing.Size(71, 20);
            this.substrateDielectricPE.TabIndex = 6;
            // 
            // effectiveDielectricPE
            // 
            this.effectiveDielectricPE.Location = new System.Drawing.Point(170, 204);
            this.effectiveDielectricPE.MaxLength = 9;
            this.effectiveDielectricPE.Name = "effectiveDielectricPE";
            this.effectiveDielectricPE.ReadOnly = true;
            this.effectiveDielectricPE.Size = new System.Drawing.Size(71, 20);
            this.effectiveDielectricPE.TabIndex = 7;
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.serialNumberLabel.Location = new System.Drawing.Point(28, 45);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(73, 13);
            this.serialNumberLabel.TabIndex = 0;
            this.serialNumberLabel.Text = "Serial Number";
            // 
            // serialNumberPE
            // 
            this.serialNumberPE.Location = new System.Drawing.Point(107, 42);
            this.serialNumberPE.Name = "serialNumberPE";
            this.serialNumberPE.ReadOnly = true;
            this.serialNumberPE.Size = new System.Drawing.Size(152, 20);
            this.serialNumberPE.TabIndex = 2;
            this.serialNumberPE.Text = "000001";
            this.serialNumberPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(108, 242);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // MicrostripInfoDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(299, 292);
            this.Name = "MicrostripInfoDlg";
            this.Text = "Microstrip Info";
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The value boxes are ReadOnly, and their MaxLength of 9 limits only typing, not the Text
        /// assigned in OnLoad.
        /// </summary>
        private System.Windows.Forms.Label kitLabelLabel;
        private System.Windows.Forms.MaskedTextBox kitLabelPE;   
        private System.Windows.Forms.Label substrateDielectricLabel;
        private System.Windows.Forms.Label substrateThicknessLabel;
        private System.Windows.Forms.Label impedanceLabel;
        private System.Windows.Forms.Label stripWidthLabel;
        private System.Windows.Forms.TextBox effectiveDielectricPE;
        private System.Windows.Forms.TextBox substrateDielectricPE;
        private System.Windows.Forms.TextBox substrateTicknessPE;
        private System.Windows.Forms.TextBox impedancePE;
        private System.Windows.Forms.TextBox stripWidthPE;
        private System.Windows.Forms.Label effectiveDielectricLabel;
        private System.Windows.Forms.Label serialNumberLabel;
        private System.Windows.Forms.MaskedTextBox serialNumberPE;
        /// <summary>
        /// Clicking it sets the containing form's DialogResult to OK.
        /// </summary>
        private Button okButton;

        /// <summary>
        /// InitializeComponent never creates this container, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }

}
