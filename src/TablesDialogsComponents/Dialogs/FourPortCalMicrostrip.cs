/*
 * Adds a microstrip kit selector to the coaxial four-port calibration dialog and encodes each
 * port's standard in microstrip terms. The chosen kit is held in one field. updateThisForm and the
 * user-define dialogs' ValueChangedEvent rebuild the kit list and reselect that kit, the kit combo
 * writes it back, and updateMTVariables hands it to MTCalibrator. Each port's standard combo
 * decodes its index into the id of the active method, and SOLR and SOLT share the SOLX ids.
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
    public class FourPortCalMicrostrip : FourPortCalCoaxial
    {
        /// <summary>
        /// One kit is shared by all four ports and starts as the 10 mil kit. updateMicrostripInfo,
        /// microstripInfoButton_Click and updateMTVariables all read it.
        /// </summary>
        MicrostripKitId MicrostripKitId = MicrostripKitId.TenMilKit;

        private Button microstripInfoButton;
        private ComboBox microstripKitSel;
        private Label microstripKitLabel;
        private IContainer components = null;

        public FourPortCalMicrostrip() { InitializeComponent(); }

        /// <summary>
        /// Hooks or unhooks one handler on three user-define dialogs looked up by key. Unhooking
        /// works with a fresh delegate because C# delegates with the same target and method compare
        /// equal.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                ((UserDefineSOLLDlg)DialogCollections["UserDefineSOLLDialog"]).ValueChangedEvent += new ValueChangedEventHandler(FourPortCalMicrostrip_ValueChangedEvent);
                ((UserDefineSSLLDlg)DialogCollections["UserDefineSSLLDialog"]).ValueChangedEvent += new ValueChangedEventHandler(FourPortCalMicrostrip_ValueChangedEvent);
                ((UserDefineMicrostripDlg)DialogCollections["UserDefineMcrstrpDialog"]).ValueChangedEvent += new ValueChangedEventHandler(FourPortCalMicrostrip_ValueChangedEvent);
            }
            else
            {
                ((UserDefineSOLLDlg)DialogCollections["UserDefineSOLLDialog"]).ValueChangedEvent -= new ValueChangedEventHandler(FourPortCalMicrostrip_ValueChangedEvent);
                ((UserDefineSSLLDlg)DialogCollections["UserDefineSSLLDialog"]).ValueChangedEvent -= new ValueChangedEventHandler(FourPortCalMicrostrip_ValueChangedEvent);
                ((UserDefineMicrostripDlg)DialogCollections["UserDefineMcrstrpDialog"]).ValueChangedEvent -= new ValueChangedEventHandler(FourPortCalMicrostrip_ValueChangedEvent);
            }
        }
        /// <summary>
        /// An edit in a user-define dialog can change list entries, so both the per-port standard
        /// lists and the kit list are rebuilt.
        /// </summary>
        private void FourPortCalMicrostrip_ValueChangedEvent(object sender, ValueChangedEventArg e)
        {
            updateConnectorInfo();
            updateMicrostripInfo();
        }
        /// <summary>
        /// Rebuilds the kit list from Connector and reselects the current kit by its encoded name.
        /// On this DropDownList combo, setting Text selects the matching entry, and a changed index
        /// raises microstripKitSel_SelectedIndexChanged, which decodes it back into
        /// MicrostripKitId.
        /// </summary>
        private void updateMicrostripInfo()
        {
            microstripKitSel.Items.Clear();
            microstripKitSel.Items.AddRange(Connector.getMicrostripKitList());
            microstripKitSel.Text = Connector.EncodeMicrostripKit(MicrostripKitId);
        }
        protected override void updateThisForm()
        {
            base.updateThisForm();
            
            updateMicrostripInfo();
        }
        /// <summary>
        /// Refreshes every port row in CollObj. Each list is refilled from Connector.ConnectorType,
        /// and the shown entry is that port encoded under the current CalMethod.
        /// </summary>
        protected override void updateConnectorInfo()
        {
            // This runs before ConnectorType is read, so every row is filled from the list as this
            // call leaves it.
            Connector.getCorrectConnectorType();
            foreach (IOnePortCalObj p in CollObj) {
                p.StandardSel.Items.Clear();
                p.StandardSel.Items.AddRange(Connector.ConnectorType);

                p.StandardSel.Text = Connector.EncodeMicrostripConnector(p, CalMethod);
                
                updateTestPortConnectorLabel(p);
                
            }
        }
        /// <summary>
        /// Decodes the port 1 index into the id of the active method family. Any other CalMethod
        /// changes no id but still copies the connector sex and refreshes the label.
        /// </summary>
        protected override void standardSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CalMethod)
            {
                case CalMethod.SOLR:
                case CalMethod.SOLT:
                    SOLXId = Connector.DecodeMicrostripSOLX(standardSel.SelectedIndex);
                    break;
                case CalMethod.SSLT:
                    SSLTId = Connector.DecodeMicrostripSSL(standardSel.SelectedIndex);
                    break;
                case CalMethod.SSST:
                    SSSTId = Connector.DecodeMicrostripSSS(standardSel.SelectedIndex);
                    break;
            }

            // This is read after the decode, so it takes whatever Connector holds once the new
            // index is decoded.
            ConnectorSex = Connector.ConnectorSex;
            updateTestPort1ConnectorLabel();
        }
        /// <summary>
        /// Same steps as port 1, writing the port 2 fields; ports 3 and 4 follow the same pattern
        /// with their own fields.
        /// </summary>
        protected override void standardSel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CalMethod)
            {
                case CalMethod.SOLR:
                case CalMethod.SOLT:
                    SOLX2Id = Connector.DecodeMicrostripSOLX(standardSel2.SelectedIndex);
                    break;
                case CalMethod.SSLT:
                    SSLT2Id = Connector.DecodeMicrostripSSL(standardSel2.SelectedIndex);
                    break;
                case CalMethod.SSST:
                    SSST2Id = Connector.DecodeMicrostripSSS(standardSel2.SelectedIndex);
                    break;
            }
            Connector2Sex = Connector.ConnectorSex;
            updateTestPort2ConnectorLabel();
        }
        protected override void standardSel3_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CalMethod)
            {
                case CalMethod.SOLR:
                case CalMethod.SOLT:
                    SOLX3Id = Connector.DecodeMicrostripSOLX(standardSel3.SelectedIndex);
                    break;
                case CalMethod.SSLT:
                    SSLT3Id = Connector.DecodeMicrostripSSL(standardSel3.SelectedIndex);
                    break;
                case CalMethod.SSST:
                    SSST3Id = Connector.DecodeMicrostripSSS(standardSel3.SelectedIndex);
                    break;
            }
            Connector3Sex = Connector.ConnectorSex;
            updateTestPort3ConnectorLabel();
        }
        protected override void standardSel4_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CalMethod)
            {
                case CalMethod.SOLR:
                case CalMethod.SOLT:
                    SOLX4Id = Connector.DecodeMicrostripSOLX(standardSel4.SelectedIndex);
                    break;
                case CalMethod.SSLT:
                    SSLT4Id = Connector.DecodeMicrostripSSL(standardSel4.SelectedIndex);
                    break;
                case CalMethod.SSST:
                    SSST4Id = Connector.DecodeMicrostripSSS(standardSel4.SelectedIndex);
                    break;
            }
            Connector4Sex = Connector.ConnectorSex;
            updateTestPort4ConnectorLabel();
        }
        /// <summary>
        /// The caption shows only the port's label text, with no connector name added.
        /// </summary>
        protected override void updateTestPortConnectorLabel(IOnePortCalObj r)
        {
            r.TestPortGroupBox.Text = r.Label;
        }
        /// <summary>
        /// Indexes below userDefineStartIndexMicrostripKit open the built-in info dialog and the
        /// rest open the user-define dialog. With a start index of 3, index 2 opens
        /// McrstrpInfoDialog and index 3 opens UserDefineMcrstrpDialog. No selection (-1) also
        /// takes the built-in branch.
        /// </summary>
        private void microstripInfoButton_Click(object sender, EventArgs e)
        {
            if (microstripKitSel.SelectedIndex < Connector.userDefineStartIndexMicrostripKit)
            {
                subDialogName = "McrstrpInfoDialog";
                ((MicrostripInfoDlg)DialogCollections[subDialogName]).MicrostripKitId = MicrostripKitId;
            }
            else
            {
                subDialogName = "UserDefineMcrstrpDialog";
                ((UserDefineMicrostripDlg)DialogCollections[subDialogName]).MicrostripKitId = MicrostripKitId;
            }
            // Both branches set subDialogName and the dialog's kit before this call.
            changeDialog_Click(sender, e);
        }
        private void microstripKitSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            MicrostripKitId = Connector.DecodeMicrostripKit(microstripKitSel.SelectedIndex);
        }
        /// <summary>The chosen kit goes to the calibrator with the rest of the setup.</summary>
        protected override void updateMTVariables()
        {
            MTCalibrator.MicrostripKitId = MicrostripKitId;
            base.updateMTVariables();
        }
        /// <summary>
        /// Releases this class's designer container, if any, then the base class's parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adds the kit label, combo and info button to scrollablePanel. It also hides
        /// calALoadTypeGrpBox at height 10 and moves the test port box and buttons down. Each
        /// SetChildIndex to 0 brings a control to the front, so the info button ends topmost.
        /// updateMicrostripInfo replaces these kit names at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.microstripInfoButton = new System.Windows.Forms.Button();
            this.microstripKitSel = new System.Windows.Forms.ComboBox();
            this.microstripKitLabel = new System.Windows.Forms.Label();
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
            // calALoadTypeGrpBox
            // 
            this.calALoadTypeGrpBox.Size = new System.Drawing.Size(825, 10);
            this.calALoadTypeGrpBox.Visible = false;
            // 
            // testPortGroupBox
            // 
            this.testPortGroupBox.Location = new System.Drawing.Point(28, 450);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(460, 653);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(379, 653);
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.microstripInfoButton);
            this.scrollablePanel.Controls.Add(this.microstripKitSel);
            this.scrollablePanel.Controls.Add(this.microstripKitLabel);
            this.scrollablePanel.Size = new System.Drawing.Size(917, 698);
            this.scrollablePanel.Controls.SetChildIndex(this.refImpedancePE, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.selectDirGrpBox, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.applyButton, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.cancelButton, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.testPortGroupBox, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.calALoadTypeGrpBox, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.refImpedanceLabel, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.microstripKitLabel, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.microstripKitSel, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.microstripInfoButton, 0);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(917, 698);
            this.toolStripContainer.Size = new System.Drawing.Size(917, 698);
            // 
            // microstripInfoButton
            // 
            this.microstripInfoButton.Location = new System.Drawing.Point(481, 29);
            this.microstripInfoButton.Name = "microstripInfoButton";
            this.microstripInfoButton.Size = new System.Drawing.Size(91, 23);
            this.microstripInfoButton.TabIndex = 32;
            this.microstripInfoButton.Text = "Microstrip Info";
            this.microstripInfoButton.UseVisualStyleBackColor = true;
            this.microstripInfoButton.Click += new System.EventHandler(this.microstripInfoButton_Click);
            // 
            // microstripKitSel
            // 
            this.microstripKitSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.microstripKitSel.FormattingEnabled = true;
            this.microstripKitSel.Items.AddRange(new object[] {
            "10 Mil Kit",
            "15 Mil Kit",
            "25 Mil Kit",
            "User Defined 1",
            "User Defined 2",
            "User Defined 3",
            "User Defined 4",
            "User Defined 5",
            "User Defined 6",
            "User Defined 7",
            "User Defined 8"});
            this.microstripKitSel.Location = new System.Drawing.Point(344, 29);
            this.microstripKitSel.Name = "microstripKitSel";
            this.microstripKitSel.Size = new System.Drawing.Size(119, 21);
            this.microstripKitSel.TabIndex = 31;
            this.microstripKitSel.SelectedIndexChanged += new System.EventHandler(this.microstripKitSel_SelectedIndexChanged);
            // 
            // microstripKitLabel
            // 
            this.microstripKitLabel.AutoSize = true;
            this.microstripKitLabel.Location = new System.Drawing.Point(271, 32);
            this.microstripKitLabel.Name = "microstripKitLabel";
            this.microstripKitLabel.Size = new System.Drawing.Size(67, 13);
            this.microstripKitLabel.TabIndex = 30;
            this.microstripKitLabel.Text = "Microstrip Kit";
            // 
            // FourPortCalMicrostrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 698);
            this.Name = "FourPortCalMicrostrip";
            this.Text = "Four Port Cal Setup(  , Microstrip)";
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
