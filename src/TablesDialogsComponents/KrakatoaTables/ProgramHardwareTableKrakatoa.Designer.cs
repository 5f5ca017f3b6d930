using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.KrakatoaTables
{
    public partial class ProgramHardwareTableKrakatoa : Tables.BaseTableControl
    {
        void InitializeComponent()
        {
			components = new System.ComponentModel.Container();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.am = new SolriFen.TextBoxComponents.TextBoxToolStrip();
			this.panel2 = new System.Windows.Forms.Panel();
			this.programHardwareTabControl = new System.Windows.Forms.TabControl();
			this.sourcePage = new System.Windows.Forms.TabPage();
			this.systemFreqIndexSel = new SolriFen.TextBoxComponents.CustomTextBox();
			this.saveButton = new System.Windows.Forms.Button();
			this.releaseHoldButton = new System.Windows.Forms.Button();
			this.unitNote = new System.Windows.Forms.Label();
			this.systemFreqIndexLabel = new System.Windows.Forms.Label();
			this.readFreqTableButton = new System.Windows.Forms.Button();
			this.freqTableGroupBox = new System.Windows.Forms.GroupBox();
			this.checkBoxPanel = new System.Windows.Forms.Panel();
			this.ShaperGainSelEnCheckBox = new System.Windows.Forms.CheckBox();
			this.HBALCSelEnCheckBox = new System.Windows.Forms.CheckBox();
			this.SQMALCEnCheckBox = new System.Windows.Forms.CheckBox();
			this.srcVCOBandEnCheckBox = new System.Windows.Forms.CheckBox();
			this.srcHighBandEnCheckBox = new System.Windows.Forms.CheckBox();
			this.LOVCOBandEnCheckBox = new System.Windows.Forms.CheckBox();
			this.LBALCSelEnCheckBox = new System.Windows.Forms.CheckBox();
			this.LOHighBandEnCheckBox = new System.Windows.Forms.CheckBox();
			this.het1OscEnCheckBox = new System.Windows.Forms.CheckBox();
			this.het2OscEnCheckBox = new System.Windows.Forms.CheckBox();
			this.ALCBWEnCheckBox = new System.Windows.Forms.CheckBox();
			this.fgOffsetSel2EnCheckBox = new System.Windows.Forms.CheckBox();
			this.LOSFCtrlEnCheckBox = new System.Windows.Forms.CheckBox();
			this.LOLevelDACLabel = new System.Windows.Forms.Label();
			this.LOLevelDACPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.LOPretuneDACLabel = new System.Windows.Forms.Label();
			this.srcPretuneDACLabel = new System.Windows.Forms.Label();
			this.LOPretuneDACPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcPretuneDACPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcClampDAC2Label = new System.Windows.Forms.Label();
			this.srcClampDAC1Label = new System.Windows.Forms.Label();
			this.srcClampDAC2PE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcClampDAC1PE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcShaperDAC2Label = new System.Windows.Forms.Label();
			this.srcShaperDAC1Label = new System.Windows.Forms.Label();
			this.srcShaperDAC2PE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcShaperDAC1PE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcLevelDAC2Label = new System.Windows.Forms.Label();
			this.srcLevelDAC1Label = new System.Windows.Forms.Label();
			this.het2FreqLabel = new System.Windows.Forms.Label();
			this.het1FreqLabel = new System.Windows.Forms.Label();
			this.srcLevelDAC2PE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcLevelDAC1PE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.het2FreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.het1FreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.LODDSFreqLabel = new System.Windows.Forms.Label();
			this.LOUpperBoundFreqLabel = new System.Windows.Forms.Label();
			this.LOLowBoundFreqLabel = new System.Windows.Forms.Label();
			this.LOOffsetFreqLabel = new System.Windows.Forms.Label();
			this.srcDDSFreqLabel = new System.Windows.Forms.Label();
			this.srcUpperBoundLabel = new System.Windows.Forms.Label();
			this.srcLowBoundFreqLabel = new System.Windows.Forms.Label();
			this.srcOffsetFreqLabel = new System.Windows.Forms.Label();
			this.LODDSFreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.LOUpperBoundFreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.LOLowBoundFreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.LOOffsetFreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcDDSFreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcUpperBoundFreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcLowBoundFreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.srcOffsetFreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.writeFreqTableButton = new System.Windows.Forms.Button();
			this.IFPage = new System.Windows.Forms.TabPage();
			this.IFCalPathONcheckBox = new System.Windows.Forms.CheckBox();
			this.antiAlisFilterGroupBox = new System.Windows.Forms.GroupBox();
			this.AntiAlisFilterPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.forceWriteAntiAlisFilterRadioButton = new System.Windows.Forms.RadioButton();
			this.autoAntiAlisFilterRadioButton = new System.Windows.Forms.RadioButton();
			this.inputIFGroupBox = new System.Windows.Forms.GroupBox();
			this.inputExtIFRadioButton = new System.Windows.Forms.RadioButton();
			this.inputLowBandIFRadioButton = new System.Windows.Forms.RadioButton();
			this.InputHighBandIFRadioButton = new System.Windows.Forms.RadioButton();
			this.autoInputIFRadioButton = new System.Windows.Forms.RadioButton();
			this.autoGainRangingCheckBox = new System.Windows.Forms.CheckBox();
			this.IFCalADFreqPairGroupBox = new System.Windows.Forms.GroupBox();
			this.autoIFCalFreqRadioButton = new System.Windows.Forms.RadioButton();
			this.IF10pt7MRadioButton = new System.Windows.Forms.RadioButton();
			this.IF13pt8MRadioButton = new System.Windows.Forms.RadioButton();
			this.IF13pt65MRadioButton = new System.Windows.Forms.RadioButton();
			this.IF12pt35MRadioButton = new System.Windows.Forms.RadioButton();
			this.IF16MRadioButton = new System.Windows.Forms.RadioButton();
			this.IF12MRadioButton = new System.Windows.Forms.RadioButton();
			this.IFCalAmpliferStateGroupBox = new System.Windows.Forms.GroupBox();
			this.IFAmpHighGainRadioButton = new System.Windows.Forms.RadioButton();
			this.IFAmpLowGainRadioButton = new System.Windows.Forms.RadioButton();
			this.IFDataGridView = new SolriFen.TablesDialogsComponents.Tables.BaseDGV();
			this.RFControlPage = new System.Windows.Forms.TabPage();
			this.RFRFONCheckBox = new System.Windows.Forms.CheckBox();
			this.RFreadBandSwitchGroupBox = new System.Windows.Forms.GroupBox();
			this.RFSystemFreqPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.RFRwoIsoRadioButton = new System.Windows.Forms.RadioButton();
			this.RFFwoIsoRadioButton = new System.Windows.Forms.RadioButton();
			this.RFRwIsoRadioButton = new System.Windows.Forms.RadioButton();
			this.RFFwIsoRadioButton = new System.Windows.Forms.RadioButton();
			this.RFReadTextBox = new System.Windows.Forms.TextBox();
			this.RFreadButton = new System.Windows.Forms.Button();
			this.RFSystemFreqLabel = new System.Windows.Forms.Label();
			this.RFSamplerBounceBitDescripLabel = new System.Windows.Forms.Label();
			this.RFSAGroupBox = new System.Windows.Forms.GroupBox();
			this.RFwriteButton = new System.Windows.Forms.Button();
			this.RFLSBAb2Label = new System.Windows.Forms.Label();
			this.RFHSBAb2Label = new System.Windows.Forms.Label();
			this.RFHSBAb240dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAb220dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAb210dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAb1Label = new System.Windows.Forms.Label();
			this.RFHSBAb140dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAb120dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAb110dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAa2Label = new System.Windows.Forms.Label();
			this.RFHSBAa240dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAa220dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAa210dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAa1Label = new System.Windows.Forms.Label();
			this.RFHSBAa140dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAa120dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFHSBAa110dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAb220dB3CheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAba220dB2CheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAb220dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAb210dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAb1Label = new System.Windows.Forms.Label();
			this.RFLSBAb120dB3CheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAb120dB2CheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAb120dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAb110dBcheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAa2Label = new System.Windows.Forms.Label();
			this.RFLSBAa220dB3CheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAa220dB2CheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAa220dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAa210dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAa1Label = new System.Windows.Forms.Label();
			this.RFLSBAa120dB3checkBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAa120dB2checkBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAa120dB1checkBox = new System.Windows.Forms.CheckBox();
			this.RFLSBAa110dBCheckBox = new System.Windows.Forms.CheckBox();
			this.RFSamplerBounceBitLabel = new System.Windows.Forms.Label();
			this.RFSamplerBounceBitPE = new SolriFen.TextBoxComponents.CustomTextBox();
			this.RFBiasTeeOnCheckBox = new System.Windows.Forms.CheckBox();
			this.latchAccessPage = new System.Windows.Forms.TabPage();
			this.dataFormatGroupBox = new System.Windows.Forms.GroupBox();
			this.decimalRadioButton = new System.Windows.Forms.RadioButton();
			this.hexRadioButton = new System.Windows.Forms.RadioButton();
			this.latchDescrpLabel = new System.Windows.Forms.Label();
			this.readLatchGroupBox = new System.Windows.Forms.GroupBox();
			this.readFromLatchButton = new System.Windows.Forms.Button();
			this.readFromLatchDataPE = new System.Windows.Forms.TextBox();
			this.writeToLatchGroupBox = new System.Windows.Forms.GroupBox();
			this.writetoLatchDataSel = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
			this.writetoLatchButton = new System.Windows.Forms.Button();
			this.writetoLatchDataPE = new SolriFen.TablesDialogsComponents.DialogItems.HexTextBox(this.components);
			this.writeLatchDataLabel = new System.Windows.Forms.Label();
			this.latchAddressSel = new SolriFen.TextBoxComponents.CustomTextBox();
			this.latchDifinitionLabel = new System.Windows.Forms.Label();
			this.latchAddressLabel = new System.Windows.Forms.Label();
			this.attenutationCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.gainRangingCol = new SolriFen.TablesDialogsComponents.Tables.CustomDataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.programHardwareTabControl.SuspendLayout();
			this.sourcePage.SuspendLayout();
			this.freqTableGroupBox.SuspendLayout();
			this.checkBoxPanel.SuspendLayout();
			this.IFPage.SuspendLayout();
			this.antiAlisFilterGroupBox.SuspendLayout();
			this.inputIFGroupBox.SuspendLayout();
			this.IFCalADFreqPairGroupBox.SuspendLayout();
			this.IFCalAmpliferStateGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IFDataGridView)).BeginInit();
			this.RFControlPage.SuspendLayout();
			this.RFreadBandSwitchGroupBox.SuspendLayout();
			this.RFSAGroupBox.SuspendLayout();
			this.latchAccessPage.SuspendLayout();
			this.dataFormatGroupBox.SuspendLayout();
			this.readLatchGroupBox.SuspendLayout();
			this.writeToLatchGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.am);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(860, 42);
			this.panel1.TabIndex = 2;
			// 
			// am
			// 
			this.am.Controller = null;
			this.am.DecimalPlaces = 0;
			this.am.Dock = System.Windows.Forms.DockStyle.Fill;
			this.am.KeyBoardFilter = null;
			this.am.Label = "";
			this.am.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.am.Location = new System.Drawing.Point(0, 0);
			this.am.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
			this.am.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
			this.am.MinimumSize = new System.Drawing.Size(0, 35);
			this.am.Name = "DGVTextBoxToolStrip";
			this.am.NumericVal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.am.ParamLabel = null;
			this.am.ShowCloseButton = true;
			this.am.Size = new System.Drawing.Size(860, 42);
			this.am.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.am.Stretch = true;
			this.am.TabIndex = 1;
			this.am.TerminatorPrefix = ((AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix)(13));
			this.am.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.None;
			this.am.Text = "textBoxToolStrip1";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.programHardwareTabControl);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 42);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(860, 305);
			this.panel2.TabIndex = 3;
			// 
			// programHardwareTabControl
			// 
			this.programHardwareTabControl.Controls.Add(this.sourcePage);
			this.programHardwareTabControl.Controls.Add(this.IFPage);
			this.programHardwareTabControl.Controls.Add(this.RFControlPage);
			this.programHardwareTabControl.Controls.Add(this.latchAccessPage);
			this.programHardwareTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.programHardwareTabControl.Location = new System.Drawing.Point(0, 0);
			this.programHardwareTabControl.Multiline = true;
			this.programHardwareTabControl.Name = "programHardwareTabControl";
			this.programHardwareTabControl.SelectedIndex = 0;
			this.programHardwareTabControl.Size = new System.Drawing.Size(860, 305);
			this.programHardwareTabControl.TabIndex = 0;
			this.programHardwareTabControl.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.programHardwareTabControl.SelectedIndexChanged += new System.EventHandler(this.programHardwareTabControl_SelectedIndexChanged);
			// 
			// sourcePage
			// 
			this.sourcePage.AutoScroll = true;
			this.sourcePage.BackColor = System.Drawing.Color.PapayaWhip;
			this.sourcePage.Controls.Add(this.systemFreqIndexSel);
			this.sourcePage.Controls.Add(this.saveButton);
			this.sourcePage.Controls.Add(this.releaseHoldButton);
			this.sourcePage.Controls.Add(this.unitNote);
			this.sourcePage.Controls.Add(this.systemFreqIndexLabel);
			this.sourcePage.Controls.Add(this.readFreqTableButton);
			this.sourcePage.Controls.Add(this.freqTableGroupBox);
			this.sourcePage.Controls.Add(this.writeFreqTableButton);
			this.sourcePage.Location = new System.Drawing.Point(4, 22);
			this.sourcePage.Name = "sourcePage";
			this.sourcePage.Padding = new System.Windows.Forms.Padding(3);
			this.sourcePage.Size = new System.Drawing.Size(852, 279);
			this.sourcePage.TabIndex = 0;
			this.sourcePage.Text = "Source ";
			// 
			// systemFreqIndexSel
			// 
			this.systemFreqIndexSel.DecimalPlaces = 0;
			this.systemFreqIndexSel.DisplayLable = "";
			this.systemFreqIndexSel.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.systemFreqIndexSel.Location = new System.Drawing.Point(146, 15);
			this.systemFreqIndexSel.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.systemFreqIndexSel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.systemFreqIndexSel.Name = "systemFreqIndexSel";
			this.systemFreqIndexSel.Size = new System.Drawing.Size(120, 20);
			this.systemFreqIndexSel.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.systemFreqIndexSel.TabIndex = 1;
			this.systemFreqIndexSel.Text = "1";
			this.systemFreqIndexSel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.systemFreqIndexSel.TextChanged += new System.EventHandler(this.systemFreqIndexSel_TextChanged);
			this.systemFreqIndexSel.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(752, 91);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(75, 23);
			this.saveButton.TabIndex = 6;
			this.saveButton.Text = "Save To File";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// releaseHoldButton
			// 
			this.releaseHoldButton.Location = new System.Drawing.Point(752, 281);
			this.releaseHoldButton.Name = "releaseHoldButton";
			this.releaseHoldButton.Size = new System.Drawing.Size(89, 23);
			this.releaseHoldButton.TabIndex = 7;
			this.releaseHoldButton.Text = "Release Hold";
			this.releaseHoldButton.UseVisualStyleBackColor = true;
			this.releaseHoldButton.Click += new System.EventHandler(this.releaseHoldButton_Click);
			// 
			// unitNote
			// 
			this.unitNote.AutoSize = true;
			this.unitNote.ForeColor = System.Drawing.Color.Red;
			this.unitNote.Location = new System.Drawing.Point(533, 17);
			this.unitNote.Name = "unitNote";
			this.unitNote.Size = new System.Drawing.Size(193, 13);
			this.unitNote.TabIndex = 3;
			this.unitNote.Text = "***** Note: All freq units are in MHz *****";
			// 
			// systemFreqIndexLabel
			// 
			this.systemFreqIndexLabel.AutoSize = true;
			this.systemFreqIndexLabel.Location = new System.Drawing.Point(13, 17);
			this.systemFreqIndexLabel.Name = "systemFreqIndexLabel";
			this.systemFreqIndexLabel.Size = new System.Drawing.Size(127, 13);
			this.systemFreqIndexLabel.TabIndex = 0;
			this.systemFreqIndexLabel.Text = "Select System Freq Index";
			// 
			// readFreqTableButton
			// 
			this.readFreqTableButton.Location = new System.Drawing.Point(272, 12);
			this.readFreqTableButton.Name = "readFreqTableButton";
			this.readFreqTableButton.Size = new System.Drawing.Size(75, 23);
			this.readFreqTableButton.TabIndex = 2;
			this.readFreqTableButton.Text = "Read";
			this.readFreqTableButton.UseVisualStyleBackColor = true;
			this.readFreqTableButton.Click += new System.EventHandler(this.readFreqTableButton_Click);
			// 
			// freqTableGroupBox
			// 
			this.freqTableGroupBox.Controls.Add(this.checkBoxPanel);
			this.freqTableGroupBox.Controls.Add(this.LOLevelDACLabel);
			this.freqTableGroupBox.Controls.Add(this.LOLevelDACPE);
			this.freqTableGroupBox.Controls.Add(this.LOPretuneDACLabel);
			this.freqTableGroupBox.Controls.Add(this.srcPretuneDACLabel);
			this.freqTableGroupBox.Controls.Add(this.LOPretuneDACPE);
			this.freqTableGroupBox.Controls.Add(this.srcPretuneDACPE);
			this.freqTableGroupBox.Controls.Add(this.srcClampDAC2Label);
			this.freqTableGroupBox.Controls.Add(this.srcClampDAC1Label);
			this.freqTableGroupBox.Controls.Add(this.srcClampDAC2PE);
			this.freqTableGroupBox.Controls.Add(this.srcClampDAC1PE);
			this.freqTableGroupBox.Controls.Add(this.srcShaperDAC2Label);
			this.freqTableGroupBox.Controls.Add(this.srcShaperDAC1Label);
			this.freqTableGroupBox.Controls.Add(this.srcShaperDAC2PE);
			this.freqTableGroupBox.Controls.Add(this.srcShaperDAC1PE);
			this.freqTableGroupBox.Controls.Add(this.srcLevelDAC2Label);
			this.freqTableGroupBox.Controls.Add(this.srcLevelDAC1Label);
			this.freqTableGroupBox.Controls.Add(this.het2FreqLabel);
			this.freqTableGroupBox.Controls.Add(this.het1FreqLabel);
			this.freqTableGroupBox.Controls.Add(this.srcLevelDAC2PE);
			this.freqTableGroupBox.Controls.Add(this.srcLevelDAC1PE);
			this.freqTableGroupBox.Controls.Add(this.het2FreqPE);
			this.freqTableGroupBox.Controls.Add(this.het1FreqPE);
			this.freqTableGroupBox.Controls.Add(this.LODDSFreqLabel);
			this.freqTableGroupBox.Controls.Add(this.LOUpperBoundFreqLabel);
			this.freqTableGroupBox.Controls.Add(this.LOLowBoundFreqLabel);
			this.freqTableGroupBox.Controls.Add(this.LOOffsetFreqLabel);
			this.freqTableGroupBox.Controls.Add(this.srcDDSFreqLabel);
			this.freqTableGroupBox.Controls.Add(this.srcUpperBoundLabel);
			this.freqTableGroupBox.Controls.Add(this.srcLowBoundFreqLabel);
			this.freqTableGroupBox.Controls.Add(this.srcOffsetFreqLabel);
			this.freqTableGroupBox.Controls.Add(this.LODDSFreqPE);
			this.freqTableGroupBox.Controls.Add(this.LOUpperBoundFreqPE);
			this.freqTableGroupBox.Controls.Add(this.LOLowBoundFreqPE);
			this.freqTableGroupBox.Controls.Add(this.LOOffsetFreqPE);
			this.freqTableGroupBox.Controls.Add(this.srcDDSFreqPE);
			this.freqTableGroupBox.Controls.Add(this.srcUpperBoundFreqPE);
			this.freqTableGroupBox.Controls.Add(this.srcLowBoundFreqPE);
			this.freqTableGroupBox.Controls.Add(this.srcOffsetFreqPE);
			this.freqTableGroupBox.Location = new System.Drawing.Point(16, 41);
			this.freqTableGroupBox.Name = "freqTableGroupBox";
			this.freqTableGroupBox.Size = new System.Drawing.Size(730, 273);
			this.freqTableGroupBox.TabIndex = 4;
			this.freqTableGroupBox.TabStop = false;
			this.freqTableGroupBox.Text = "Frequency Table (System Freq = 5 MHz)";
			// 
			// checkBoxPanel
			// 
			this.checkBoxPanel.AutoScroll = true;
			this.checkBoxPanel.Controls.Add(this.ShaperGainSelEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.HBALCSelEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.SQMALCEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.srcVCOBandEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.srcHighBandEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.LOVCOBandEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.LBALCSelEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.LOHighBandEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.het1OscEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.het2OscEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.ALCBWEnCheckBox);
			this.checkBoxPanel.Controls.Add(this.fgOffsetSel2EnCheckBox);
			this.checkBoxPanel.Controls.Add(this.LOSFCtrlEnCheckBox);
			this.checkBoxPanel.Location = new System.Drawing.Point(540, 14);
			this.checkBoxPanel.Name = "checkBoxPanel";
			this.checkBoxPanel.Size = new System.Drawing.Size(184, 249);
			this.checkBoxPanel.TabIndex = 38;
			// 
			// ShaperGainSelEnCheckBox
			// 
			this.ShaperGainSelEnCheckBox.AutoSize = true;
			this.ShaperGainSelEnCheckBox.Location = new System.Drawing.Point(10, 288);
			this.ShaperGainSelEnCheckBox.Name = "ShaperGainSelEnCheckBox";
			this.ShaperGainSelEnCheckBox.Size = new System.Drawing.Size(124, 17);
			this.ShaperGainSelEnCheckBox.TabIndex = 36;
			this.ShaperGainSelEnCheckBox.Text = "Enable Shaper Gain ";
			this.ShaperGainSelEnCheckBox.UseVisualStyleBackColor = true;
			this.ShaperGainSelEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.ShaperGainSelEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// HBALCSelEnCheckBox
			// 
			this.HBALCSelEnCheckBox.AutoSize = true;
			this.HBALCSelEnCheckBox.Location = new System.Drawing.Point(10, 219);
			this.HBALCSelEnCheckBox.Name = "HBALCSelEnCheckBox";
			this.HBALCSelEnCheckBox.Size = new System.Drawing.Size(138, 17);
			this.HBALCSelEnCheckBox.TabIndex = 9;
			this.HBALCSelEnCheckBox.Text = "Enable High Band ALC ";
			this.HBALCSelEnCheckBox.UseVisualStyleBackColor = true;
			this.HBALCSelEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.HBALCSelEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// SQMALCEnCheckBox
			// 
			this.SQMALCEnCheckBox.AutoSize = true;
			this.SQMALCEnCheckBox.Location = new System.Drawing.Point(10, 265);
			this.SQMALCEnCheckBox.Name = "SQMALCEnCheckBox";
			this.SQMALCEnCheckBox.Size = new System.Drawing.Size(112, 17);
			this.SQMALCEnCheckBox.TabIndex = 11;
			this.SQMALCEnCheckBox.Text = "Enable SQM ALC ";
			this.SQMALCEnCheckBox.UseVisualStyleBackColor = true;
			this.SQMALCEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.SQMALCEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// srcVCOBandEnCheckBox
			// 
			this.srcVCOBandEnCheckBox.AutoSize = true;
			this.srcVCOBandEnCheckBox.Location = new System.Drawing.Point(10, 11);
			this.srcVCOBandEnCheckBox.Name = "srcVCOBandEnCheckBox";
			this.srcVCOBandEnCheckBox.Size = new System.Drawing.Size(134, 17);
			this.srcVCOBandEnCheckBox.TabIndex = 0;
			this.srcVCOBandEnCheckBox.Text = "Enable Src VCO Band ";
			this.srcVCOBandEnCheckBox.UseVisualStyleBackColor = true;
			this.srcVCOBandEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.srcVCOBandEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// srcHighBandEnCheckBox
			// 
			this.srcHighBandEnCheckBox.AutoSize = true;
			this.srcHighBandEnCheckBox.Location = new System.Drawing.Point(10, 35);
			this.srcHighBandEnCheckBox.Name = "srcHighBandEnCheckBox";
			this.srcHighBandEnCheckBox.Size = new System.Drawing.Size(131, 17);
			this.srcHighBandEnCheckBox.TabIndex = 1;
			this.srcHighBandEnCheckBox.Text = "Enable Src High Band";
			this.srcHighBandEnCheckBox.UseVisualStyleBackColor = true;
			this.srcHighBandEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.srcHighBandEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// LOVCOBandEnCheckBox
			// 
			this.LOVCOBandEnCheckBox.AutoSize = true;
			this.LOVCOBandEnCheckBox.Location = new System.Drawing.Point(10, 58);
			this.LOVCOBandEnCheckBox.Name = "LOVCOBandEnCheckBox";
			this.LOVCOBandEnCheckBox.Size = new System.Drawing.Size(132, 17);
			this.LOVCOBandEnCheckBox.TabIndex = 2;
			this.LOVCOBandEnCheckBox.Text = "Enable LO VCO Band ";
			this.LOVCOBandEnCheckBox.UseVisualStyleBackColor = true;
			this.LOVCOBandEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.LOVCOBandEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// LBALCSelEnCheckBox
			// 
			this.LBALCSelEnCheckBox.AutoSize = true;
			this.LBALCSelEnCheckBox.Location = new System.Drawing.Point(10, 196);
			this.LBALCSelEnCheckBox.Name = "LBALCSelEnCheckBox";
			this.LBALCSelEnCheckBox.Size = new System.Drawing.Size(136, 17);
			this.LBALCSelEnCheckBox.TabIndex = 8;
			this.LBALCSelEnCheckBox.Text = "Enable Low Band ALC ";
			this.LBALCSelEnCheckBox.UseVisualStyleBackColor = true;
			this.LBALCSelEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.LBALCSelEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// LOHighBandEnCheckBox
			// 
			this.LOHighBandEnCheckBox.AutoSize = true;
			this.LOHighBandEnCheckBox.Location = new System.Drawing.Point(10, 81);
			this.LOHighBandEnCheckBox.Name = "LOHighBandEnCheckBox";
			this.LOHighBandEnCheckBox.Size = new System.Drawing.Size(132, 17);
			this.LOHighBandEnCheckBox.TabIndex = 3;
			this.LOHighBandEnCheckBox.Text = "Enable LO High Band ";
			this.LOHighBandEnCheckBox.UseVisualStyleBackColor = true;
			this.LOHighBandEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.LOHighBandEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// het1OscEnCheckBox
			// 
			this.het1OscEnCheckBox.AutoSize = true;
			this.het1OscEnCheckBox.Location = new System.Drawing.Point(10, 104);
			this.het1OscEnCheckBox.Name = "het1OscEnCheckBox";
			this.het1OscEnCheckBox.Size = new System.Drawing.Size(113, 17);
			this.het1OscEnCheckBox.TabIndex = 4;
			this.het1OscEnCheckBox.Text = "Enable Het 1 Osc ";
			this.het1OscEnCheckBox.UseVisualStyleBackColor = true;
			this.het1OscEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.het1OscEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// het2OscEnCheckBox
			// 
			this.het2OscEnCheckBox.AutoSize = true;
			this.het2OscEnCheckBox.Location = new System.Drawing.Point(10, 127);
			this.het2OscEnCheckBox.Name = "het2OscEnCheckBox";
			this.het2OscEnCheckBox.Size = new System.Drawing.Size(113, 17);
			this.het2OscEnCheckBox.TabIndex = 5;
			this.het2OscEnCheckBox.Text = "Enable Het 2 Osc ";
			this.het2OscEnCheckBox.UseVisualStyleBackColor = true;
			this.het2OscEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.het2OscEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// ALCBWEnCheckBox
			// 
			this.ALCBWEnCheckBox.AutoSize = true;
			this.ALCBWEnCheckBox.Location = new System.Drawing.Point(10, 150);
			this.ALCBWEnCheckBox.Name = "ALCBWEnCheckBox";
			this.ALCBWEnCheckBox.Size = new System.Drawing.Size(156, 17);
			this.ALCBWEnCheckBox.TabIndex = 6;
			this.ALCBWEnCheckBox.Text = "Enable ALC Bandwidth Sel ";
			this.ALCBWEnCheckBox.UseVisualStyleBackColor = true;
			this.ALCBWEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.ALCBWEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// fgOffsetSel2EnCheckBox
			// 
			this.fgOffsetSel2EnCheckBox.AutoSize = true;
			this.fgOffsetSel2EnCheckBox.Location = new System.Drawing.Point(10, 173);
			this.fgOffsetSel2EnCheckBox.Name = "fgOffsetSel2EnCheckBox";
			this.fgOffsetSel2EnCheckBox.Size = new System.Drawing.Size(159, 17);
			this.fgOffsetSel2EnCheckBox.TabIndex = 7;
			this.fgOffsetSel2EnCheckBox.Text = "Enable ALC Bandwidth Sel2";
			this.fgOffsetSel2EnCheckBox.UseVisualStyleBackColor = true;
			this.fgOffsetSel2EnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.fgOffsetSel2EnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// LOSFCtrlEnCheckBox
			// 
			this.LOSFCtrlEnCheckBox.AutoSize = true;
			this.LOSFCtrlEnCheckBox.Location = new System.Drawing.Point(10, 242);
			this.LOSFCtrlEnCheckBox.Name = "LOSFCtrlEnCheckBox";
			this.LOSFCtrlEnCheckBox.Size = new System.Drawing.Size(157, 17);
			this.LOSFCtrlEnCheckBox.TabIndex = 10;
			this.LOSFCtrlEnCheckBox.Text = "Enable LO Switch Filter Ctrl ";
			this.LOSFCtrlEnCheckBox.UseVisualStyleBackColor = true;
			this.LOSFCtrlEnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.LOSFCtrlEnCheckBox.CheckedChanged += new System.EventHandler(this.srcTableCheckBox_CheckedChanged);
			// 
			// LOLevelDACLabel
			// 
			this.LOLevelDACLabel.AutoSize = true;
			this.LOLevelDACLabel.Location = new System.Drawing.Point(273, 218);
			this.LOLevelDACLabel.Name = "LOLevelDACLabel";
			this.LOLevelDACLabel.Size = new System.Drawing.Size(75, 13);
			this.LOLevelDACLabel.TabIndex = 36;
			this.LOLevelDACLabel.Text = "LO Level DAC";
			// 
			// LOLevelDACPE
			// 
			this.LOLevelDACPE.DecimalPlaces = 0;
			this.LOLevelDACPE.DisplayLable = "";
			this.LOLevelDACPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.LOLevelDACPE.Location = new System.Drawing.Point(401, 216);
			this.LOLevelDACPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.LOLevelDACPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOLevelDACPE.Name = "LOLevelDACPE";
			this.LOLevelDACPE.Size = new System.Drawing.Size(120, 20);
			this.LOLevelDACPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.LOLevelDACPE.TabIndex = 37;
			this.LOLevelDACPE.Text = "0";
			this.LOLevelDACPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOLevelDACPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.LOLevelDACPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// LOPretuneDACLabel
			// 
			this.LOPretuneDACLabel.AutoSize = true;
			this.LOPretuneDACLabel.Location = new System.Drawing.Point(273, 194);
			this.LOPretuneDACLabel.Name = "LOPretuneDACLabel";
			this.LOPretuneDACLabel.Size = new System.Drawing.Size(85, 13);
			this.LOPretuneDACLabel.TabIndex = 34;
			this.LOPretuneDACLabel.Text = "LO pretune DAC";
			// 
			// srcPretuneDACLabel
			// 
			this.srcPretuneDACLabel.AutoSize = true;
			this.srcPretuneDACLabel.Location = new System.Drawing.Point(273, 171);
			this.srcPretuneDACLabel.Name = "srcPretuneDACLabel";
			this.srcPretuneDACLabel.Size = new System.Drawing.Size(90, 13);
			this.srcPretuneDACLabel.TabIndex = 32;
			this.srcPretuneDACLabel.Text = "Src pretune DAC ";
			// 
			// LOPretuneDACPE
			// 
			this.LOPretuneDACPE.DecimalPlaces = 0;
			this.LOPretuneDACPE.DisplayLable = "";
			this.LOPretuneDACPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.LOPretuneDACPE.Location = new System.Drawing.Point(401, 192);
			this.LOPretuneDACPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.LOPretuneDACPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOPretuneDACPE.Name = "LOPretuneDACPE";
			this.LOPretuneDACPE.Size = new System.Drawing.Size(120, 20);
			this.LOPretuneDACPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.LOPretuneDACPE.TabIndex = 35;
			this.LOPretuneDACPE.Text = "0";
			this.LOPretuneDACPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOPretuneDACPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.LOPretuneDACPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcPretuneDACPE
			// 
			this.srcPretuneDACPE.DecimalPlaces = 0;
			this.srcPretuneDACPE.DisplayLable = "";
			this.srcPretuneDACPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcPretuneDACPE.Location = new System.Drawing.Point(401, 169);
			this.srcPretuneDACPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcPretuneDACPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcPretuneDACPE.Name = "srcPretuneDACPE";
			this.srcPretuneDACPE.Size = new System.Drawing.Size(120, 20);
			this.srcPretuneDACPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcPretuneDACPE.TabIndex = 33;
			this.srcPretuneDACPE.Text = "0";
			this.srcPretuneDACPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcPretuneDACPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcPretuneDACPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcClampDAC2Label
			// 
			this.srcClampDAC2Label.AutoSize = true;
			this.srcClampDAC2Label.Location = new System.Drawing.Point(273, 148);
			this.srcClampDAC2Label.Name = "srcClampDAC2Label";
			this.srcClampDAC2Label.Size = new System.Drawing.Size(116, 13);
			this.srcClampDAC2Label.TabIndex = 30;
			this.srcClampDAC2Label.Text = "Src Clamp DAC (port 2)";
			// 
			// srcClampDAC1Label
			// 
			this.srcClampDAC1Label.AutoSize = true;
			this.srcClampDAC1Label.Location = new System.Drawing.Point(273, 125);
			this.srcClampDAC1Label.Name = "srcClampDAC1Label";
			this.srcClampDAC1Label.Size = new System.Drawing.Size(116, 13);
			this.srcClampDAC1Label.TabIndex = 28;
			this.srcClampDAC1Label.Text = "Src Clamp DAC (port 1)";
			// 
			// srcClampDAC2PE
			// 
			this.srcClampDAC2PE.DecimalPlaces = 0;
			this.srcClampDAC2PE.DisplayLable = "";
			this.srcClampDAC2PE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcClampDAC2PE.Location = new System.Drawing.Point(401, 146);
			this.srcClampDAC2PE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcClampDAC2PE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcClampDAC2PE.Name = "srcClampDAC2PE";
			this.srcClampDAC2PE.Size = new System.Drawing.Size(120, 20);
			this.srcClampDAC2PE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcClampDAC2PE.TabIndex = 31;
			this.srcClampDAC2PE.Text = "0";
			this.srcClampDAC2PE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcClampDAC2PE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcClampDAC2PE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcClampDAC1PE
			// 
			this.srcClampDAC1PE.DecimalPlaces = 0;
			this.srcClampDAC1PE.DisplayLable = "";
			this.srcClampDAC1PE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcClampDAC1PE.Location = new System.Drawing.Point(401, 123);
			this.srcClampDAC1PE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcClampDAC1PE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcClampDAC1PE.Name = "srcClampDAC1PE";
			this.srcClampDAC1PE.Size = new System.Drawing.Size(120, 20);
			this.srcClampDAC1PE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcClampDAC1PE.TabIndex = 29;
			this.srcClampDAC1PE.Text = "0";
			this.srcClampDAC1PE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcClampDAC1PE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcClampDAC1PE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcShaperDAC2Label
			// 
			this.srcShaperDAC2Label.AutoSize = true;
			this.srcShaperDAC2Label.Location = new System.Drawing.Point(273, 102);
			this.srcShaperDAC2Label.Name = "srcShaperDAC2Label";
			this.srcShaperDAC2Label.Size = new System.Drawing.Size(121, 13);
			this.srcShaperDAC2Label.TabIndex = 26;
			this.srcShaperDAC2Label.Text = "Src Shaper DAC (port 2)";
			// 
			// srcShaperDAC1Label
			// 
			this.srcShaperDAC1Label.AutoSize = true;
			this.srcShaperDAC1Label.Location = new System.Drawing.Point(273, 79);
			this.srcShaperDAC1Label.Name = "srcShaperDAC1Label";
			this.srcShaperDAC1Label.Size = new System.Drawing.Size(121, 13);
			this.srcShaperDAC1Label.TabIndex = 24;
			this.srcShaperDAC1Label.Text = "Src Shaper DAC (port 1)";
			// 
			// srcShaperDAC2PE
			// 
			this.srcShaperDAC2PE.DecimalPlaces = 0;
			this.srcShaperDAC2PE.DisplayLable = "";
			this.srcShaperDAC2PE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcShaperDAC2PE.Location = new System.Drawing.Point(401, 100);
			this.srcShaperDAC2PE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcShaperDAC2PE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcShaperDAC2PE.Name = "srcShaperDAC2PE";
			this.srcShaperDAC2PE.Size = new System.Drawing.Size(120, 20);
			this.srcShaperDAC2PE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcShaperDAC2PE.TabIndex = 27;
			this.srcShaperDAC2PE.Text = "0";
			this.srcShaperDAC2PE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcShaperDAC2PE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcShaperDAC2PE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcShaperDAC1PE
			// 
			this.srcShaperDAC1PE.DecimalPlaces = 0;
			this.srcShaperDAC1PE.DisplayLable = "";
			this.srcShaperDAC1PE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcShaperDAC1PE.Location = new System.Drawing.Point(401, 77);
			this.srcShaperDAC1PE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcShaperDAC1PE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcShaperDAC1PE.Name = "srcShaperDAC1PE";
			this.srcShaperDAC1PE.Size = new System.Drawing.Size(120, 20);
			this.srcShaperDAC1PE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcShaperDAC1PE.TabIndex = 25;
			this.srcShaperDAC1PE.Text = "0";
			this.srcShaperDAC1PE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcShaperDAC1PE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcShaperDAC1PE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcLevelDAC2Label
			// 
			this.srcLevelDAC2Label.AutoSize = true;
			this.srcLevelDAC2Label.Location = new System.Drawing.Point(273, 55);
			this.srcLevelDAC2Label.Name = "srcLevelDAC2Label";
			this.srcLevelDAC2Label.Size = new System.Drawing.Size(113, 13);
			this.srcLevelDAC2Label.TabIndex = 22;
			this.srcLevelDAC2Label.Text = "Src Level DAC (port 2)";
			// 
			// srcLevelDAC1Label
			// 
			this.srcLevelDAC1Label.AutoSize = true;
			this.srcLevelDAC1Label.Location = new System.Drawing.Point(273, 32);
			this.srcLevelDAC1Label.Name = "srcLevelDAC1Label";
			this.srcLevelDAC1Label.Size = new System.Drawing.Size(113, 13);
			this.srcLevelDAC1Label.TabIndex = 20;
			this.srcLevelDAC1Label.Text = "Src Level DAC (port 1)";
			// 
			// het2FreqLabel
			// 
			this.het2FreqLabel.AutoSize = true;
			this.het2FreqLabel.Location = new System.Drawing.Point(13, 245);
			this.het2FreqLabel.Name = "het2FreqLabel";
			this.het2FreqLabel.Size = new System.Drawing.Size(82, 13);
			this.het2FreqLabel.TabIndex = 18;
			this.het2FreqLabel.Text = "Het 2 Freq (Src)";
			// 
			// het1FreqLabel
			// 
			this.het1FreqLabel.AutoSize = true;
			this.het1FreqLabel.Location = new System.Drawing.Point(13, 222);
			this.het1FreqLabel.Name = "het1FreqLabel";
			this.het1FreqLabel.Size = new System.Drawing.Size(80, 13);
			this.het1FreqLabel.TabIndex = 16;
			this.het1FreqLabel.Text = "Het 1 Freq (LO)";
			// 
			// srcLevelDAC2PE
			// 
			this.srcLevelDAC2PE.DecimalPlaces = 0;
			this.srcLevelDAC2PE.DisplayLable = "";
			this.srcLevelDAC2PE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcLevelDAC2PE.Location = new System.Drawing.Point(401, 53);
			this.srcLevelDAC2PE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcLevelDAC2PE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcLevelDAC2PE.Name = "srcLevelDAC2PE";
			this.srcLevelDAC2PE.Size = new System.Drawing.Size(120, 20);
			this.srcLevelDAC2PE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcLevelDAC2PE.TabIndex = 23;
			this.srcLevelDAC2PE.Text = "0";
			this.srcLevelDAC2PE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcLevelDAC2PE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcLevelDAC2PE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcLevelDAC1PE
			// 
			this.srcLevelDAC1PE.DecimalPlaces = 0;
			this.srcLevelDAC1PE.DisplayLable = "";
			this.srcLevelDAC1PE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcLevelDAC1PE.Location = new System.Drawing.Point(401, 30);
			this.srcLevelDAC1PE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcLevelDAC1PE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcLevelDAC1PE.Name = "srcLevelDAC1PE";
			this.srcLevelDAC1PE.Size = new System.Drawing.Size(120, 20);
			this.srcLevelDAC1PE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcLevelDAC1PE.TabIndex = 21;
			this.srcLevelDAC1PE.Text = "0";
			this.srcLevelDAC1PE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcLevelDAC1PE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcLevelDAC1PE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// het2FreqPE
			// 
			this.het2FreqPE.DecimalPlaces = 6;
			this.het2FreqPE.DisplayLable = "";
			this.het2FreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.het2FreqPE.Location = new System.Drawing.Point(130, 243);
			this.het2FreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.het2FreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.het2FreqPE.Name = "het2FreqPE";
			this.het2FreqPE.Size = new System.Drawing.Size(120, 20);
			this.het2FreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.het2FreqPE.TabIndex = 19;
			this.het2FreqPE.Text = "0";
			this.het2FreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.het2FreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.het2FreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// het1FreqPE
			// 
			this.het1FreqPE.DecimalPlaces = 6;
			this.het1FreqPE.DisplayLable = "";
			this.het1FreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.het1FreqPE.Location = new System.Drawing.Point(130, 220);
			this.het1FreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.het1FreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.het1FreqPE.Name = "het1FreqPE";
			this.het1FreqPE.Size = new System.Drawing.Size(120, 20);
			this.het1FreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.het1FreqPE.TabIndex = 17;
			this.het1FreqPE.Text = "0";
			this.het1FreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.het1FreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.het1FreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// LODDSFreqLabel
			// 
			this.LODDSFreqLabel.AutoSize = true;
			this.LODDSFreqLabel.Location = new System.Drawing.Point(13, 196);
			this.LODDSFreqLabel.Name = "LODDSFreqLabel";
			this.LODDSFreqLabel.Size = new System.Drawing.Size(71, 13);
			this.LODDSFreqLabel.TabIndex = 14;
			this.LODDSFreqLabel.Text = "LO DDS Freq";
			// 
			// LOUpperBoundFreqLabel
			// 
			this.LOUpperBoundFreqLabel.AutoSize = true;
			this.LOUpperBoundFreqLabel.Location = new System.Drawing.Point(13, 173);
			this.LOUpperBoundFreqLabel.Name = "LOUpperBoundFreqLabel";
			this.LOUpperBoundFreqLabel.Size = new System.Drawing.Size(111, 13);
			this.LOUpperBoundFreqLabel.TabIndex = 12;
			this.LOUpperBoundFreqLabel.Text = "LO Upper Bound Freq";
			// 
			// LOLowBoundFreqLabel
			// 
			this.LOLowBoundFreqLabel.AutoSize = true;
			this.LOLowBoundFreqLabel.Location = new System.Drawing.Point(13, 150);
			this.LOLowBoundFreqLabel.Name = "LOLowBoundFreqLabel";
			this.LOLowBoundFreqLabel.Size = new System.Drawing.Size(102, 13);
			this.LOLowBoundFreqLabel.TabIndex = 10;
			this.LOLowBoundFreqLabel.Text = "LO Low Bound Freq";
			// 
			// LOOffsetFreqLabel
			// 
			this.LOOffsetFreqLabel.AutoSize = true;
			this.LOOffsetFreqLabel.Location = new System.Drawing.Point(13, 127);
			this.LOOffsetFreqLabel.Name = "LOOffsetFreqLabel";
			this.LOOffsetFreqLabel.Size = new System.Drawing.Size(76, 13);
			this.LOOffsetFreqLabel.TabIndex = 8;
			this.LOOffsetFreqLabel.Text = "LO Offset Freq";
			// 
			// srcDDSFreqLabel
			// 
			this.srcDDSFreqLabel.AutoSize = true;
			this.srcDDSFreqLabel.Location = new System.Drawing.Point(13, 104);
			this.srcDDSFreqLabel.Name = "srcDDSFreqLabel";
			this.srcDDSFreqLabel.Size = new System.Drawing.Size(73, 13);
			this.srcDDSFreqLabel.TabIndex = 6;
			this.srcDDSFreqLabel.Text = "Src DDS Freq";
			// 
			// srcUpperBoundLabel
			// 
			this.srcUpperBoundLabel.AutoSize = true;
			this.srcUpperBoundLabel.Location = new System.Drawing.Point(13, 81);
			this.srcUpperBoundLabel.Name = "srcUpperBoundLabel";
			this.srcUpperBoundLabel.Size = new System.Drawing.Size(113, 13);
			this.srcUpperBoundLabel.TabIndex = 4;
			this.srcUpperBoundLabel.Text = "Src Upper Bound Freq";
			// 
			// srcLowBoundFreqLabel
			// 
			this.srcLowBoundFreqLabel.AutoSize = true;
			this.srcLowBoundFreqLabel.Location = new System.Drawing.Point(13, 58);
			this.srcLowBoundFreqLabel.Name = "srcLowBoundFreqLabel";
			this.srcLowBoundFreqLabel.Size = new System.Drawing.Size(104, 13);
			this.srcLowBoundFreqLabel.TabIndex = 2;
			this.srcLowBoundFreqLabel.Text = "Src Low Bound Freq";
			// 
			// srcOffsetFreqLabel
			// 
			this.srcOffsetFreqLabel.AutoSize = true;
			this.srcOffsetFreqLabel.Location = new System.Drawing.Point(13, 34);
			this.srcOffsetFreqLabel.Name = "srcOffsetFreqLabel";
			this.srcOffsetFreqLabel.Size = new System.Drawing.Size(78, 13);
			this.srcOffsetFreqLabel.TabIndex = 0;
			this.srcOffsetFreqLabel.Text = "Src Offset Freq";
			// 
			// LODDSFreqPE
			// 
			this.LODDSFreqPE.DecimalPlaces = 6;
			this.LODDSFreqPE.DisplayLable = "";
			this.LODDSFreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.LODDSFreqPE.Location = new System.Drawing.Point(130, 194);
			this.LODDSFreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.LODDSFreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LODDSFreqPE.Name = "LODDSFreqPE";
			this.LODDSFreqPE.Size = new System.Drawing.Size(120, 20);
			this.LODDSFreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.LODDSFreqPE.TabIndex = 15;
			this.LODDSFreqPE.Text = "0";
			this.LODDSFreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LODDSFreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.LODDSFreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// LOUpperBoundFreqPE
			// 
			this.LOUpperBoundFreqPE.DecimalPlaces = 6;
			this.LOUpperBoundFreqPE.DisplayLable = "";
			this.LOUpperBoundFreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.LOUpperBoundFreqPE.Location = new System.Drawing.Point(130, 171);
			this.LOUpperBoundFreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.LOUpperBoundFreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOUpperBoundFreqPE.Name = "LOUpperBoundFreqPE";
			this.LOUpperBoundFreqPE.Size = new System.Drawing.Size(120, 20);
			this.LOUpperBoundFreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.LOUpperBoundFreqPE.TabIndex = 13;
			this.LOUpperBoundFreqPE.Text = "0";
			this.LOUpperBoundFreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOUpperBoundFreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.LOUpperBoundFreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// LOLowBoundFreqPE
			// 
			this.LOLowBoundFreqPE.DecimalPlaces = 6;
			this.LOLowBoundFreqPE.DisplayLable = "";
			this.LOLowBoundFreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.LOLowBoundFreqPE.Location = new System.Drawing.Point(130, 148);
			this.LOLowBoundFreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.LOLowBoundFreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOLowBoundFreqPE.Name = "LOLowBoundFreqPE";
			this.LOLowBoundFreqPE.Size = new System.Drawing.Size(120, 20);
			this.LOLowBoundFreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.LOLowBoundFreqPE.TabIndex = 11;
			this.LOLowBoundFreqPE.Text = "0";
			this.LOLowBoundFreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOLowBoundFreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.LOLowBoundFreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// LOOffsetFreqPE
			// 
			this.LOOffsetFreqPE.DecimalPlaces = 6;
			this.LOOffsetFreqPE.DisplayLable = "";
			this.LOOffsetFreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.LOOffsetFreqPE.Location = new System.Drawing.Point(130, 125);
			this.LOOffsetFreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.LOOffsetFreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOOffsetFreqPE.Name = "LOOffsetFreqPE";
			this.LOOffsetFreqPE.Size = new System.Drawing.Size(120, 20);
			this.LOOffsetFreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.LOOffsetFreqPE.TabIndex = 9;
			this.LOOffsetFreqPE.Text = "0";
			this.LOOffsetFreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LOOffsetFreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.LOOffsetFreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcDDSFreqPE
			// 
			this.srcDDSFreqPE.DecimalPlaces = 6;
			this.srcDDSFreqPE.DisplayLable = "";
			this.srcDDSFreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcDDSFreqPE.Location = new System.Drawing.Point(130, 102);
			this.srcDDSFreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcDDSFreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcDDSFreqPE.Name = "srcDDSFreqPE";
			this.srcDDSFreqPE.Size = new System.Drawing.Size(120, 20);
			this.srcDDSFreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcDDSFreqPE.TabIndex = 7;
			this.srcDDSFreqPE.Text = "0";
			this.srcDDSFreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcDDSFreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcDDSFreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcUpperBoundFreqPE
			// 
			this.srcUpperBoundFreqPE.DecimalPlaces = 6;
			this.srcUpperBoundFreqPE.DisplayLable = "";
			this.srcUpperBoundFreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcUpperBoundFreqPE.Location = new System.Drawing.Point(130, 79);
			this.srcUpperBoundFreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcUpperBoundFreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcUpperBoundFreqPE.Name = "srcUpperBoundFreqPE";
			this.srcUpperBoundFreqPE.Size = new System.Drawing.Size(120, 20);
			this.srcUpperBoundFreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcUpperBoundFreqPE.TabIndex = 5;
			this.srcUpperBoundFreqPE.Text = "0";
			this.srcUpperBoundFreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcUpperBoundFreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcUpperBoundFreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcLowBoundFreqPE
			// 
			this.srcLowBoundFreqPE.DecimalPlaces = 6;
			this.srcLowBoundFreqPE.DisplayLable = "";
			this.srcLowBoundFreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcLowBoundFreqPE.Location = new System.Drawing.Point(130, 56);
			this.srcLowBoundFreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcLowBoundFreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcLowBoundFreqPE.Name = "srcLowBoundFreqPE";
			this.srcLowBoundFreqPE.Size = new System.Drawing.Size(120, 20);
			this.srcLowBoundFreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcLowBoundFreqPE.TabIndex = 3;
			this.srcLowBoundFreqPE.Text = "0";
			this.srcLowBoundFreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcLowBoundFreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcLowBoundFreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// srcOffsetFreqPE
			// 
			this.srcOffsetFreqPE.DecimalPlaces = 6;
			this.srcOffsetFreqPE.DisplayLable = "";
			this.srcOffsetFreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.srcOffsetFreqPE.Location = new System.Drawing.Point(130, 30);
			this.srcOffsetFreqPE.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
			this.srcOffsetFreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcOffsetFreqPE.Name = "srcOffsetFreqPE";
			this.srcOffsetFreqPE.Size = new System.Drawing.Size(120, 20);
			this.srcOffsetFreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.srcOffsetFreqPE.TabIndex = 1;
			this.srcOffsetFreqPE.Text = "0";
			this.srcOffsetFreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.srcOffsetFreqPE.TextChanged += new System.EventHandler(this.srcTablePE_TextChanged);
			this.srcOffsetFreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// writeFreqTableButton
			// 
			this.writeFreqTableButton.Location = new System.Drawing.Point(752, 60);
			this.writeFreqTableButton.Name = "writeFreqTableButton";
			this.writeFreqTableButton.Size = new System.Drawing.Size(75, 23);
			this.writeFreqTableButton.TabIndex = 5;
			this.writeFreqTableButton.Text = "Write";
			this.writeFreqTableButton.UseVisualStyleBackColor = true;
			this.writeFreqTableButton.Click += new System.EventHandler(this.writeFreqTableButton_Click);
			// 
			// IFPage
			// 
			this.IFPage.AutoScroll = true;
			this.IFPage.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.IFPage.Controls.Add(this.IFCalPathONcheckBox);
			this.IFPage.Controls.Add(this.antiAlisFilterGroupBox);
			this.IFPage.Controls.Add(this.inputIFGroupBox);
			this.IFPage.Controls.Add(this.autoGainRangingCheckBox);
			this.IFPage.Controls.Add(this.IFCalADFreqPairGroupBox);
			this.IFPage.Controls.Add(this.IFCalAmpliferStateGroupBox);
			this.IFPage.Controls.Add(this.IFDataGridView);
			this.IFPage.Location = new System.Drawing.Point(4, 22);
			this.IFPage.Name = "IFPage";
			this.IFPage.Padding = new System.Windows.Forms.Padding(3);
			this.IFPage.Size = new System.Drawing.Size(852, 279);
			this.IFPage.TabIndex = 1;
			this.IFPage.Text = "IF";
			// 
			// IFCalPathONcheckBox
			// 
			this.IFCalPathONcheckBox.AutoSize = true;
			this.IFCalPathONcheckBox.Location = new System.Drawing.Point(23, 122);
			this.IFCalPathONcheckBox.Name = "IFCalPathONcheckBox";
			this.IFCalPathONcheckBox.Size = new System.Drawing.Size(97, 17);
			this.IFCalPathONcheckBox.TabIndex = 2;
			this.IFCalPathONcheckBox.Text = "IF Cal Path ON";
			this.IFCalPathONcheckBox.UseVisualStyleBackColor = true;
			this.IFCalPathONcheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.IFCalPathONcheckBox.CheckedChanged += new System.EventHandler(this.IFCalPathONcheckBox_CheckedChanged);
			// 
			// antiAlisFilterGroupBox
			// 
			this.antiAlisFilterGroupBox.Controls.Add(this.AntiAlisFilterPE);
			this.antiAlisFilterGroupBox.Controls.Add(this.forceWriteAntiAlisFilterRadioButton);
			this.antiAlisFilterGroupBox.Controls.Add(this.autoAntiAlisFilterRadioButton);
			this.antiAlisFilterGroupBox.Location = new System.Drawing.Point(23, 16);
			this.antiAlisFilterGroupBox.Name = "antiAlisFilterGroupBox";
			this.antiAlisFilterGroupBox.Size = new System.Drawing.Size(425, 41);
			this.antiAlisFilterGroupBox.TabIndex = 0;
			this.antiAlisFilterGroupBox.TabStop = false;
			this.antiAlisFilterGroupBox.Text = "Anti-alis Filter";
			// 
			// AntiAlisFilterPE
			// 
			this.AntiAlisFilterPE.DecimalPlaces = 0;
			this.AntiAlisFilterPE.DisplayLable = "";
			this.AntiAlisFilterPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.AntiAlisFilterPE.Location = new System.Drawing.Point(303, 15);
			this.AntiAlisFilterPE.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.AntiAlisFilterPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.AntiAlisFilterPE.Name = "AntiAlisFilterPE";
			this.AntiAlisFilterPE.Size = new System.Drawing.Size(90, 20);
			this.AntiAlisFilterPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.AntiAlisFilterPE.TabIndex = 2;
			this.AntiAlisFilterPE.Text = "0";
			this.AntiAlisFilterPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.AntiAlisFilterPE.TextChanged += new System.EventHandler(this.AntiAlisFilterPE_TextChanged);
			this.AntiAlisFilterPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// forceWriteAntiAlisFilterRadioButton
			// 
			this.forceWriteAntiAlisFilterRadioButton.AutoSize = true;
			this.forceWriteAntiAlisFilterRadioButton.Location = new System.Drawing.Point(219, 18);
			this.forceWriteAntiAlisFilterRadioButton.Name = "forceWriteAntiAlisFilterRadioButton";
			this.forceWriteAntiAlisFilterRadioButton.Size = new System.Drawing.Size(77, 17);
			this.forceWriteAntiAlisFilterRadioButton.TabIndex = 1;
			this.forceWriteAntiAlisFilterRadioButton.Text = "Force write";
			this.forceWriteAntiAlisFilterRadioButton.UseVisualStyleBackColor = true;
			this.forceWriteAntiAlisFilterRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// autoAntiAlisFilterRadioButton
			// 
			this.autoAntiAlisFilterRadioButton.AutoSize = true;
			this.autoAntiAlisFilterRadioButton.Checked = true;
			this.autoAntiAlisFilterRadioButton.Location = new System.Drawing.Point(24, 19);
			this.autoAntiAlisFilterRadioButton.Name = "autoAntiAlisFilterRadioButton";
			this.autoAntiAlisFilterRadioButton.Size = new System.Drawing.Size(47, 17);
			this.autoAntiAlisFilterRadioButton.TabIndex = 0;
			this.autoAntiAlisFilterRadioButton.TabStop = true;
			this.autoAntiAlisFilterRadioButton.Text = "Auto";
			this.autoAntiAlisFilterRadioButton.UseVisualStyleBackColor = true;
			this.autoAntiAlisFilterRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.autoAntiAlisFilterRadioButton.CheckedChanged += new System.EventHandler(this.autoAntiAlisFilterRadioButton_CheckedChanged);
			// 
			// inputIFGroupBox
			// 
			this.inputIFGroupBox.Controls.Add(this.inputExtIFRadioButton);
			this.inputIFGroupBox.Controls.Add(this.inputLowBandIFRadioButton);
			this.inputIFGroupBox.Controls.Add(this.InputHighBandIFRadioButton);
			this.inputIFGroupBox.Controls.Add(this.autoInputIFRadioButton);
			this.inputIFGroupBox.Location = new System.Drawing.Point(23, 63);
			this.inputIFGroupBox.Name = "inputIFGroupBox";
			this.inputIFGroupBox.Size = new System.Drawing.Size(425, 41);
			this.inputIFGroupBox.TabIndex = 1;
			this.inputIFGroupBox.TabStop = false;
			this.inputIFGroupBox.Text = "Input IF Mux";
			// 
			// inputExtIFRadioButton
			// 
			this.inputExtIFRadioButton.AutoSize = true;
			this.inputExtIFRadioButton.Location = new System.Drawing.Point(338, 18);
			this.inputExtIFRadioButton.Name = "inputExtIFRadioButton";
			this.inputExtIFRadioButton.Size = new System.Drawing.Size(55, 17);
			this.inputExtIFRadioButton.TabIndex = 3;
			this.inputExtIFRadioButton.Text = "Ext. IF";
			this.inputExtIFRadioButton.UseVisualStyleBackColor = true;
			this.inputExtIFRadioButton.Click += new System.EventHandler(this.InputIFRadioButton_Click);
			this.inputExtIFRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// inputLowBandIFRadioButton
			// 
			this.inputLowBandIFRadioButton.AutoSize = true;
			this.inputLowBandIFRadioButton.Location = new System.Drawing.Point(219, 18);
			this.inputLowBandIFRadioButton.Name = "inputLowBandIFRadioButton";
			this.inputLowBandIFRadioButton.Size = new System.Drawing.Size(73, 17);
			this.inputLowBandIFRadioButton.TabIndex = 2;
			this.inputLowBandIFRadioButton.Text = "Low Band";
			this.inputLowBandIFRadioButton.UseVisualStyleBackColor = true;
			this.inputLowBandIFRadioButton.Click += new System.EventHandler(this.InputIFRadioButton_Click);
			this.inputLowBandIFRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// InputHighBandIFRadioButton
			// 
			this.InputHighBandIFRadioButton.AutoSize = true;
			this.InputHighBandIFRadioButton.Location = new System.Drawing.Point(113, 18);
			this.InputHighBandIFRadioButton.Name = "InputHighBandIFRadioButton";
			this.InputHighBandIFRadioButton.Size = new System.Drawing.Size(75, 17);
			this.InputHighBandIFRadioButton.TabIndex = 1;
			this.InputHighBandIFRadioButton.Text = "High Band";
			this.InputHighBandIFRadioButton.UseVisualStyleBackColor = true;
			this.InputHighBandIFRadioButton.Click += new System.EventHandler(this.InputIFRadioButton_Click);
			this.InputHighBandIFRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// autoInputIFRadioButton
			// 
			this.autoInputIFRadioButton.AutoSize = true;
			this.autoInputIFRadioButton.Checked = true;
			this.autoInputIFRadioButton.Location = new System.Drawing.Point(24, 19);
			this.autoInputIFRadioButton.Name = "autoInputIFRadioButton";
			this.autoInputIFRadioButton.Size = new System.Drawing.Size(47, 17);
			this.autoInputIFRadioButton.TabIndex = 0;
			this.autoInputIFRadioButton.TabStop = true;
			this.autoInputIFRadioButton.Text = "Auto";
			this.autoInputIFRadioButton.UseVisualStyleBackColor = true;
			this.autoInputIFRadioButton.Click += new System.EventHandler(this.InputIFRadioButton_Click);
			this.autoInputIFRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// autoGainRangingCheckBox
			// 
			this.autoGainRangingCheckBox.AutoSize = true;
			this.autoGainRangingCheckBox.Checked = true;
			this.autoGainRangingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.autoGainRangingCheckBox.Location = new System.Drawing.Point(454, 22);
			this.autoGainRangingCheckBox.Name = "autoGainRangingCheckBox";
			this.autoGainRangingCheckBox.Size = new System.Drawing.Size(116, 17);
			this.autoGainRangingCheckBox.TabIndex = 5;
			this.autoGainRangingCheckBox.Text = "Auto Gain Ranging";
			this.autoGainRangingCheckBox.UseVisualStyleBackColor = true;
			this.autoGainRangingCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.autoGainRangingCheckBox.CheckedChanged += new System.EventHandler(this.autoGainRangingCheckBox_CheckedChanged);
			// 
			// IFCalADFreqPairGroupBox
			// 
			this.IFCalADFreqPairGroupBox.Controls.Add(this.autoIFCalFreqRadioButton);
			this.IFCalADFreqPairGroupBox.Controls.Add(this.IF10pt7MRadioButton);
			this.IFCalADFreqPairGroupBox.Controls.Add(this.IF13pt8MRadioButton);
			this.IFCalADFreqPairGroupBox.Controls.Add(this.IF13pt65MRadioButton);
			this.IFCalADFreqPairGroupBox.Controls.Add(this.IF12pt35MRadioButton);
			this.IFCalADFreqPairGroupBox.Controls.Add(this.IF16MRadioButton);
			this.IFCalADFreqPairGroupBox.Controls.Add(this.IF12MRadioButton);
			this.IFCalADFreqPairGroupBox.Location = new System.Drawing.Point(23, 192);
			this.IFCalADFreqPairGroupBox.Name = "IFCalADFreqPairGroupBox";
			this.IFCalADFreqPairGroupBox.Size = new System.Drawing.Size(701, 94);
			this.IFCalADFreqPairGroupBox.TabIndex = 4;
			this.IFCalADFreqPairGroupBox.TabStop = false;
			this.IFCalADFreqPairGroupBox.Text = "IF Cal/ AD Frequency Pair";
			// 
			// autoIFCalFreqRadioButton
			// 
			this.autoIFCalFreqRadioButton.AutoSize = true;
			this.autoIFCalFreqRadioButton.Checked = true;
			this.autoIFCalFreqRadioButton.Location = new System.Drawing.Point(24, 65);
			this.autoIFCalFreqRadioButton.Name = "autoIFCalFreqRadioButton";
			this.autoIFCalFreqRadioButton.Size = new System.Drawing.Size(50, 17);
			this.autoIFCalFreqRadioButton.TabIndex = 6;
			this.autoIFCalFreqRadioButton.TabStop = true;
			this.autoIFCalFreqRadioButton.Text = "Auto ";
			this.autoIFCalFreqRadioButton.UseVisualStyleBackColor = true;
			this.autoIFCalFreqRadioButton.Click += new System.EventHandler(this.IFADRadioButton_Click);
			this.autoIFCalFreqRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// IF10pt7MRadioButton
			// 
			this.IF10pt7MRadioButton.AutoSize = true;
			this.IF10pt7MRadioButton.Location = new System.Drawing.Point(391, 42);
			this.IF10pt7MRadioButton.Name = "IF10pt7MRadioButton";
			this.IF10pt7MRadioButton.Size = new System.Drawing.Size(161, 17);
			this.IF10pt7MRadioButton.TabIndex = 5;
			this.IF10pt7MRadioButton.Text = "10.7MHz IF/ 13.375MHz AD";
			this.IF10pt7MRadioButton.UseVisualStyleBackColor = true;
			this.IF10pt7MRadioButton.Click += new System.EventHandler(this.IFADRadioButton_Click);
			this.IF10pt7MRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// IF13pt8MRadioButton
			// 
			this.IF13pt8MRadioButton.AutoSize = true;
			this.IF13pt8MRadioButton.Location = new System.Drawing.Point(219, 42);
			this.IF13pt8MRadioButton.Name = "IF13pt8MRadioButton";
			this.IF13pt8MRadioButton.Size = new System.Drawing.Size(155, 17);
			this.IF13pt8MRadioButton.TabIndex = 4;
			this.IF13pt8MRadioButton.Text = "13.8MHz IF/ 17.25MHz AD";
			this.IF13pt8MRadioButton.UseVisualStyleBackColor = true;
			this.IF13pt8MRadioButton.Click += new System.EventHandler(this.IFADRadioButton_Click);
			this.IF13pt8MRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// IF13pt65MRadioButton
			// 
			this.IF13pt65MRadioButton.AutoSize = true;
			this.IF13pt65MRadioButton.Location = new System.Drawing.Point(24, 42);
			this.IF13pt65MRadioButton.Name = "IF13pt65MRadioButton";
			this.IF13pt65MRadioButton.Size = new System.Drawing.Size(173, 17);
			this.IF13pt65MRadioButton.TabIndex = 3;
			this.IF13pt65MRadioButton.Text = "13.65MHz IF/ 17.0625MHz AD";
			this.IF13pt65MRadioButton.UseVisualStyleBackColor = true;
			this.IF13pt65MRadioButton.Click += new System.EventHandler(this.IFADRadioButton_Click);
			this.IF13pt65MRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// IF12pt35MRadioButton
			// 
			this.IF12pt35MRadioButton.AutoSize = true;
			this.IF12pt35MRadioButton.Location = new System.Drawing.Point(391, 19);
			this.IF12pt35MRadioButton.Name = "IF12pt35MRadioButton";
			this.IF12pt35MRadioButton.Size = new System.Drawing.Size(173, 17);
			this.IF12pt35MRadioButton.TabIndex = 2;
			this.IF12pt35MRadioButton.Text = "12.35MHz IF/ 15.4375MHz AD";
			this.IF12pt35MRadioButton.UseVisualStyleBackColor = true;
			this.IF12pt35MRadioButton.Click += new System.EventHandler(this.IFADRadioButton_Click);
			this.IF12pt35MRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// IF16MRadioButton
			// 
			this.IF16MRadioButton.AutoSize = true;
			this.IF16MRadioButton.Location = new System.Drawing.Point(219, 19);
			this.IF16MRadioButton.Name = "IF16MRadioButton";
			this.IF16MRadioButton.Size = new System.Drawing.Size(131, 17);
			this.IF16MRadioButton.TabIndex = 1;
			this.IF16MRadioButton.Text = "16MHz IF/ 20MHz AD";
			this.IF16MRadioButton.UseVisualStyleBackColor = true;
			this.IF16MRadioButton.Click += new System.EventHandler(this.IFADRadioButton_Click);
			this.IF16MRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// IF12MRadioButton
			// 
			this.IF12MRadioButton.AutoSize = true;
			this.IF12MRadioButton.Location = new System.Drawing.Point(24, 19);
			this.IF12MRadioButton.Name = "IF12MRadioButton";
			this.IF12MRadioButton.Size = new System.Drawing.Size(131, 17);
			this.IF12MRadioButton.TabIndex = 0;
			this.IF12MRadioButton.Text = "12MHz IF/ 15MHz AD";
			this.IF12MRadioButton.UseVisualStyleBackColor = true;
			this.IF12MRadioButton.Click += new System.EventHandler(this.IFADRadioButton_Click);
			this.IF12MRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// IFCalAmpliferStateGroupBox
			// 
			this.IFCalAmpliferStateGroupBox.Controls.Add(this.IFAmpHighGainRadioButton);
			this.IFCalAmpliferStateGroupBox.Controls.Add(this.IFAmpLowGainRadioButton);
			this.IFCalAmpliferStateGroupBox.Location = new System.Drawing.Point(23, 145);
			this.IFCalAmpliferStateGroupBox.Name = "IFCalAmpliferStateGroupBox";
			this.IFCalAmpliferStateGroupBox.Size = new System.Drawing.Size(425, 41);
			this.IFCalAmpliferStateGroupBox.TabIndex = 3;
			this.IFCalAmpliferStateGroupBox.TabStop = false;
			this.IFCalAmpliferStateGroupBox.Text = "IF Cal Amplifier State";
			// 
			// IFAmpHighGainRadioButton
			// 
			this.IFAmpHighGainRadioButton.AutoSize = true;
			this.IFAmpHighGainRadioButton.Location = new System.Drawing.Point(220, 18);
			this.IFAmpHighGainRadioButton.Name = "IFAmpHighGainRadioButton";
			this.IFAmpHighGainRadioButton.Size = new System.Drawing.Size(72, 17);
			this.IFAmpHighGainRadioButton.TabIndex = 1;
			this.IFAmpHighGainRadioButton.Text = "High Gain";
			this.IFAmpHighGainRadioButton.UseVisualStyleBackColor = true;
			this.IFAmpHighGainRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// IFAmpLowGainRadioButton
			// 
			this.IFAmpLowGainRadioButton.AutoSize = true;
			this.IFAmpLowGainRadioButton.Checked = true;
			this.IFAmpLowGainRadioButton.Location = new System.Drawing.Point(24, 19);
			this.IFAmpLowGainRadioButton.Name = "IFAmpLowGainRadioButton";
			this.IFAmpLowGainRadioButton.Size = new System.Drawing.Size(70, 17);
			this.IFAmpLowGainRadioButton.TabIndex = 0;
			this.IFAmpLowGainRadioButton.TabStop = true;
			this.IFAmpLowGainRadioButton.Text = "Low Gain";
			this.IFAmpLowGainRadioButton.UseVisualStyleBackColor = true;
			this.IFAmpLowGainRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.IFAmpLowGainRadioButton.CheckedChanged += new System.EventHandler(this.IFAmpLowGainRadioButton_CheckedChanged);
			// 
			// IFDataGridView
			// 
			this.IFDataGridView.AllowUserToAddRows = false;
			this.IFDataGridView.AllowUserToDeleteRows = false;
			this.IFDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.IFDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.attenutationCol,
            this.gainRangingCol});
			this.IFDataGridView.Location = new System.Drawing.Point(454, 45);
			this.IFDataGridView.Name = "IFDataGridView";
			this.IFDataGridView.Size = new System.Drawing.Size(270, 135);
			this.IFDataGridView.TabIndex = 6;
			this.IFDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.IFDataGridView_CellValueChanged);
			this.IFDataGridView.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.IFDataGridView_CellLeave);
			this.IFDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.IFDataGridView_CellEnter);
			// 
			// RFControlPage
			// 
			this.RFControlPage.AutoScroll = true;
			this.RFControlPage.BackColor = System.Drawing.Color.LightCyan;
			this.RFControlPage.Controls.Add(this.RFRFONCheckBox);
			this.RFControlPage.Controls.Add(this.RFreadBandSwitchGroupBox);
			this.RFControlPage.Controls.Add(this.RFSamplerBounceBitDescripLabel);
			this.RFControlPage.Controls.Add(this.RFSAGroupBox);
			this.RFControlPage.Controls.Add(this.RFSamplerBounceBitLabel);
			this.RFControlPage.Controls.Add(this.RFSamplerBounceBitPE);
			this.RFControlPage.Controls.Add(this.RFBiasTeeOnCheckBox);
			this.RFControlPage.Location = new System.Drawing.Point(4, 22);
			this.RFControlPage.Name = "RFControlPage";
			this.RFControlPage.Padding = new System.Windows.Forms.Padding(3);
			this.RFControlPage.Size = new System.Drawing.Size(852, 279);
			this.RFControlPage.TabIndex = 2;
			this.RFControlPage.Text = "RF Control";
			this.RFControlPage.Leave += new System.EventHandler(this.RFControlPage_Leave);
			this.RFControlPage.Enter += new System.EventHandler(this.RFControlPage_Enter);
			// 
			// RFRFONCheckBox
			// 
			this.RFRFONCheckBox.AutoSize = true;
			this.RFRFONCheckBox.Location = new System.Drawing.Point(652, 19);
			this.RFRFONCheckBox.Name = "RFRFONCheckBox";
			this.RFRFONCheckBox.Size = new System.Drawing.Size(59, 17);
			this.RFRFONCheckBox.TabIndex = 4;
			this.RFRFONCheckBox.Text = "RF ON";
			this.RFRFONCheckBox.UseVisualStyleBackColor = true;
			this.RFRFONCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFRFONCheckBox.CheckedChanged += new System.EventHandler(this.RFRFONCheckBox_CheckedChanged);
			// 
			// RFreadBandSwitchGroupBox
			// 
			this.RFreadBandSwitchGroupBox.Controls.Add(this.RFSystemFreqPE);
			this.RFreadBandSwitchGroupBox.Controls.Add(this.RFRwoIsoRadioButton);
			this.RFreadBandSwitchGroupBox.Controls.Add(this.RFFwoIsoRadioButton);
			this.RFreadBandSwitchGroupBox.Controls.Add(this.RFRwIsoRadioButton);
			this.RFreadBandSwitchGroupBox.Controls.Add(this.RFFwIsoRadioButton);
			this.RFreadBandSwitchGroupBox.Controls.Add(this.RFReadTextBox);
			this.RFreadBandSwitchGroupBox.Controls.Add(this.RFreadButton);
			this.RFreadBandSwitchGroupBox.Controls.Add(this.RFSystemFreqLabel);
			this.RFreadBandSwitchGroupBox.Location = new System.Drawing.Point(6, 190);
			this.RFreadBandSwitchGroupBox.Name = "RFreadBandSwitchGroupBox";
			this.RFreadBandSwitchGroupBox.Size = new System.Drawing.Size(708, 112);
			this.RFreadBandSwitchGroupBox.TabIndex = 6;
			this.RFreadBandSwitchGroupBox.TabStop = false;
			this.RFreadBandSwitchGroupBox.Text = "Read Band Switch Setting";
			// 
			// RFSystemFreqPE
			// 
			this.RFSystemFreqPE.DecimalPlaces = 6;
			this.RFSystemFreqPE.DisplayLable = "";
			this.RFSystemFreqPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.RFSystemFreqPE.Location = new System.Drawing.Point(151, 26);
			this.RFSystemFreqPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
			this.RFSystemFreqPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.RFSystemFreqPE.Name = "RFSystemFreqPE";
			this.RFSystemFreqPE.Size = new System.Drawing.Size(134, 20);
			this.RFSystemFreqPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.RFSystemFreqPE.TabIndex = 1;
			this.RFSystemFreqPE.Text = "0";
			this.RFSystemFreqPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.RFSystemFreqPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// RFRwoIsoRadioButton
			// 
			this.RFRwoIsoRadioButton.AutoSize = true;
			this.RFRwoIsoRadioButton.Location = new System.Drawing.Point(400, 55);
			this.RFRwoIsoRadioButton.Name = "RFRwoIsoRadioButton";
			this.RFRwoIsoRadioButton.Size = new System.Drawing.Size(123, 17);
			this.RFRwoIsoRadioButton.TabIndex = 5;
			this.RFRwoIsoRadioButton.Text = "reverse w/o isolation";
			this.RFRwoIsoRadioButton.UseVisualStyleBackColor = true;
			this.RFRwoIsoRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFFwoIsoRadioButton
			// 
			this.RFFwoIsoRadioButton.AutoSize = true;
			this.RFFwoIsoRadioButton.Location = new System.Drawing.Point(269, 55);
			this.RFFwoIsoRadioButton.Name = "RFFwoIsoRadioButton";
			this.RFFwoIsoRadioButton.Size = new System.Drawing.Size(123, 17);
			this.RFFwoIsoRadioButton.TabIndex = 4;
			this.RFFwoIsoRadioButton.Text = "forward w/o isolation";
			this.RFFwoIsoRadioButton.UseVisualStyleBackColor = true;
			this.RFFwoIsoRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFRwIsoRadioButton
			// 
			this.RFRwIsoRadioButton.AutoSize = true;
			this.RFRwIsoRadioButton.Location = new System.Drawing.Point(146, 55);
			this.RFRwIsoRadioButton.Name = "RFRwIsoRadioButton";
			this.RFRwIsoRadioButton.Size = new System.Drawing.Size(117, 17);
			this.RFRwIsoRadioButton.TabIndex = 3;
			this.RFRwIsoRadioButton.Text = "reverse w/ isolation";
			this.RFRwIsoRadioButton.UseVisualStyleBackColor = true;
			this.RFRwIsoRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFFwIsoRadioButton
			// 
			this.RFFwIsoRadioButton.AutoSize = true;
			this.RFFwIsoRadioButton.Checked = true;
			this.RFFwIsoRadioButton.Location = new System.Drawing.Point(23, 55);
			this.RFFwIsoRadioButton.Name = "RFFwIsoRadioButton";
			this.RFFwIsoRadioButton.Size = new System.Drawing.Size(117, 17);
			this.RFFwIsoRadioButton.TabIndex = 2;
			this.RFFwIsoRadioButton.TabStop = true;
			this.RFFwIsoRadioButton.Text = "forward w/ isolation";
			this.RFFwIsoRadioButton.UseVisualStyleBackColor = true;
			this.RFFwIsoRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFReadTextBox
			// 
			this.RFReadTextBox.Location = new System.Drawing.Point(102, 85);
			this.RFReadTextBox.Name = "RFReadTextBox";
			this.RFReadTextBox.ReadOnly = true;
			this.RFReadTextBox.Size = new System.Drawing.Size(120, 20);
			this.RFReadTextBox.TabIndex = 7;
			// 
			// RFreadButton
			// 
			this.RFreadButton.Location = new System.Drawing.Point(21, 83);
			this.RFreadButton.Name = "RFreadButton";
			this.RFreadButton.Size = new System.Drawing.Size(75, 23);
			this.RFreadButton.TabIndex = 6;
			this.RFreadButton.Text = "Read";
			this.RFreadButton.UseVisualStyleBackColor = true;
			this.RFreadButton.Click += new System.EventHandler(this.RFreadButton_Click);
			this.RFreadButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFSystemFreqLabel
			// 
			this.RFSystemFreqLabel.AutoSize = true;
			this.RFSystemFreqLabel.Location = new System.Drawing.Point(20, 28);
			this.RFSystemFreqLabel.Name = "RFSystemFreqLabel";
			this.RFSystemFreqLabel.Size = new System.Drawing.Size(125, 13);
			this.RFSystemFreqLabel.TabIndex = 0;
			this.RFSystemFreqLabel.Text = "System Frequency (MHz)";
			// 
			// RFSamplerBounceBitDescripLabel
			// 
			this.RFSamplerBounceBitDescripLabel.AutoSize = true;
			this.RFSamplerBounceBitDescripLabel.Location = new System.Drawing.Point(231, 23);
			this.RFSamplerBounceBitDescripLabel.Name = "RFSamplerBounceBitDescripLabel";
			this.RFSamplerBounceBitDescripLabel.Size = new System.Drawing.Size(204, 13);
			this.RFSamplerBounceBitDescripLabel.TabIndex = 2;
			this.RFSamplerBounceBitDescripLabel.Text = "Description: A1-On, A2-On, B1-On, B2-On";
			// 
			// RFSAGroupBox
			// 
			this.RFSAGroupBox.Controls.Add(this.RFwriteButton);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAb2Label);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAb2Label);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAb240dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAb220dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAb210dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAb1Label);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAb140dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAb120dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAb110dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAa2Label);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAa240dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAa220dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAa210dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAa1Label);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAa140dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAa120dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFHSBAa110dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAb220dB3CheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAba220dB2CheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAb220dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAb210dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAb1Label);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAb120dB3CheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAb120dB2CheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAb120dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAb110dBcheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa2Label);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa220dB3CheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa220dB2CheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa220dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa210dBCheckBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa1Label);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa120dB3checkBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa120dB2checkBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa120dB1checkBox);
			this.RFSAGroupBox.Controls.Add(this.RFLSBAa110dBCheckBox);
			this.RFSAGroupBox.Location = new System.Drawing.Point(6, 47);
			this.RFSAGroupBox.Name = "RFSAGroupBox";
			this.RFSAGroupBox.Size = new System.Drawing.Size(708, 137);
			this.RFSAGroupBox.TabIndex = 5;
			this.RFSAGroupBox.TabStop = false;
			this.RFSAGroupBox.Text = "Step Attenuator Setting";
			// 
			// RFwriteButton
			// 
			this.RFwriteButton.Location = new System.Drawing.Point(623, 38);
			this.RFwriteButton.Name = "RFwriteButton";
			this.RFwriteButton.Size = new System.Drawing.Size(75, 23);
			this.RFwriteButton.TabIndex = 36;
			this.RFwriteButton.Text = "Write";
			this.RFwriteButton.UseVisualStyleBackColor = true;
			this.RFwriteButton.Click += new System.EventHandler(this.RFwriteButton_Click);
			this.RFwriteButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAb2Label
			// 
			this.RFLSBAb2Label.AutoSize = true;
			this.RFLSBAb2Label.Location = new System.Drawing.Point(18, 109);
			this.RFLSBAb2Label.Name = "RFLSBAb2Label";
			this.RFLSBAb2Label.Size = new System.Drawing.Size(49, 13);
			this.RFLSBAb2Label.TabIndex = 15;
			this.RFLSBAb2Label.Text = "LBSA b2";
			// 
			// RFHSBAb2Label
			// 
			this.RFHSBAb2Label.AutoSize = true;
			this.RFHSBAb2Label.Location = new System.Drawing.Point(376, 109);
			this.RFHSBAb2Label.Name = "RFHSBAb2Label";
			this.RFHSBAb2Label.Size = new System.Drawing.Size(51, 13);
			this.RFHSBAb2Label.TabIndex = 32;
			this.RFHSBAb2Label.Text = "HBSA b2";
			// 
			// RFHSBAb240dBCheckBox
			// 
			this.RFHSBAb240dBCheckBox.AutoSize = true;
			this.RFHSBAb240dBCheckBox.Location = new System.Drawing.Point(566, 108);
			this.RFHSBAb240dBCheckBox.Name = "RFHSBAb240dBCheckBox";
			this.RFHSBAb240dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAb240dBCheckBox.TabIndex = 35;
			this.RFHSBAb240dBCheckBox.Text = "40dB";
			this.RFHSBAb240dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAb240dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAb240dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAb220dBCheckBox
			// 
			this.RFHSBAb220dBCheckBox.AutoSize = true;
			this.RFHSBAb220dBCheckBox.Location = new System.Drawing.Point(509, 108);
			this.RFHSBAb220dBCheckBox.Name = "RFHSBAb220dBCheckBox";
			this.RFHSBAb220dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAb220dBCheckBox.TabIndex = 34;
			this.RFHSBAb220dBCheckBox.Text = "20dB";
			this.RFHSBAb220dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAb220dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAb220dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAb210dBCheckBox
			// 
			this.RFHSBAb210dBCheckBox.AutoSize = true;
			this.RFHSBAb210dBCheckBox.Location = new System.Drawing.Point(450, 108);
			this.RFHSBAb210dBCheckBox.Name = "RFHSBAb210dBCheckBox";
			this.RFHSBAb210dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAb210dBCheckBox.TabIndex = 33;
			this.RFHSBAb210dBCheckBox.Text = "10dB";
			this.RFHSBAb210dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAb210dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAb210dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAb1Label
			// 
			this.RFHSBAb1Label.AutoSize = true;
			this.RFHSBAb1Label.Location = new System.Drawing.Point(376, 85);
			this.RFHSBAb1Label.Name = "RFHSBAb1Label";
			this.RFHSBAb1Label.Size = new System.Drawing.Size(51, 13);
			this.RFHSBAb1Label.TabIndex = 28;
			this.RFHSBAb1Label.Text = "HBSA b1";
			// 
			// RFHSBAb140dBCheckBox
			// 
			this.RFHSBAb140dBCheckBox.AutoSize = true;
			this.RFHSBAb140dBCheckBox.Location = new System.Drawing.Point(566, 84);
			this.RFHSBAb140dBCheckBox.Name = "RFHSBAb140dBCheckBox";
			this.RFHSBAb140dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAb140dBCheckBox.TabIndex = 31;
			this.RFHSBAb140dBCheckBox.Text = "40dB";
			this.RFHSBAb140dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAb140dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAb140dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAb120dBCheckBox
			// 
			this.RFHSBAb120dBCheckBox.AutoSize = true;
			this.RFHSBAb120dBCheckBox.Location = new System.Drawing.Point(509, 84);
			this.RFHSBAb120dBCheckBox.Name = "RFHSBAb120dBCheckBox";
			this.RFHSBAb120dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAb120dBCheckBox.TabIndex = 30;
			this.RFHSBAb120dBCheckBox.Text = "20dB";
			this.RFHSBAb120dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAb120dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAb120dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAb110dBCheckBox
			// 
			this.RFHSBAb110dBCheckBox.AutoSize = true;
			this.RFHSBAb110dBCheckBox.Location = new System.Drawing.Point(450, 85);
			this.RFHSBAb110dBCheckBox.Name = "RFHSBAb110dBCheckBox";
			this.RFHSBAb110dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAb110dBCheckBox.TabIndex = 29;
			this.RFHSBAb110dBCheckBox.Text = "10dB";
			this.RFHSBAb110dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAb110dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAb110dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAa2Label
			// 
			this.RFHSBAa2Label.AutoSize = true;
			this.RFHSBAa2Label.Location = new System.Drawing.Point(376, 62);
			this.RFHSBAa2Label.Name = "RFHSBAa2Label";
			this.RFHSBAa2Label.Size = new System.Drawing.Size(51, 13);
			this.RFHSBAa2Label.TabIndex = 24;
			this.RFHSBAa2Label.Text = "HBSA a2";
			// 
			// RFHSBAa240dBCheckBox
			// 
			this.RFHSBAa240dBCheckBox.AutoSize = true;
			this.RFHSBAa240dBCheckBox.Location = new System.Drawing.Point(566, 61);
			this.RFHSBAa240dBCheckBox.Name = "RFHSBAa240dBCheckBox";
			this.RFHSBAa240dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAa240dBCheckBox.TabIndex = 27;
			this.RFHSBAa240dBCheckBox.Text = "40dB";
			this.RFHSBAa240dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAa240dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAa240dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAa220dBCheckBox
			// 
			this.RFHSBAa220dBCheckBox.AutoSize = true;
			this.RFHSBAa220dBCheckBox.Location = new System.Drawing.Point(509, 61);
			this.RFHSBAa220dBCheckBox.Name = "RFHSBAa220dBCheckBox";
			this.RFHSBAa220dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAa220dBCheckBox.TabIndex = 26;
			this.RFHSBAa220dBCheckBox.Text = "20dB";
			this.RFHSBAa220dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAa220dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAa220dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAa210dBCheckBox
			// 
			this.RFHSBAa210dBCheckBox.AutoSize = true;
			this.RFHSBAa210dBCheckBox.Location = new System.Drawing.Point(450, 62);
			this.RFHSBAa210dBCheckBox.Name = "RFHSBAa210dBCheckBox";
			this.RFHSBAa210dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAa210dBCheckBox.TabIndex = 25;
			this.RFHSBAa210dBCheckBox.Text = "10dB";
			this.RFHSBAa210dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAa210dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAa210dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAa1Label
			// 
			this.RFHSBAa1Label.AutoSize = true;
			this.RFHSBAa1Label.Location = new System.Drawing.Point(376, 39);
			this.RFHSBAa1Label.Name = "RFHSBAa1Label";
			this.RFHSBAa1Label.Size = new System.Drawing.Size(51, 13);
			this.RFHSBAa1Label.TabIndex = 20;
			this.RFHSBAa1Label.Text = "HBSA a1";
			// 
			// RFHSBAa140dBCheckBox
			// 
			this.RFHSBAa140dBCheckBox.AutoSize = true;
			this.RFHSBAa140dBCheckBox.Location = new System.Drawing.Point(566, 38);
			this.RFHSBAa140dBCheckBox.Name = "RFHSBAa140dBCheckBox";
			this.RFHSBAa140dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAa140dBCheckBox.TabIndex = 23;
			this.RFHSBAa140dBCheckBox.Text = "40dB";
			this.RFHSBAa140dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAa140dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAa140dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAa120dBCheckBox
			// 
			this.RFHSBAa120dBCheckBox.AutoSize = true;
			this.RFHSBAa120dBCheckBox.Location = new System.Drawing.Point(509, 38);
			this.RFHSBAa120dBCheckBox.Name = "RFHSBAa120dBCheckBox";
			this.RFHSBAa120dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAa120dBCheckBox.TabIndex = 22;
			this.RFHSBAa120dBCheckBox.Text = "20dB";
			this.RFHSBAa120dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAa120dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAa120dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFHSBAa110dBCheckBox
			// 
			this.RFHSBAa110dBCheckBox.AutoSize = true;
			this.RFHSBAa110dBCheckBox.Location = new System.Drawing.Point(450, 39);
			this.RFHSBAa110dBCheckBox.Name = "RFHSBAa110dBCheckBox";
			this.RFHSBAa110dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFHSBAa110dBCheckBox.TabIndex = 21;
			this.RFHSBAa110dBCheckBox.Text = "10dB";
			this.RFHSBAa110dBCheckBox.UseVisualStyleBackColor = true;
			this.RFHSBAa110dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFHSBAa110dBCheckBox.CheckedChanged += new System.EventHandler(this.RFHSBACheckBox_CheckedChanged);
			// 
			// RFLSBAb220dB3CheckBox
			// 
			this.RFLSBAb220dB3CheckBox.AutoSize = true;
			this.RFLSBAb220dB3CheckBox.Enabled = false;
			this.RFLSBAb220dB3CheckBox.Location = new System.Drawing.Point(265, 108);
			this.RFLSBAb220dB3CheckBox.Name = "RFLSBAb220dB3CheckBox";
			this.RFLSBAb220dB3CheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAb220dB3CheckBox.TabIndex = 19;
			this.RFLSBAb220dB3CheckBox.Text = "20dB";
			this.RFLSBAb220dB3CheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAb220dB3CheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAba220dB2CheckBox
			// 
			this.RFLSBAba220dB2CheckBox.AutoSize = true;
			this.RFLSBAba220dB2CheckBox.Enabled = false;
			this.RFLSBAba220dB2CheckBox.Location = new System.Drawing.Point(208, 108);
			this.RFLSBAba220dB2CheckBox.Name = "RFLSBAba220dB2CheckBox";
			this.RFLSBAba220dB2CheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAba220dB2CheckBox.TabIndex = 18;
			this.RFLSBAba220dB2CheckBox.Text = "20dB";
			this.RFLSBAba220dB2CheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAba220dB2CheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAb220dBCheckBox
			// 
			this.RFLSBAb220dBCheckBox.AutoSize = true;
			this.RFLSBAb220dBCheckBox.Enabled = false;
			this.RFLSBAb220dBCheckBox.Location = new System.Drawing.Point(151, 108);
			this.RFLSBAb220dBCheckBox.Name = "RFLSBAb220dBCheckBox";
			this.RFLSBAb220dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAb220dBCheckBox.TabIndex = 17;
			this.RFLSBAb220dBCheckBox.Text = "20dB";
			this.RFLSBAb220dBCheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAb220dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAb210dBCheckBox
			// 
			this.RFLSBAb210dBCheckBox.AutoSize = true;
			this.RFLSBAb210dBCheckBox.Enabled = false;
			this.RFLSBAb210dBCheckBox.Location = new System.Drawing.Point(92, 108);
			this.RFLSBAb210dBCheckBox.Name = "RFLSBAb210dBCheckBox";
			this.RFLSBAb210dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAb210dBCheckBox.TabIndex = 16;
			this.RFLSBAb210dBCheckBox.Text = "10dB";
			this.RFLSBAb210dBCheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAb210dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAb1Label
			// 
			this.RFLSBAb1Label.AutoSize = true;
			this.RFLSBAb1Label.Location = new System.Drawing.Point(18, 85);
			this.RFLSBAb1Label.Name = "RFLSBAb1Label";
			this.RFLSBAb1Label.Size = new System.Drawing.Size(49, 13);
			this.RFLSBAb1Label.TabIndex = 10;
			this.RFLSBAb1Label.Text = "LBSA b1";
			// 
			// RFLSBAb120dB3CheckBox
			// 
			this.RFLSBAb120dB3CheckBox.AutoSize = true;
			this.RFLSBAb120dB3CheckBox.Enabled = false;
			this.RFLSBAb120dB3CheckBox.Location = new System.Drawing.Point(265, 84);
			this.RFLSBAb120dB3CheckBox.Name = "RFLSBAb120dB3CheckBox";
			this.RFLSBAb120dB3CheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAb120dB3CheckBox.TabIndex = 14;
			this.RFLSBAb120dB3CheckBox.Text = "20dB";
			this.RFLSBAb120dB3CheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAb120dB3CheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAb120dB2CheckBox
			// 
			this.RFLSBAb120dB2CheckBox.AutoSize = true;
			this.RFLSBAb120dB2CheckBox.Enabled = false;
			this.RFLSBAb120dB2CheckBox.Location = new System.Drawing.Point(208, 84);
			this.RFLSBAb120dB2CheckBox.Name = "RFLSBAb120dB2CheckBox";
			this.RFLSBAb120dB2CheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAb120dB2CheckBox.TabIndex = 13;
			this.RFLSBAb120dB2CheckBox.Text = "20dB";
			this.RFLSBAb120dB2CheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAb120dB2CheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAb120dBCheckBox
			// 
			this.RFLSBAb120dBCheckBox.AutoSize = true;
			this.RFLSBAb120dBCheckBox.Enabled = false;
			this.RFLSBAb120dBCheckBox.Location = new System.Drawing.Point(151, 84);
			this.RFLSBAb120dBCheckBox.Name = "RFLSBAb120dBCheckBox";
			this.RFLSBAb120dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAb120dBCheckBox.TabIndex = 12;
			this.RFLSBAb120dBCheckBox.Text = "20dB";
			this.RFLSBAb120dBCheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAb120dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAb110dBcheckBox
			// 
			this.RFLSBAb110dBcheckBox.AutoSize = true;
			this.RFLSBAb110dBcheckBox.Enabled = false;
			this.RFLSBAb110dBcheckBox.Location = new System.Drawing.Point(92, 85);
			this.RFLSBAb110dBcheckBox.Name = "RFLSBAb110dBcheckBox";
			this.RFLSBAb110dBcheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAb110dBcheckBox.TabIndex = 11;
			this.RFLSBAb110dBcheckBox.Text = "10dB";
			this.RFLSBAb110dBcheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAb110dBcheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAa2Label
			// 
			this.RFLSBAa2Label.AutoSize = true;
			this.RFLSBAa2Label.Location = new System.Drawing.Point(18, 62);
			this.RFLSBAa2Label.Name = "RFLSBAa2Label";
			this.RFLSBAa2Label.Size = new System.Drawing.Size(49, 13);
			this.RFLSBAa2Label.TabIndex = 5;
			this.RFLSBAa2Label.Text = "LBSA a2";
			// 
			// RFLSBAa220dB3CheckBox
			// 
			this.RFLSBAa220dB3CheckBox.AutoSize = true;
			this.RFLSBAa220dB3CheckBox.Enabled = false;
			this.RFLSBAa220dB3CheckBox.Location = new System.Drawing.Point(265, 61);
			this.RFLSBAa220dB3CheckBox.Name = "RFLSBAa220dB3CheckBox";
			this.RFLSBAa220dB3CheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAa220dB3CheckBox.TabIndex = 9;
			this.RFLSBAa220dB3CheckBox.Text = "20dB";
			this.RFLSBAa220dB3CheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAa220dB3CheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAa220dB2CheckBox
			// 
			this.RFLSBAa220dB2CheckBox.AutoSize = true;
			this.RFLSBAa220dB2CheckBox.Enabled = false;
			this.RFLSBAa220dB2CheckBox.Location = new System.Drawing.Point(208, 61);
			this.RFLSBAa220dB2CheckBox.Name = "RFLSBAa220dB2CheckBox";
			this.RFLSBAa220dB2CheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAa220dB2CheckBox.TabIndex = 8;
			this.RFLSBAa220dB2CheckBox.Text = "20dB";
			this.RFLSBAa220dB2CheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAa220dB2CheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAa220dBCheckBox
			// 
			this.RFLSBAa220dBCheckBox.AutoSize = true;
			this.RFLSBAa220dBCheckBox.Enabled = false;
			this.RFLSBAa220dBCheckBox.Location = new System.Drawing.Point(151, 61);
			this.RFLSBAa220dBCheckBox.Name = "RFLSBAa220dBCheckBox";
			this.RFLSBAa220dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAa220dBCheckBox.TabIndex = 7;
			this.RFLSBAa220dBCheckBox.Text = "20dB";
			this.RFLSBAa220dBCheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAa220dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAa210dBCheckBox
			// 
			this.RFLSBAa210dBCheckBox.AutoSize = true;
			this.RFLSBAa210dBCheckBox.Enabled = false;
			this.RFLSBAa210dBCheckBox.Location = new System.Drawing.Point(92, 62);
			this.RFLSBAa210dBCheckBox.Name = "RFLSBAa210dBCheckBox";
			this.RFLSBAa210dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAa210dBCheckBox.TabIndex = 6;
			this.RFLSBAa210dBCheckBox.Text = "10dB";
			this.RFLSBAa210dBCheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAa210dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAa1Label
			// 
			this.RFLSBAa1Label.AutoSize = true;
			this.RFLSBAa1Label.Location = new System.Drawing.Point(18, 39);
			this.RFLSBAa1Label.Name = "RFLSBAa1Label";
			this.RFLSBAa1Label.Size = new System.Drawing.Size(49, 13);
			this.RFLSBAa1Label.TabIndex = 0;
			this.RFLSBAa1Label.Text = "LBSA a1";
			// 
			// RFLSBAa120dB3checkBox
			// 
			this.RFLSBAa120dB3checkBox.AutoSize = true;
			this.RFLSBAa120dB3checkBox.Enabled = false;
			this.RFLSBAa120dB3checkBox.Location = new System.Drawing.Point(265, 38);
			this.RFLSBAa120dB3checkBox.Name = "RFLSBAa120dB3checkBox";
			this.RFLSBAa120dB3checkBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAa120dB3checkBox.TabIndex = 4;
			this.RFLSBAa120dB3checkBox.Text = "20dB";
			this.RFLSBAa120dB3checkBox.UseVisualStyleBackColor = true;
			this.RFLSBAa120dB3checkBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAa120dB2checkBox
			// 
			this.RFLSBAa120dB2checkBox.AutoSize = true;
			this.RFLSBAa120dB2checkBox.Enabled = false;
			this.RFLSBAa120dB2checkBox.Location = new System.Drawing.Point(208, 38);
			this.RFLSBAa120dB2checkBox.Name = "RFLSBAa120dB2checkBox";
			this.RFLSBAa120dB2checkBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAa120dB2checkBox.TabIndex = 3;
			this.RFLSBAa120dB2checkBox.Text = "20dB";
			this.RFLSBAa120dB2checkBox.UseVisualStyleBackColor = true;
			this.RFLSBAa120dB2checkBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAa120dB1checkBox
			// 
			this.RFLSBAa120dB1checkBox.AutoSize = true;
			this.RFLSBAa120dB1checkBox.Enabled = false;
			this.RFLSBAa120dB1checkBox.Location = new System.Drawing.Point(151, 38);
			this.RFLSBAa120dB1checkBox.Name = "RFLSBAa120dB1checkBox";
			this.RFLSBAa120dB1checkBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAa120dB1checkBox.TabIndex = 2;
			this.RFLSBAa120dB1checkBox.Text = "20dB";
			this.RFLSBAa120dB1checkBox.UseVisualStyleBackColor = true;
			this.RFLSBAa120dB1checkBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFLSBAa110dBCheckBox
			// 
			this.RFLSBAa110dBCheckBox.AutoSize = true;
			this.RFLSBAa110dBCheckBox.Enabled = false;
			this.RFLSBAa110dBCheckBox.Location = new System.Drawing.Point(92, 39);
			this.RFLSBAa110dBCheckBox.Name = "RFLSBAa110dBCheckBox";
			this.RFLSBAa110dBCheckBox.Size = new System.Drawing.Size(51, 17);
			this.RFLSBAa110dBCheckBox.TabIndex = 1;
			this.RFLSBAa110dBCheckBox.Text = "10dB";
			this.RFLSBAa110dBCheckBox.UseVisualStyleBackColor = true;
			this.RFLSBAa110dBCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// RFSamplerBounceBitLabel
			// 
			this.RFSamplerBounceBitLabel.AutoSize = true;
			this.RFSamplerBounceBitLabel.Location = new System.Drawing.Point(6, 23);
			this.RFSamplerBounceBitLabel.Name = "RFSamplerBounceBitLabel";
			this.RFSamplerBounceBitLabel.Size = new System.Drawing.Size(124, 13);
			this.RFSamplerBounceBitLabel.TabIndex = 0;
			this.RFSamplerBounceBitLabel.Text = "Write Spur Reduction Bit";
			// 
			// RFSamplerBounceBitPE
			// 
			this.RFSamplerBounceBitPE.DecimalPlaces = 0;
			this.RFSamplerBounceBitPE.DisplayLable = "";
			this.RFSamplerBounceBitPE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.RFSamplerBounceBitPE.Location = new System.Drawing.Point(140, 21);
			this.RFSamplerBounceBitPE.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.RFSamplerBounceBitPE.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.RFSamplerBounceBitPE.Name = "RFSamplerBounceBitPE";
			this.RFSamplerBounceBitPE.Size = new System.Drawing.Size(85, 20);
			this.RFSamplerBounceBitPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.RFSamplerBounceBitPE.TabIndex = 1;
			this.RFSamplerBounceBitPE.Text = "0";
			this.RFSamplerBounceBitPE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.RFSamplerBounceBitPE.TextChanged += new System.EventHandler(this.RFSamplerBounceBitPE_TextChanged);
			this.RFSamplerBounceBitPE.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// RFBiasTeeOnCheckBox
			// 
			this.RFBiasTeeOnCheckBox.AutoSize = true;
			this.RFBiasTeeOnCheckBox.Location = new System.Drawing.Point(559, 19);
			this.RFBiasTeeOnCheckBox.Name = "RFBiasTeeOnCheckBox";
			this.RFBiasTeeOnCheckBox.Size = new System.Drawing.Size(87, 17);
			this.RFBiasTeeOnCheckBox.TabIndex = 3;
			this.RFBiasTeeOnCheckBox.Text = "Bias Tee ON";
			this.RFBiasTeeOnCheckBox.UseVisualStyleBackColor = true;
			this.RFBiasTeeOnCheckBox.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.RFBiasTeeOnCheckBox.CheckedChanged += new System.EventHandler(this.RFBiasTeeOnCheckBox_CheckedChanged);
			// 
			// latchAccessPage
			// 
			this.latchAccessPage.AutoScroll = true;
			this.latchAccessPage.BackColor = System.Drawing.Color.Thistle;
			this.latchAccessPage.Controls.Add(this.dataFormatGroupBox);
			this.latchAccessPage.Controls.Add(this.latchDescrpLabel);
			this.latchAccessPage.Controls.Add(this.readLatchGroupBox);
			this.latchAccessPage.Controls.Add(this.writeToLatchGroupBox);
			this.latchAccessPage.Controls.Add(this.latchAddressSel);
			this.latchAccessPage.Controls.Add(this.latchDifinitionLabel);
			this.latchAccessPage.Controls.Add(this.latchAddressLabel);
			this.latchAccessPage.Location = new System.Drawing.Point(4, 22);
			this.latchAccessPage.Name = "latchAccessPage";
			this.latchAccessPage.Padding = new System.Windows.Forms.Padding(3);
			this.latchAccessPage.Size = new System.Drawing.Size(852, 279);
			this.latchAccessPage.TabIndex = 3;
			this.latchAccessPage.Text = "Latch Access";
			// 
			// dataFormatGroupBox
			// 
			this.dataFormatGroupBox.Controls.Add(this.decimalRadioButton);
			this.dataFormatGroupBox.Controls.Add(this.hexRadioButton);
			this.dataFormatGroupBox.Location = new System.Drawing.Point(21, 55);
			this.dataFormatGroupBox.Name = "dataFormatGroupBox";
			this.dataFormatGroupBox.Size = new System.Drawing.Size(101, 143);
			this.dataFormatGroupBox.TabIndex = 4;
			this.dataFormatGroupBox.TabStop = false;
			this.dataFormatGroupBox.Text = "Data Format";
			// 
			// decimalRadioButton
			// 
			this.decimalRadioButton.AutoSize = true;
			this.decimalRadioButton.Checked = true;
			this.decimalRadioButton.Location = new System.Drawing.Point(23, 39);
			this.decimalRadioButton.Name = "decimalRadioButton";
			this.decimalRadioButton.Size = new System.Drawing.Size(63, 17);
			this.decimalRadioButton.TabIndex = 0;
			this.decimalRadioButton.TabStop = true;
			this.decimalRadioButton.Text = "Decimal";
			this.decimalRadioButton.UseVisualStyleBackColor = true;
			this.decimalRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			this.decimalRadioButton.CheckedChanged += new System.EventHandler(this.decimalRadioButton_CheckedChanged);
			// 
			// hexRadioButton
			// 
			this.hexRadioButton.AutoSize = true;
			this.hexRadioButton.Location = new System.Drawing.Point(23, 94);
			this.hexRadioButton.Name = "hexRadioButton";
			this.hexRadioButton.Size = new System.Drawing.Size(44, 17);
			this.hexRadioButton.TabIndex = 1;
			this.hexRadioButton.Text = "Hex";
			this.hexRadioButton.UseVisualStyleBackColor = true;
			this.hexRadioButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// latchDescrpLabel
			// 
			this.latchDescrpLabel.AutoSize = true;
			this.latchDescrpLabel.Location = new System.Drawing.Point(276, 20);
			this.latchDescrpLabel.Name = "latchDescrpLabel";
			this.latchDescrpLabel.Size = new System.Drawing.Size(47, 13);
			this.latchDescrpLabel.TabIndex = 3;
			this.latchDescrpLabel.Text = "Souce 1";
			// 
			// readLatchGroupBox
			// 
			this.readLatchGroupBox.Controls.Add(this.readFromLatchButton);
			this.readLatchGroupBox.Controls.Add(this.readFromLatchDataPE);
			this.readLatchGroupBox.Location = new System.Drawing.Point(137, 129);
			this.readLatchGroupBox.Name = "readLatchGroupBox";
			this.readLatchGroupBox.Size = new System.Drawing.Size(271, 69);
			this.readLatchGroupBox.TabIndex = 6;
			this.readLatchGroupBox.TabStop = false;
			this.readLatchGroupBox.Text = "Read From Latch";
			// 
			// readFromLatchButton
			// 
			this.readFromLatchButton.Location = new System.Drawing.Point(16, 29);
			this.readFromLatchButton.Name = "readFromLatchButton";
			this.readFromLatchButton.Size = new System.Drawing.Size(75, 23);
			this.readFromLatchButton.TabIndex = 0;
			this.readFromLatchButton.Text = "Read";
			this.readFromLatchButton.UseVisualStyleBackColor = true;
			this.readFromLatchButton.Click += new System.EventHandler(this.readFromLatchButton_Click);
			this.readFromLatchButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// readFromLatchDataPE
			// 
			this.readFromLatchDataPE.Location = new System.Drawing.Point(116, 31);
			this.readFromLatchDataPE.Name = "readFromLatchDataPE";
			this.readFromLatchDataPE.ReadOnly = true;
			this.readFromLatchDataPE.Size = new System.Drawing.Size(120, 20);
			this.readFromLatchDataPE.TabIndex = 1;
			// 
			// writeToLatchGroupBox
			// 
			this.writeToLatchGroupBox.Controls.Add(this.writetoLatchDataSel);
			this.writeToLatchGroupBox.Controls.Add(this.writetoLatchButton);
			this.writeToLatchGroupBox.Controls.Add(this.writetoLatchDataPE);
			this.writeToLatchGroupBox.Controls.Add(this.writeLatchDataLabel);
			this.writeToLatchGroupBox.Location = new System.Drawing.Point(137, 54);
			this.writeToLatchGroupBox.Name = "writeToLatchGroupBox";
			this.writeToLatchGroupBox.Size = new System.Drawing.Size(271, 69);
			this.writeToLatchGroupBox.TabIndex = 5;
			this.writeToLatchGroupBox.TabStop = false;
			this.writeToLatchGroupBox.Text = "Write to Latch";
			// 
			// writetoLatchDataSel
			// 
			this.writetoLatchDataSel.AllowSpace = false;
			this.writetoLatchDataSel.Location = new System.Drawing.Point(49, 28);
			this.writetoLatchDataSel.Maximum = 1E+10;
			this.writetoLatchDataSel.MaxLength = 9;
			this.writetoLatchDataSel.Minimum = -1E+10;
			this.writetoLatchDataSel.Name = "writetoLatchDataSel";
			this.writetoLatchDataSel.Size = new System.Drawing.Size(94, 20);
			this.writetoLatchDataSel.TabIndex = 2;
			this.writetoLatchDataSel.Text = "0";
			this.writetoLatchDataSel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.writetoLatchDataSel.ZeroNotAllowed = false;
			// 
			// writetoLatchButton
			// 
			this.writetoLatchButton.Location = new System.Drawing.Point(161, 25);
			this.writetoLatchButton.Name = "writetoLatchButton";
			this.writetoLatchButton.Size = new System.Drawing.Size(75, 23);
			this.writetoLatchButton.TabIndex = 3;
			this.writetoLatchButton.Text = "Write";
			this.writetoLatchButton.UseVisualStyleBackColor = true;
			this.writetoLatchButton.Click += new System.EventHandler(this.writetoLatchButton_Click);
			this.writetoLatchButton.Enter += new System.EventHandler(this.disableToolStripOn_Enter);
			// 
			// writetoLatchDataPE
			// 
			this.writetoLatchDataPE.AllowSpace = false;
			this.writetoLatchDataPE.Location = new System.Drawing.Point(49, 28);
			this.writetoLatchDataPE.Name = "writetoLatchDataPE";
			this.writetoLatchDataPE.Size = new System.Drawing.Size(94, 20);
			this.writetoLatchDataPE.TabIndex = 2;
			this.writetoLatchDataPE.Text = "0";
			this.writetoLatchDataPE.Visible = false;
			// 
			// writeLatchDataLabel
			// 
			this.writeLatchDataLabel.AutoSize = true;
			this.writeLatchDataLabel.Location = new System.Drawing.Point(13, 30);
			this.writeLatchDataLabel.Name = "writeLatchDataLabel";
			this.writeLatchDataLabel.Size = new System.Drawing.Size(30, 13);
			this.writeLatchDataLabel.TabIndex = 0;
			this.writeLatchDataLabel.Text = "Data";
			// 
			// latchAddressSel
			// 
			this.latchAddressSel.DecimalPlaces = 0;
			this.latchAddressSel.DisplayLable = "";
			this.latchAddressSel.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.latchAddressSel.Location = new System.Drawing.Point(99, 18);
			this.latchAddressSel.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
			this.latchAddressSel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.latchAddressSel.Name = "latchAddressSel";
			this.latchAddressSel.Size = new System.Drawing.Size(94, 20);
			this.latchAddressSel.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.latchAddressSel.TabIndex = 1;
			this.latchAddressSel.Text = "1";
			this.latchAddressSel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.latchAddressSel.TextChanged += new System.EventHandler(this.latchAddressSel_TextChanged);
			this.latchAddressSel.Enter += new System.EventHandler(this.customTextBox_Enter);
			// 
			// latchDifinitionLabel
			// 
			this.latchDifinitionLabel.AutoSize = true;
			this.latchDifinitionLabel.Location = new System.Drawing.Point(214, 20);
			this.latchDifinitionLabel.Name = "latchDifinitionLabel";
			this.latchDifinitionLabel.Size = new System.Drawing.Size(66, 13);
			this.latchDifinitionLabel.TabIndex = 2;
			this.latchDifinitionLabel.Text = "Description: ";
			// 
			// latchAddressLabel
			// 
			this.latchAddressLabel.AutoSize = true;
			this.latchAddressLabel.Location = new System.Drawing.Point(18, 20);
			this.latchAddressLabel.Name = "latchAddressLabel";
			this.latchAddressLabel.Size = new System.Drawing.Size(75, 13);
			this.latchAddressLabel.TabIndex = 0;
			this.latchAddressLabel.Text = "Latch Address";
			// 
			// attenutationCol
			// 
			this.attenutationCol.HeaderText = "Attenuation ON";
			this.attenutationCol.Name = "attenutationCol";
			// 
			// gainRangingCol
			// 
			this.gainRangingCol.HeaderText = global::SolriFen.TablesDialogsComponents.Tables.BaseTableControl.STR_GAIN_RANGING;
			this.gainRangingCol.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.gainRangingCol.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
			this.gainRangingCol.MinimumVal = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.gainRangingCol.Name = "gainRangingCol";
			this.gainRangingCol.ReadOnly = true;
			this.gainRangingCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.gainRangingCol.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.gainRangingCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ProgramHardwareTableKrakatoa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "ProgramHardwareTableKrakatoa";
			this.Size = new System.Drawing.Size(860, 347);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.programHardwareTabControl.ResumeLayout(false);
			this.sourcePage.ResumeLayout(false);
			this.sourcePage.PerformLayout();
			this.freqTableGroupBox.ResumeLayout(false);
			this.freqTableGroupBox.PerformLayout();
			this.checkBoxPanel.ResumeLayout(false);
			this.checkBoxPanel.PerformLayout();
			this.IFPage.ResumeLayout(false);
			this.IFPage.PerformLayout();
			this.antiAlisFilterGroupBox.ResumeLayout(false);
			this.antiAlisFilterGroupBox.PerformLayout();
			this.inputIFGroupBox.ResumeLayout(false);
			this.inputIFGroupBox.PerformLayout();
			this.IFCalADFreqPairGroupBox.ResumeLayout(false);
			this.IFCalADFreqPairGroupBox.PerformLayout();
			this.IFCalAmpliferStateGroupBox.ResumeLayout(false);
			this.IFCalAmpliferStateGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IFDataGridView)).EndInit();
			this.RFControlPage.ResumeLayout(false);
			this.RFControlPage.PerformLayout();
			this.RFreadBandSwitchGroupBox.ResumeLayout(false);
			this.RFreadBandSwitchGroupBox.PerformLayout();
			this.RFSAGroupBox.ResumeLayout(false);
			this.RFSAGroupBox.PerformLayout();
			this.latchAccessPage.ResumeLayout(false);
			this.latchAccessPage.PerformLayout();
			this.dataFormatGroupBox.ResumeLayout(false);
			this.dataFormatGroupBox.PerformLayout();
			this.readLatchGroupBox.ResumeLayout(false);
			this.readLatchGroupBox.PerformLayout();
			this.writeToLatchGroupBox.ResumeLayout(false);
			this.writeToLatchGroupBox.PerformLayout();
			this.ResumeLayout(false);

        }
    }
}
