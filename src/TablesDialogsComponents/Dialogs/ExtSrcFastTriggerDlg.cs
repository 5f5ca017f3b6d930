/*
 * Lets the user turn fast trigger mode on or off for the active channel's external source control.
 * While the dialog is visible, it subscribes to the channel's change event and mirrors the current
 * value into the radio buttons through the FastTriggerMode property, and hiding the dialog
 * unsubscribes. The chosen radio is written back to the channel only when OK is pressed, after
 * which the dialog commits and closes. Channels must be set before the dialog becomes visible,
 * because SubscribeEvents reads the active channel and also refreshes CurrentApp from it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using AC_MiddleTierPublic;
using SolriFen.Loggers;
using SolriFen.Base;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class ExtSrcFastTriggerDlg : BaseDialogControl
    {
        private Button doneBtn;
        private GroupBox fastTriggerModeGrpBox;
        private RichTextBox richTextBox1;
        private RadioButton disableBtn;
        private RadioButton enableBtn;
        private RichTextBox instrTxtBox;

        /// <summary>
        /// The setter stores the value, then updates the radios on the UI thread, using Invoke when
        /// it is called from another thread.
        /// </summary>
        private bool FastTriggerMode
        {
            get
            {
                return fastTriggerMode;
            }

            set
            {
                fastTriggerMode = value;

                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(UpdateRadioSelection));
                else
                    UpdateRadioSelection();
            }
        }

        /// <summary>
        /// Both radios sit in the same group box, so checking one unchecks the other.
        /// </summary>
        private void UpdateRadioSelection()
        {
            if (fastTriggerMode)
                enableBtn.Checked = true;
            else
                disableBtn.Checked = true;
        }//UpdateRadioSelection

        private bool fastTriggerMode = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ExtSrcFastTriggerDlg()
        {
            InitializeComponent();
            // Hides the title-bar buttons, so the dialog is normally closed with OK, which always
            // commits.
            this.ControlBox = false;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (Channels != null)
            {   // Since Load is not called again once Visible is set to true => this
                // OnVisibleChanged handler is needed to re-subscribe the channel events
                // and populate the dialog with the current channel values.
                SubscribeEvents(this.Visible);
            }
        }

        private IChannel ActiveChannel
        {
            get { return Channels.ActiveChannel; }
        }

        private ITrace ActiveTrace
        {
            get { return CurrentApp.TraceCollection.ActiveTrace; }
        }

        /// <summary>
        /// The designer starts doneBtn disabled, and it is enabled only here, after the channel's
        /// real mode is loaded, so OK cannot write back the field's default false before then.
        /// </summary>
        protected void updateBaseLocalVariables()
        {
            FastTriggerMode = ActiveChannel.ExternalSrcControl.IsFastTriggerMode;
            doneBtn.Enabled = true;
        }//updateBaseLocalVariables

        // Subscribe to all channel events we care about //
        protected void SubscribeEvents(bool subscribe)
        {
            // Runs before either branch, because ActiveTrace reads CurrentApp.
            CurrentApp = Channels.ActiveChannel.CurrentApplication;

            if (subscribe)
            {
                ActiveChannel.ExternalSrcControl.IsFastTriggerModeChangedEvent += new EventHandler<ThreeParamEventArgs<bool>>(ExternalSrcControl_IsFastTriggerModeChangedEvent);
                updateBaseLocalVariables();
            }
            else
            {
                // Removal with a new delegate works because delegates compare equal by target and
                // method.
                ActiveChannel.ExternalSrcControl.IsFastTriggerModeChangedEvent -= new EventHandler<ThreeParamEventArgs<bool>>(ExternalSrcControl_IsFastTriggerModeChangedEvent);
            }
        }

        void ExternalSrcControl_IsFastTriggerModeChangedEvent(object sender, ThreeParamEventArgs<bool> e)
        {       
            FastTriggerMode = e.ParamValue;
        }

        /// <summary>
        /// The inner catch logs a failed write to the channel, and the finally block still sets
        /// SendCommit and closes even if logging throws.
        /// </summary>
        private void doneBtn_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (enableBtn.Checked == true)
                        ActiveChannel.ExternalSrcControl.IsFastTriggerMode = true;
                    else
                        ActiveChannel.ExternalSrcControl.IsFastTriggerMode = false;
                }
                catch (Exception exc)
                {
                    WriteErrorToEventLog("Exception caught in doneBtn_Click of ExtSrcFastTriggerDlg.", exc);
                }
            }
            finally
            {
                SendCommit = true;
                Close();
            }
        }//doneBtn_Click

        private void enableBtn_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when the trigger mode is EXTERNAL and handshake is on;
            // Cancel moves the selection back to Disabled, so OK would then write false.
            if (SystemControl.Trigger.TriggerMode == MTEnum.TriggerMode.EXTERNAL &&
            SystemControl.Trigger.IsTriggerHandshakeOn)
            {
                DialogResult res = MessageBox.Show(this, "Note: Enabling this will turn off external trigger handshake.", "Proceed?",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if (res == DialogResult.OK)
                {
                    enableBtn.Checked = true;
                }
                else
                {
                    disableBtn.Checked = true;
                }
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtSrcFastTriggerDlg));
            this.doneBtn = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.fastTriggerModeGrpBox = new System.Windows.Forms.GroupBox();
            this.disableBtn = new System.Windows.Forms.RadioButton();
            this.enableBtn = new System.Windows.Forms.RadioButton();
            this.instrTxtBox = new System.Windows.Forms.RichTextBox();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.fastTriggerModeGrpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.instrTxtBox);
            this.scrollablePanel.Controls.Add(this.fastTriggerModeGrpBox);
            this.scrollablePanel.Controls.Add(this.richTextBox1);
            this.scrollablePanel.Controls.Add(this.doneBtn);
            this.scrollablePanel.Size = new System.Drawing.Size(407, 284);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(407, 284);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(407, 309);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // doneBtn
            // 
            this.doneBtn.Enabled = false;
            this.doneBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
            this.doneBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.doneBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.doneBtn.Location = new System.Drawing.Point(144, 236);
            this.doneBtn.Name = "doneBtn";
            this.doneBtn.Size = new System.Drawing.Size(99, 34);
            this.doneBtn.TabIndex = 3;
            this.doneBtn.Text = "OK";
            this.doneBtn.UseVisualStyleBackColor = true;
            this.doneBtn.Click += new System.EventHandler(this.doneBtn_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox1.Location = new System.Drawing.Point(29, 94);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(344, 47);
            this.richTextBox1.TabIndex = 15;
            this.richTextBox1.Text = "Note: Follow the instructions in the Operation Manual to connect the hand-shaking BNC cables, prior to enabling this mode, in order to prevent lock errors. ";
            // 
            // fastTriggerModeGrpBox
            // 
            this.fastTriggerModeGrpBox.Controls.Add(this.disableBtn);
            this.fastTriggerModeGrpBox.Controls.Add(this.enableBtn);
            this.fastTriggerModeGrpBox.Location = new System.Drawing.Point(31, 147);
            this.fastTriggerModeGrpBox.Name = "fastTriggerModeGrpBox";
            this.fastTriggerModeGrpBox.Size = new System.Drawing.Size(342, 66);
            this.fastTriggerModeGrpBox.TabIndex = 2;
            this.fastTriggerModeGrpBox.TabStop = false;
            this.fastTriggerModeGrpBox.Text = "Fast Trigger Mode";
            // 
            // disableBtn
            // 
            this.disableBtn.AutoSize = true;
            this.disableBtn.Location = new System.Drawing.Point(93, 35);
            this.disableBtn.Name = "disableBtn";
            this.disableBtn.Size = new System.Drawing.Size(66, 17);
            this.disableBtn.TabIndex = 2;
            this.disableBtn.TabStop = true;
            this.disableBtn.Text = "Disabled";
            this.disableBtn.UseVisualStyleBackColor = true;
            // 
            // enableBtn
            // 
            this.enableBtn.AutoSize = true;
            this.enableBtn.Location = new System.Drawing.Point(6, 35);
            this.enableBtn.Name = "enableBtn";
            this.enableBtn.Size = new System.Drawing.Size(64, 17);
            this.enableBtn.TabIndex = 1;
            this.enableBtn.TabStop = true;
            this.enableBtn.Text = "Enabled";
            this.enableBtn.UseVisualStyleBackColor = true;
            this.enableBtn.Click += new System.EventHandler(this.enableBtn_Click);
            // 
            // instrTxtBox
            // 
            this.instrTxtBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.instrTxtBox.Location = new System.Drawing.Point(29, 18);
            this.instrTxtBox.Name = "instrTxtBox";
            this.instrTxtBox.ReadOnly = true;
            this.instrTxtBox.Size = new System.Drawing.Size(344, 70);
            this.instrTxtBox.TabIndex = 1;
            this.instrTxtBox.Text = resources.GetString("instrTxtBox.Text");
            // 
            // ExtSrcFastTriggerDlg
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 309);
            this.DialogName = "ExtSrcFastTriggerDlg";
            this.Name = "ExtSrcFastTriggerDlg";
            this.ShowIcon = false;
            this.Text = "External Source Fast Trigger Mode";
            this.scrollablePanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.fastTriggerModeGrpBox.ResumeLayout(false);
            this.fastTriggerModeGrpBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }//end class ExtSrcFastTriggerDlg
}
