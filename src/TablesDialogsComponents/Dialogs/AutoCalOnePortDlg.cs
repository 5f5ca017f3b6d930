/*
 * Dialog that edits the one-port AutoCal setup of the active channel: which of four ports take
 * part in the cal and, for each port, whether its AutoCal module is oriented backwards.
 * SubscribeEvents(true) fetches the config collection from the active channel's RFCalibrator and
 * fills the controls from config A and from MTCalibrator.IsPortUsedInCal. Each port checkbox
 * enables or disables the panel holding that port's Left/Right orientation radio buttons. On OK,
 * GetCalPort folds the checked ports into a single MTEnum.CalPort value. That value and the
 * orientations are written into config A, config B is marked unused, and
 * MTCalibrator.PortSelection is set. Every read or write path goes through m_ConfigColl, so
 * SubscribeEvents must have filled it first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agile.Common;
using Agile.Common.UserInterface;
using SolriFen;
using SolriFen.TablesDialogsComponents;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.PostProcessing.Calibration;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class AutoCalOnePortDlg : BaseRFCalDialogControl2
    {
        /// <summary>
        /// Set only in SubscribeEvents(true); it holds configs A and B, and CalA, updateThisForm
        /// and updateAutocalConfig all index into it.
        /// </summary>
        private IAutoCalConfigColl m_ConfigColl;
        private System.Windows.Forms.GroupBox portSelectionGrpBox;
        private System.Windows.Forms.CheckBox port4Check;
        private System.Windows.Forms.CheckBox port3Check;
        private System.Windows.Forms.CheckBox port2Check;
        private System.Windows.Forms.CheckBox port1Check;
        private System.Windows.Forms.Label noteLO;
        private System.Windows.Forms.CheckBox autoSenseCheckBox;
        private System.Windows.Forms.GroupBox moduleOrientGroupBox;
        private System.Windows.Forms.Panel port4Panel;
        private System.Windows.Forms.RadioButton port4RightSel;
        private System.Windows.Forms.RadioButton port4LeftSel;
        private System.Windows.Forms.Label port4LO;
        private System.Windows.Forms.Panel port3Panel;
        private System.Windows.Forms.RadioButton port3RightSel;
        private System.Windows.Forms.RadioButton port3LeftSel;
        private System.Windows.Forms.Label port3LO;
        private System.Windows.Forms.Panel port2Panel;
        private System.Windows.Forms.RadioButton port2RightSel;
        private System.Windows.Forms.RadioButton port2LeftSel;
        private System.Windows.Forms.Label port2LO;
        private System.Windows.Forms.Panel port1Panel;
        private System.Windows.Forms.RadioButton port1RightSel;
        private System.Windows.Forms.RadioButton port1LeftSel;
        private System.Windows.Forms.Label port1LO;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;

        /// <summary>
        /// Shortcut to config A, the config whose port selection and per-port orientations this
        /// dialog reads and writes; it looks the entry up in m_ConfigColl on every access.
        /// </summary>
        private IAutoCalParams CalA {
            get 
            {
                return m_ConfigColl[MTEnum.CalXConfig.A]; 
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AutoCalOnePortDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps port 1's orientation radio buttons usable only while port 1 is checked; the
        /// handlers for ports 2 to 4 do the same for their own panels.
        /// </summary>
        private void port1Check_CheckedChanged(object sender, EventArgs e)
        {
            if (port1Check.Checked)
                port1Panel.Enabled = true;
            else
                port1Panel.Enabled = false;
        }

        private void port2Check_CheckedChanged(object sender, EventArgs e)
        {
            if (port2Check.Checked)
                port2Panel.Enabled = true;
            else
                port2Panel.Enabled = false;
        }

        private void port3Check_CheckedChanged(object sender, EventArgs e)
        {
            if (port3Check.Checked)
                port3Panel.Enabled = true;
            else
                port3Panel.Enabled = false;
        }

        private void port4Check_CheckedChanged(object sender, EventArgs e)
        {
            if (port4Check.Checked)
                port4Panel.Enabled = true;
            else
                port4Panel.Enabled = false;
        }

        /// <summary>
        /// On subscribe, pulls the autocal config collection from the active channel and refreshes
        /// the controls. Any exception is logged instead of rethrown, which leaves m_ConfigColl at
        /// its earlier value and the controls at their current state. Unsubscribing does nothing
        /// beyond the base call.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                try
                {
                    m_ConfigColl = Channels.ActiveChannel.TransmisionReflection.RFCalibrator.AutoCalConfigColl;
                    updateThisForm();
                }
                catch (Exception exp)
                {
                    WriteErrorToEventLog("Exception caught in subscribeEvents of AutoCalFourPortDlg", exp);
                }
            }
            else
            {
            }
        }

        private void UpdateAutoSenseUI()
        {
            // Module orientations are always set manually by the user,
            // so auto sense is cleared and the checkbox is disabled.
            autoSenseCheckBox.Checked = false;
            autoSenseCheckBox.Enabled = false;
        }
       
        /// <summary>
        /// Maps each port's backwards flag from config A onto its radio pair: true checks Right and
        /// false checks Left. Each pair sits alone in its own panel, so checking one button
        /// unchecks the other. updateAutocalConfig reverses this mapping by storing
        /// RightSel.Checked as the flag.
        /// </summary>
        private void UpdatePortOrientationUI()
        {
            bool isBackwards = CalA.GetACBoxBackwards(MTEnum.CalPort.PortOne);

            if (isBackwards)
            {
                port1RightSel.Checked = true;
            }
            else
            {
                port1LeftSel.Checked = true;
            }

            isBackwards = CalA.GetACBoxBackwards(MTEnum.CalPort.PortTwo);
            if (isBackwards)
            {
                port2RightSel.Checked = true;
            }
            else
            {
                port2LeftSel.Checked = true;
            }

            isBackwards = CalA.GetACBoxBackwards(MTEnum.CalPort.PortThree);
            if (isBackwards)
            {
                port3RightSel.Checked = true;
            }
            else
            {
                port3LeftSel.Checked = true;
            }

            isBackwards = CalA.GetACBoxBackwards(MTEnum.CalPort.PortFour);
            if (isBackwards)
            {
                port4RightSel.Checked = true;
            }
            else
            {
                port4LeftSel.Checked = true;
            }          
        }

        /// <summary>
        /// Sets each port checkbox from MTCalibrator.IsPortUsedInCal and then sets its panel state
        /// directly. The direct step is needed because CheckedChanged fires only when the value
        /// actually changes. All checkboxes start checked from the designer, so for a port that is
        /// still used no event fires and its panel would otherwise keep its old Enabled state.
        /// </summary>
        private void UpdateSelectedPorts()
        {
            port1Check.Checked = MTCalibrator.IsPortUsedInCal[MTEnum.PortNumberEnum.Port1];
            if (port1Check.Checked)
                port1Panel.Enabled = true;
            else
                port1Panel.Enabled = false;

            port2Check.Checked = MTCalibrator.IsPortUsedInCal[MTEnum.PortNumberEnum.Port2];
            if (port2Check.Checked)
                port2Panel.Enabled = true;
            else
                port2Panel.Enabled = false;

            port3Check.Checked = MTCalibrator.IsPortUsedInCal[MTEnum.PortNumberEnum.Port3];
            if (port3Check.Checked)
                port3Panel.Enabled = true;
            else
                port3Panel.Enabled = false;

            port4Check.Checked = MTCalibrator.IsPortUsedInCal[MTEnum.PortNumberEnum.Port4];
            if (port4Check.Checked)
                port4Panel.Enabled = true;
            else
                port4Panel.Enabled = false;
        }

        /// <summary>
        /// Refreshes only when both config A and config B exist. If either is null, every control
        /// keeps its designer default: all four ports checked and Left selected for each.
        /// UpdateSelectedPorts runs before UpdatePortOrientationUI.
        /// </summary>
        private void updateThisForm()
        {
            if (m_ConfigColl[MTEnum.CalXConfig.A] != null && null != m_ConfigColl[MTEnum.CalXConfig.B])
            {
                // autoSenseModuleOrientations
                UpdateAutoSenseUI();

                // selectedCalPorts
                UpdateSelectedPorts();
            
                UpdatePortOrientationUI();                            
            }
        }

        /// <summary>
        /// Closes without writing anything back, so config A, config B and MTCalibrator stay
        /// unchanged.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns true as soon as any one of the four ports is checked. Both okButton_Click and
        /// OnFormClosing use it, so a selection with no port cannot be accepted.
        /// </summary>
        private bool ValidatePortSelection()
        {
            if (port1Check.Checked) return true;
            if (port2Check.Checked) return true;
            if (port3Check.Checked) return true;
            if (port4Check.Checked) return true;

            return false;
        }

        /// <summary>
        /// Encodes the checked ports as one CalPort value. It first counts the checked ports, then
        /// picks the member that names exactly that set, testing lower-numbered ports first.
        /// Example: with ports 2 and 4 checked, the count is 2, port1 is false, port2 is true and
        /// port3 is false, giving PortTwoFour. With nothing checked no case matches and PortOne is
        /// returned; okButton_Click calls this only after ValidatePortSelection has passed.
        /// </summary>
        private MTEnum.CalPort GetCalPort()
        {
            MTEnum.CalPort calPort = MTEnum.CalPort.PortOne;

            bool port1 = false;
            bool port2 = false;
            bool port3 = false;
            bool port4 = false;
            

            int checkCount = 0;
            if (port1Check.Checked)
            {
                port1 = true;
                checkCount++;
            }

            if (port2Check.Checked)
            {
                port2 = true;
                checkCount++;
            }

            if (port3Check.Checked)
            {
                port3 = true;
                checkCount++;
            }

            if (port4Check.Checked)
            {
                port4 = true;
                checkCount++;
            }


            switch (checkCount)
            {
                case 1:
                    if(port1)
                        calPort = MTEnum.CalPort.PortOne;
                    else if(port2)
                        calPort = MTEnum.CalPort.PortTwo;
                    else if(port3)
                        calPort = MTEnum.CalPort.PortThree;
                    else
                        calPort = MTEnum.CalPort.PortFour;
                    break;
                // With two ports checked, port 1 pairs with the lowest other checked port. Without
                // port 1, port 2 pairs with 3 or else 4, and if neither 1 nor 2 is checked only 3
                // and 4 remain.
                case 2:
                    if (port1)
                    {
                        if(port2)
                            calPort = MTEnum.CalPort.PortOneTwo;
                        else if(port3)
                            calPort = MTEnum.CalPort.PortOneThree;
                        else if(port4)
                            calPort = MTEnum.CalPort.PortOneFour;
                    }
                    else if (port2)
                    {
                        if(port3)
                            calPort = MTEnum.CalPort.PortTwoThree;    
                        else
                            calPort = MTEnum.CalPort.PortTwoFour;
                    }
                    else
                        calPort = MTEnum.CalPort.PortThreeFour;

                    break;
                // With three ports checked, an unchecked port 1 leaves only 2, 3 and 4. Otherwise
                // the checked pair among 2 to 4 decides; for example ports 1, 3 and 4 give
                // PortOneThreeFour.
                case 3:
                    if (port1)
                    {
                        if (port2 && port3)
                            calPort = MTEnum.CalPort.PortOneTwoThree;    
                        else if(port2 && port4)
                            calPort = MTEnum.CalPort.PortOneTwoFour;
                        else if (port3 && port4)
                            calPort = MTEnum.CalPort.PortOneThreeFour;

                    }
                    else
                    {
                        calPort = MTEnum.CalPort.PortTwoThreeFour;
                    }

                    break;
                case 4:
                    calPort = MTEnum.CalPort.PortOneTwoThreeFour;
                    break;
            }
            
            return calPort;
        }

        /// <summary>
        /// A valid selection is written back and the dialog closes. With no port checked, a message
        /// box appears instead and nothing is written.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (!ValidatePortSelection())
            {
                MessageBox.Show(this, "At least one port must be selected.", "Not Allowed.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                updateMTVariable();
                Close();
            }
        }

        /// <summary>
        /// The OK button closes the dialog by its DialogResult, under Mono even before
        /// okButton_Click runs; a choice with no port is refused there and keeps the dialog open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Sets Cancel before calling the base, so handlers of the FormClosing event already
            // see the closing refused.
            if (DialogResult == DialogResult.OK && !ValidatePortSelection())
                e.Cancel = true;
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Stores the GetCalPort value in config A and sets config B's CalUsed to false. Each
        /// port's orientation is saved as Right checked meaning backwards, including ports that are
        /// unchecked. The auto sense checkbox, which UpdateAutoSenseUI always leaves unchecked, is
        /// copied into ACParams.useAutoSense.
        /// </summary>
        private void updateAutocalConfig()
        {
            m_ConfigColl[MTEnum.CalXConfig.A].CalPortSelection = GetCalPort();
            m_ConfigColl[MTEnum.CalXConfig.B].CalUsed = false;

            CalA.SetACBoxBackwards(MTEnum.CalPort.PortOne, port1RightSel.Checked);
            CalA.SetACBoxBackwards(MTEnum.CalPort.PortTwo, port2RightSel.Checked);
            CalA.SetACBoxBackwards(MTEnum.CalPort.PortThree, port3RightSel.Checked);
            CalA.SetACBoxBackwards(MTEnum.CalPort.PortFour, port4RightSel.Checked);

            Channels.ActiveChannel.TransmisionReflection.RFCalibrator.ACParams.useAutoSense = autoSenseCheckBox.Checked;
        }

        /// <summary>
        /// Calls updateAutocalConfig, then sets the same CalPort on config A a second time and on
        /// MTCalibrator.PortSelection. An exception in any step is logged and the steps after it
        /// are skipped.
        /// </summary>
        private void updateMTVariable()
        {
            try
            {
                updateAutocalConfig();

                MTEnum.CalPort calPort = GetCalPort();
                CalA.CalPortSelection = calPort;
                MTCalibrator.PortSelection = calPort;
            }
            catch (Exception e)
            {
                WriteErrorToEventLog("Error in updatingMTVaribles of autocalOnePort params: " + e.Message);
            }
            finally
            {
                // Runs whether or not the writes above succeeded, so SendCommit is set to true on
                // every call.
                SendCommit = true;
                
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on explicit disposal, not from a
            // finalizer; the base call handles the controls themselves.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.portSelectionGrpBox = new System.Windows.Forms.GroupBox();
            this.port4Check = new System.Windows.Forms.CheckBox();
            this.port3Check = new System.Windows.Forms.CheckBox();
            this.port2Check = new System.Windows.Forms.CheckBox();
            this.port1Check = new System.Windows.Forms.CheckBox();
            this.noteLO = new System.Windows.Forms.Label();
            this.autoSenseCheckBox = new System.Windows.Forms.CheckBox();
            this.moduleOrientGroupBox = new System.Windows.Forms.GroupBox();
            this.port4Panel = new System.Windows.Forms.Panel();
            this.port4RightSel = new System.Windows.Forms.RadioButton();
            this.port4LeftSel = new System.Windows.Forms.RadioButton();
            this.port4LO = new System.Windows.Forms.Label();
            this.port3Panel = new System.Windows.Forms.Panel();
            this.port3RightSel = new System.Windows.Forms.RadioButton();
            this.port3LeftSel = new System.Windows.Forms.RadioButton();
            this.port3LO = new System.Windows.Forms.Label();
            this.port2Panel = new System.Windows.Forms.Panel();
            this.port2RightSel = new System.Windows.Forms.RadioButton();
            this.port2LeftSel = new System.Windows.Forms.RadioButton();
            this.port2LO = new System.Windows.Forms.Label();
            this.port1Panel = new System.Windows.Forms.Panel();
            this.port1RightSel = new System.Windows.Forms.RadioButton();
            this.port1LeftSel = new System.Windows.Forms.RadioButton();
            this.port1LO = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.portSelectionGrpBox.SuspendLayout();
            this.moduleOrientGroupBox.SuspendLayout();
            this.port4Panel.SuspendLayout();
            this.port3Panel.SuspendLayout();
            this.port2Panel.SuspendLayout();
            this.port1Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.cancelButton);
            this.scrollablePanel.Controls.Add(this.okButton);
            this.scrollablePanel.Controls.Add(this.moduleOrientGroupBox);
            this.scrollablePanel.Controls.Add(this.autoSenseCheckBox);
            this.scrollablePanel.Controls.Add(this.portSelectionGrpBox);
            this.scrollablePanel.Size = new System.Drawing.Size(511, 342);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(511, 342);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(511, 367);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // portSelectionGrpBox
            // 
            this.portSelectionGrpBox.Controls.Add(this.port4Check);
            this.portSelectionGrpBox.Controls.Add(this.port3Check);
            this.portSelectionGrpBox.Controls.Add(this.port2Check);
            this.portSelectionGrpBox.Controls.Add(this.port1Check);
            this.portSelectionGrpBox.Controls.Add(this.noteLO);
            this.portSelectionGrpBox.Location = new System.Drawing.Point(20, 45);
            this.portSelectionGrpBox.Name = "portSelectionGrpBox";
            this.portSelectionGrpBox.Size = new System.Drawing.Size(459, 63);
            this.portSelectionGrpBox.TabIndex = 0;
            this.portSelectionGrpBox.TabStop = false;
            this.portSelectionGrpBox.Text = "1-Port Cal Port/s";
            // 
            // port4Check
            // 
            this.port4Check.AutoSize = true;
            this.port4Check.Checked = true;
            this.port4Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.port4Check.Location = new System.Drawing.Point(260, 40);
            this.port4Check.Name = "port4Check";
            this.port4Check.Size = new System.Drawing.Size(54, 17);
            this.port4Check.TabIndex = 4;
            this.port4Check.Text = "Port 4";
            this.port4Check.UseVisualStyleBackColor = true;
            this.port4Check.CheckedChanged += new System.EventHandler(this.port4Check_CheckedChanged);
            // 
            // port3Check
            // 
            this.port3Check.AutoSize = true;
            this.port3Check.Checked = true;
            this.port3Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.port3Check.Location = new System.Drawing.Point(165, 40);
            this.port3Check.Name = "port3Check";
            this.port3Check.Size = new System.Drawing.Size(54, 17);
            this.port3Check.TabIndex = 3;
            this.port3Check.Text = "Port 3";
            this.port3Check.UseVisualStyleBackColor = true;
            this.port3Check.CheckedChanged += new System.EventHandler(this.port3Check_CheckedChanged);
            // 
            // port2Check
            // 
            this.port2Check.AutoSize = true;
            this.port2Check.Checked = true;
            this.port2Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.port2Check.Location = new System.Drawing.Point(90, 40);
            this.port2Check.Name = "port2Check";
            this.port2Check.Size = new System.Drawing.Size(54, 17);
            this.port2Check.TabIndex = 2;
            this.port2Check.Text = "Port 2";
            this.port2Check.UseVisualStyleBackColor = true;
            this.port2Check.CheckedChanged += new System.EventHandler(this.port2Check_CheckedChanged);
            // 
            // port1Check
            // 
            this.port1Check.AutoSize = true;
            this.port1Check.Checked = true;
            this.port1Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.port1Check.Location = new System.Drawing.Point(20, 40);
            this.port1Check.Name = "port1Check";
            this.port1Check.Size = new System.Drawing.Size(54, 17);
            this.port1Check.TabIndex = 1;
            this.port1Check.Text = "Port 1";
            this.port1Check.UseVisualStyleBackColor = true;
            this.port1Check.CheckedChanged += new System.EventHandler(this.port1Check_CheckedChanged);
            // 
            // noteLO
            // 
            this.noteLO.AutoSize = true;
            this.noteLO.Location = new System.Drawing.Point(17, 16);
            this.noteLO.Name = "noteLO";
            this.noteLO.Size = new System.Drawing.Size(117, 13);
            this.noteLO.TabIndex = 0;
            this.noteLO.Text = "Requires 1 cal per port:";
            // 
            // autoSenseCheckBox
            // 
            this.autoSenseCheckBox.AutoSize = true;
            this.autoSenseCheckBox.Location = new System.Drawing.Point(20, 10);
            this.autoSenseCheckBox.Name = "autoSenseCheckBox";
            this.autoSenseCheckBox.Size = new System.Drawing.Size(173, 17);
            this.autoSenseCheckBox.TabIndex = 5;
            this.autoSenseCheckBox.Text = "Auto Sense Module Orientation";
            this.autoSenseCheckBox.UseVisualStyleBackColor = true;
            // 
            // moduleOrientGroupBox
            // 
            this.moduleOrientGroupBox.Controls.Add(this.port4Panel);
            this.moduleOrientGroupBox.Controls.Add(this.port3Panel);
            this.moduleOrientGroupBox.Controls.Add(this.port2Panel);
            this.moduleOrientGroupBox.Controls.Add(this.port1Panel);
            this.moduleOrientGroupBox.Location = new System.Drawing.Point(20, 129);
            this.moduleOrientGroupBox.Name = "moduleOrientGroupBox";
            this.moduleOrientGroupBox.Size = new System.Drawing.Size(459, 173);
            this.moduleOrientGroupBox.TabIndex = 6;
            this.moduleOrientGroupBox.TabStop = false;
            // 
            // port4Panel
            // 
            this.port4Panel.Controls.Add(this.port4RightSel);
            this.port4Panel.Controls.Add(this.port4LeftSel);
            this.port4Panel.Controls.Add(this.port4LO);
            this.port4Panel.Location = new System.Drawing.Point(15, 127);
            this.port4Panel.Name = "port4Panel";
            this.port4Panel.Size = new System.Drawing.Size(438, 31);
            this.port4Panel.TabIndex = 3;
            // 
            // port4RightSel
            // 
            this.port4RightSel.AutoSize = true;
            this.port4RightSel.Location = new System.Drawing.Point(176, 5);
            this.port4RightSel.Name = "port4RightSel";
            this.port4RightSel.Size = new System.Drawing.Size(90, 17);
            this.port4RightSel.TabIndex = 2;
            this.port4RightSel.Text = "Right = Port 4";
            this.port4RightSel.UseVisualStyleBackColor = true;
            // 
            // port4LeftSel
            // 
            this.port4LeftSel.AutoSize = true;
            this.port4LeftSel.Checked = true;
            this.port4LeftSel.Location = new System.Drawing.Point(75, 5);
            this.port4LeftSel.Name = "port4LeftSel";
            this.port4LeftSel.Size = new System.Drawing.Size(83, 17);
            this.port4LeftSel.TabIndex = 1;
            this.port4LeftSel.TabStop = true;
            this.port4LeftSel.Text = "Left = Port 4";
            this.port4LeftSel.UseVisualStyleBackColor = true;
            // 
            // port4LO
            // 
            this.port4LO.AutoSize = true;
            this.port4LO.Location = new System.Drawing.Point(3, 9);
            this.port4LO.Name = "port4LO";
            this.port4LO.Size = new System.Drawing.Size(59, 13);
            this.port4LO.TabIndex = 0;
            this.port4LO.Text = "Port 4 Cal: ";
            // 
            // port3Panel
            // 
            this.port3Panel.Controls.Add(this.port3RightSel);
            this.port3Panel.Controls.Add(this.port3LeftSel);
            this.port3Panel.Controls.Add(this.port3LO);
            this.port3Panel.Location = new System.Drawing.Point(15, 90);
            this.port3Panel.Name = "port3Panel";
            this.port3Panel.Size = new System.Drawing.Size(438, 31);
            this.port3Panel.TabIndex = 2;
            // 
            // port3RightSel
            // 
            this.port3RightSel.AutoSize = true;
            this.port3RightSel.Location = new System.Drawing.Point(176, 5);
            this.port3RightSel.Name = "port3RightSel";
            this.port3RightSel.Size = new System.Drawing.Size(90, 17);
            this.port3RightSel.TabIndex = 2;
            this.port3RightSel.Text = "Right = Port 3";
            this.port3RightSel.UseVisualStyleBackColor = true;
            // 
            // port3LeftSel
            // 
            this.port3LeftSel.AutoSize = true;
            this.port3LeftSel.Checked = true;
            this.port3LeftSel.Location = new System.Drawing.Point(75, 5);
            this.port3LeftSel.Name = "port3LeftSel";
            this.port3LeftSel.Size = new System.Drawing.Size(83, 17);
            this.port3LeftSel.TabIndex = 1;
            this.port3LeftSel.TabStop = true;
            this.port3LeftSel.Text = "Left = Port 3";
            this.port3LeftSel.UseVisualStyleBackColor = true;
            // 
            // port3LO
            // 
            this.port3LO.AutoSize = true;
            this.port3LO.Location = new System.Drawing.Point(3, 9);
            this.port3LO.Name = "port3LO";
            this.port3LO.Size = new System.Drawing.Size(59, 13);
            this.port3LO.TabIndex = 0;
            this.port3LO.Text = "Port 3 Cal: ";
            // 
            // port2Panel
            // 
            this.port2Panel.Controls.Add(this.port2RightSel);
            this.port2Panel.Controls.Add(this.port2LeftSel);
            this.port2Panel.Controls.Add(this.port2LO);
            this.port2Panel.Location = new System.Drawing.Point(15, 53);
            this.port2Panel.Name = "port2Panel";
            this.port2Panel.Size = new System.Drawing.Size(438, 31);
            this.port2Panel.TabIndex = 1;
            // 
            // port2RightSel
            // 
            this.port2RightSel.AutoSize = true;
            this.port2RightSel.Location = new System.Drawing.Point(176, 5);
            this.port2RightSel.Name = "port2RightSel";
            this.port2RightSel.Size = new System.Drawing.Size(90, 17);
            this.port2RightSel.TabIndex = 2;
            this.port2RightSel.Text = "Right = Port 2";
            this.port2RightSel.UseVisualStyleBackColor = true;
            // 
            // port2LeftSel
            // 
            this.port2LeftSel.AutoSize = true;
            this.port2LeftSel.Checked = true;
            this.port2LeftSel.Location = new System.Drawing.Point(75, 5);
            this.port2LeftSel.Name = "port2LeftSel";
            this.port2LeftSel.Size = new System.Drawing.Size(83, 17);
            this.port2LeftSel.TabIndex = 1;
            this.port2LeftSel.TabStop = true;
            this.port2LeftSel.Text = "Left = Port 2";
            this.port2LeftSel.UseVisualStyleBackColor = true;
            // 
            // port2LO
            // 
            this.port2LO.AutoSize = true;
            this.port2LO.Location = new System.Drawing.Point(3, 9);
            this.port2LO.Name = "port2LO";
            this.port2LO.Size = new System.Drawing.Size(59, 13);
            this.port2LO.TabIndex = 0;
            this.port2LO.Text = "Port 2 Cal: ";
            // 
            // port1Panel
            // 
            this.port1Panel.Controls.Add(this.port1RightSel);
            this.port1Panel.Controls.Add(this.port1LeftSel);
            this.port1Panel.Controls.Add(this.port1LO);
            this.port1Panel.Location = new System.Drawing.Point(15, 16);
            this.port1Panel.Name = "port1Panel";
            this.port1Panel.Size = new System.Drawing.Size(438, 31);
            this.port1Panel.TabIndex = 0;
            // 
            // port1RightSel
            // 
            this.port1RightSel.AutoSize = true;
            this.port1RightSel.Location = new System.Drawing.Point(176, 5);
            this.port1RightSel.Name = "port1RightSel";
            this.port1RightSel.Size = new System.Drawing.Size(90, 17);
            this.port1RightSel.TabIndex = 2;
            this.port1RightSel.Text = "Right = Port 1";
            this.port1RightSel.UseVisualStyleBackColor = true;
            // 
            // port1LeftSel
            // 
            this.port1LeftSel.AutoSize = true;
            this.port1LeftSel.Checked = true;
            this.port1LeftSel.Location = new System.Drawing.Point(75, 5);
            this.port1LeftSel.Name = "port1LeftSel";
            this.port1LeftSel.Size = new System.Drawing.Size(83, 17);
            this.port1LeftSel.TabIndex = 1;
            this.port1LeftSel.TabStop = true;
            this.port1LeftSel.Text = "Left = Port 1";
            this.port1LeftSel.UseVisualStyleBackColor = true;
            // 
            // port1LO
            // 
            this.port1LO.AutoSize = true;
            this.port1LO.Location = new System.Drawing.Point(3, 9);
            this.port1LO.Name = "port1LO";
            this.port1LO.Size = new System.Drawing.Size(59, 13);
            this.port1LO.TabIndex = 0;
            this.port1LO.Text = "Port 1 Cal: ";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(275, 326);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(177, 326);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // AutoCalOnePortDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(511, 367);
            this.Name = "AutoCalOnePortDlg";
            this.Text = "Modify 1-Port AutoCal Setup";
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.portSelectionGrpBox.ResumeLayout(false);
            this.portSelectionGrpBox.PerformLayout();
            this.moduleOrientGroupBox.ResumeLayout(false);
            this.port4Panel.ResumeLayout(false);
            this.port4Panel.PerformLayout();
            this.port3Panel.ResumeLayout(false);
            this.port3Panel.PerformLayout();
            this.port2Panel.ResumeLayout(false);
            this.port2Panel.PerformLayout();
            this.port1Panel.ResumeLayout(false);
            this.port1Panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
