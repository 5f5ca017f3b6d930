using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using AC_DisplayControl;
using AC_Enums;
using SolriFen.ExtendedControls;
using SolriFen.TablesDialogsComponents.Tables.Components;
using SolriFen.Utilities;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.Analysis;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing;
using AC_UtilityLibrary;
using System.Drawing;
using System.Windows.Forms;


namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class FlexibleCalDlgMP : BaseDialogControl
    {
        private Button cancelBtn;
        private Button applyFlexibleCalSelBtn;
        private RichTextBox instrTxtBox;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        private Panel parameterSelPanel;
        private GroupBox sparamSelectGrpBox;
        private Button clearAllSparamSelBtn;
        private Button selectAllSparamBtn;
        private CheckBox s22CheckBox;
        private CheckBox s11CheckBox;
        private CheckBox s21CheckBox;
        private CheckBox s12CheckBox;
        private GroupBox sparamSelGrpBox4P;
        private CheckBox s13CheckBox4P;
        private CheckBox s21CheckBox4P;
        private CheckBox s12CheckBox4P;
        private Button clearAllSparamBtn4P;
        private Button selectAllSparamBtn4P;
        private CheckBox s22CheckBox4P;
        private CheckBox s11CheckBox4P;
        private CheckBox s24CheckBox4P;
        private CheckBox s23CheckBox4P;
        private CheckBox s14CheckBox4P;
        private CheckBox s44CheckBox4P;
        private CheckBox s43CheckBox4P;
        private CheckBox s41CheckBox4P;
        private CheckBox s42CheckBox4P;
        private CheckBox s34CheckBox4P;
        private CheckBox s33CheckBox4P;
        private CheckBox s31CheckBox4P;
        private CheckBox s32CheckBox4P;

        //
        // P R I V A T E   V A R I A B L E S
        //
        IRFCalibrator calibrator = null;
        private MTEnum.FlexCalMethodEnum inputMethod = MTEnum.FlexCalMethodEnum.OP;
        private IFlexCal flexCalObj = null;
        private AC_MiddleTierPublic.PostProcessing.IFlexCal FlexCalObj
        {
            get { return flexCalObj; }
            set { flexCalObj = value; }
        }

        // dictionary is able to retrieve S-Parameter checkbox controls with S-Parameter enums
        IDictionary<MTEnum.ResponseEnum, CheckBox> CheckParam = new Dictionary<MTEnum.ResponseEnum, CheckBox>();

        private System.ComponentModel.IContainer components = null;

        //
        // C O N S T R U C T O R
        //

        public FlexibleCalDlgMP()
        {   // Constructor
            InitializeComponent();
        }

        //
        // P R O T E C T E D   M E T H O D S
        //
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Channels != null)
                SubscribeEvents(Visible);
        }

        private void AddToSparam()
        {
            CheckParam.Clear();

            if (SystemControl.Configuration.IsExternalPortsTestSetOn)
            {
                CheckParam.Add(MTEnum.ResponseEnum.S11, s11CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S12, s12CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S21, s21CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S13, s13CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S14, s14CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S22, s22CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S23, s23CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S24, s24CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S31, s31CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S32, s32CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S33, s33CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S34, s34CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S41, s41CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S42, s42CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S43, s43CheckBox4P);
                CheckParam.Add(MTEnum.ResponseEnum.S44, s44CheckBox4P);
            }
            else
            {
                CheckParam.Add(MTEnum.ResponseEnum.S11, s11CheckBox);
                CheckParam.Add(MTEnum.ResponseEnum.S12, s12CheckBox);
                CheckParam.Add(MTEnum.ResponseEnum.S21, s21CheckBox);
                CheckParam.Add(MTEnum.ResponseEnum.S22, s22CheckBox);
            }
        }

        protected void SetTermsEnabled()
        {
            for (MTEnum.ResponseEnum parameter = ResponseEnum.S11; parameter <= ResponseEnum.S44; parameter++)
            {
                if (CheckParam.ContainsKey(parameter) && flexCalObj.TermsCanBeApplied.ContainsKey(parameter))
                {
                    CheckParam[parameter].Enabled = flexCalObj.TermsCanBeApplied[parameter];
                }
            }
        }
        protected void updateBaseLocalVariables()
        {
            if (SystemControl.Configuration.IsExternalPortsTestSetOn)
            {
                sparamSelectGrpBox.Visible = false;
                sparamSelGrpBox4P.Visible = true;
            }
            else
            {
                sparamSelGrpBox4P.Visible = false;
                sparamSelectGrpBox.Visible = true;
            }

            AddToSparam();

            for (MTEnum.ResponseEnum parameter = ResponseEnum.S11; parameter <= ResponseEnum.S44; parameter++)
            {
                if (CheckParam.ContainsKey(parameter) && flexCalObj.CustomizeTerms.ContainsKey(parameter))
                {
                    CheckParam[parameter].Checked = flexCalObj.CustomizeTerms[parameter];
                }
            }
            SetTermsEnabled();
        }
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
            {   // unsubscribe
            }
        }

        //
        // P R I V A T E   P R O P E R T I E S
        //

        private IRFCalibrator MTcalibrator
        {
            get { return calibrator; }
            set { calibrator = value; }
        }

        //
        // P R I V A T E   M E T H O D S
        //
        // Wrappers for Event handling
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void UpdateStatusLabel()
        {
            Enabled = true;
            this.Invalidate();
        }

        //
        // W I N D O W   E V E N T   H A N D L I N G
        //

        private void clearAllSparamSelBtn_Click(object sender, EventArgs e)
        {
            for (MTEnum.ResponseEnum parameter = ResponseEnum.S11; parameter <= ResponseEnum.S44; parameter++)
            {
                if (CheckParam.ContainsKey(parameter))
                    CheckParam[parameter].Checked = false;
            }
        }

        private void selectAllSparamBtn_Click(object sender, EventArgs e)
        {
            for (MTEnum.ResponseEnum parameter = ResponseEnum.S11; parameter <= ResponseEnum.S44; parameter++)
            {
                if (CheckParam.ContainsKey(parameter))
                    CheckParam[parameter].Checked = true;
            }
        }

        private void applyFlexibleCalSelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SystemControl.Configuration.IsExternalPortsTestSetOn)
                {
                    flexCalObj.CustomizeTerms[MTEnum.ResponseEnum.S11] = (s11CheckBox.Checked);
                    flexCalObj.CustomizeTerms[MTEnum.ResponseEnum.S12] = (s12CheckBox.Checked);
                    flexCalObj.CustomizeTerms[MTEnum.ResponseEnum.S21] = (s21CheckBox.Checked);
                    flexCalObj.CustomizeTerms[MTEnum.ResponseEnum.S22] = (s22CheckBox.Checked);

                    flexCalObj.InputMethod = inputMethod;
                }
                else
                {
                    for (MTEnum.ResponseEnum parameter =  ResponseEnum.S11; parameter <= ResponseEnum.S44; parameter++)
                    {
                        if (flexCalObj.CustomizeTerms.ContainsKey(parameter) && CheckParam.ContainsKey(parameter))
                        {
                            flexCalObj.CustomizeTerms[parameter] = CheckParam[parameter].Checked;
                        }
                    }
                }
                FlexCalObj.ApplySelection();
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in trying to applyFlexibleCalSelBtn_Click in FlexibleCalDlg.cs", ex);
            }
            finally
            {
                SendCommit = true;
            }
        }

        /// <summary> 
        /// Clean up any used resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolriFen.TablesDialogsComponents.Dialogs.FlexibleCalDlgMP));
            this.applyFlexibleCalSelBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.instrTxtBox = new System.Windows.Forms.RichTextBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.parameterSelPanel = new System.Windows.Forms.Panel();
            this.sparamSelGrpBox4P = new System.Windows.Forms.GroupBox();
            this.s44CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s43CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s41CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s42CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s34CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s33CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s31CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s32CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s24CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s23CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s14CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s13CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s21CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s12CheckBox4P = new System.Windows.Forms.CheckBox();
            this.clearAllSparamBtn4P = new System.Windows.Forms.Button();
            this.selectAllSparamBtn4P = new System.Windows.Forms.Button();
            this.s22CheckBox4P = new System.Windows.Forms.CheckBox();
            this.s11CheckBox4P = new System.Windows.Forms.CheckBox();
            this.sparamSelectGrpBox = new System.Windows.Forms.GroupBox();
            this.s21CheckBox = new System.Windows.Forms.CheckBox();
            this.s12CheckBox = new System.Windows.Forms.CheckBox();
            this.clearAllSparamSelBtn = new System.Windows.Forms.Button();
            this.selectAllSparamBtn = new System.Windows.Forms.Button();
            this.s22CheckBox = new System.Windows.Forms.CheckBox();
            this.s11CheckBox = new System.Windows.Forms.CheckBox();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.parameterSelPanel.SuspendLayout();
            this.sparamSelGrpBox4P.SuspendLayout();
            this.sparamSelectGrpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.parameterSelPanel);
            this.scrollablePanel.Controls.Add(this.statusStrip);
            this.scrollablePanel.Controls.Add(this.cancelBtn);
            this.scrollablePanel.Controls.Add(this.applyFlexibleCalSelBtn);
            this.scrollablePanel.Controls.Add(this.instrTxtBox);
            this.scrollablePanel.Size = new System.Drawing.Size(451, 404);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(451, 404);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(451, 429);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // applyFlexibleCalSelBtn
            // 
            this.applyFlexibleCalSelBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
            this.applyFlexibleCalSelBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 378);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(447, 22);
            this.statusStrip.TabIndex = 13;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel.Text = "toolStripStatusLabel1";
            // 
            // parameterSelPanel
            // 
            this.parameterSelPanel.Controls.Add(this.sparamSelGrpBox4P);
            this.parameterSelPanel.Controls.Add(this.sparamSelectGrpBox);
            this.parameterSelPanel.Location = new System.Drawing.Point(10, 164);
            this.parameterSelPanel.Name = "parameterSelPanel";
            this.parameterSelPanel.Size = new System.Drawing.Size(418, 154);
            this.parameterSelPanel.TabIndex = 15;
            // 
            // sparamSelGrpBox4P
            // 
            this.sparamSelGrpBox4P.Controls.Add(this.s44CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s43CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s41CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s42CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s34CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s33CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s31CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s32CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s24CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s23CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s14CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s13CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s21CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s12CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.clearAllSparamBtn4P);
            this.sparamSelGrpBox4P.Controls.Add(this.selectAllSparamBtn4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s22CheckBox4P);
            this.sparamSelGrpBox4P.Controls.Add(this.s11CheckBox4P);
            this.sparamSelGrpBox4P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sparamSelGrpBox4P.Location = new System.Drawing.Point(0, 0);
            this.sparamSelGrpBox4P.Name = "sparamSelGrpBox4P";
            this.sparamSelGrpBox4P.Size = new System.Drawing.Size(418, 154);
            this.sparamSelGrpBox4P.TabIndex = 2;
            this.sparamSelGrpBox4P.TabStop = false;
            this.sparamSelGrpBox4P.Text = "S-Param. Selections";
            this.sparamSelGrpBox4P.Visible = false;
            // 
            // s44CheckBox4P
            // 
            this.s44CheckBox4P.AutoSize = true;
            this.s44CheckBox4P.Location = new System.Drawing.Point(214, 110);
            this.s44CheckBox4P.Name = "s44CheckBox4P";
            this.s44CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s44CheckBox4P.TabIndex = 17;
            this.s44CheckBox4P.Text = "S44";
            this.s44CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s43CheckBox4P
            // 
            this.s43CheckBox4P.AutoSize = true;
            this.s43CheckBox4P.Location = new System.Drawing.Point(149, 110);
            this.s43CheckBox4P.Name = "s43CheckBox4P";
            this.s43CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s43CheckBox4P.TabIndex = 16;
            this.s43CheckBox4P.Text = "S43";
            this.s43CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s41CheckBox4P
            // 
            this.s41CheckBox4P.AutoSize = true;
            this.s41CheckBox4P.Location = new System.Drawing.Point(20, 110);
            this.s41CheckBox4P.Name = "s41CheckBox4P";
            this.s41CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s41CheckBox4P.TabIndex = 15;
            this.s41CheckBox4P.Text = "S41";
            this.s41CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s42CheckBox4P
            // 
            this.s42CheckBox4P.AutoSize = true;
            this.s42CheckBox4P.Location = new System.Drawing.Point(87, 110);
            this.s42CheckBox4P.Name = "s42CheckBox4P";
            this.s42CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s42CheckBox4P.TabIndex = 14;
            this.s42CheckBox4P.Text = "S42";
            this.s42CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s34CheckBox4P
            // 
            this.s34CheckBox4P.AutoSize = true;
            this.s34CheckBox4P.Location = new System.Drawing.Point(214, 86);
            this.s34CheckBox4P.Name = "s34CheckBox4P";
            this.s34CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s34CheckBox4P.TabIndex = 13;
            this.s34CheckBox4P.Text = "S34";
            this.s34CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s33CheckBox4P
            // 
            this.s33CheckBox4P.AutoSize = true;
            this.s33CheckBox4P.Location = new System.Drawing.Point(149, 86);
            this.s33CheckBox4P.Name = "s33CheckBox4P";
            this.s33CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s33CheckBox4P.TabIndex = 12;
            this.s33CheckBox4P.Text = "S33";
            this.s33CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s31CheckBox4P
            // 
            this.s31CheckBox4P.AutoSize = true;
            this.s31CheckBox4P.Location = new System.Drawing.Point(20, 86);
            this.s31CheckBox4P.Name = "s31CheckBox4P";
            this.s31CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s31CheckBox4P.TabIndex = 11;
            this.s31CheckBox4P.Text = "S31";
            this.s31CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s32CheckBox4P
            // 
            this.s32CheckBox4P.AutoSize = true;
            this.s32CheckBox4P.Location = new System.Drawing.Point(87, 86);
            this.s32CheckBox4P.Name = "s32CheckBox4P";
            this.s32CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s32CheckBox4P.TabIndex = 10;
            this.s32CheckBox4P.Text = "S32";
            this.s32CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s24CheckBox4P
            // 
            this.s24CheckBox4P.AutoSize = true;
            this.s24CheckBox4P.Location = new System.Drawing.Point(214, 60);
            this.s24CheckBox4P.Name = "s24CheckBox4P";
            this.s24CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s24CheckBox4P.TabIndex = 9;
            this.s24CheckBox4P.Text = "S24";
            this.s24CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s23CheckBox4P
            // 
            this.s23CheckBox4P.AutoSize = true;
            this.s23CheckBox4P.Location = new System.Drawing.Point(149, 60);
            this.s23CheckBox4P.Name = "s23CheckBox4P";
            this.s23CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s23CheckBox4P.TabIndex = 8;
            this.s23CheckBox4P.Text = "S23";
            this.s23CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s14CheckBox4P
            // 
            this.s14CheckBox4P.AutoSize = true;
            this.s14CheckBox4P.Location = new System.Drawing.Point(214, 31);
            this.s14CheckBox4P.Name = "s14CheckBox4P";
            this.s14CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s14CheckBox4P.TabIndex = 7;
            this.s14CheckBox4P.Text = "S14";
            this.s14CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s13CheckBox4P
            // 
            this.s13CheckBox4P.AutoSize = true;
            this.s13CheckBox4P.Location = new System.Drawing.Point(149, 31);
            this.s13CheckBox4P.Name = "s13CheckBox4P";
            this.s13CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s13CheckBox4P.TabIndex = 6;
            this.s13CheckBox4P.Text = "S13";
            this.s13CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s21CheckBox4P
            // 
            this.s21CheckBox4P.AutoSize = true;
            this.s21CheckBox4P.Location = new System.Drawing.Point(20, 60);
            this.s21CheckBox4P.Name = "s21CheckBox4P";
            this.s21CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s21CheckBox4P.TabIndex = 5;
            this.s21CheckBox4P.Text = "S21";
            this.s21CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s12CheckBox4P
            // 
            this.s12CheckBox4P.AutoSize = true;
            this.s12CheckBox4P.Location = new System.Drawing.Point(87, 31);
            this.s12CheckBox4P.Name = "s12CheckBox4P";
            this.s12CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s12CheckBox4P.TabIndex = 4;
            this.s12CheckBox4P.Text = "S12";
            this.s12CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // clearAllSparamBtn4P
            // 
            this.clearAllSparamBtn4P.Location = new System.Drawing.Point(296, 81);
            this.clearAllSparamBtn4P.Name = "clearAllSparamBtn4P";
            this.clearAllSparamBtn4P.Size = new System.Drawing.Size(75, 23);
            this.clearAllSparamBtn4P.TabIndex = 3;
            this.clearAllSparamBtn4P.Text = "Clear All";
            this.clearAllSparamBtn4P.UseVisualStyleBackColor = true;
            this.clearAllSparamBtn4P.Click += new System.EventHandler(this.clearAllSparamSelBtn_Click);
            // 
            // selectAllSparamBtn4P
            // 
            this.selectAllSparamBtn4P.Location = new System.Drawing.Point(295, 52);
            this.selectAllSparamBtn4P.Name = "selectAllSparamBtn4P";
            this.selectAllSparamBtn4P.Size = new System.Drawing.Size(75, 23);
            this.selectAllSparamBtn4P.TabIndex = 2;
            this.selectAllSparamBtn4P.Text = "Select All";
            this.selectAllSparamBtn4P.UseVisualStyleBackColor = true;
            this.selectAllSparamBtn4P.Click += new System.EventHandler(this.selectAllSparamBtn_Click);
            // 
            // s22CheckBox4P
            // 
            this.s22CheckBox4P.AutoSize = true;
            this.s22CheckBox4P.Location = new System.Drawing.Point(87, 60);
            this.s22CheckBox4P.Name = "s22CheckBox4P";
            this.s22CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s22CheckBox4P.TabIndex = 1;
            this.s22CheckBox4P.Text = "S22";
            this.s22CheckBox4P.UseVisualStyleBackColor = true;
            // 
            // s11CheckBox4P
            // 
            this.s11CheckBox4P.AutoSize = true;
            this.s11CheckBox4P.Location = new System.Drawing.Point(20, 31);
            this.s11CheckBox4P.Name = "s11CheckBox4P";
            this.s11CheckBox4P.Size = new System.Drawing.Size(45, 17);
            this.s11CheckBox4P.TabIndex = 0;
            this.s11CheckBox4P.Text = "S11";
            this.s11CheckBox4P.UseVisualStyleBackColor = true;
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
            this.sparamSelectGrpBox.Size = new System.Drawing.Size(418, 154);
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
            this.clearAllSparamSelBtn.Location = new System.Drawing.Point(266, 72);
            this.clearAllSparamSelBtn.Name = "clearAllSparamSelBtn";
            this.clearAllSparamSelBtn.Size = new System.Drawing.Size(75, 23);
            this.clearAllSparamSelBtn.TabIndex = 3;
            this.clearAllSparamSelBtn.Text = "Clear All";
            this.clearAllSparamSelBtn.UseVisualStyleBackColor = true;
            this.clearAllSparamSelBtn.Click += new System.EventHandler(this.clearAllSparamSelBtn_Click);
            // 
            // selectAllSparamBtn
            // 
            this.selectAllSparamBtn.Location = new System.Drawing.Point(265, 43);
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
            // FlexibleCalDlgMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 429);
            this.DialogName = "FlexibleCalDlgMP";
            this.Name = "FlexibleCalDlgMP";
            this.ShowIcon = false;
            this.Text = "Flexible Cal Setup";
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.parameterSelPanel.ResumeLayout(false);
            this.sparamSelGrpBox4P.ResumeLayout(false);
            this.sparamSelGrpBox4P.PerformLayout();
            this.sparamSelectGrpBox.ResumeLayout(false);
            this.sparamSelectGrpBox.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
