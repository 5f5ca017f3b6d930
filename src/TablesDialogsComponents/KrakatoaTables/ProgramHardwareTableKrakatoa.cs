/*
 * Provides a tabbed hardware-programming table control with source, IF, RF control and latch
 * access pages, built on BaseTableControl and driven by middle-tier diagnostics objects. The
 * constructor builds the designer controls, bounds the gain-ranging column and copies each label's
 * text into its entry box. SubscribeEvents wires or unwires handlers on the frequency table
 * control, troubleshooting, gain ranging, hold condition and port attenuation objects. On
 * subscribe, it refreshes the source, IF and RF pages from middle-tier state with doNotUpdateMT
 * raised. The frequency table handlers move onto the UI thread with BeginInvoke, refresh under the
 * same flag and set SendCommit afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AC_Diagnostics;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.DiagnosticArguments;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Tables;
using SolriFen.TablesDialogsComponents.DialogItems;
using SolriFen.MenuComponents;
using SolriFen.TextBoxComponents;
using SolriFen.TablesDialogsComponents.KrakatoaTables;
using ErrorLogging;

namespace SolriFen.TablesDialogsComponents.KrakatoaTables
{
    public partial class ProgramHardwareTableKrakatoa : BaseTableControl
    {
        private const string STR_GAIN_RANGING = "Gain Ranging";

        #region PRIVATE DATA TYPES
        /// <summary>
        /// Latch addresses used by the latch access page; both start on latch A, and the public
        /// properties below replace them without any range check.
        /// </summary>
        private AC_MiddleTierPublic.MTEnum.WriteLatchAddressEnum writeLatchAddress = MTEnum.WriteLatchAddressEnum.LatchAWrite;
        private AC_MiddleTierPublic.MTEnum.ReadLatchAddressEnum readLatchAddress = MTEnum.ReadLatchAddressEnum.LatchARead;
        #endregion

        #region DATA TYPES
        /// <summary>
        /// Holds four attenuation values; the HBSAAtten setter swaps in the caller's array, so the
        /// length is only four until a caller assigns a different array.
        /// </summary>
        private int[] hbsaAtten = new int[4];
        #endregion

        #region FIELDS

        public int[] HBSAAtten
        {
            get { return hbsaAtten; }
            set { hbsaAtten = value; }
        }
        #endregion

        #region PROPERTIESS
        public MTEnum.WriteLatchAddressEnum WriteLatchAddress
        {
            get { return writeLatchAddress; }
            set { writeLatchAddress = value; }
        }

        public MTEnum.ReadLatchAddressEnum ReadLatchAddress
        {
            get { return readLatchAddress; }
            set { readLatchAddress = value; }
        }

        /// <summary>
        /// Resolved through SystemControl.Diagnostics on every read, so LatchControl,
        /// FreqTableControl and FreqTable below always reach whatever troubleshooting object is
        /// current at the time of the call.
        /// </summary>
        public ITroubleShooting Troubleshooting
        {
            get { return SystemControl.Diagnostics.TroubleShooting; }
        }

        /// <summary>
        /// Looked up through the active channel's current application on every read; subscribing
        /// and unsubscribing in SubscribeEvents each do their own lookup, so they reach the same
        /// object only while the active channel and its application stay the same.
        /// </summary>
        public IGainRanging GainRanging
        {
            get { return Channels.ActiveChannel.CurrentApplication.GainRanging; }
        }

        public ITSProgramLatch LatchControl
        {
            get { return Troubleshooting.LatchControl; }
        }
        #endregion

        #region CONTROL STATES
        /// <summary>
        /// Raised to true while controls are filled from middle-tier state and lowered afterwards,
        /// around updateLocalVariables and inside the frequency table handlers, so code reacting to
        /// control changes can tell a refresh from a user edit.
        /// </summary>
        public bool doNotUpdateMT = false;
        /// <summary>
        /// Created once with the control; SubscribeEvents attaches and detaches its
        /// NumericValueChanged handler together with the middle-tier events.
        /// </summary>
        private NumericRMenuItem msender = new NumericRMenuItem();
        private CustomTextBox mActiveCustomTextBox = null;
        #endregion
        #region
        public ITSFreqTableControl FreqTableControl
        {
            get { return Troubleshooting.FreqTableControl; }
        }

        public ITSFreqTable FreqTable
        {
            get { return FreqTableControl.FreqTable; }
        }
        #endregion

        #region DESIGNER CONTROLS
        private System.ComponentModel.IContainer components = null;
        private SaveFileDialog saveFileDialog1;
        private Panel panel1;
        private Panel panel2;
        private TabControl programHardwareTabControl;
        private TabPage sourcePage;
        private CustomTextBox systemFreqIndexSel;
        private Button saveButton;
        private Button releaseHoldButton;
        private Label unitNote;
        private Label systemFreqIndexLabel;
        private Button readFreqTableButton;
        private GroupBox freqTableGroupBox;
        private Panel checkBoxPanel;
        private CheckBox ShaperGainSelEnCheckBox;
        private CheckBox HBALCSelEnCheckBox;
        private CheckBox SQMALCEnCheckBox;
        private CheckBox srcVCOBandEnCheckBox;
        private CheckBox srcHighBandEnCheckBox;
        private CheckBox LOVCOBandEnCheckBox;
        private CheckBox LBALCSelEnCheckBox;
        private CheckBox LOHighBandEnCheckBox;
        private CheckBox het1OscEnCheckBox;
        private CheckBox het2OscEnCheckBox;
        private CheckBox ALCBWEnCheckBox;
        private CheckBox fgOffsetSel2EnCheckBox;
        private CheckBox LOSFCtrlEnCheckBox;
        private Label LOLevelDACLabel;
        private CustomTextBox LOLevelDACPE;
        private Label LOPretuneDACLabel;
        private Label srcPretuneDACLabel;
        private CustomTextBox LOPretuneDACPE;
        private CustomTextBox srcPretuneDACPE;
        private Label srcClampDAC2Label;
        private Label srcClampDAC1Label;
        private CustomTextBox srcClampDAC2PE;
        private CustomTextBox srcClampDAC1PE;
        private Label srcShaperDAC2Label;
        private Label srcShaperDAC1Label;
        private CustomTextBox srcShaperDAC2PE;
        private CustomTextBox srcShaperDAC1PE;
        private Label srcLevelDAC2Label;
        private Label srcLevelDAC1Label;
        private Label het2FreqLabel;
        private Label het1FreqLabel;
        private CustomTextBox srcLevelDAC2PE;
        private CustomTextBox srcLevelDAC1PE;
        private CustomTextBox het2FreqPE;
        private CustomTextBox het1FreqPE;
        private Label LODDSFreqLabel;
        private Label LOUpperBoundFreqLabel;
        private Label LOLowBoundFreqLabel;
        private Label LOOffsetFreqLabel;
        private Label srcDDSFreqLabel;
        private Label srcUpperBoundLabel;
        private Label srcLowBoundFreqLabel;
        private Label srcOffsetFreqLabel;
        private CustomTextBox LODDSFreqPE;
        private CustomTextBox LOUpperBoundFreqPE;
        private CustomTextBox LOLowBoundFreqPE;
        private CustomTextBox LOOffsetFreqPE;
        private CustomTextBox srcDDSFreqPE;
        private CustomTextBox srcUpperBoundFreqPE;
        private CustomTextBox srcLowBoundFreqPE;
        private CustomTextBox srcOffsetFreqPE;
        private Button writeFreqTableButton;
        private TabPage IFPage;
        private CheckBox IFCalPathONcheckBox;
        private GroupBox antiAlisFilterGroupBox;
        private CustomTextBox AntiAlisFilterPE;
        private RadioButton forceWriteAntiAlisFilterRadioButton;
        private RadioButton autoAntiAlisFilterRadioButton;
        private GroupBox inputIFGroupBox;
        private RadioButton inputExtIFRadioButton;
        private RadioButton inputLowBandIFRadioButton;
        private RadioButton InputHighBandIFRadioButton;
        private RadioButton autoInputIFRadioButton;
        private CheckBox autoGainRangingCheckBox;
        private GroupBox IFCalADFreqPairGroupBox;
        private RadioButton autoIFCalFreqRadioButton;
        private RadioButton IF10pt7MRadioButton;
        private RadioButton IF13pt8MRadioButton;
        private RadioButton IF13pt65MRadioButton;
        private RadioButton IF12pt35MRadioButton;
        private RadioButton IF16MRadioButton;
        private RadioButton IF12MRadioButton;
        private GroupBox IFCalAmpliferStateGroupBox;
        private RadioButton IFAmpHighGainRadioButton;
        private RadioButton IFAmpLowGainRadioButton;
        private BaseDGV IFDataGridView;
        private TabPage RFControlPage;
        private CheckBox RFRFONCheckBox;
        private GroupBox RFreadBandSwitchGroupBox;
        private CustomTextBox RFSystemFreqPE;
        private RadioButton RFRwoIsoRadioButton;
        private RadioButton RFFwoIsoRadioButton;
        private RadioButton RFRwIsoRadioButton;
        private RadioButton RFFwIsoRadioButton;
        private TextBox RFReadTextBox;
        private Button RFreadButton;
        private Label RFSystemFreqLabel;
        private Label RFSamplerBounceBitDescripLabel;
        private GroupBox RFSAGroupBox;
        private Button RFwriteButton;
        private Label RFLSBAb2Label;
        private Label RFHSBAb2Label;
        private CheckBox RFHSBAb240dBCheckBox;
        private CheckBox RFHSBAb220dBCheckBox;
        private CheckBox RFHSBAb210dBCheckBox;
        private Label RFHSBAb1Label;
        private CheckBox RFHSBAb140dBCheckBox;
        private CheckBox RFHSBAb120dBCheckBox;
        private CheckBox RFHSBAb110dBCheckBox;
        private Label RFHSBAa2Label;
        private CheckBox RFHSBAa240dBCheckBox;
        private CheckBox RFHSBAa220dBCheckBox;
        private CheckBox RFHSBAa210dBCheckBox;
        private Label RFHSBAa1Label;
        private CheckBox RFHSBAa140dBCheckBox;
        private CheckBox RFHSBAa120dBCheckBox;
        private CheckBox RFHSBAa110dBCheckBox;
        private CheckBox RFLSBAb220dB3CheckBox;
        private CheckBox RFLSBAba220dB2CheckBox;
        private CheckBox RFLSBAb220dBCheckBox;
        private CheckBox RFLSBAb210dBCheckBox;
        private Label RFLSBAb1Label;
        private CheckBox RFLSBAb120dB3CheckBox;
        private CheckBox RFLSBAb120dB2CheckBox;
        private CheckBox RFLSBAb120dBCheckBox;
        private CheckBox RFLSBAb110dBcheckBox;
        private Label RFLSBAa2Label;
        private CheckBox RFLSBAa220dB3CheckBox;
        private CheckBox RFLSBAa220dB2CheckBox;
        private CheckBox RFLSBAa220dBCheckBox;
        private CheckBox RFLSBAa210dBCheckBox;
        private Label RFLSBAa1Label;
        private CheckBox RFLSBAa120dB3checkBox;
        private CheckBox RFLSBAa120dB2checkBox;
        private CheckBox RFLSBAa120dB1checkBox;
        private CheckBox RFLSBAa110dBCheckBox;
        private Label RFSamplerBounceBitLabel;
        private CustomTextBox RFSamplerBounceBitPE;
        private CheckBox RFBiasTeeOnCheckBox;
        private TabPage latchAccessPage;
        private GroupBox dataFormatGroupBox;
        private RadioButton decimalRadioButton;
        private RadioButton hexRadioButton;
        private Label latchDescrpLabel;
        private GroupBox readLatchGroupBox;
        private Button readFromLatchButton;
        private TextBox readFromLatchDataPE;
        private GroupBox writeToLatchGroupBox;
        private Button writetoLatchButton;
        private HexTextBox writetoLatchDataPE;
        private Label writeLatchDataLabel;
        private CustomTextBox latchAddressSel;
        private Label latchDifinitionLabel;
        private Label latchAddressLabel;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox writetoLatchDataSel;
        private DataGridViewCheckBoxColumn attenutationCol;
        private CustomDataGridViewTextBoxColumn gainRangingCol;
        #endregion

        /// <summary>
        /// Any exception during construction is logged with a prefix instead of being thrown, so a
        /// failure part way leaves the remaining DisplayLable assignments and the close-button
        /// setting undone.
        /// </summary>
        public ProgramHardwareTableKrakatoa()
        {
            try
            {
                InitializeComponent();

                initializeIFPage();

                // Limits gain-ranging cells to whole values from 0 through 255.
                gainRangingCol.MaximumVal = 255;
                gainRangingCol.MinimumVal = 0;

                // Each entry box takes its label's current text as DisplayLable; the anti-alias
                // filter box has no separate label, so it uses the text of its force-write radio
                // button instead.
                systemFreqIndexSel.DisplayLable = systemFreqIndexLabel.Text;
                srcOffsetFreqPE.DisplayLable = srcOffsetFreqLabel.Text;
                srcLowBoundFreqPE.DisplayLable = srcLowBoundFreqLabel.Text;
                srcUpperBoundFreqPE.DisplayLable = srcUpperBoundLabel.Text;
                srcDDSFreqPE.DisplayLable = srcDDSFreqLabel.Text;
                LOOffsetFreqPE.DisplayLable = LOOffsetFreqLabel.Text;
                LOLowBoundFreqPE.DisplayLable = LOLowBoundFreqLabel.Text;
                LOUpperBoundFreqPE.DisplayLable = LOUpperBoundFreqLabel.Text;
                LODDSFreqPE.DisplayLable = LODDSFreqLabel.Text;
                het1FreqPE.DisplayLable = het1FreqLabel.Text;
                het2FreqPE.DisplayLable = het2FreqLabel.Text;
                srcLevelDAC1PE.DisplayLable = srcLevelDAC1Label.Text;
                srcLevelDAC2PE.DisplayLable = srcLevelDAC2Label.Text;
                srcShaperDAC1PE.DisplayLable = srcShaperDAC1Label.Text;
                srcShaperDAC2PE.DisplayLable = srcShaperDAC2Label.Text;
                srcClampDAC1PE.DisplayLable = srcClampDAC1Label.Text;
                srcClampDAC2PE.DisplayLable = srcClampDAC2Label.Text;
                srcPretuneDACPE.DisplayLable = srcPretuneDACLabel.Text;
                LOPretuneDACPE.DisplayLable = LOPretuneDACLabel.Text;
                LOLevelDACPE.DisplayLable = LOLevelDACLabel.Text;
                AntiAlisFilterPE.DisplayLable = forceWriteAntiAlisFilterRadioButton.Text;
                RFSamplerBounceBitPE.DisplayLable = RFSamplerBounceBitLabel.Text;
                RFSystemFreqPE.DisplayLable = RFSystemFreqLabel.Text;
                latchAddressSel.DisplayLable = latchAddressLabel.Text;

                am.ShowCloseButton = false;
            }
            catch (Exception err)
            {
                WriteErrorToEventLog("ProgramHarwareTable: " + err.Message);
            }
        }
        /// <summary>
        /// Removal with -= and a freshly created delegate works because delegates compare equal
        /// when they have the same target and method. Subscribe and unsubscribe must therefore stay
        /// paired list for list, or a handler stays attached after the control unsubscribes.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                msender.NumericValueChanged += new EventHandler(msender_NumericValueChanged);

                FreqTableControl.FreqIndexToProgramChange += new EventHandler<OneParamEventArg<int>>(FreqTableControl_FreqIndexToProgramChange);
                FreqTableControl.FreqToProgramChange += new EventHandler<OneParamEventArg<double>>(FreqTableControl_FreqToProgramChange);
                FreqTableControl.UpdateAllFreqTableEvent += new EventHandler(FreqTableControl_UpdateAllFreqTableEvent);

                Troubleshooting.AntiAliasFilteringEnabledChange += new EventHandler<OneParamEventArg<bool>>(Troubleshooting_AntiAliasFilteringEnabledChange);
                Troubleshooting.AntiAliasFilteringValueChange += new EventHandler<OneParamEventArg<ushort>>(Troubleshooting_AntiAliasFilteringValueChange);
                Troubleshooting.IFAmpLowGainEnabledChange += new EventHandler<OneParamEventArg<bool>>(Troubleshooting_IFAmpLowGainEnabledChange);
                Troubleshooting.IFAnalogDigitalFreqChange += new EventHandler<OneParamEventArg<MTEnum.IFAnalogDigitalFreqEnum>>(Troubleshooting_IFAnalogDigitalFreqChange);
                Troubleshooting.IFMeasMuxInputModeChange += new EventHandler<OneParamEventArg<MTEnum.IFMeasBandEnum>>(Troubleshooting_IFMeasMuxInputModeChange);
                Troubleshooting.IFMeasPathEnabledChange += new EventHandler<OneParamEventArg<bool>>(Troubleshooting_IFMeasPathEnabledChange);

                GainRanging.AutoGainRangingEnabledChangedEvent += new EventHandler<ThreeParamEventArgs<bool>>(GainRanging_AutoGainRangingEnabledChangedEvent);
                GainRanging.IFGainRangingValueChangedEvent += new EventHandler<TwoParamEventArgs<ushort, MTEnum.GainRangingChannelEnum>>(GainRanging_IFGainRangingValueChangedEvent);
                GainRanging.IFAttenuatorChangedEvent += new EventHandler<TwoParamEventArgs<ushort, MTEnum.GainRangingChannelEnum>>(GainRanging_IFAttenuatorChangedEvent);

                SystemControl.HoldSetup.HoldCondition.BiasTeeEvent += new EventHandler(HoldCondition_BiasTeeEvent);
                SystemControl.HoldSetup.HoldCondition.HoldRFEvent += new EventHandler(HoldCondition_HoldRFEvent);

                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.Port1].Attenuation.RefAttenuatorChangeEvent += new EventHandler(Attenuation_Port1RefAttenuatorChangeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.Port1].Attenuation.TestAttenuatorChangeEvent += new EventHandler(Attenuation_Port1TestAttenuatorChangeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.Port2].Attenuation.RefAttenuatorChangeEvent += new EventHandler(Attenuation_Port2RefAttenuatorChangeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.Port2].Attenuation.TestAttenuatorChangeEvent += new EventHandler(Attenuation_Port2TestAttenuatorChangeEvent);

                RFSystemFreqPE.Enter += new EventHandler(RFSystemFreqPE_Enter);

                // The refresh below runs with doNotUpdateMT raised so that filling the controls is
                // not treated as user edits. Column widths are reset only on the first subscribe
                // after a preset, because mIsPresetDone is cleared straight away.
                doNotUpdateMT = true;
                if (mIsPresetDone)
                {
                    AdjustWidthofGridViewColumns();
                    mIsPresetDone = false;
                }
                updateLocalVariables();
                doNotUpdateMT = false;
            }
            else
            {
                msender.NumericValueChanged -= new EventHandler(msender_NumericValueChanged);

                FreqTableControl.FreqIndexToProgramChange -= new EventHandler<OneParamEventArg<int>>(FreqTableControl_FreqIndexToProgramChange);
                FreqTableControl.FreqToProgramChange -= new EventHandler<OneParamEventArg<double>>(FreqTableControl_FreqToProgramChange);
                FreqTableControl.UpdateAllFreqTableEvent -= new EventHandler(FreqTableControl_UpdateAllFreqTableEvent);

                Troubleshooting.AntiAliasFilteringEnabledChange -= new EventHandler<OneParamEventArg<bool>>(Troubleshooting_AntiAliasFilteringEnabledChange);
                Troubleshooting.AntiAliasFilteringValueChange -= new EventHandler<OneParamEventArg<ushort>>(Troubleshooting_AntiAliasFilteringValueChange);
                Troubleshooting.IFAmpLowGainEnabledChange -= new EventHandler<OneParamEventArg<bool>>(Troubleshooting_IFAmpLowGainEnabledChange);
                Troubleshooting.IFAnalogDigitalFreqChange -= new EventHandler<OneParamEventArg<MTEnum.IFAnalogDigitalFreqEnum>>(Troubleshooting_IFAnalogDigitalFreqChange);
                Troubleshooting.IFMeasMuxInputModeChange -= new EventHandler<OneParamEventArg<MTEnum.IFMeasBandEnum>>(Troubleshooting_IFMeasMuxInputModeChange);
                Troubleshooting.IFMeasPathEnabledChange -= new EventHandler<OneParamEventArg<bool>>(Troubleshooting_IFMeasPathEnabledChange);

                GainRanging.AutoGainRangingEnabledChangedEvent -= new EventHandler<ThreeParamEventArgs<bool>>(GainRanging_AutoGainRangingEnabledChangedEvent);
                GainRanging.IFGainRangingValueChangedEvent -= new EventHandler<TwoParamEventArgs<ushort, MTEnum.GainRangingChannelEnum>>(GainRanging_IFGainRangingValueChangedEvent);
                GainRanging.IFAttenuatorChangedEvent -= new EventHandler<TwoParamEventArgs<ushort, MTEnum.GainRangingChannelEnum>>(GainRanging_IFAttenuatorChangedEvent);

                SystemControl.HoldSetup.HoldCondition.BiasTeeEvent -= new EventHandler(HoldCondition_BiasTeeEvent);
                SystemControl.HoldSetup.HoldCondition.HoldRFEvent -= new EventHandler(HoldCondition_HoldRFEvent);

                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.Port1].Attenuation.RefAttenuatorChangeEvent -= new EventHandler(Attenuation_Port1RefAttenuatorChangeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.Port1].Attenuation.TestAttenuatorChangeEvent -= new EventHandler(Attenuation_Port1TestAttenuatorChangeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.Port2].Attenuation.RefAttenuatorChangeEvent -= new EventHandler(Attenuation_Port2RefAttenuatorChangeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.Port2].Attenuation.TestAttenuatorChangeEvent -= new EventHandler(Attenuation_Port2TestAttenuatorChangeEvent);

                RFSystemFreqPE.Enter -= new EventHandler(RFSystemFreqPE_Enter);
            }
        }

        /// <summary>
        /// Reformats the RF system frequency through the blanking check when the box gains focus. A
        /// failure while formatting is swallowed, so entering the box never throws.
        /// </summary>
        void RFSystemFreqPE_Enter(object sender, EventArgs e)
        {
            try
            {
                RFSystemFreqPE.Text = GetFreqValWithFreqBlankingCheck((double)RFSystemFreqPE.Value);
            }
            catch (Exception) { }
            // When blanking is on and the text shows the XXXXXX placeholder, the text tool strip
            // is enabled just long enough to set NumericVal to 0 and then disabled again.
            if (FrequencyBlanking && RFSystemFreqPE.Text == "XXXXXX")
            {
                EnableTextToolStrip(true);
                if (am != null)
                    am.NumericVal = 0;
                EnableTextToolStrip(false);
            }
        }
        /// <summary>
        /// Gives every IF grid column a fixed width of 100 pixels, which replaces any width the
        /// user dragged.
        /// </summary>
        private void AdjustWidthofGridViewColumns()
        {
            foreach (DataGridViewColumn itm in IFDataGridView.Columns)
            {
                itm.Width = 100;
            }
        }

        /// <summary>
        /// Refreshes the pages in a fixed order: source, then IF, then RF.
        /// </summary>
        private void updateLocalVariables()
        {
            updateSourceLocalVariables();
            updateIFLocalVariables();
            updateRFLocalVariables();
        }

        private void sourcePage_Enter(object sender, EventArgs e)
        {
        }

        private void sourcePage_Leave(object sender, EventArgs e)
        {
        }
        #region FREQUENCY TABLE CONTROLS
        /// <summary>
        /// Writes InFreqTableControl only when it differs from the requested mode, so an unchanged
        /// mode never goes through the setter. SendCommit is set in the finally block, so it
        /// happens even when the write fails and is only logged.
        /// </summary>
        private void setFreqTableMode(bool isFreqTable)
        {
            try
            {
                if(FreqTableControl.InFreqTableControl != isFreqTable)
                   FreqTableControl.InFreqTableControl = isFreqTable;
            }
            catch (Exception err )
            {
                WriteErrorToEventLog(err);
            }
            finally
            {
                SendCommit = true;
            }
        }
        #region        EVENTS HANDLEER FOR FREQUENCY TABLE CONTROL
        delegate void FreqTableControlUpdateAllFreqTableInvoke(object sender, EventArgs e);
        /// <summary>
        /// When middle-tier events arrive on another thread, BeginInvoke queues this same method on
        /// the UI thread, where InvokeRequired is false, and returns at once. The object array
        /// supplies sender and e in delegate parameter order.
        /// </summary>
        private void FreqTableControl_UpdateAllFreqTableEvent(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                FreqTableControlUpdateAllFreqTableInvoke d = FreqTableControl_UpdateAllFreqTableEvent;
                object[] msg = new object[2];
                msg[0] = sender;
                msg[1] = e;
                BeginInvoke(d, msg);
            }
            else
            {
                try
                {
                    doNotUpdateMT = true;
                    updateOtherTableParams();
                    doNotUpdateMT = false;
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
            }
        }
        
        delegate void FreqTableControlFreqIndexToProgramChangeInvoke(object sender, OneParamEventArg<int> e);
        /// <summary>
        /// The event argument is not read; the index comes from FreqTableControl.FreqIndex. That
        /// value is zero-based, but the selector is one-based, so an index of 0 displays as 1 and
        /// an index of 9 as 10.
        /// </summary>
        private void FreqTableControl_FreqIndexToProgramChange(object sender, OneParamEventArg<int> e)
        {
            if (InvokeRequired)
            {
                FreqTableControlFreqIndexToProgramChangeInvoke d = FreqTableControl_FreqIndexToProgramChange;
                object[] msg = new object[2];
                msg[0] = sender;
                msg[1] = e;
                BeginInvoke(d, msg);
            }
            else
            {
                try
                {
                    doNotUpdateMT = true;
                    systemFreqIndexSel.Value = FreqTableControl.FreqIndex + 1;
                    updateFreqValue();
                    doNotUpdateMT = false;
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
            }
        }
        
        delegate void FreqTableControlFreqToProgramChangeInvoke(object sender, OneParamEventArg<double> e);
        /// <summary>
        /// A new frequency to program refreshes the displayed frequency first, then the remaining
        /// table parameters, all with doNotUpdateMT raised. An exception skips the reset of that
        /// flag and is only logged.
        /// </summary>
        private void FreqTableControl_FreqToProgramChange(object sender, OneParamEventArg<double> e)
        {
            if (InvokeRequired)
            {
                FreqTableControlFreqToProgramChangeInvoke d = FreqTableControl_FreqToProgramChange;
                object[] msg = new object[2];
                msg[0] = sender;
                msg[1] = e;
                BeginInvoke(d, msg);
            }
            else
            {
                try
                {
                    doNotUpdateMT = true;
                    updateFreqValue();
                    updateOtherTableParams();
                    doNotUpdateMT = false;
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
            }
        }
        #endregion
        #endregion
        #region INDIVIDUAL CONTROLS IN SOURCE/ LO/ IF/ RF GROUP BOXES
        /// <summary>
        /// Sets the one-based index, then the selector's upper bound. In CW mode the bound is 1;
        /// otherwise it is the number of points, so 201 points allow 1 through 201. Failures go to
        /// a message box rather than the event log, and SendCommit is set whether or not the update
        /// worked.
        /// </summary>
        private void updateSourceLocalVariables()
        {
            try
            {
                systemFreqIndexSel.Value = FreqTableControl.FreqIndex + 1;
                if (!FreqTableControl.CwModeIsOn)
                {
                    systemFreqIndexSel.Maximum = (decimal)FreqTableControl.NumPoints;
                }
                else
                {
                    systemFreqIndexSel.Maximum = 1;
                }
                updateFreqValue();
                updateOtherTableParams();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message,"Fail to Update Table");
            }
            finally
            {
                SendCommit = true;
            }
        }
        private void updateOtherTableParams()
        {
            try
            {
            }
            catch (Exception) { }
            try
            {
            }
            catch (Exception) { }
            try
            {
            }
            catch (Exception) { }
            try
            {
            }
            catch (Exception) { }
            try
            {
            }
            catch (Exception) { }
            try
            {
            }
            catch (Exception) { }
            try
            {
            }
            catch (Exception) { }
            try
            {
            }
            catch (Exception) { }
            try
            {
            }
            catch (Exception) { }
            try
            {
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Re-reads the table parameters. A failure shows an error dialog and logs the message, and
        /// SendCommit is set in both cases.
        /// </summary>
        private void readFreqTableButton_Click(object sender, EventArgs e)
        {
            try
            {
                updateOtherTableParams();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "System fails when reading frequency table.", "Freq Table Read Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                WriteErrorToEventLog(ex.Message);
            }
            finally
            {
                SendCommit = true;
            }
        }
        private void writeFreqTableButton_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "System fails when writing to frequency table.", "Freq Table Write Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                WriteErrorToEventLog(ex.Message);
            }
            finally
            {
                SendCommit = true;
            }
        }
        /// <summary>
        /// Converts hertz to megahertz, so 2,500,000,000 becomes 2500. Convert.ToDecimal keeps at
        /// most 15 significant digits of the double and throws OverflowException for NaN or
        /// infinity.
        /// </summary>
        private decimal ConvertTOMHz(double freqValue)
        {
            return Convert.ToDecimal(freqValue / 1000000);
        }
        /// <summary>
        /// Does the reverse of ConvertTOMHz, turning megahertz back into hertz, so 2500 becomes
        /// 2,500,000,000; digits dropped by the earlier decimal conversion are not recovered.
        /// </summary>
        private double writeFreq(decimal sourceFreq)
        {
            return (Convert.ToDouble(sourceFreq)) * 1000000;
        }
        #endregion
    } // class ProgramHardwareTableKrakatoa
} // namespace SolriFen.TablesDialogsComponents.KrakatoaTables
