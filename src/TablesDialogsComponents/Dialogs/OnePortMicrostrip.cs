/*
 * Extends the coaxial one-port cal dialog for microstrip kits by adding a kit combo box and info
 * button, and by swapping the connector lists and decoders for their microstrip versions. Per-port
 * combo selections are decoded into SOLX, SSLT or SSST IDs plus a connector sex, according to
 * CalMethod. The chosen kit ID is pushed to MTCalibrator when the base updates middle-tier
 * variables. When the user-defined microstrip dialog reports a change, both the connector lists
 * and the kit list are rebuilt.
 */
using System;
using System.Drawing;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic;
using SolriFen.Events;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class OnePortMicrostrip : OnePortCoaxialDlg
    {
        /// <summary>
        /// Starts at TEN_MIL until the user picks a kit. The info dialogs and MTCalibrator both
        /// receive this value.
        /// </summary>
        private CalKitConst.MicrostripKitId MicrostripKitId = CalKitConst.MicrostripKitId.TEN_MIL;
        private Label microstripKitLabel;
        private Button microstripInfoButton;
        private ComboBox microstripKitSel;
        public OnePortMicrostrip()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Subscribe and unsubscribe must come in pairs: subscribing twice without removing the
        /// handler attaches it twice, so every change triggers two refreshes.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                ((UserDefineMicrostripDlg)DialogCollections["UserDefineMcrstrpDialog"]).ValueChangedEvent += OnePortMicrostrip_ValueChangedEvent;
            }
            else
            {
                ((UserDefineMicrostripDlg)DialogCollections["UserDefineMcrstrpDialog"]).ValueChangedEvent -= OnePortMicrostrip_ValueChangedEvent;
            }
        }

        void OnePortMicrostrip_ValueChangedEvent(object sender, ValueChangedEventArg e)
        {
            updateConnectorInfo();
            updateMicrostripInfo();
        }
        /// <summary>
        /// Rebuilds the kit list from Connector, then restores the current kit by its encoded name.
        /// If that name matches an item the selection can change, which fires
        /// microstripKitSel_SelectedIndexChanged and decodes MicrostripKitId again from the new
        /// index.
        /// </summary>
        void updateMicrostripInfo()
        {
            microstripKitSel.Items.Clear();
            microstripKitSel.Items.AddRange(Connector.getMicrostripKitList());
            microstripKitSel.Text = Connector.EncodeMicrostripKit(MicrostripKitId);
        }
        /// <summary>
        /// Refreshes Connector's type list first. Then, for each port object, it fills StandardSel
        /// from Connector.ConnectorType and selects that port's encoded connector. Every object in
        /// CollObj therefore needs a non-null StandardSel and TestPortCheckBox here.
        /// </summary>
        protected override void updateConnectorInfo()
        {
           Connector.getCorrectConnectorType();
           foreach(IOnePortCalObj r in CollObj)
           {
               r.StandardSel.Items.Clear();
               r.StandardSel.Items.AddRange(Connector.ConnectorType);
               r.StandardSel.Text = Connector.EncodeMicrostripConnector(r,CalMethod);
               updateTestPortConnectorLabel(r);
           }
        }
        /// <summary>
        /// FULL_2_PORT and TRL share the SOLX decoder. For a CalMethod not listed, no ID changes,
        /// but ConnectorSex is still overwritten from Connector.ConnectorSex.
        /// </summary>
        protected override void standardSel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (CalMethod)
            {
                case CalMethod.FULL_2_PORT:
                case CalMethod.TRL:
                    SOLXId = Connector.DecodeMicrostripSOLX(standardSel.SelectedIndex);
                    break;
                case CalMethod.TWO_TIER:
                    SSLTId = Connector.DecodeMicrostripSSL(standardSel.SelectedIndex);
                    break;
                case CalMethod.THREE_TIER:
                    SSSTId = Connector.DecodeMicrostripSSS(standardSel.SelectedIndex);
                    break;
            }
            ConnectorSex = Connector.ConnectorSex;
            updateTestPort1ConnectorLabel();
        }
        /// <summary>
        /// Uses the same mapping as the port 1 handler but writes port 2's fields; the port 3 and
        /// port 4 handlers follow the same pattern.
        /// </summary>
        protected override void standardSel2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (CalMethod)
            {
                case CalMethod.FULL_2_PORT:
                case CalMethod.TRL:
                    SOLX2Id = Connector.DecodeMicrostripSOLX(standardSel2.SelectedIndex);
                    break;
                case CalMethod.TWO_TIER:
                    SSLT2Id = Connector.DecodeMicrostripSSL(standardSel2.SelectedIndex);
                    break;
                case CalMethod.THREE_TIER:
                    SSST2Id = Connector.DecodeMicrostripSSS(standardSel2.SelectedIndex);
                    break;
            }
            Connector2Sex = Connector.ConnectorSex;
            updateTestPort2ConnectorLabel();
        }
        protected override void standardSel3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (CalMethod)
            {
                case CalMethod.FULL_2_PORT:
                case CalMethod.TRL:
                    SOLX3Id = Connector.DecodeMicrostripSOLX(standardSel3.SelectedIndex);
                    break;
                case CalMethod.TWO_TIER:
                    SSLT3Id = Connector.DecodeMicrostripSSL(standardSel3.SelectedIndex);
                    break;
                case CalMethod.THREE_TIER:
                    SSST3Id = Connector.DecodeMicrostripSSS(standardSel3.SelectedIndex);
                    break;
            }
            Connector3Sex = Connector.ConnectorSex;
            updateTestPort3ConnectorLabel();
        }
        protected override void standardSel4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (CalMethod)
            {
                case CalMethod.FULL_2_PORT:
                case CalMethod.TRL:
                    SOLX4Id = Connector.DecodeMicrostripSOLX(standardSel4.SelectedIndex);
                    break;
                case CalMethod.TWO_TIER:
                    SSLT4Id = Connector.DecodeMicrostripSSL(standardSel4.SelectedIndex);
                    break;
                case CalMethod.THREE_TIER:
                    SSST4Id = Connector.DecodeMicrostripSSS(standardSel4.SelectedIndex);
                    break;
            }
            Connector4Sex = Connector.ConnectorSex;
            updateTestPort4ConnectorLabel();
        }
        /// <summary>
        /// Sets the check box text to the port's Label alone.
        /// </summary>
        protected override void updateTestPortConnectorLabel(IOnePortCalObj r)
        {
            r.TestPortCheckBox.Text = r.Label;
        }
        /// <summary>
        /// The base refresh runs first, and the kit list is rebuilt afterwards so that it reflects
        /// the current user-defined kits.
        /// </summary>
        protected override void updateThisForm()
        {
            base.updateThisForm();
            updateMicrostripInfo();
        }
        protected void updatePortInfo()
        {
        }

        private void microstripKitSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            MicrostripKitId = Connector.DecodeMicrostripKit(microstripKitSel.SelectedIndex);
        }

        /// <summary>
        /// Kit indexes below Connector.userDefineStartIndexMicrostripKit open the info dialog, and
        /// all other indexes open the user-define dialog. The kit ID is handed to that dialog
        /// before changeDialog_Click switches to the dialog named by subDialogName.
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
                ((UserDefineMicrostripDlg)DialogCollections[subDialogName]).MicrostripKitId= MicrostripKitId;
            }
            changeDialog_Click(sender, e);
        }
        /// <summary>
        /// If the base update throws, the kit ID is not pushed and the error is only logged.
        /// SendCommit is set true by finally whether or not the update succeeded.
        /// </summary>
        protected override void updateMTVariables()
        {
            try
            {
                base.updateMTVariables();
                MTCalibrator.MicrostripKitId = MicrostripKitId;
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Error in updating OnePortMicrostrip params: " + ex.Message);
            }
            finally
            {
                SendCommit = true;
            }
        }
        /// <summary>
        /// Places the kit label, combo and info button in a row above the port group boxes, moves
        /// the groups and buttons down, and hides the load-type panels. The kit names listed here
        /// are replaced by updateMicrostripInfo on refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.microstripKitLabel = new System.Windows.Forms.Label();
            this.microstripInfoButton = new System.Windows.Forms.Button();
            this.microstripKitSel = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).BeginInit();
            this.port2GroupBox1.SuspendLayout();
            this.port1GroupBox.SuspendLayout();
            this.port3GroupBox.SuspendLayout();
            this.port4GroupBox.SuspendLayout();
            this.p2SelectLoadTypePanel.SuspendLayout();
            this.p1SelectLoadTypePanel.SuspendLayout();
            this.p3LoadTypePanel.SuspendLayout();
            this.p4LoadTypePanel.SuspendLayout();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(239, 518);
            // 
            // refImpedancePE
            // 
            this.refImpedancePE.Location = new System.Drawing.Point(183, 17);
            this.refImpedancePE.Size = new System.Drawing.Size(110, 20);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(134, 518);
            // 
            // port2GroupBox1
            // 
            this.port2GroupBox1.Location = new System.Drawing.Point(34, 194);
            this.port2GroupBox1.Size = new System.Drawing.Size(373, 90);
            // 
            // port1GroupBox
            // 
            this.port1GroupBox.Location = new System.Drawing.Point(34, 89);
            this.port1GroupBox.Size = new System.Drawing.Size(373, 96);
            // 
            // port3GroupBox
            // 
            this.port3GroupBox.Location = new System.Drawing.Point(34, 296);
            this.port3GroupBox.Size = new System.Drawing.Size(373, 90);
            // 
            // port4GroupBox
            // 
            this.port4GroupBox.Location = new System.Drawing.Point(34, 397);
            this.port4GroupBox.Size = new System.Drawing.Size(373, 94);
            // 
            // generalNote
            // 
            this.generalNote.Location = new System.Drawing.Point(31, 494);
            // 
            // p2SelectLoadTypePanel
            // 
            this.p2SelectLoadTypePanel.Visible = false;
            // 
            // p1SelectLoadTypePanel
            // 
            this.p1SelectLoadTypePanel.Visible = false;
            // 
            // p3LoadTypePanel
            // 
            this.p3LoadTypePanel.Visible = false;
            // 
            // p4LoadTypePanel
            // 
            this.p4LoadTypePanel.Visible = false;
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.microstripKitLabel);
            this.scrollablePanel.Controls.Add(this.microstripInfoButton);
            this.scrollablePanel.Controls.Add(this.microstripKitSel);
            this.scrollablePanel.Size = new System.Drawing.Size(451, 559);
            this.scrollablePanel.Controls.SetChildIndex(this.refImpedanceLabel, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.applyButton, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.refImpedancePE, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.cancelButton, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.generalNote, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.port4GroupBox, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.port3GroupBox, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.port1GroupBox, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.port2GroupBox1, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.microstripKitSel, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.microstripInfoButton, 0);
            this.scrollablePanel.Controls.SetChildIndex(this.microstripKitLabel, 0);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(451, 559);
            this.toolStripContainer.Size = new System.Drawing.Size(451, 559);
            // 
            // microstripKitLabel
            // 
            this.microstripKitLabel.AutoSize = true;
            this.microstripKitLabel.Location = new System.Drawing.Point(37, 56);
            this.microstripKitLabel.Name = "microstripKitLabel";
            this.microstripKitLabel.Size = new System.Drawing.Size(67, 13);
            this.microstripKitLabel.TabIndex = 30;
            this.microstripKitLabel.Text = "Microstrip Kit";
            // 
            // microstripInfoButton
            // 
            this.microstripInfoButton.Location = new System.Drawing.Point(302, 51);
            this.microstripInfoButton.Name = "microstripInfoButton";
            this.microstripInfoButton.Size = new System.Drawing.Size(91, 23);
            this.microstripInfoButton.TabIndex = 29;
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
            this.microstripKitSel.Location = new System.Drawing.Point(183, 51);
            this.microstripKitSel.Name = "microstripKitSel";
            this.microstripKitSel.Size = new System.Drawing.Size(110, 21);
            this.microstripKitSel.TabIndex = 28;
            this.microstripKitSel.SelectedIndexChanged += new System.EventHandler(this.microstripKitSel_SelectedIndexChanged);
            // 
            // OnePortMicrostrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 559);
            this.Name = "OnePortMicrostrip";
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).EndInit();
            this.port2GroupBox1.ResumeLayout(false);
            this.port2GroupBox1.PerformLayout();
            this.port1GroupBox.ResumeLayout(false);
            this.port1GroupBox.PerformLayout();
            this.port3GroupBox.ResumeLayout(false);
            this.port3GroupBox.PerformLayout();
            this.port4GroupBox.ResumeLayout(false);
            this.port4GroupBox.PerformLayout();
            this.p2SelectLoadTypePanel.ResumeLayout(false);
            this.p2SelectLoadTypePanel.PerformLayout();
            this.p1SelectLoadTypePanel.ResumeLayout(false);
            this.p1SelectLoadTypePanel.PerformLayout();
            this.p3LoadTypePanel.ResumeLayout(false);
            this.p3LoadTypePanel.PerformLayout();
            this.p4LoadTypePanel.ResumeLayout(false);
            this.p4LoadTypePanel.PerformLayout();
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
