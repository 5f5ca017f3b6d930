/*
 * Lets the user pick how flexible calibration is applied (full-term by port, reflection-only by
 * port, or customized by S-parameter) and which ports or S-parameters take part. Each time the
 * dialog becomes visible with Channels set, it gets the IFlexCal object from the active channel's
 * RF calibrator and copies its method and selections into the radio buttons and check boxes. The
 * radio handler keeps the inputMethod field and the visible selection group in step. Apply copies
 * every check box and the method back to the IFlexCal object, then calls ApplySelection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;

using AC_MiddleTierPublic.PostProcessing;
using AC_MiddleTierPublic.MTEnum;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
	/// <summary>
	/// Summary description for FlexibleCalDlg.
	/// </summary>
	public class FlexibleCalDlg : SolriFen.TablesDialogsComponents.Dialogs.BaseDialogControl
	{
		/// <summary>
		/// Calibrator of the active channel, set on each refresh in SubscribeEvents; FlexCalObj is
		/// read from it.
		/// </summary>
		private IRFCalibrator calibrator = null;
		//indicate how the DUT data would be applied
		private MTEnum.FlexCalMethodEnum inputMethod = MTEnum.FlexCalMethodEnum.FullTermCalibration;

		private Button cancelBtn;
		private Button applyFlexibleCalSelBtn;
		private RichTextBox instrTxtBox;
		private StatusStrip statusStrip;
		private ToolStripStatusLabel toolStripStatusLabel;
		private GroupBox inputMethodGrpBox;
		private Label byPortLbl;
		private RadioButton customizeRadioBtn;
		private RadioButton reflectOnlyRadioBtn;
		private RadioButton fullTermRadioBtn;
		private Label byPortRefLbl;
		private Label bySparamLbl;
		private Panel parameterSelPanel;
		private GroupBox portSelGrpBox;
		private Button clearAllByPortBtn;
		private Button selectAllSelByPortBtn;
		private CheckBox port2CheckBox;
		private CheckBox port1CheckBox;
		private GroupBox sparamSelectGrpBox;
		private Button clearAllSparamSelBtn;
		private Button selectAllSparamBtn;
		private CheckBox s22CheckBox;
		private CheckBox s11CheckBox;
		private CheckBox s21CheckBox;
		private CheckBox s12CheckBox;
		private GroupBox refPortSelGrpBox;
		private Button clearAllRefParam;
		private Button selectAllRefParam;
		private CheckBox reflPort2CheckBox;
		private CheckBox reflPort1CheckBox;

		/// <summary>
		/// Stays null until the dialog has been shown once with Channels set; before that the Apply
		/// handler throws, and the exception is logged.
		/// </summary>
		private IFlexCal flexCalObj = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		IFlexCal FlexCalObj
		{
			get { return flexCalObj; }
			set { flexCalObj = value; }
		}

		/// <summary>
		/// The setter updates the field and checks the matching radio button; if that button is
		/// already checked, group visibility is left as it is.
		/// </summary>
		MTEnum.FlexCalMethodEnum InputMethod
		{
			set
			{
				inputMethod = value;
				switch (inputMethod)
				{
					case MTEnum.FlexCalMethodEnum.CustomizeTermCalibration: //Parameter-by-Parameter calibration is selected
						// Setting Checked raises CheckedChanged on this button or on the sibling
						// it unchecks, so inputSelection_CheckedChanged also runs and sets the
						// same visibility and field.
						if (!customizeRadioBtn.Checked)
						{
							customizeRadioBtn.Checked = true;
							portSelGrpBox.Visible = false;
							refPortSelGrpBox.Visible = false;
							sparamSelectGrpBox.Visible = true;
						}
						break;
					case MTEnum.FlexCalMethodEnum.FullTermCalibration: //Port-by-Port calibration is selected
						if (!fullTermRadioBtn.Checked)
						{
							fullTermRadioBtn.Checked = true;
							portSelGrpBox.Visible = true;
							refPortSelGrpBox.Visible = false;
							sparamSelectGrpBox.Visible = false;
						}
						break;
					// reflectOnlyRadioBtn has no CheckedChanged handler of its own; checking it
					// unchecks the previously checked sibling, whose handler then runs.
					case MTEnum.FlexCalMethodEnum.ReflectionOnlyCalibration:
						if (!reflectOnlyRadioBtn.Checked)
						{
							reflectOnlyRadioBtn.Checked = true;
							portSelGrpBox.Visible = false;
							refPortSelGrpBox.Visible = true;
							sparamSelectGrpBox.Visible = false;
						}
						break;
					// A value outside the three handled cases is still stored in the field, but no
					// radio button or group is changed.
					default:
						break;

				}
			}

			get
			{
				return inputMethod;
			}
		}

		public FlexibleCalDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The selections are reloaded from the calibrator each time the dialog is shown, so edits
		/// that were not applied are dropped on reopen.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);

			//refresh the selections if the channel has been set
			if (Channels != null)
				SubscribeEvents(Visible);
		}

		#region Subscribe to Events for update purposes
		/// <summary>
		/// InputMethod is set first so that the right group is visible; all three groups are then
		/// loaded, whichever method is active.
		/// </summary>
		protected void updateBaseLocalVariables()
		{
			InputMethod = flexCalObj.InputMethod;

			s11CheckBox.Checked = flexCalObj.CustomizeTerms[ResponseEnum.S11];
			s12CheckBox.Checked = flexCalObj.CustomizeTerms[ResponseEnum.S12];
			s21CheckBox.Checked = flexCalObj.CustomizeTerms[ResponseEnum.S21];
			s22CheckBox.Checked = flexCalObj.CustomizeTerms[ResponseEnum.S22];

			port1CheckBox.Checked = flexCalObj.FullTermPortSel[PortNumberEnum.Port1];
			port2CheckBox.Checked = flexCalObj.FullTermPortSel[PortNumberEnum.Port2];

			reflPort1CheckBox.Checked = flexCalObj.ReflOnlyPortSel[PortNumberEnum.Port1];
			reflPort2CheckBox.Checked = flexCalObj.ReflOnlyPortSel[PortNumberEnum.Port2];
		}

		/// <summary>
		/// With subscribe true, the label is cleared and the calibrator and IFlexCal object are
		/// fetched again, so a change of active channel is picked up; false does nothing.
		/// </summary>
		protected void SubscribeEvents(bool subscribe)
		{
			if (subscribe)
			{
				toolStripStatusLabel.Text = " ";
				CurrentApp = Channels.ActiveChannel.CurrentApplication;
				MTcalibrator = Channels.ActiveChannel.TransmisionReflection.RFCalibrator;
				FlexCalObj = MTcalibrator.FlexibleCal;
				updateBaseLocalVariables();
			}
			else
			{
				
			}
		}
		#endregion

		private IRFCalibrator MTcalibrator
		{
			get { return calibrator; }
			set { calibrator = value;}
		}

		/// <summary>
		/// Closes without writing anything to the IFlexCal object.
		/// </summary>
		private void cancelBtn_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Re-enables the dialog and requests a repaint; the status label's text is not changed
		/// here.
		/// </summary>
		private void UpdateStatusLabel()
		{
			this.Enabled = true;
			this.Invalidate();
		}

		private void selectAllSelByPortBtn_Click(object sender, EventArgs e)
		{
			try
			{

				port1CheckBox.Checked = true;
				port2CheckBox.Checked = true;
			}
			catch (Exception exc)
			{
				WriteErrorToEventLog("Exception caught in trying to selectAllSelByPortBtn_Click in FlexibleCalDlg.cs",exc);
			}
		}

		private void clearAllByPortBtn_Click(object sender, EventArgs e)
		{
			try
			{

				port1CheckBox.Checked = false;
				port2CheckBox.Checked = false;
			}
			catch (Exception exc)
			{
				WriteErrorToEventLog("Exception caught in trying to clearAllByPortBtn_Click in FlexibleCalDlg.cs", exc);
			}
		}

		private void clearAllRefParam_Click(object sender, EventArgs e)
		{
			try
			{
				reflPort1CheckBox.Checked = false;
				reflPort2CheckBox.Checked = false;
			}
			catch (Exception exc)
			{
				WriteErrorToEventLog("Exception caught in trying to clearAllRefParam_Click in FlexibleCalDlg.cs",exc);
			}
		}

		private void selectAllRefParam_Click(object sender, EventArgs e)
		{
			try
			{
				reflPort1CheckBox.Checked = true;
				reflPort2CheckBox.Checked = true;
			}
			catch (Exception exc)
			{
				WriteErrorToEventLog("Exception caught in trying to selectAllRefParam_Click in FlexibleCalDlg.cs",exc);
			}
		}

		/// <summary>
		/// Wired to the Full Term and Customize buttons, so each switch raises it twice, once for
		/// the button that is unchecked and once for the one that is checked. Both calls read the
		/// current radio states and give the same result. If Customize and Reflection Only are both
		/// unchecked, Full Term is taken.
		/// </summary>
		private void inputSelection_CheckedChanged(object sender, EventArgs e)
		{
			//If Customize radio button is checked show S param selection groupbox
			if (customizeRadioBtn.Checked)
			{
				sparamSelectGrpBox.Visible = true;
				portSelGrpBox.Visible = false;
				refPortSelGrpBox.Visible = false;
				inputMethod = MTEnum.FlexCalMethodEnum.CustomizeTermCalibration;
			}
			//If Reflect Only radio button is checked show Reflect Only port selection groupbox
			else if (reflectOnlyRadioBtn.Checked)
			{
				sparamSelectGrpBox.Visible = false;
				portSelGrpBox.Visible = false;
				refPortSelGrpBox.Visible = true;
				inputMethod = MTEnum.FlexCalMethodEnum.ReflectionOnlyCalibration;
			}
			//else default to Full portal calibration port selction groupbox
			else
			{
				sparamSelectGrpBox.Visible = false;
				portSelGrpBox.Visible = true;
				refPortSelGrpBox.Visible = false;
				inputMethod = MTEnum.FlexCalMethodEnum.FullTermCalibration;
			}
		}

		/// <summary>
		/// Only the check boxes change; nothing reaches the IFlexCal object until Apply is clicked.
		/// </summary>
		private void clearAllSparamSelBtn_Click(object sender, EventArgs e)
		{
			s11CheckBox.Checked = false;
			s12CheckBox.Checked = false;
			s21CheckBox.Checked = false;
			s22CheckBox.Checked = false;
		}

		private void selectAllSparamBtn_Click(object sender, EventArgs e)
		{
			s11CheckBox.Checked = true;
			s12CheckBox.Checked = true;
			s21CheckBox.Checked = true;
			s22CheckBox.Checked = true;
		}

		/// <summary>
		/// All three groups are written, including the hidden ones, so earlier choices in other
		/// modes are kept. The method is set after the selections and just before ApplySelection,
		/// which therefore sees the complete state. For example, with Reflection Only chosen and
		/// only Port 1 ticked there, ReflOnlyPortSel is sent as Port1 true and Port2 false.
		/// </summary>
		private void applyFlexibleCalSelBtn_Click(object sender, EventArgs e)
		{
			try
			{
				flexCalObj.FullTermPortSel[PortNumberEnum.Port1] = port1CheckBox.Checked;
				flexCalObj.FullTermPortSel[PortNumberEnum.Port2] = port2CheckBox.Checked;

				flexCalObj.ReflOnlyPortSel[PortNumberEnum.Port1] = reflPort1CheckBox.Checked;
				flexCalObj.ReflOnlyPortSel[PortNumberEnum.Port2] = reflPort2CheckBox.Checked;

				flexCalObj.CustomizeTerms[ResponseEnum.S11] = s11CheckBox.Checked;
				flexCalObj.CustomizeTerms[ResponseEnum.S12] = s12CheckBox.Checked;
				flexCalObj.CustomizeTerms[ResponseEnum.S21] = s21CheckBox.Checked;
				flexCalObj.CustomizeTerms[ResponseEnum.S22] = s22CheckBox.Checked;

				flexCalObj.InputMethod = this.inputMethod;

				FlexCalObj.ApplySelection();
			}
			catch (Exception exc)
			{
				WriteErrorToEventLog("Exception caught in trying to applyFlexibleCalSelBtn_Click in FlexibleCalDlg.cs",exc);
			}
			finally
			{
				// Runs even when an exception was caught and logged, so SendCommit is set whether
				// or not ApplySelection succeeded.
				SendCommit = true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexibleCalDlg));
			this.applyFlexibleCalSelBtn = new System.Windows.Forms.Button();
			this.cancelBtn = new System.Windows.Forms.Button();
			this.instrTxtBox = new System.Windows.Forms.RichTextBox();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.inputMethodGrpBox = new System.Windows.Forms.GroupBox();
			this.bySparamLbl = new System.Windows.Forms.Label();
			this.byPortRefLbl = new System.Windows.Forms.Label();
			this.byPortLbl = new System.Windows.Forms.Label();
			this.customizeRadioBtn = new System.Windows.Forms.RadioButton();
			this.reflectOnlyRadioBtn = new System.Windows.Forms.RadioButton();
			this.fullTermRadioBtn = new System.Windows.Forms.RadioButton();
			this.parameterSelPanel = new System.Windows.Forms.Panel();
			this.sparamSelectGrpBox = new System.Windows.Forms.GroupBox();
			this.s21CheckBox = new System.Windows.Forms.CheckBox();
			this.s12CheckBox = new System.Windows.Forms.CheckBox();
			this.clearAllSparamSelBtn = new System.Windows.Forms.Button();
			this.selectAllSparamBtn = new System.Windows.Forms.Button();
			this.s22CheckBox = new System.Windows.Forms.CheckBox();
			this.s11CheckBox = new System.Windows.Forms.CheckBox();
			this.portSelGrpBox = new System.Windows.Forms.GroupBox();
			this.clearAllByPortBtn = new System.Windows.Forms.Button();
			this.selectAllSelByPortBtn = new System.Windows.Forms.Button();
			this.port2CheckBox = new System.Windows.Forms.CheckBox();
			this.port1CheckBox = new System.Windows.Forms.CheckBox();
			this.refPortSelGrpBox = new System.Windows.Forms.GroupBox();
			this.reflPort1CheckBox = new System.Windows.Forms.CheckBox();
			this.clearAllRefParam = new System.Windows.Forms.Button();
			this.selectAllRefParam = new System.Windows.Forms.Button();
			this.reflPort2CheckBox = new System.Windows.Forms.CheckBox();
			this.scrollablePanel.SuspendLayout();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.inputMethodGrpBox.SuspendLayout();
			this.parameterSelPanel.SuspendLayout();
			this.sparamSelectGrpBox.SuspendLayout();
			this.portSelGrpBox.SuspendLayout();
			this.refPortSelGrpBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// scrollablePanel
			// 
			this.scrollablePanel.Controls.Add(this.parameterSelPanel);
			this.scrollablePanel.Controls.Add(this.inputMethodGrpBox);
			this.scrollablePanel.Controls.Add(this.statusStrip);
			this.scrollablePanel.Controls.Add(this.cancelBtn);
			this.scrollablePanel.Controls.Add(this.applyFlexibleCalSelBtn);
			this.scrollablePanel.Controls.Add(this.instrTxtBox);
			this.scrollablePanel.Size = new System.Drawing.Size(451, 373);
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(451, 373);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(451, 398);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// applyFlexibleCalSelBtn
			// 
			this.applyFlexibleCalSelBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
			this.applyFlexibleCalSelBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.applyFlexibleCalSelBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.applyFlexibleCalSelBtn.Location = new System.Drawing.Point(170, 334);
			this.applyFlexibleCalSelBtn.Name = "applyFlexibleCalSelBtn";
			this.applyFlexibleCalSelBtn.Size = new System.Drawing.Size(99, 34);
			this.applyFlexibleCalSelBtn.TabIndex = 4;
			this.applyFlexibleCalSelBtn.Text = "Apply Selection";
			this.applyFlexibleCalSelBtn.UseVisualStyleBackColor = true;
			this.applyFlexibleCalSelBtn.Click += new System.EventHandler(this.applyFlexibleCalSelBtn_Click);
			// 
			// cancelBtn
			// 
			this.cancelBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cancelBtn.Location = new System.Drawing.Point(305, 334);
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.Size = new System.Drawing.Size(87, 34);
			this.cancelBtn.TabIndex = 5;
			this.cancelBtn.Text = "Close";
			this.cancelBtn.UseVisualStyleBackColor = true;
			this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
			// 
			// instrTxtBox
			// 
			this.instrTxtBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.instrTxtBox.Location = new System.Drawing.Point(10, 10);
			this.instrTxtBox.Name = "instrTxtBox";
			this.instrTxtBox.ReadOnly = true;
			this.instrTxtBox.Size = new System.Drawing.Size(418, 138);
			this.instrTxtBox.TabIndex = 1;
			this.instrTxtBox.Text = resources.GetString("instrTxtBox.Text");
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 368);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(431, 22);
			this.statusStrip.TabIndex = 13;
			this.statusStrip.Text = "statusStrip1";
			// 
			// toolStripStatusLabel
			// 
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			this.toolStripStatusLabel.Size = new System.Drawing.Size(107, 17);
			this.toolStripStatusLabel.Text = "toolStripStatusLabel1";
			// 
			// inputMethodGrpBox
			// 
			this.inputMethodGrpBox.Controls.Add(this.bySparamLbl);
			this.inputMethodGrpBox.Controls.Add(this.byPortRefLbl);
			this.inputMethodGrpBox.Controls.Add(this.byPortLbl);
			this.inputMethodGrpBox.Controls.Add(this.customizeRadioBtn);
			this.inputMethodGrpBox.Controls.Add(this.reflectOnlyRadioBtn);
			this.inputMethodGrpBox.Controls.Add(this.fullTermRadioBtn);
			this.inputMethodGrpBox.Location = new System.Drawing.Point(23, 154);
			this.inputMethodGrpBox.Name = "inputMethodGrpBox";
			this.inputMethodGrpBox.Size = new System.Drawing.Size(391, 68);
			this.inputMethodGrpBox.TabIndex = 2;
			this.inputMethodGrpBox.TabStop = false;
			this.inputMethodGrpBox.Text = "Input Method";
			// 
			// bySparamLbl
			// 
			this.bySparamLbl.AutoSize = true;
			this.bySparamLbl.ForeColor = System.Drawing.Color.Blue;
			this.bySparamLbl.Location = new System.Drawing.Point(301, 48);
			this.bySparamLbl.Name = "bySparamLbl";
			this.bySparamLbl.Size = new System.Drawing.Size(68, 13);
			this.bySparamLbl.TabIndex = 0;
			this.bySparamLbl.Text = "(By S-Param)";
			// 
			// byPortRefLbl
			// 
			this.byPortRefLbl.AutoSize = true;
			this.byPortRefLbl.ForeColor = System.Drawing.Color.Blue;
			this.byPortRefLbl.Location = new System.Drawing.Point(167, 48);
			this.byPortRefLbl.Name = "byPortRefLbl";
			this.byPortRefLbl.Size = new System.Drawing.Size(47, 13);
			this.byPortRefLbl.TabIndex = 0;
			this.byPortRefLbl.Text = "(By Port)";
			// 
			// byPortLbl
			// 
			this.byPortLbl.AutoSize = true;
			this.byPortLbl.ForeColor = System.Drawing.Color.Blue;
			this.byPortLbl.Location = new System.Drawing.Point(36, 48);
			this.byPortLbl.Name = "byPortLbl";
			this.byPortLbl.Size = new System.Drawing.Size(47, 13);
			this.byPortLbl.TabIndex = 0;
			this.byPortLbl.Text = "(By Port)";
			// 
			// customizeRadioBtn
			// 
			this.customizeRadioBtn.AutoSize = true;
			this.customizeRadioBtn.Location = new System.Drawing.Point(284, 28);
			this.customizeRadioBtn.Name = "customizeRadioBtn";
			this.customizeRadioBtn.Size = new System.Drawing.Size(91, 17);
			this.customizeRadioBtn.TabIndex = 3;
			this.customizeRadioBtn.TabStop = true;
			this.customizeRadioBtn.Text = "Customize Cal";
			this.customizeRadioBtn.UseVisualStyleBackColor = true;
			this.customizeRadioBtn.CheckedChanged += new System.EventHandler(this.inputSelection_CheckedChanged);
			// 
			// reflectOnlyRadioBtn
			// 
			this.reflectOnlyRadioBtn.AutoSize = true;
			this.reflectOnlyRadioBtn.Location = new System.Drawing.Point(147, 28);
			this.reflectOnlyRadioBtn.Name = "reflectOnlyRadioBtn";
			this.reflectOnlyRadioBtn.Size = new System.Drawing.Size(97, 17);
			this.reflectOnlyRadioBtn.TabIndex = 2;
			this.reflectOnlyRadioBtn.TabStop = true;
			this.reflectOnlyRadioBtn.Text = "Reflection Only";
			this.reflectOnlyRadioBtn.UseVisualStyleBackColor = true;
			// 
			// fullTermRadioBtn
			// 
			this.fullTermRadioBtn.AutoSize = true;
			this.fullTermRadioBtn.Checked = true;
			this.fullTermRadioBtn.Location = new System.Drawing.Point(20, 28);
			this.fullTermRadioBtn.Name = "fullTermRadioBtn";
			this.fullTermRadioBtn.Size = new System.Drawing.Size(86, 17);
			this.fullTermRadioBtn.TabIndex = 1;
			this.fullTermRadioBtn.TabStop = true;
			this.fullTermRadioBtn.Text = "Full Term Cal";
			this.fullTermRadioBtn.UseVisualStyleBackColor = true;
			this.fullTermRadioBtn.CheckedChanged += new System.EventHandler(this.inputSelection_CheckedChanged);
			// 
			// parameterSelPanel
			// 
			this.parameterSelPanel.Controls.Add(this.sparamSelectGrpBox);
			this.parameterSelPanel.Controls.Add(this.portSelGrpBox);
			this.parameterSelPanel.Controls.Add(this.refPortSelGrpBox);
			this.parameterSelPanel.Location = new System.Drawing.Point(23, 228);
			this.parameterSelPanel.Name = "parameterSelPanel";
			this.parameterSelPanel.Size = new System.Drawing.Size(391, 100);
			this.parameterSelPanel.TabIndex = 15;
			// 
			// sparamSelectGrpBox
			// 
			this.sparamSelectGrpBox.Controls.Add(this.s21CheckBox);
			this.sparamSelectGrpBox.Controls.Add(this.s12CheckBox);
			this.sparamSelectGrpBox.Controls.Add(this.clearAllSparamSelBtn);
			this.sparamSelectGrpBox.Controls.Add(this.selectAllSparamBtn);
			this.sparamSelectGrpBox.Controls.Add(this.s22CheckBox);
			this.sparamSelectGrpBox.Controls.Add(this.s11CheckBox);
			this.sparamSelectGrpBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sparamSelectGrpBox.Location = new System.Drawing.Point(0, 0);
			this.sparamSelectGrpBox.Name = "sparamSelectGrpBox";
			this.sparamSelectGrpBox.Size = new System.Drawing.Size(391, 100);
			this.sparamSelectGrpBox.TabIndex = 1;
			this.sparamSelectGrpBox.TabStop = false;
			this.sparamSelectGrpBox.Text = "S-Param. Selections";
			this.sparamSelectGrpBox.Visible = false;
			// 
			// s21CheckBox
			// 
			this.s21CheckBox.AutoSize = true;
			this.s21CheckBox.Location = new System.Drawing.Point(20, 60);
			this.s21CheckBox.Name = "s21CheckBox";
			this.s21CheckBox.Size = new System.Drawing.Size(45, 17);
			this.s21CheckBox.TabIndex = 5;
			this.s21CheckBox.Text = "S21";
			this.s21CheckBox.UseVisualStyleBackColor = true;
			// 
			// s12CheckBox
			// 
			this.s12CheckBox.AutoSize = true;
			this.s12CheckBox.Location = new System.Drawing.Point(107, 29);
			this.s12CheckBox.Name = "s12CheckBox";
			this.s12CheckBox.Size = new System.Drawing.Size(45, 17);
			this.s12CheckBox.TabIndex = 4;
			this.s12CheckBox.Text = "S12";
			this.s12CheckBox.UseVisualStyleBackColor = true;
			// 
			// clearAllSparamSelBtn
			// 
			this.clearAllSparamSelBtn.Location = new System.Drawing.Point(285, 54);
			this.clearAllSparamSelBtn.Name = "clearAllSparamSelBtn";
			this.clearAllSparamSelBtn.Size = new System.Drawing.Size(75, 23);
			this.clearAllSparamSelBtn.TabIndex = 3;
			this.clearAllSparamSelBtn.Text = "Clear All";
			this.clearAllSparamSelBtn.UseVisualStyleBackColor = true;
			this.clearAllSparamSelBtn.Click += new System.EventHandler(this.clearAllSparamSelBtn_Click);
			// 
			// selectAllSparamBtn
			// 
			this.selectAllSparamBtn.Location = new System.Drawing.Point(284, 25);
			this.selectAllSparamBtn.Name = "selectAllSparamBtn";
			this.selectAllSparamBtn.Size = new System.Drawing.Size(75, 23);
			this.selectAllSparamBtn.TabIndex = 2;
			this.selectAllSparamBtn.Text = "Select All";
			this.selectAllSparamBtn.UseVisualStyleBackColor = true;
			this.selectAllSparamBtn.Click += new System.EventHandler(this.selectAllSparamBtn_Click);
			// 
			// s22CheckBox
			// 
			this.s22CheckBox.AutoSize = true;
			this.s22CheckBox.Location = new System.Drawing.Point(107, 58);
			this.s22CheckBox.Name = "s22CheckBox";
			this.s22CheckBox.Size = new System.Drawing.Size(45, 17);
			this.s22CheckBox.TabIndex = 1;
			this.s22CheckBox.Text = "S22";
			this.s22CheckBox.UseVisualStyleBackColor = true;
			// 
			// s11CheckBox
			// 
			this.s11CheckBox.AutoSize = true;
			this.s11CheckBox.Location = new System.Drawing.Point(20, 29);
			this.s11CheckBox.Name = "s11CheckBox";
			this.s11CheckBox.Size = new System.Drawing.Size(45, 17);
			this.s11CheckBox.TabIndex = 0;
			this.s11CheckBox.Text = "S11";
			this.s11CheckBox.UseVisualStyleBackColor = true;
			// 
			// portSelGrpBox
			// 
			this.portSelGrpBox.Controls.Add(this.clearAllByPortBtn);
			this.portSelGrpBox.Controls.Add(this.selectAllSelByPortBtn);
			this.portSelGrpBox.Controls.Add(this.port2CheckBox);
			this.portSelGrpBox.Controls.Add(this.port1CheckBox);
			this.portSelGrpBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.portSelGrpBox.Location = new System.Drawing.Point(0, 0);
			this.portSelGrpBox.Name = "portSelGrpBox";
			this.portSelGrpBox.Size = new System.Drawing.Size(391, 100);
			this.portSelGrpBox.TabIndex = 0;
			this.portSelGrpBox.TabStop = false;
			this.portSelGrpBox.Text = "Port Selections (Full Term)";
			// 
			// clearAllByPortBtn
			// 
			this.clearAllByPortBtn.Location = new System.Drawing.Point(285, 54);
			this.clearAllByPortBtn.Name = "clearAllByPortBtn";
			this.clearAllByPortBtn.Size = new System.Drawing.Size(75, 23);
			this.clearAllByPortBtn.TabIndex = 3;
			this.clearAllByPortBtn.Text = "Clear All";
			this.clearAllByPortBtn.UseVisualStyleBackColor = true;
			this.clearAllByPortBtn.Click += new System.EventHandler(this.clearAllByPortBtn_Click);
			// 
			// selectAllSelByPortBtn
			// 
			this.selectAllSelByPortBtn.Location = new System.Drawing.Point(284, 25);
			this.selectAllSelByPortBtn.Name = "selectAllSelByPortBtn";
			this.selectAllSelByPortBtn.Size = new System.Drawing.Size(75, 23);
			this.selectAllSelByPortBtn.TabIndex = 2;
			this.selectAllSelByPortBtn.Text = "Select All";
			this.selectAllSelByPortBtn.UseVisualStyleBackColor = true;
			this.selectAllSelByPortBtn.Click += new System.EventHandler(this.selectAllSelByPortBtn_Click);
			// 
			// port2CheckBox
			// 
			this.port2CheckBox.AutoSize = true;
			this.port2CheckBox.Location = new System.Drawing.Point(107, 29);
			this.port2CheckBox.Name = "port2CheckBox";
			this.port2CheckBox.Size = new System.Drawing.Size(54, 17);
			this.port2CheckBox.TabIndex = 1;
			this.port2CheckBox.Text = "Port 2";
			this.port2CheckBox.UseVisualStyleBackColor = true;
			// 
			// port1CheckBox
			// 
			this.port1CheckBox.AutoSize = true;
			this.port1CheckBox.Location = new System.Drawing.Point(20, 29);
			this.port1CheckBox.Name = "port1CheckBox";
			this.port1CheckBox.Size = new System.Drawing.Size(54, 17);
			this.port1CheckBox.TabIndex = 0;
			this.port1CheckBox.Text = "Port 1";
			this.port1CheckBox.UseVisualStyleBackColor = true;
			// 
			// refPortSelGrpBox
			// 
			this.refPortSelGrpBox.Controls.Add(this.reflPort1CheckBox);
			this.refPortSelGrpBox.Controls.Add(this.clearAllRefParam);
			this.refPortSelGrpBox.Controls.Add(this.selectAllRefParam);
			this.refPortSelGrpBox.Controls.Add(this.reflPort2CheckBox);
			this.refPortSelGrpBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.refPortSelGrpBox.Location = new System.Drawing.Point(0, 0);
			this.refPortSelGrpBox.Name = "refPortSelGrpBox";
			this.refPortSelGrpBox.Size = new System.Drawing.Size(391, 100);
			this.refPortSelGrpBox.TabIndex = 3;
			this.refPortSelGrpBox.TabStop = false;
			this.refPortSelGrpBox.Text = "Port Selections (Reflection Only)";
			this.refPortSelGrpBox.Visible = false;
			// 
			// reflPort1CheckBox
			// 
			this.reflPort1CheckBox.AutoSize = true;
			this.reflPort1CheckBox.Location = new System.Drawing.Point(20, 29);
			this.reflPort1CheckBox.Name = "reflPort1CheckBox";
			this.reflPort1CheckBox.Size = new System.Drawing.Size(54, 17);
			this.reflPort1CheckBox.TabIndex = 1;
			this.reflPort1CheckBox.Text = "Port 1";
			this.reflPort1CheckBox.UseVisualStyleBackColor = true;
			// 
			// clearAllRefParam
			// 
			this.clearAllRefParam.Location = new System.Drawing.Point(285, 54);
			this.clearAllRefParam.Name = "clearAllRefParam";
			this.clearAllRefParam.Size = new System.Drawing.Size(75, 23);
			this.clearAllRefParam.TabIndex = 4;
			this.clearAllRefParam.Text = "Clear All";
			this.clearAllRefParam.UseVisualStyleBackColor = true;
			this.clearAllRefParam.Click += new System.EventHandler(this.clearAllRefParam_Click);
			// 
			// selectAllRefParam
			// 
			this.selectAllRefParam.Location = new System.Drawing.Point(284, 25);
			this.selectAllRefParam.Name = "selectAllRefParam";
			this.selectAllRefParam.Size = new System.Drawing.Size(75, 23);
			this.selectAllRefParam.TabIndex = 3;
			this.selectAllRefParam.Text = "Select All";
			this.selectAllRefParam.UseVisualStyleBackColor = true;
			this.selectAllRefParam.Click += new System.EventHandler(this.selectAllRefParam_Click);
			// 
			// reflPort2CheckBox
			// 
			this.reflPort2CheckBox.AutoSize = true;
			this.reflPort2CheckBox.Location = new System.Drawing.Point(107, 29);
			this.reflPort2CheckBox.Name = "reflPort2CheckBox";
			this.reflPort2CheckBox.Size = new System.Drawing.Size(54, 17);
			this.reflPort2CheckBox.TabIndex = 2;
			this.reflPort2CheckBox.Text = "Port 2";
			this.reflPort2CheckBox.UseVisualStyleBackColor = true;
			// 
			// FlexibleCalDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(451, 398);
			this.DialogName = "FlexibleCalDlg";
			this.Name = "FlexibleCalDlg";
			this.ShowIcon = false;
			this.Text = "Flexible Cal Setup";
			this.scrollablePanel.ResumeLayout(false);
			this.scrollablePanel.PerformLayout();
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.inputMethodGrpBox.ResumeLayout(false);
			this.inputMethodGrpBox.PerformLayout();
			this.parameterSelPanel.ResumeLayout(false);
			this.sparamSelectGrpBox.ResumeLayout(false);
			this.sparamSelectGrpBox.PerformLayout();
			this.portSelGrpBox.ResumeLayout(false);
			this.portSelGrpBox.PerformLayout();
			this.refPortSelGrpBox.ResumeLayout(false);
			this.refPortSelGrpBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
