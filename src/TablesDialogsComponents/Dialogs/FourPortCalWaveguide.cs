/*
 * Turns the coaxial four-port calibration dialog into a waveguide one by hiding the per-port test
 * port box and using one kit combo for all ports. It keeps three kit ids: SOLX (SOLR and SOLT),
 * SSLT and SSST. updateThisForm loads the active id from MTCalibrator, the combo writes it back on
 * selection, and updateMTVariables returns all three. Edits in the user-define waveguide dialogs
 * refresh the combo, and the info button opens a built-in or user-defined kit dialog for the
 * active method.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst;

using SolriFen.Events;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class FourPortCalWaveguide : FourPortCalCoaxial
    {
        /// <summary>
        /// These are defaults until updateThisForm loads the active method's id from MTCalibrator;
        /// the other two ids keep their values.
        /// </summary>
        SOLXWaveGuideKitId SOLXWaveguideId = SOLXWaveGuideKitId.Installed;
        SSLTWaveGuideKitId SSLTWaveguideId = SSLTWaveGuideKitId.MTx283;
        SSSTWaveGuideKitId SSSTWaveguideId = SSSTWaveGuideKitId.Installed;

        protected Label warningLabel;

        protected Label waveguideKitLabel;
        protected Button connectorInfoButton;
        protected ComboBox waveguideParamSel;

        private IContainer components = null;

        public FourPortCalWaveguide() { InitializeComponent(); }

        /// <summary>
        /// Refreshes the form before hooking the three user-define dialogs, so each subscription
        /// starts from the calibrator's current values. Unhooking with a new delegate removes the
        /// earlier one because delegates with the same target and method are equal.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                updateThisForm();
                ((UserDefineWaveguideSOLLDlg)DialogCollections["UserDefineWvgdSOLLDialog"]).ValueChangedEvent += new ValueChangedEventHandler(FourPortCalWaveguide_ValueChangedEvent);
                ((UserDefineWaveguideSSLLDlg)DialogCollections["UserDefineWvgdSSLLDialog"]).ValueChangedEvent += new ValueChangedEventHandler(FourPortCalWaveguide_ValueChangedEvent);
                ((UserDefineWaveguideSSSDlg)DialogCollections["UserDefineWvgdSSSDialog"]).ValueChangedEvent += new ValueChangedEventHandler(FourPortCalWaveguide_ValueChangedEvent);
            }
            else
            {
                ((UserDefineWaveguideSOLLDlg)DialogCollections["UserDefineWvgdSOLLDialog"]).ValueChangedEvent -= new ValueChangedEventHandler(FourPortCalWaveguide_ValueChangedEvent);
                ((UserDefineWaveguideSSLLDlg)DialogCollections["UserDefineWvgdSSLLDialog"]).ValueChangedEvent -= new ValueChangedEventHandler(FourPortCalWaveguide_ValueChangedEvent);
                ((UserDefineWaveguideSSSDlg)DialogCollections["UserDefineWvgdSSSDialog"]).ValueChangedEvent -= new ValueChangedEventHandler(FourPortCalWaveguide_ValueChangedEvent);
            }
        }

        /// <summary>
        /// One combo serves every port. Its list comes from Connector.ConnectorType after
        /// getCorrectConnectorType runs, and its entry is the active method's kit id encoded to a
        /// name. A CalMethod outside the four cases gets the new list with no entry set here.
        /// </summary>
        protected override void updateConnectorInfo()
        {
            Connector.getCorrectConnectorType();
            waveguideParamSel.Items.Clear();
            waveguideParamSel.Items.AddRange(Connector.ConnectorType);
            switch (CalMethod)
            {
                case CalMethod.SOLR:
                case CalMethod.SOLT:
                    waveguideParamSel.Text = Connector.EncodeWaveguideSOLX(SOLXWaveguideId);
                    break;
                case CalMethod.SSLT:
                    waveguideParamSel.Text = Connector.EncodeWaveguideSSL(SSLTWaveguideId);
                    break;
                case CalMethod.SSST:
                    waveguideParamSel.Text = Connector.EncodeWaveguideSSS(SSSTWaveguideId);
                    break;
            }
        }
        /// <summary>
        /// Copies the calibrator, line type and method into Connector before anything is encoded.
        /// Only the active method's kit id is reloaded, and updateConnectorInfo runs last so the
        /// combo shows the id just loaded.
        /// </summary>
        protected override void updateThisForm()
        {
            Connector.MTCalibrator = MTCalibrator;
            Connector.LineType = LineType;
            Connector.CalMethod = CalMethod;

            switch (CalMethod)
            {
                case CalMethod.SOLR:
                case CalMethod.SOLT:
                    // The warning shows for SOLR and SOLT and is hidden for SSLT and SSST.
                    warningLabel.Visible = true;
                    SOLXWaveguideId = MTCalibrator.SolxParams.WaveGuideKitId;
                    break;
                case CalMethod.SSLT:
                    warningLabel.Visible = false;
                    SSLTWaveguideId = MTCalibrator.SSLTParams.WaveGuideKitId;
                    break;
                case CalMethod.SSST:
                    warningLabel.Visible = false;
                    SSSTWaveguideId = MTCalibrator.SSSTParams.WaveGuideKitId;
                    break;
            }
            refImpedancePE.Value = Convert.ToDecimal(MTCalibrator.RefImpedance);
            // Replaces the designer's title with one built from NameOfDialog().
            this.Text = "Full Four Port Cal Setup" + NameOfDialog();
            updateConnectorInfo();
        }
        /// <summary>
        /// Only the kit combo is rebuilt after a user-define dialog changes a value.
        /// </summary>
        private void FourPortCalWaveguide_ValueChangedEvent(object sender, ValueChangedEventArg e)
        {
            updateConnectorInfo();
        }
        /// <summary>
        /// Stores the decoded index only in the active method's id; SOLR and SOLT share
        /// SOLXWaveguideId, and any other method stores nothing.
        /// </summary>
        private void waveguideParamSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CalMethod)
            {
                case CalMethod.SOLR:
                case CalMethod.SOLT:
                    SOLXWaveguideId = Connector.DecodeWaveguideSOLX(waveguideParamSel.SelectedIndex);
                    break;
                case CalMethod.SSLT:
                    SSLTWaveguideId = Connector.DecodeWaveguideSSL(waveguideParamSel.SelectedIndex);
                    break;
                case CalMethod.SSST:
                    SSSTWaveguideId = Connector.DecodeWaveguideSSS(waveguideParamSel.SelectedIndex);
                    break;
            }
        }
        /// <summary>The chosen kit of each method goes to the calibrator with the rest of the setup.</summary>
        protected override void updateMTVariables()
        {
            MTCalibrator.SolxParams.WaveGuideKitId = SOLXWaveguideId;
            MTCalibrator.SSLTParams.WaveGuideKitId = SSLTWaveguideId;
            MTCalibrator.SSSTParams.WaveGuideKitId = SSSTWaveguideId;
            base.updateMTVariables();
        }
        /// <summary>
        /// Indexes below UserDefineStartIndex(), including -1, open a built-in info dialog. SSST
        /// gets the SSS dialog with SSSTWaveguideId, and every other method gets the SSL dialog
        /// with SSLTWaveguideId. Higher indexes open the active method's user-define dialog with
        /// its kit id, and the SOLL and SSS dialogs also get LineType and CalMethod.
        /// </summary>
        private void connectorInfoButton_Click(object sender, EventArgs e)
        {
            BaseCalKitDialogControl d = new BaseCalKitDialogControl();
            d.LineType = LineType;
            d.CalMethod = CalMethod;
            if (waveguideParamSel.SelectedIndex < Connector.UserDefineStartIndex())
            {
                switch (CalMethod)
                {
                    case CalMethod.SSLT:
                        subDialogName = "WvgdInfoSSLDialog";
                        ((WaveguideInfoSSLDlg)DialogCollections[subDialogName]).SSLTWaveguideId = SSLTWaveguideId;
                        break;
                    case CalMethod.SSST:
                        subDialogName = "WvgdInfoSSSDialog";
                        ((WaveguideInfoSSSDlg)DialogCollections[subDialogName]).SSSTWaveguideId = SSSTWaveguideId;
                        break;
                    default:
                        subDialogName = "WvgdInfoSSLDialog";
                        ((WaveguideInfoSSLDlg)DialogCollections[subDialogName]).SSLTWaveguideId = SSLTWaveguideId;
                        break;
                }
               
            }
            else
            {
                switch (CalMethod)
                {
                    case CalMethod.SOLR:
                    case CalMethod.SOLT:
                         subDialogName = "UserDefineWvgdSOLLDialog";
                         ((UserDefineWaveguideSOLLDlg)DialogCollections[subDialogName]).SOLXWaveguideId = SOLXWaveguideId;
                         ((UserDefineWaveguideSOLLDlg)DialogCollections[subDialogName]).LineType = LineType;
                         ((UserDefineWaveguideSOLLDlg)DialogCollections[subDialogName]).CalMethod = CalMethod;
                        break;
                    case CalMethod.SSLT:
                        subDialogName = "UserDefineWvgdSSLLDialog";
                        ((UserDefineWaveguideSSLLDlg)DialogCollections[subDialogName]).SSLTWaveguideId = SSLTWaveguideId;
                        break;
                    case CalMethod.SSST:
                        subDialogName = "UserDefineWvgdSSSDialog";
                        ((UserDefineWaveguideSSSDlg)DialogCollections[subDialogName]).SSSTWaveguideId = SSSTWaveguideId;
                        ((UserDefineWaveguideSSSDlg)DialogCollections[subDialogName]).LineType = LineType;
                        ((UserDefineWaveguideSSSDlg)DialogCollections[subDialogName]).CalMethod = CalMethod;
                        break;
                }
            }
            // In the user-defined branch, a CalMethod outside the three cases sets no
            // subDialogName and keeps the name from an earlier call.
            changeDialog_Click(sender, e);
        }
        /// <summary>
        /// Releases this class's designer container, if any, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Hides testPortGroupBox at height 10 and adds the warning label, kit label, kit combo and
        /// info button to scrollablePanel. updateConnectorInfo replaces the kit names listed here
        /// at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.warningLabel = new System.Windows.Forms.Label();
            this.waveguideKitLabel = new System.Windows.Forms.Label();
            this.connectorInfoButton = new System.Windows.Forms.Button();
            this.waveguideParamSel = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).BeginInit();
            this.calALoadTypeGrpBox.SuspendLayout();
            this.testPortGroupBox.SuspendLayout();
            this.port1GroupBox.SuspendLayout();
            this.port2GroupBox.SuspendLayout();
            this.port4GroupBox.SuspendLayout();
            this.port3GroupBox.SuspendLayout();
            this.selectDirGrpBox.SuspendLayout();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // testPortGroupBox
            // 
            this.testPortGroupBox.Size = new System.Drawing.Size(825, 10);
            this.testPortGroupBox.Visible = false;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(460, 518);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(355, 518);
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.waveguideKitLabel);
            this.scrollablePanel.Controls.Add(this.connectorInfoButton);
            this.scrollablePanel.Controls.Add(this.waveguideParamSel);
            this.scrollablePanel.Controls.Add(this.warningLabel);
            this.scrollablePanel.Size = new System.Drawing.Size(878, 568);
            this.scrollablePanel.Controls.SetChildIndex(this.applyButton, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.cancelButton, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.refImpedancePE, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.selectDirGrpBox, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.testPortGroupBox, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.calALoadTypeGrpBox, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.refImpedanceLabel, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.warningLabel, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.waveguideParamSel, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.connectorInfoButton, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.waveguideKitLabel, 0);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(878, 568);
            this.toolStripContainer.Size = new System.Drawing.Size(878, 568);
            // 
            // warningLabel
            // 
            this.warningLabel.AutoSize = true;
            this.warningLabel.ForeColor = System.Drawing.Color.Red;
            this.warningLabel.Location = new System.Drawing.Point(25, 7);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(372, 13);
            this.warningLabel.TabIndex = 33;
            this.warningLabel.Text = "Warning:  Not recommended to perform Waveguide cal with SOLT/R method";
            // 
            // waveguideKitLabel
            // 
            this.waveguideKitLabel.AutoSize = true;
            this.waveguideKitLabel.Location = new System.Drawing.Point(306, 32);
            this.waveguideKitLabel.Name = "waveguideKitLabel";
            this.waveguideKitLabel.Size = new System.Drawing.Size(80, 13);
            this.waveguideKitLabel.TabIndex = 37;
            this.waveguideKitLabel.Text = "Waveguide  Kit";
            // 
            // connectorInfoButton
            // 
            this.connectorInfoButton.Location = new System.Drawing.Point(521, 27);
            this.connectorInfoButton.Name = "connectorInfoButton";
            this.connectorInfoButton.Size = new System.Drawing.Size(111, 23);
            this.connectorInfoButton.TabIndex = 39;
            this.connectorInfoButton.Text = "Waveguide Info";
            this.connectorInfoButton.UseVisualStyleBackColor = true;
            this.connectorInfoButton.Click += new System.EventHandler(this.connectorInfoButton_Click);
            // 
            // waveguideParamSel
            // 
            this.waveguideParamSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.waveguideParamSel.FormattingEnabled = true;
            this.waveguideParamSel.Items.AddRange(new object[] {
            "Installed ",
            "User Defined 1",
            "User Defined 2",
            "User Defined 3",
            "User Defined 4",
            "User Defined 5",
            "User Defined 6",
            "User Defined 7",
            "User Defined 8"});
            this.waveguideParamSel.Location = new System.Drawing.Point(392, 29);
            this.waveguideParamSel.Name = "waveguideParamSel";
            this.waveguideParamSel.Size = new System.Drawing.Size(123, 21);
            this.waveguideParamSel.TabIndex = 38;
            this.waveguideParamSel.SelectedIndexChanged += new System.EventHandler(this.waveguideParamSel_SelectedIndexChanged);
            // 
            // FourPortCalWaveguide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 568);
            this.Name = "FourPortCalWaveguide";
            this.Text = "Four Port Cal Setup(  ,Waveguide)";
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).EndInit();
            this.calALoadTypeGrpBox.ResumeLayout(false);
            this.calALoadTypeGrpBox.PerformLayout();
            this.testPortGroupBox.ResumeLayout(false);
            this.port1GroupBox.ResumeLayout(false);
            this.port1GroupBox.PerformLayout();
            this.port2GroupBox.ResumeLayout(false);
            this.port2GroupBox.PerformLayout();
            this.port4GroupBox.ResumeLayout(false);
            this.port4GroupBox.PerformLayout();
            this.port3GroupBox.ResumeLayout(false);
            this.port3GroupBox.PerformLayout();
            this.selectDirGrpBox.ResumeLayout(false);
            this.selectDirGrpBox.PerformLayout();
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
