/*
 * Ties the frequency-index selector, the save dialog and the IF page controls of a hardware table
 * to the Troubleshooting and GainRanging objects, moving values in both directions. Change events
 * from those objects are first re-posted to the UI thread with BeginInvoke. Their handlers then
 * set doNotUpdateMT, refresh the matching control and clear the flag. Handlers for user edits run
 * only while that flag is clear, so refreshes made by the code are not written straight back.
 * Those handlers write the control's value into the shared objects and set SendCommit in a finally
 * block. initializeIFPage must run before updateIFLocalVariables, because the grid updates index
 * the four rows it adds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolriFen.TablesDialogsComponents.Tables;
using System.IO;
using SolriFen.Utilities;
using AC_MiddleTierPublic;

using AC_MiddleTierPublic.MTEnum;

namespace SolriFen.TablesDialogsComponents.KrakatoaTables
{
    public partial class ProgramHardwareTableKrakatoa : BaseTableControl
    {
        /// <summary>
        /// Convert.ToUInt16 rounds a decimal half to even, so 2.5 gives 2 and 3.5 gives 4. Values
        /// below 0 or above 65535 throw OverflowException. The 16-bit result is then widened to the
        /// uint return type.
        /// </summary>
        private uint writeDACNum(decimal sourceDAC)
        {
            return Convert.ToUInt16(sourceDAC);
        }

        /// <summary>
        /// When called off the UI thread, the handler re-posts itself with BeginInvoke and returns
        /// at once. The queued call then takes the else branch on the UI thread.
        /// </summary>
        private void systemFreqIndexSel_TextChanged(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new systemFreqIndexSelTextChangedInvoke(this.systemFreqIndexSel_TextChanged), new object[] { sender, e });
            }
            else
            {
                try
                {
                    if (!doNotUpdateMT)
                    {
                        // The frequency value is recomputed only while the selector holds a value
                        // inside its own Minimum..Maximum range and doNotUpdateMT is clear.
                        if (this.systemFreqIndexSel.Value >= this.systemFreqIndexSel.Minimum 
                            && this.systemFreqIndexSel.Value <= this.systemFreqIndexSel.Maximum)
                        {
                            updateFreqValue();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Write to the Event log
                    WriteErrorToEventLog(ex.Message);
                }
                finally
                {
                    // Because this is in a finally block, SendCommit is set on every UI-thread
                    // pass, even when the update is suppressed or throws.
                    SendCommit = true;
                }
            }
        }

        /// <summary>
        /// The selector is one-based and the frequency table index is zero-based, so a selector
        /// value of 1 gives FreqIndex 0 and 5 gives 4. Afterwards the group box caption is rebuilt
        /// from FreqToProgram, converted by ConvertTOMHz and passed through
        /// GetFreqValWithFreqBlankingCheck.
        /// </summary>
        private void updateFreqValue()
        {
            int index = Convert.ToInt16(this.systemFreqIndexSel.Value - 1);

            
            // FreqIndex is assigned only when it differs from the computed index. The caption
            // below is rebuilt either way.
            if (index != FreqTableControl.FreqIndex)
                FreqTableControl.FreqIndex = (ushort)index;
            

            freqTableGroupBox.Text = "Frequency Table ( System Freq = "
                + GetFreqValWithFreqBlankingCheck(ConvertTOMHz(FreqTableControl.FreqToProgram)) + " MHz )";
        }

        /// <summary>
        /// Like the other text-change handlers, this one marshals to the UI thread first. It sets
        /// SendCommit in its finally block whether or not doNotUpdateMT is set.
        /// </summary>
        private void srcTablePE_TextChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new srcTablePETextChangedInvoke(this.srcTablePE_TextChanged), new object[] { sender, e });
            }
            else
            {
                decimal LocalP = ((SolriFen.TextBoxComponents.CustomTextBox)sender).Value;

                try
                {
                    if (!doNotUpdateMT)
                    {
                    }
                }
                catch (Exception _e)
                {
                    // Write to the Event log
                    WriteErrorToEventLog(_e.Message);
                }
                finally
                {
                    SendCommit = true;
                }
            }
        }

        /// <summary>
        /// The checkbox state is read on the UI thread after marshaling. SendCommit is set in the
        /// finally block regardless of doNotUpdateMT.
        /// </summary>
        private void srcTableCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new srcTableCheckBoxCheckedChangedInvoke(this.srcTableCheckBox_CheckedChanged), new object[] { sender, e });
            }
            else
            {
                bool LocalB = ((CheckBox)sender).Checked;
                try
                {
                    if (!doNotUpdateMT)
                    {
                    }
                }
                catch (Exception _e)
                {
                    // Write to the Event log
                    WriteErrorToEventLog(_e.Message);
                }
                finally
                {
                    SendCommit = true;
                }
            }

        }

        private void releaseHoldButton_Click(object sender, System.EventArgs e)
        {
            setFreqTableMode(false);
        }

        /// <summary>
        /// The path is recomputed on every read by appending the Data subfolder to
        /// SystemControl.SystemPath.DefaultData.
        /// </summary>
        private string DataPath
        {
            get
            {
                return SystemControl.SystemPath.DefaultData + @"\Data";
            }
        }

        /// <summary>
        /// The data folder is created if missing, so the dialog can open inside it. The dialog is
        /// set up with a default name, an .sft filter and an overwrite prompt.
        /// </summary>
        private void saveButton_Click(object sender, System.EventArgs e)
        {
            if (!Directory.Exists(DataPath))
            {
                // Create folder for saving frequency table
                Directory.CreateDirectory(DataPath);
            }

            // These dialog settings are reapplied on every click, so a folder or name the user
            // chose last time is reset to DataPath and FreqTable.sft.
            saveFileDialog1.InitialDirectory = DataPath;
            saveFileDialog1.FileName = "FreqTable.sft";
            saveFileDialog1.Filter = "SingleFreqTable Files (.sft)|*.sft";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.OverwritePrompt = true;
            try
            {
                // The on-screen keyboard is shown before the modal dialog opens. It is closed in
                // the outer finally, so it is dismissed whether the dialog is confirmed, cancelled
                // or throws.
                OnScreenKeyBoardWrapper.Instance.DisplayKeyboard();
                // Any result other than Cancel counts as confirmation, so SendCommit is set only
                // on that path and never after a cancel.
                if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    try
                    {

                    }
                    catch (System.IO.IOException e2)
                    {
                        // I/O errors are shown to the user with this control as the message box
                        // owner. Every other exception is only written to the event log under a
                        // SaveFreqTableError prefix.
                        System.Windows.Forms.MessageBox.Show(this, e2.Message, "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (Exception e1)
                    {
                        WriteErrorToEventLog("SaveFreqTableError: " + e1.Message);
                    }
                    finally
                    {
                        SendCommit = true;
                    }
                }
            }
            finally
            {
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
            }
        }

        private void IFPage_Enter(object sender, EventArgs e)
        {
        }

        private void IFPage_Leave(object sender, EventArgs e)
        {
        }

        #region IF-Page

        /// <summary>
        /// IF Attenuator Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GainRanging_IFAttenuatorChangedEvent(object sender, TwoParamEventArgs<ushort, GainRangingChannelEnum> e)
        {
            // Arg1 carries the attenuator value and Arg2 the channel it belongs to. The value
            // lands in column 0 of the row that getIFTableRowIndex picks for that channel.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new GainRangingIFAttenuatorChangedInvoke(this.GainRanging_IFAttenuatorChangedEvent),
                    new object[] { sender, e });
            }
            else
            {
                // With the flag set, IFDataGridView_CellValueChanged ignores the cell edit below,
                // so the value that came from GainRanging is not written back to it.
                doNotUpdateMT = true;

                updateIFAttenu(e.Arg1, e.Arg2);

                // updateIFAttenu catches its own exceptions, so this line is reached and the flag
                // is cleared even when the grid update fails.
                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// IF Gain Ranging State Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GainRanging_IFGainRangingValueChangedEvent(object sender, TwoParamEventArgs<ushort, GainRangingChannelEnum> e)
        {
            // Same marshaling and suppression pattern as the attenuator handler. Here the
            // channel's gain ranging value goes into column 1 of the grid.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new GainRangingIFGainRangingValueChangedInvoke(this.GainRanging_IFGainRangingValueChangedEvent),
                    new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;

                updateGainRangingValue(e.Arg1, e.Arg2);

                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// Auto Gain Ranging Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GainRanging_AutoGainRangingEnabledChangedEvent(object sender, ThreeParamEventArgs<bool> e)
        {
            // ParamValue is the new auto gain ranging state. updateGainRangingEn sets the checkbox
            // and locks or unlocks the grid, while the flag keeps
            // autoGainRangingCheckBox_CheckedChanged from writing the state back.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new GainRangingAutoGainRangingEnabledChangedInvoke(this.GainRanging_AutoGainRangingEnabledChangedEvent),
                    new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;

                updateGainRangingEn(e.ParamValue);

                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// IF-CalPath Enabled Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Troubleshooting_IFMeasPathEnabledChange(object sender, OneParamEventArg<bool> e)
        {
            // updateIFCalPathEn inverts the value: an enabled measurement path leaves the checkbox
            // unchecked. Suppression keeps IFCalPathONcheckBox_CheckedChanged from inverting it
            // back into Troubleshooting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TroubleshootingIFMeasPathEnabledChangeInvoke(this.Troubleshooting_IFMeasPathEnabledChange),
                    new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;

                updateIFCalPathEn(e.Arg1);

                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// IF Input Mux Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Troubleshooting_IFMeasMuxInputModeChange(object sender, OneParamEventArg<IFMeasBandEnum> e)
        {
            // The new mux mode is shown by checking one input radio button.
            // InputIFRadioButton_Click also checks doNotUpdateMT, so this refresh does not write
            // the mode back.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TroubleshootingIFMeasMuxInputModeChangeInvoke(this.Troubleshooting_IFMeasMuxInputModeChange),
                    new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;

                updateIFInputMux(e.Arg1);

                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// IFADFreq Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Troubleshooting_IFAnalogDigitalFreqChange(object sender, OneParamEventArg<IFAnalogDigitalFreqEnum> e)
        {
            // updateIFADFreq checks the radio button for the reported frequency and falls back to
            // auto-detect for any value it does not list.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TroubleshootingIFAnalogDigitalFreqChangeInvoke(this.Troubleshooting_IFAnalogDigitalFreqChange),
                    new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;

                updateIFADFreq(e.Arg1);

                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// IF Amp low gain enable changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Troubleshooting_IFAmpLowGainEnabledChange(object sender, OneParamEventArg<bool> e)
        {
            // updateIFAmpState sets both gain radio buttons. The flag keeps
            // IFAmpLowGainRadioButton_CheckedChanged from writing the state back to
            // Troubleshooting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TroubleshootingIFAmpLowGainEnabledChangeInvoke(this.Troubleshooting_IFAmpLowGainEnabledChange),
                    new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;

                updateIFAmpState(e.Arg1);

                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// Anti-Alias Filter value changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Troubleshooting_AntiAliasFilteringValueChange(object sender, OneParamEventArg<ushort> e)
        {
            // The filter value is written into AntiAlisFilterPE while suppressed, so
            // AntiAlisFilterPE_TextChanged does not send it back to Troubleshooting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TroubleshootingAntiAliasFilteringValueChangeInvoke(this.Troubleshooting_AntiAliasFilteringValueChange),
                    new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;

                updateAntiAlisFilterValue(e.Arg1);

                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// Auto Anti-Alis Filter calculation enable state event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Troubleshooting_AntiAliasFilteringEnabledChange(object sender, OneParamEventArg<bool> e)
        {
            // Switching the auto filter radio buttons here would otherwise make
            // autoAntiAlisFilterRadioButton_CheckedChanged write both the enable state and the
            // manual value.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TroubleshootingAntiAliasFilteringEnabledChangeInvoke(this.Troubleshooting_AntiAliasFilteringEnabledChange),
                    new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;

                updateAutoAntiAlisFilterEnable(e.Arg1);

                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// IFPage initialize
        /// </summary>
        private void initializeIFPage()
        {
            // Rows.Add(4) adds four rows in one call. Rows 0 to 3 are the A1, A2, B1 and B2
            // positions that getIFTableRowIndex returns and that updateIFLocalVariables labels.
            // Calling this a second time would add four more rows.
            try
            {
                // initialize custom datagridview
                this.IFDataGridView.Rows.Add(4);

                // A width of 60 leaves room for the a1..b2 header labels set in
                // updateIFLocalVariables.
                this.IFDataGridView.RowHeadersWidth = 60;
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// update IFPage
        /// </summary>
        private void updateIFLocalVariables()
        {
            // All refreshes share one try block, so the first exception, such as a missing row
            // when initializeIFPage has not run, skips every later step. The method does not set
            // doNotUpdateMT itself, so whether the change handlers write values back depends on
            // the flag's state when it is called.
            try
            {
                this.IFDataGridView.Rows[0].HeaderCell.Value = "a1";
                this.IFDataGridView.Rows[1].HeaderCell.Value = "a2";
                this.IFDataGridView.Rows[2].HeaderCell.Value = "b1";
                this.IFDataGridView.Rows[3].HeaderCell.Value = "b2";

                updateAutoAntiAlisFilterEnable(Troubleshooting.AntiAliasFilteringEnabled);

                updateAntiAlisFilterValue(Troubleshooting.AntiAliasFilteringValue);

                updateIFInputMux(Troubleshooting.IFMeasMuxInputMode);

                updateIFCalPathEn(Troubleshooting.IFMeasPathEnabled);

                updateIFAmpState(Troubleshooting.IFAmpLowGainEnabled);

                updateIFADFreq(Troubleshooting.IFAnalogDigitalFreq);

                // Auto gain ranging is applied before the per-channel cells are filled. When it is
                // on, the grid is already disabled and grey by the time the values arrive.
                updateGainRangingEn(GainRanging.AutoGainRangingEnabled);

                // Each of the four channels is read from the GainRanging indexer and written to
                // its own row, first the attenuator column and then the gain value column.
                updateIFAttenu(this.GainRanging[GainRangingChannelEnum.A1].IFAttenValue,
                    GainRangingChannelEnum.A1);
                updateIFAttenu(this.GainRanging[GainRangingChannelEnum.A2].IFAttenValue,
                    GainRangingChannelEnum.A2);
                updateIFAttenu(this.GainRanging[GainRangingChannelEnum.B1].IFAttenValue,
                    GainRangingChannelEnum.B1);
                updateIFAttenu(this.GainRanging[GainRangingChannelEnum.B2].IFAttenValue,
                    GainRangingChannelEnum.B2);

                updateGainRangingValue(this.GainRanging[GainRangingChannelEnum.A1].IFGainRangingValue,
                    GainRangingChannelEnum.A1);
                updateGainRangingValue(this.GainRanging[GainRangingChannelEnum.A2].IFGainRangingValue,
                    GainRangingChannelEnum.A2);
                updateGainRangingValue(this.GainRanging[GainRangingChannelEnum.B1].IFGainRangingValue,
                    GainRangingChannelEnum.B1);
                updateGainRangingValue(this.GainRanging[GainRangingChannelEnum.B2].IFGainRangingValue,
                    GainRangingChannelEnum.B2);
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// Update the Auto Anti-Alis Filter
        /// </summary>
        /// <param name="filterEn"></param>
        private void updateAutoAntiAlisFilterEnable(bool filterEn)
        {
            try
            {
                // Auto mode checks the auto radio button and disables manual entry. Otherwise the
                // force-write radio button is checked and AntiAlisFilterPE is enabled for a typed
                // value.
                if (filterEn)
                {
                    this.autoAntiAlisFilterRadioButton.Checked = true;
                    this.AntiAlisFilterPE.Enabled = false;
                }
                else
                {
                    this.forceWriteAntiAlisFilterRadioButton.Checked = true;
                    this.AntiAlisFilterPE.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// Anti Alias Filter value update
        /// </summary>
        /// <param name="filterValue"></param>
        private void updateAntiAlisFilterValue(ushort filterValue)
        {
            try
            {
                // A ushort always converts exactly to decimal. Any exception raised while the
                // control accepts the value is caught and logged.
                this.AntiAlisFilterPE.Value = Convert.ToDecimal(filterValue);
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// IF Input Mux update
        /// </summary>
        /// <param name="IFBand"></param>
        private void updateIFInputMux(IFMeasBandEnum IFBand)
        {
            try
            {
                // The default branch does nothing, so a mode outside these four cases leaves the
                // previously checked radio button unchanged. updateIFADFreq instead falls back to
                // auto for unknown values.
                switch (IFBand)
                {
                    case IFMeasBandEnum.AutoMode:
                        this.autoInputIFRadioButton.Checked = true;
                        break;

                    case IFMeasBandEnum.ExternalIF:
                        this.inputExtIFRadioButton.Checked = true;
                        break;

                    case IFMeasBandEnum.HighBand:
                        this.InputHighBandIFRadioButton.Checked = true;
                        break;

                    case IFMeasBandEnum.LowBand:
                        this.inputLowBandIFRadioButton.Checked = true;
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// set IFCal path
        /// </summary>
        /// <param name="measPathOn"></param>
        private void updateIFCalPathEn(bool measPathOn)
        {
            /*
			 * Checked means IF Cal Path = ON
			 * UnChecked = IF Measurement path = ON
			 */
            try
            {
                // The checkbox always shows the opposite of measPathOn.
                // IFCalPathONcheckBox_CheckedChanged reverses the same mapping when the user
                // toggles it.
                if (measPathOn)
                {
                    this.IFCalPathONcheckBox.Checked = false;
                }
                else
                {
                    this.IFCalPathONcheckBox.Checked = true;
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// Update the IF Amp state
        /// </summary>
        /// <param name="isLowGain"></param>
        private void updateIFAmpState(bool isLowGain)
        {
            try
            {
                // Both buttons are set explicitly, so the pair shows exactly one selection
                // whichever state arrives.
                if (isLowGain)
                {
                    this.IFAmpLowGainRadioButton.Checked = true;
                    this.IFAmpHighGainRadioButton.Checked = false;
                }
                else
                {
                    this.IFAmpLowGainRadioButton.Checked = false;
                    this.IFAmpHighGainRadioButton.Checked = true;
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// Update IFADFreqeuncy
        /// </summary>
        /// <param name="IFfreq"></param>
        private void updateIFADFreq(IFAnalogDigitalFreqEnum IFfreq)
        {
            try
            {
                // Each listed frequency checks its own radio button. Unlisted values fall through
                // to the default and select auto-detect, matching the default in
                // IFADRadioButton_Click.
                switch (IFfreq)
                {
                    case IFAnalogDigitalFreqEnum.AutoDetect:
                        this.autoIFCalFreqRadioButton.Checked = true;
                        break;

                    case IFAnalogDigitalFreqEnum.f10_7_MHz:
                        this.IF10pt7MRadioButton.Checked = true;
                        break;

                    case IFAnalogDigitalFreqEnum.f12_MHz:
                        this.IF12MRadioButton.Checked = true;
                        break;

                    case IFAnalogDigitalFreqEnum.f12_35_MHz:
                        this.IF12pt35MRadioButton.Checked = true;
                        break;

                    case IFAnalogDigitalFreqEnum.f13_65_MHz:
                        this.IF13pt65MRadioButton.Checked = true;
                        break;

                    case IFAnalogDigitalFreqEnum.f13_8_MHz:
                        this.IF13pt8MRadioButton.Checked = true;
                        break;

                    case IFAnalogDigitalFreqEnum.f16_MHz:
                        this.IF16MRadioButton.Checked = true;
                        break;

                    default:
                        this.autoIFCalFreqRadioButton.Checked = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// update Gain Ranging state
        /// </summary>
        /// <param name="GREn"></param>
        private void updateGainRangingEn(bool GREn)
        {
            try
            {
                // When auto gain ranging is on, the grid is disabled and greyed, and
                // changeTableColor also clears the current cell. When off, the grid is editable
                // and white again, mirroring autoGainRangingCheckBox_CheckedChanged.
                if (GREn)
                {
                    this.autoGainRangingCheckBox.Checked = true;
                    this.IFDataGridView.Enabled = false;
                    changeTableColor(Color.LightGray);
                }
                else
                {
                    this.autoGainRangingCheckBox.Checked = false;
                    this.IFDataGridView.Enabled = true;
                    changeTableColor(Color.White);
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// update IFATTNEnable
        /// </summary>
        /// <param name="isIFAttenuOn"></param>
        private void updateIFAttenu(ushort isIFAttenuOn, GainRangingChannelEnum GRChannel)
        {
            try
            {
                // Convert.ToBoolean on a ushort yields true for any nonzero value, so 1 or 2 tick
                // the column 0 cell and only 0 clears it.
                this.IFDataGridView.Rows[getIFTableRowIndex(GRChannel)].Cells[0]
                    .Value = Convert.ToBoolean(isIFAttenuOn);
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// update Gain Ranging Value
        /// </summary>
        /// <param name="GRValue"></param>
        private void updateGainRangingValue(ushort GRValue, GainRangingChannelEnum GRChannel)
        {
            try
            {
                // Column 1 holds the channel's gain ranging value as a decimal.
                // IFDataGridView_CellValueChanged converts it back to ushort when the user edits
                // it.
                this.IFDataGridView.Rows[getIFTableRowIndex(GRChannel)].Cells[1]
                    .Value = Convert.ToDecimal(GRValue);
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// get row index related to IF-Page
        /// </summary>
        /// <param name="GRChannel"></param>
        /// <returns></returns>
        private int getIFTableRowIndex(GainRangingChannelEnum GRChannel)
        {
            // The index starts at 0 and the switch has no default case, so a channel outside
            // A1..B2 maps to row 0. A1, A2, B1 and B2 map to rows 0, 1, 2 and 3.
            // IFDataGridView_CellValueChanged uses GetGRChannelEnum to go the other way, from row
            // to channel.
            int index = 0; // for Channel 'A1'

            try
            {
                switch (GRChannel)
                {
                    case GainRangingChannelEnum.A1:
                        index = 0;
                        break;

                    case GainRangingChannelEnum.A2:
                        index = 1;
                        break;

                    case GainRangingChannelEnum.B1:
                        index = 2;
                        break;

                    case GainRangingChannelEnum.B2:
                        index = 3;
                        break;
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }

            return index;
        }
        #endregion

        /// <summary>
        /// Allow auto calculating and writing anti-aliasing filter or can force write the filter manually
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoAntiAlisFilterRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the auto button becomes checked and when it becomes
            // unchecked. Leaving auto mode therefore runs the else branch, which turns auto
            // filtering off and writes the manual value.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new autoAntiAlisFilterRadioButtonCheckedChangedInvoke(this.autoAntiAlisFilterRadioButton_CheckedChanged), new object[] { sender, e });
            }
            else
            {
                try
                {
                    if (!doNotUpdateMT)
                    {
                        if (this.autoAntiAlisFilterRadioButton.Checked)
                        {
                            Troubleshooting.AntiAliasFilteringEnabled = true;
                            AntiAlisFilterPE.Enabled = false;
                        }
                        else
                        {
                            Troubleshooting.AntiAliasFilteringEnabled = false;
                            AntiAlisFilterPE.Enabled = true;
                            // The manual value is sent as soon as auto mode is left, so
                            // Troubleshooting holds a value without waiting for an edit.
                            // Convert.ToUInt16 rounds half to even, so 12.5 becomes 12, and
                            // out-of-range values throw and are logged.
                            Troubleshooting.AntiAliasFilteringValue = Convert.ToUInt16(AntiAlisFilterPE.Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
                finally
                {
                    SendCommit = true;
                }
            }
        }

        /// <summary>
        /// Set the manual anti-aliasing value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AntiAlisFilterPE_TextChanged(object sender, EventArgs e)
        {
            // Every text change writes the value straight to Troubleshooting. Entering 7.5 sends
            // 8, since decimal-to-ushort conversion rounds half to even. A negative entry throws
            // OverflowException, which is logged, and SendCommit is still set.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new AntiAlisFilterPETextChangedInvoke(this.AntiAlisFilterPE_TextChanged), new object[] { sender, e });
            }
            else
            {
                try
                {
                    if (!doNotUpdateMT)
                    {
                        Troubleshooting.AntiAliasFilteringValue = Convert.ToUInt16(AntiAlisFilterPE.Value);
                    }
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
                finally
                {
                    SendCommit = true;
                }
            }
        }

        /// <summary>
        /// Set the IF Input band mux
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputIFRadioButton_Click(object sender, System.EventArgs e)
        {
            // The mode is chosen by the clicked control's Name string, so a radio button whose
            // name is not listed sends AutoMode. Being a Click handler, it has no InvokeRequired
            // branch, and the RadioButton cast sits inside the try, so a wrong sender type is
            // logged.
            try
            {
                string controlName = ((RadioButton)sender).Name;

                if (!doNotUpdateMT)
                {
                    switch (controlName)
                    {
                        case "autoInputIFRadioButton":
                            Troubleshooting.IFMeasMuxInputMode = IFMeasBandEnum.AutoMode;
                            break;

                        case "InputHighBandIFRadioButton":
                            Troubleshooting.IFMeasMuxInputMode = IFMeasBandEnum.HighBand;
                            break;

                        case "inputLowBandIFRadioButton":
                            Troubleshooting.IFMeasMuxInputMode = IFMeasBandEnum.LowBand;
                            break;

                        case "inputExtIFRadioButton":
                            Troubleshooting.IFMeasMuxInputMode = IFMeasBandEnum.ExternalIF;
                            break;

                        default:
                            Troubleshooting.IFMeasMuxInputMode = IFMeasBandEnum.AutoMode;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
            finally
            {
                SendCommit = true;
            }
        }

        /// <summary>
        /// Set the IFMeasPath enable state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IFCalPathONcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the calibration path is on, so the measurement path flag is written as
            // the opposite of the checkbox state.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new IFCalPathONcheckBoxCheckedChangedInvoke(this.IFCalPathONcheckBox_CheckedChanged), new object[] { sender, e });
            }
            else
            {
                try
                {
                    if (!doNotUpdateMT)
                    {
                        if (((CheckBox)sender).Checked)
                        {
                            Troubleshooting.IFMeasPathEnabled = false;
                        }
                        else
                        {
                            Troubleshooting.IFMeasPathEnabled = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
                finally
                {
                    SendCommit = true;
                }
            }
        }

        /// <summary>
        /// Set the IF-Amp state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IFAmpLowGainRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting the high gain button unchecks the low gain one and raises this handler, so
            // this one handler reports both choices to Troubleshooting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new IFAmpLowGainRadioButtonCheckedChangedInvoke(this.IFAmpLowGainRadioButton_CheckedChanged), new object[] { sender, e });
            }
            else
            {
                try
                {
                    if (!doNotUpdateMT)
                    {
                        if (IFAmpLowGainRadioButton.Checked)
                        {
                            Troubleshooting.IFAmpLowGainEnabled = true;
                        }
                        else
                        {
                            Troubleshooting.IFAmpLowGainEnabled = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
                finally
                {
                    SendCommit = true;
                }
            }
        }

        /// <summary>
        /// Set the IF-AD Frequency
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IFADRadioButton_Click(object sender, System.EventArgs e)
        {
            // As in InputIFRadioButton_Click, the mapping depends on the exact control names, and
            // any other name falls back to AutoDetect.
            try
            {
                string controlName = ((RadioButton)sender).Name;

                if (!doNotUpdateMT)
                {
                    switch (controlName)
                    {
                        case "autoIFCalFreqRadioButton":
                            Troubleshooting.IFAnalogDigitalFreq = IFAnalogDigitalFreqEnum.AutoDetect;
                            break;

                        case "IF12MRadioButton":
                            Troubleshooting.IFAnalogDigitalFreq = IFAnalogDigitalFreqEnum.f12_MHz;
                            break;

                        case "IF12pt35MRadioButton":
                            Troubleshooting.IFAnalogDigitalFreq = IFAnalogDigitalFreqEnum.f12_35_MHz;
                            break;

                        case "IF13pt65MRadioButton":
                            Troubleshooting.IFAnalogDigitalFreq = IFAnalogDigitalFreqEnum.f13_65_MHz;
                            break;

                        case "IF13pt8MRadioButton":
                            Troubleshooting.IFAnalogDigitalFreq = IFAnalogDigitalFreqEnum.f13_8_MHz;
                            break;

                        case "IF16MRadioButton":
                            Troubleshooting.IFAnalogDigitalFreq = IFAnalogDigitalFreqEnum.f16_MHz;
                            break;

                        case "IF10pt7MRadioButton":
                            Troubleshooting.IFAnalogDigitalFreq = IFAnalogDigitalFreqEnum.f10_7_MHz;
                            break;

                        default:
                            Troubleshooting.IFAnalogDigitalFreq = IFAnalogDigitalFreqEnum.AutoDetect;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
            finally
            {
                SendCommit = true;
            }

        }

        /// <summary>
        /// Set the Gain-Ranging en state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoGainRangingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The grid is locked and greyed here only for user changes. When the change comes from
            // GainRanging with doNotUpdateMT set, updateGainRangingEn applies the same UI state
            // itself.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new autoGainRangingCheckBoxCheckedChangedInvoke(this.autoGainRangingCheckBox_CheckedChanged), new object[] { sender, e });
            }
            else
            {
                try
                {
                    if (!doNotUpdateMT)
                    {
                        if (((CheckBox)sender).Checked)
                        {
                            GainRanging.AutoGainRangingEnabled = true;
                            this.IFDataGridView.Enabled = false;
                            changeTableColor(Color.LightGray);
                        }
                        else
                        {
                            GainRanging.AutoGainRangingEnabled = false;
                            this.IFDataGridView.Enabled = true;
                            changeTableColor(Color.White);
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
                finally
                {
                    SendCommit = true;
                }
            }
        }

        /// <summary>
        /// change table color and current cell
        /// </summary>
        /// <param name="clr"></param>
        private void changeTableColor(Color clr)
        {
            // Every cell in every row and column gets the same back colour, whatever the grid's
            // column count.
            int rowCount = this.IFDataGridView.RowCount;
            int colCount = this.IFDataGridView.ColumnCount;

            for (int rowNum = 0; rowNum < rowCount; ++rowNum)
            {
                for (int colNum = 0; colNum < colCount; ++colNum)
                {
                    this.IFDataGridView[colNum, rowNum].Style.BackColor = clr;
                }
            }

            // Color equality compares the named-colour state as well as ARGB, so only
            // Color.LightGray itself clears the current cell. A colour built from the same ARGB
            // values would not. With the grid locked, this leaves no cell selected or in edit.
            if (clr == Color.LightGray)
                this.IFDataGridView.CurrentCell = null;
        }

        /// <summary>
        /// IFDataGridView value changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IFDataGridView_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 belongs to the column header and is skipped. SendCommit is set in
            // the finally inside this branch, so unlike the other handlers it is not set when the
            // change is suppressed or comes from a header.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new IFDataGridViewCellValueChangedInvoke(this.IFDataGridView_CellValueChanged), new object[] { sender, e });
            }
            else if (!doNotUpdateMT && e.RowIndex >= 0)
            {
                try
                {
                    switch (e.ColumnIndex)
                    {
                        case 0: // IFAttenu column changed

                            // Convert.ToBoolean on the cell's object value treats null as false,
                            // so a cleared checkbox cell writes attenuator value 0.
                            if (Convert.ToBoolean(this.IFDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                            {
                                this.GainRanging[GetGRChannelEnum(e.RowIndex)].IFAttenValue = (ushort)1;
                            }
                            else
                            {
                                this.GainRanging[GetGRChannelEnum(e.RowIndex)].IFAttenValue = (ushort)0;
                            }
                            break;

                        case 1: // Gain ranging value column changed

                            // Convert.ToUInt16 on the cell object turns null into 0 and parses
                            // numeric strings, so "12" gives 12. Text such as "abc" throws
                            // FormatException, and values above 65535 throw OverflowException.
                            // Both are caught and logged without updating GainRanging.
                            GainRanging[GetGRChannelEnum(e.RowIndex)].IFGainRangingValue =
                                Convert.ToUInt16(this.IFDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                            break;

                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
                finally
                {
                    SendCommit = true;
                }
            }

        }
    }
}
