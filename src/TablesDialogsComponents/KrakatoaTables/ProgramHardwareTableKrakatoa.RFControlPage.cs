/*
 * Drives a page of RF controls. It loads frequency limits, hold conditions, a sampler bounce bit
 * and four step attenuators from the system objects into controls, and pushes control edits back.
 * It also runs latch reads and writes and a band-switch lookup. Change events from the system are
 * moved to the UI thread with BeginInvoke, then update the controls while the shared doNotUpdateMT
 * flag is raised, so the control handlers that check it don't write the same value back. The four
 * attenuator values live in HBSAAtten, ordered port 1 ref, port 2 ref, port 1 test, port 2 test;
 * checkbox handlers change entries by 10, 20 or 40 and the write button copies all four to the
 * sweep's port power collection. Several handlers raise SendCommit in a finally block, so it is
 * set even when their work fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Tables;
using SolriFen.TablesDialogsComponents.Dialog_Items;
using SolriFen.HelperItems;
using SolriFen.TextBoxComponents;

namespace SolriFen.TablesDialogsComponents.KrakatoaTables
{
    public partial class ProgramHardwareTableKrakatoa : BaseTableControl
    {
        /// <summary>
        /// Map paramCollection rows to MTEnum GainRangingChannelEnum.
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private MTEnum.GainRangingChannelEnum GetGRChannelEnum(int rowIndex)
        {
            // Rows 0 to 3 map to RefAttA1, RefAttA2, TestAttB1 and TestAttB2 in order. Any other
            // index, including a negative one, takes the default branch, so row 7 yields
            // TestAttB2.
            MTEnum.GainRangingChannelEnum grChannelEnum = MTEnum.GainRangingChannelEnum.RefAttA1;//default
            try
            {
                switch (rowIndex)
                {
                    case 0:
                        grChannelEnum = MTEnum.GainRangingChannelEnum.RefAttA1;
                        break;

                    case 1:
                        grChannelEnum = MTEnum.GainRangingChannelEnum.RefAttA2;
                        break;

                    case 2:
                        grChannelEnum = MTEnum.GainRangingChannelEnum.TestAttB1;
                        break;

                    case 3:
                        grChannelEnum = MTEnum.GainRangingChannelEnum.TestAttB2;
                        break;
                    default:
                        grChannelEnum = MTEnum.GainRangingChannelEnum.TestAttB2;
                        break;
                }
            }
            catch (Exception e)
            {
                WriteErrorToEventLog(e.Message);
            }
            return grChannelEnum;
        }

        private void RFControlPage_Enter(object sender, System.EventArgs e)
        {
            try
            {
                // Reformats the frequency box through GetFreqValWithFreqBlankingCheck each time
                // the page is entered; any exception from it is swallowed so the rest of the entry
                // handling still runs.
                RFSystemFreqPE.Text = GetFreqValWithFreqBlankingCheck((double)RFSystemFreqPE.Value);
            }
            catch (Exception) { }

            // When blanking is on and the box holds the masked text, am.NumericVal is set to zero;
            // the tool strip is enabled only around that assignment and disabled again right
            // after.
            if (this.FrequencyBlanking && RFSystemFreqPE.Text == "XXXXXX")
            {
                EnableTextToolStrip(true);
                if (am != null)
                {
                    am.NumericVal = 0;
                }
                EnableTextToolStrip(false);
            }
        }

        private void Attenuation_Port2TestAttenuatorChangeEvent(object sender, EventArgs e)
        {
            // The event may arrive on a worker thread, so the handler re-queues itself on the UI
            // thread with BeginInvoke, which returns without waiting, and does the real work on
            // that second pass.
            if (this.InvokeRequired)
            {
                AttenuationPort2TestAttenuatorChangeInvoke meth = new AttenuationPort2TestAttenuatorChangeInvoke(Attenuation_Port2TestAttenuatorChangeEvent);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                // The flag must be raised first because updateSAb2 stores the full value in
                // HBSAAtten[3]. With the flag down, a change from 0 to 30 would store 30, then the
                // 10 and 20 dB box events would add 10 and 20 more, leaving 60.
                doNotUpdateMT = true;
                // The cast expects PortRelatedParamEventArgs<int>; any other argument type throws
                // InvalidCastException here.
                PortRelatedParamEventArgs<int> kn = (PortRelatedParamEventArgs<int>)e;
                updateSAb2(kn.ParamValue);
                doNotUpdateMT = false;
            }
        }

        private void Attenuation_Port2RefAttenuatorChangeEvent(object sender, EventArgs e)
        {
            // Same UI-thread hand-off and flag guard as the port 2 test handler, here for the port
            // 2 reference boxes and HBSAAtten[1].
            if (this.InvokeRequired)
            {
                AttenuationPort2RefAttenuatorChangeInvoke meth = new AttenuationPort2RefAttenuatorChangeInvoke(Attenuation_Port2RefAttenuatorChangeEvent);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;
                PortRelatedParamEventArgs<int> kn = (PortRelatedParamEventArgs<int>)e;
                updateSAa2(kn.ParamValue);
                doNotUpdateMT = false;
            }
        }

        private void Attenuation_Port1TestAttenuatorChangeEvent(object sender, EventArgs e)
        {
            // Same hand-off and flag guard, for the port 1 test boxes and HBSAAtten[2].
            if (this.InvokeRequired)
            {
                AttenuationPort1TestAttenuatorChangeInvoke meth = new AttenuationPort1TestAttenuatorChangeInvoke(Attenuation_Port1TestAttenuatorChangeEvent);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;
                PortRelatedParamEventArgs<int> kn = (PortRelatedParamEventArgs<int>)e;
                updateSAb1(kn.ParamValue);
                doNotUpdateMT = false;
            }
        }

        private void Attenuation_Port1RefAttenuatorChangeEvent(object sender, EventArgs e)
        {
            // Same hand-off and flag guard, for the port 1 reference boxes and HBSAAtten[0].
            if (this.InvokeRequired)
            {
                AttenuationPort1RefAttenuatorChangeInvoke meth = new AttenuationPort1RefAttenuatorChangeInvoke(Attenuation_Port1RefAttenuatorChangeEvent);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;
                PortRelatedParamEventArgs<int> kn = (PortRelatedParamEventArgs<int>)e;
                updateSAa1(kn.ParamValue);
                doNotUpdateMT = false;
            }
        }

        private void HoldCondition_HoldRFEvent(object sender, EventArgs e)
        {
            // The hold RF state is mirrored into the RF on checkbox under the flag, so
            // RFRFONCheckBox_CheckedChanged doesn't write it straight back to HoldCondition.RF.
            if (this.InvokeRequired)
            {
                HoldConditionHoldRFInvoke meth = new HoldConditionHoldRFInvoke(HoldCondition_HoldRFEvent);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;
                ThreeParamEventArgs<bool> kn = (ThreeParamEventArgs<bool>)e;
                updateRFON(kn.ParamValue);
                doNotUpdateMT = false;
            }

        }

        private void HoldCondition_BiasTeeEvent(object sender, EventArgs e)
        {
            // The bias tee state is mirrored under the flag for the same reason, keeping
            // RFBiasTeeOnCheckBox_CheckedChanged from writing it back.
            if (this.InvokeRequired)
            {
                HoldConditionBiasTeeInvoke meth = new HoldConditionBiasTeeInvoke(HoldCondition_BiasTeeEvent);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                doNotUpdateMT = true;
                ThreeParamEventArgs<bool> kn = (ThreeParamEventArgs<bool>)e;
                updateBiasTeeON(kn.ParamValue);
                doNotUpdateMT = false;
            }

        }

        private void RFControlPage_Leave(object sender, System.EventArgs e)
        {
        }

        private void updateRFLocalVariables()
        {
            // The box works in units of 1e6 of the configured frequencies: a HighSrcFreq of 40e9
            // gives a maximum of 40000, and RFreadButton_Click multiplies by 1e6 to convert back.
            // The upper bound comes from the source setting and the lower bound from the receiver
            // setting.
            RFSystemFreqPE.Maximum = Convert.ToDecimal(this.SystemControl.Configuration.HighSrcFreq / 1e6);
            RFSystemFreqPE.Minimum = Convert.ToDecimal(this.SystemControl.Configuration.LowRcvrFreq / 1e6);
            
            // Copies each stored setting into its control. This method doesn't raise doNotUpdateMT
            // itself, so whether the control handlers write values back depends on the flag's
            // state when it is called.
            updateSamplerBounceBit(this.Troubleshooting.SamplerBounceBit);
            updateBiasTeeON(this.SystemControl.HoldSetup.HoldCondition.BiasTee);
            updateRFON(this.SystemControl.HoldSetup.HoldCondition.RF);
            // The port one and port two reference attenuators, then the test attenuators, fill
            // HBSAAtten[0] to [3] in the same order that RFwriteButton_Click reads them back.
            updateSAa1(this.CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.PortNumberOne].Attenuation.RefAttenuator);
            updateSAa2(this.CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.PortNumberTwo].Attenuation.RefAttenuator);
            updateSAb1(this.CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.PortNumberOne].Attenuation.TestAttenuator);
            updateSAb2(this.CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.PortNumberTwo].Attenuation.TestAttenuator);
        }

        private void updateSamplerBounceBit(uint samplerBounceBit)
        {
            // Convert.ToDecimal of a uint is exact, but a value outside the box's Minimum and
            // Maximum makes the control throw ArgumentOutOfRangeException.
            RFSamplerBounceBitPE.Value = Convert.ToDecimal(samplerBounceBit);
        }
        private void updateBiasTeeON(bool isBiasTeeOn)
        {
            // Setting Checked raises CheckedChanged only when the state actually changes, so an
            // unchanged value causes no handler call.
            if (isBiasTeeOn)
            {
                RFBiasTeeOnCheckBox.Checked = true;
            }
            else
            {
                RFBiasTeeOnCheckBox.Checked = false;
            }
        }
        private void updateRFON(bool isRFOn)
        {
            if (isRFOn)
            {
                RFRFONCheckBox.Checked = true;
            }
            else
            {
                RFRFONCheckBox.Checked = false;
            }
        }
        private void updateSAa1(int SAa1Value)
        {
            // The raw value is stored before the boxes are set. The boxes then show it as a sum of
            // 10, 20 and 40 dB steps, so 50 checks 10 and 40 and 70 checks all three. Any other
            // value, such as 0, 15 or 80, clears all three boxes while HBSAAtten[0] keeps the raw
            // number.
            HBSAAtten[0] = SAa1Value;
            switch (SAa1Value)
            {
                case 10:
                    RFHSBAa110dBCheckBox.Checked = true;
                    RFHSBAa120dBCheckBox.Checked = false;
                    RFHSBAa140dBCheckBox.Checked = false;
                    break;
                case 20:
                    RFHSBAa120dBCheckBox.Checked = true;
                    RFHSBAa110dBCheckBox.Checked = false;
                    RFHSBAa140dBCheckBox.Checked = false;
                    break;
                case 30:
                    RFHSBAa110dBCheckBox.Checked = true;
                    RFHSBAa120dBCheckBox.Checked = true;
                    RFHSBAa140dBCheckBox.Checked = false;
                    break;
                case 40:
                    RFHSBAa140dBCheckBox.Checked = true;
                    RFHSBAa110dBCheckBox.Checked = false;
                    RFHSBAa120dBCheckBox.Checked = false;
                    break;
                case 50:
                    RFHSBAa110dBCheckBox.Checked = true;
                    RFHSBAa140dBCheckBox.Checked = true;
                    RFHSBAa120dBCheckBox.Checked = false;
                    break;
                case 60:
                    RFHSBAa120dBCheckBox.Checked = true;
                    RFHSBAa140dBCheckBox.Checked = true;
                    RFHSBAa110dBCheckBox.Checked = false;
                    break;
                case 70:
                    RFHSBAa110dBCheckBox.Checked = true;
                    RFHSBAa120dBCheckBox.Checked = true;
                    RFHSBAa140dBCheckBox.Checked = true;
                    break;
                default:
                    RFHSBAa110dBCheckBox.Checked = false;
                    RFHSBAa120dBCheckBox.Checked = false;
                    RFHSBAa140dBCheckBox.Checked = false;
                    break;
            }
        }

        private void updateSAa2(int SAa2Value)
        {
            // Same step decomposition as updateSAa1, for the a2 boxes and HBSAAtten[1].
            HBSAAtten[1] = SAa2Value;
            switch (SAa2Value)
            {
                case 10:
                    RFHSBAa210dBCheckBox.Checked = true;
                    RFHSBAa220dBCheckBox.Checked = false;
                    RFHSBAa240dBCheckBox.Checked = false;
                    break;
                case 20:
                    RFHSBAa220dBCheckBox.Checked = true;
                    RFHSBAa210dBCheckBox.Checked = false;
                    RFHSBAa240dBCheckBox.Checked = false;
                    break;
                case 30:
                    RFHSBAa210dBCheckBox.Checked = true;
                    RFHSBAa220dBCheckBox.Checked = true;
                    RFHSBAa240dBCheckBox.Checked = false;
                    break;
                case 40:
                    RFHSBAa240dBCheckBox.Checked = true;
                    RFHSBAa210dBCheckBox.Checked = false;
                    RFHSBAa220dBCheckBox.Checked = false;
                    break;
                case 50:
                    RFHSBAa210dBCheckBox.Checked = true;
                    RFHSBAa240dBCheckBox.Checked = true;
                    RFHSBAa220dBCheckBox.Checked = false;
                    break;
                case 60:
                    RFHSBAa220dBCheckBox.Checked = true;
                    RFHSBAa240dBCheckBox.Checked = true;
                    RFHSBAa210dBCheckBox.Checked = false;
                    break;
                case 70:
                    RFHSBAa210dBCheckBox.Checked = true;
                    RFHSBAa220dBCheckBox.Checked = true;
                    RFHSBAa240dBCheckBox.Checked = true;
                    break;
                default:
                    RFHSBAa210dBCheckBox.Checked = false;
                    RFHSBAa220dBCheckBox.Checked = false;
                    RFHSBAa240dBCheckBox.Checked = false;
                    break;
            }
        }

        private void updateSAb1(int SAb1Value)
        {
            // Same step decomposition as updateSAa1, for the b1 boxes and HBSAAtten[2].
            HBSAAtten[2] = SAb1Value;
            switch (SAb1Value)
            {
                case 10:
                    RFHSBAb110dBCheckBox.Checked = true;
                    RFHSBAb120dBCheckBox.Checked = false;
                    RFHSBAb140dBCheckBox.Checked = false;
                    break;
                case 20:
                    RFHSBAb120dBCheckBox.Checked = true;
                    RFHSBAb110dBCheckBox.Checked = false;
                    RFHSBAb140dBCheckBox.Checked = false;
                    break;
                case 30:
                    RFHSBAb110dBCheckBox.Checked = true;
                    RFHSBAb120dBCheckBox.Checked = true;
                    RFHSBAb140dBCheckBox.Checked = false;
                    break;
                case 40:
                    RFHSBAb140dBCheckBox.Checked = true;
                    RFHSBAb110dBCheckBox.Checked = false;
                    RFHSBAb120dBCheckBox.Checked = false;
                    break;
                case 50:
                    RFHSBAb110dBCheckBox.Checked = true;
                    RFHSBAb140dBCheckBox.Checked = true;
                    RFHSBAb120dBCheckBox.Checked = false;
                    break;
                case 60:
                    RFHSBAb120dBCheckBox.Checked = true;
                    RFHSBAb140dBCheckBox.Checked = true;
                    RFHSBAb110dBCheckBox.Checked = false;
                    break;
                case 70:
                    RFHSBAb110dBCheckBox.Checked = true;
                    RFHSBAb120dBCheckBox.Checked = true;
                    RFHSBAb140dBCheckBox.Checked = true;
                    break;
                default:
                    RFHSBAb110dBCheckBox.Checked = false;
                    RFHSBAb120dBCheckBox.Checked = false;
                    RFHSBAb140dBCheckBox.Checked = false;
                    break;
            }
        }

        private void updateSAb2(int SAb2Value)
        {
            // Same step decomposition as updateSAa1, for the b2 boxes and HBSAAtten[3].
            HBSAAtten[3] = SAb2Value;
            switch (SAb2Value)
            {
                case 10:
                    RFHSBAb210dBCheckBox.Checked = true;
                    RFHSBAb220dBCheckBox.Checked = false;
                    RFHSBAb240dBCheckBox.Checked = false;
                    break;
                case 20:
                    RFHSBAb220dBCheckBox.Checked = true;
                    RFHSBAb210dBCheckBox.Checked = false;
                    RFHSBAb240dBCheckBox.Checked = false;
                    break;
                case 30:
                    RFHSBAb210dBCheckBox.Checked = true;
                    RFHSBAb220dBCheckBox.Checked = true;
                    RFHSBAb240dBCheckBox.Checked = false;
                    break;
                case 40:
                    RFHSBAb240dBCheckBox.Checked = true;
                    RFHSBAb210dBCheckBox.Checked = false;
                    RFHSBAb220dBCheckBox.Checked = false;
                    break;
                case 50:
                    RFHSBAb210dBCheckBox.Checked = true;
                    RFHSBAb240dBCheckBox.Checked = true;
                    RFHSBAb220dBCheckBox.Checked = false;
                    break;
                case 60:
                    RFHSBAb220dBCheckBox.Checked = true;
                    RFHSBAb240dBCheckBox.Checked = true;
                    RFHSBAb210dBCheckBox.Checked = false;
                    break;
                case 70:
                    RFHSBAb210dBCheckBox.Checked = true;
                    RFHSBAb220dBCheckBox.Checked = true;
                    RFHSBAb240dBCheckBox.Checked = true;
                    break;
                default:
                    RFHSBAb210dBCheckBox.Checked = false;
                    RFHSBAb220dBCheckBox.Checked = false;
                    RFHSBAb240dBCheckBox.Checked = false;
                    break;
            }
        }

        #region Hardware Control Control
        private void RFSamplerBounceBitPE_TextChanged(object sender, EventArgs e)
        {
            // Marshals to the UI thread the same way as the attenuation event handlers.
            if (this.InvokeRequired)
            {
                RFSamplerBounceBitPETextChangedInvoke meth = new RFSamplerBounceBitPETextChangedInvoke(RFSamplerBounceBitPE_TextChanged);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                try
                {
                    // Only edits made with the flag down store the value and refresh the
                    // description; while the flag is raised, the label keeps its previous text.
                    if (!doNotUpdateMT)
                    {
                        // Convert.ToUInt16 rounds the decimal to the nearest integer and throws
                        // OverflowException outside 0 to 65535. The catch logs that error and
                        // SendCommit is still raised.
                        this.Troubleshooting.SamplerBounceBit = Convert.ToUInt16(RFSamplerBounceBitPE.Value);
                        // The switch matches on the value's text. Values 0 and 4 share a
                        // description, as do 3 and 5, and any value outside 0 to 7 gets the same
                        // text as 0.
                        switch (RFSamplerBounceBitPE.Value.ToString())
                        {
                            case "0":
                            case "4":
                                RFSamplerBounceBitDescripLabel.Text = "Description: A1-On,A2-On,B1-On,B2-On";
                                break;
                            case "1":
                                RFSamplerBounceBitDescripLabel.Text = "Description: A1-On,A2-On,B1-On,B2-Off";
                                break;
                            case "2":
                                RFSamplerBounceBitDescripLabel.Text = "Description: A1-On,A2-Off,B1-On,B2-On";
                                break;
                            case "3":
                            case "5":
                                RFSamplerBounceBitDescripLabel.Text = "Description: A1-On,A2-Off,B1-On,B2-Off";
                                break;
                            case "6":
                                RFSamplerBounceBitDescripLabel.Text = "Description: A1-Off,A2-On,B1-Off,B2-On";
                                break;
                            case "7":
                                RFSamplerBounceBitDescripLabel.Text = "Description: A1-Off,A2-Off,B1-Off,B2-Off";
                                break;
                            default:
                                RFSamplerBounceBitDescripLabel.Text = "Description: A1-On,A2-On,B1-On,B2-On";
                                break;
                        }
                    }
                }
                catch (Exception rfsphh)
                {
                    WriteErrorToEventLog(rfsphh.Message);
                }
                finally
                {
                    // Runs even when the flag skipped the write or the conversion failed.
                    this.SendCommit = true;
                }
            }
        }

        private void RFBiasTeeOnCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {

            if (this.InvokeRequired)
            {
                RFBiasTeeOnCheckBoxCheckedChangedInvoke meth = new RFBiasTeeOnCheckBoxCheckedChangedInvoke(RFBiasTeeOnCheckBox_CheckedChanged);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                try
                {
                    if (!doNotUpdateMT)
                    {
                        // Reads the new state from the sender, so it works only when wired to a
                        // CheckBox; any other sender throws InvalidCastException, which is logged.
                        this.SystemControl.HoldSetup.HoldCondition.BiasTee = ((CheckBox)sender).Checked;
                    }
                }
                catch (Exception rbtcher)
                {
                    WriteErrorToEventLog(rbtcher.Message);
                }
                finally
                {
                    this.SendCommit = true;
                }
            }

        }

        private void RFRFONCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired)
            {
                RFRFONCheckBoxCheckedChangedInvoke meth = new RFRFONCheckBoxCheckedChangedInvoke(RFRFONCheckBox_CheckedChanged);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                try
                {
                    if (!doNotUpdateMT)
                    {
                        // Same sender-based write as the bias tee handler, into HoldCondition.RF.
                        this.SystemControl.HoldSetup.HoldCondition.RF = ((CheckBox)sender).Checked;
                    }
                }
                catch (Exception rfrfonerror)
                {
                    WriteErrorToEventLog(rfrfonerror.Message);
                }
                finally
                {
                    this.SendCommit = true;
                }
            }
        }
        #endregion

        #region Front Panel Adjust
        private void RFwriteButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Copies the four HBSAAtten entries into ints before writing them to the sweep.
                // Entries 0 and 1 are the port 1 and port 2 reference attenuators, and entries 2
                // and 3 are the test attenuators. Each assignment is separate, so if one throws,
                // the ones before it stay applied.
                int[] portHSBAtten = { 0, 0, 0, 0 };
                for (int i = 0; i < 4; i++)
                {
                    portHSBAtten[i] = (int)HBSAAtten[i];
                }
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.PortNumberOne].Attenuation.RefAttenuator = portHSBAtten[0];
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.PortNumberTwo].Attenuation.RefAttenuator = portHSBAtten[1];
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.PortNumberOne].Attenuation.TestAttenuator = portHSBAtten[2];
                CurrentApp.LinearFrequencySweep.PortPowerCollection[MTEnum.PortNumberEnum.PortNumberTwo].Attenuation.TestAttenuator = portHSBAtten[3];
            }
            catch (Exception bswerror)
            {
                WriteErrorToEventLog(bswerror.Message);
            }
            finally
            {
                this.SendCommit = true;
            }
        }

        private void RFreadButton_Click(object sender, System.EventArgs e)
        {
            // Converts the box value back to the unit the band-switch lookup takes, so 1500 in the
            // box gives 1.5e9.
            double freqH = Convert.ToDouble(this.RFSystemFreqPE.Value) * 1e6;
            MTEnum.RFBandSwitchTypeEnum bandSwitchDriver = MTEnum.RFBandSwitchTypeEnum.FwIso; //default
            int bandSwitchVal = 0;
            try
            {
                // The radio buttons are tested in the order FwIso, RwIso, FwoIso; when none of
                // them is checked, the RwoIso driver is used.
                if (RFFwIsoRadioButton.Checked == true)
                {
                    bandSwitchDriver = MTEnum.RFBandSwitchTypeEnum.FwIso;
                }
                else if (RFRwIsoRadioButton.Checked == true)
                {
                    bandSwitchDriver = MTEnum.RFBandSwitchTypeEnum.RwIso;
                }
                else if (RFFwoIsoRadioButton.Checked == true)
                {
                    bandSwitchDriver = MTEnum.RFBandSwitchTypeEnum.FwoIso;
                }
                else
                {
                    bandSwitchDriver = MTEnum.RFBandSwitchTypeEnum.RwoIso;
                }
                // The lookup fills bandSwitchVal through ref; if it throws, the displayed value is
                // whatever the variable held, 0 unless the call had already assigned it.
                this.Troubleshooting.GetRFBandSwitchValue(freqH, bandSwitchDriver, ref bandSwitchVal);
            }
            catch (Exception rfReadError)
            {
                WriteErrorToEventLog(rfReadError.Message);
            }
            finally
            {
                this.SendCommit = true;
                // Written in finally so the text box is refreshed after success and failure alike.
                RFReadTextBox.Text = bandSwitchVal.ToString();
            }
        }

        private void RFHSBACheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired)
            {
                RFHSBACheckBoxCheckedChangedInvoke meth = new RFHSBACheckBoxCheckedChangedInvoke(RFHSBACheckBox_CheckedChanged);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {

                // One handler serves all twelve step checkboxes and picks the HBSAAtten entry and
                // step size from the control's Name. A renamed checkbox matches no case and
                // changes nothing.
                string hsbaName = ((CheckBox)sender).Name;
                bool hsbaStatus = ((CheckBox)sender).Checked;
                try
                {
                    // Under the flag, the update methods have already stored the full value, so
                    // adding the step here would count it twice.
                    if (!doNotUpdateMT)
                    {
                        switch (hsbaName)
                        {
                            case "RFHSBAa110dBCheckBox":
                                // With HBSAAtten[0] at 10, checking the 40 dB box gives 50, and
                                // then unchecking the 10 dB box gives 40.
                                HBSAAtten[0] = updateAttenValue(HBSAAtten[0], 10, hsbaStatus);
                                break;
                            case "RFHSBAa120dBCheckBox":
                                HBSAAtten[0] = updateAttenValue(HBSAAtten[0], 20, hsbaStatus);
                                break;
                            case "RFHSBAa140dBCheckBox":
                                HBSAAtten[0] = updateAttenValue(HBSAAtten[0], 40, hsbaStatus);
                                break;
                            case "RFHSBAa210dBCheckBox":
                                HBSAAtten[1] = updateAttenValue(HBSAAtten[1], 10, hsbaStatus);
                                break;
                            case "RFHSBAa220dBCheckBox":
                                HBSAAtten[1] = updateAttenValue(HBSAAtten[1], 20, hsbaStatus);
                                break;
                            case "RFHSBAa240dBCheckBox":
                                HBSAAtten[1] = updateAttenValue(HBSAAtten[1], 40, hsbaStatus);
                                break;
                            case "RFHSBAb110dBCheckBox":
                                HBSAAtten[2] = updateAttenValue(HBSAAtten[2], 10, hsbaStatus);
                                break;
                            case "RFHSBAb120dBCheckBox":
                                HBSAAtten[2] = updateAttenValue(HBSAAtten[2], 20, hsbaStatus);
                                break;
                            case "RFHSBAb140dBCheckBox":
                                HBSAAtten[2] = updateAttenValue(HBSAAtten[2], 40, hsbaStatus);
                                break;
                            case "RFHSBAb210dBCheckBox":
                                HBSAAtten[3] = updateAttenValue(HBSAAtten[3], 10, hsbaStatus);
                                break;
                            case "RFHSBAb220dBCheckBox":
                                HBSAAtten[3] = updateAttenValue(HBSAAtten[3], 20, hsbaStatus);
                                break;
                            case "RFHSBAb240dBCheckBox":
                                HBSAAtten[3] = updateAttenValue(HBSAAtten[3], 40, hsbaStatus);
                                break;
                        }
                    }
                }
                catch (Exception hsbaCheckError)
                {
                    WriteErrorToEventLog(hsbaCheckError.Message);
                }
                finally
                {
                    this.SendCommit = true;
                }
            }
        }

        /// <summary>
        /// Adds the step when checked and subtracts it when cleared, with no bounds. Clearing a 20
        /// dB step from a stored 0 gives -20, which the update methods would show as all boxes
        /// cleared.
        /// </summary>
        private int updateAttenValue(int currAttenValue, int attenValue, bool isChecked)
        {
            int returnVal = 0;
            if (isChecked == true)
            {
                returnVal = currAttenValue + attenValue;
            }
            else
            {
                returnVal = currAttenValue - attenValue;
            }
            return returnVal;
        }
        #endregion

        #region Generic Latch Control
        private void latchAddressSel_TextChanged(object sender, System.EventArgs e)
        {

            if (this.InvokeRequired)
            {
                // Marshals to the UI thread the same way as the other handlers.
                latchAddressSelTextChangedInvoke meth = new latchAddressSelTextChangedInvoke(latchAddressSel_TextChanged);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                try
                {
                    // The first switch sets only the label. Addresses 6 and 7 and addresses 16 to
                    // 18 and 23 all show IF 1, and any unlisted address, such as 0, shows Source
                    // 1.
                    switch (latchAddressSel.Value.ToString())
                    {
                        case "1":
                        case "2":
                        case "24":
                        case "25":
                            latchDescrpLabel.Text = "Source 1";
                            break;
                        case "3":
                        case "4":
                        case "5":
                        case "26":
                        case "27":
                        case "28":
                            latchDescrpLabel.Text = "RF Ctrl 1";
                            break;
                        case "6":
                        case "7":
                            latchDescrpLabel.Text = "IF 1";
                            break;
                        case "8":
                        case "9":
                        case "29":
                        case "30":
                            latchDescrpLabel.Text = "NOT USED";
                            break;
                        case "10":
                            latchDescrpLabel.Text = "NOT AVAILABLE";
                            break;
                        case "11":
                        case "12":
                            latchDescrpLabel.Text = "Source 2";
                            break;
                        case "13":
                        case "14":
                        case "15":
                            latchDescrpLabel.Text = "RF Ctrl 2";
                            break;
                        case "16":
                        case "17":
                        case "18":
                        case "23":
                            latchDescrpLabel.Text = "IF 1";
                            break;
                        case "19":
                        case "20":
                        case "21":
                        case "22":
                            latchDescrpLabel.Text = "IF 2";
                            break;
                        case "31":
                            latchDescrpLabel.Text = "Source Read Back";
                            break;
                        default:
                            latchDescrpLabel.Text = "Source 1";
                            break;
                    }

                    // The second switch sets button access on its own terms. Address 10 disables
                    // both buttons, the listed addresses enable both, and every other address
                    // keeps writing enabled but disables reading; 10 and the unlisted addresses
                    // also clear the read box.
                    switch (latchAddressSel.Value.ToString())
                    {
                        case "10":
                            readFromLatchButton.Enabled = false;
                            readFromLatchDataPE.Text = "";
                            writetoLatchButton.Enabled = false;
                            break;
                        case "1":
                        case "2":
                        case "3":
                        case "4":
                        case "6":
                        case "7":
                        case "16":
                        case "26":
                        case "31":
                            readFromLatchButton.Enabled = true;
                            writetoLatchButton.Enabled = true;
                            break;
                        default:
                            readFromLatchButton.Enabled = false;
                            readFromLatchDataPE.Text = "";
                            writetoLatchButton.Enabled = true;
                            break;
                    }
                }
                catch (Exception e1)
                {
                    WriteErrorToEventLog(e1.Message);
                }
            }
        }

        private void writetoLatchButton_Click(object sender, System.EventArgs e)
        {
            uint latchVal = 0;
            try
            {
                // Decimal mode reads the numeric selector, and Convert.ToUInt16 throws above
                // 65535. Hex mode parses the text box with HexNumber, which accepts text such as
                // 1F (31) but not a 0x prefix or empty text.
                if (decimalRadioButton.Checked)
                {
                    latchVal = Convert.ToUInt16(writetoLatchDataSel.Value);
                }
                else
                {
                    latchVal = uint.Parse(writetoLatchDataPE.Text, System.Globalization.NumberStyles.HexNumber);
                }
                // The selector's decimal is cast to int and then to the write address enum, so the
                // numeric address is used directly as the enum value.
                LatchControl.WriteLatch((MTEnum.WriteLatchAddressEnum)(int)latchAddressSel.Value, latchVal);
            }
            catch (Exception wTle)
            {
                // Any failure, parse errors included, shows an error dialog and is logged;
                // SendCommit is raised regardless.
                MessageBox.Show(this, "System fails when writing to latch.", "Latch Write Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                WriteErrorToEventLog(wTle.Message);
            }
            finally
            {
                this.SendCommit = true;
            }
        }

        private void readFromLatchButton_Click(object sender, System.EventArgs e)
        {
            try
            {

                // Starts at 1 and is replaced through ref by ReadLatch; if that call throws, the
                // read box is left unchanged.
                uint readLatchVal = (uint)1;
                LatchControl.ReadLatch((MTEnum.ReadLatchAddressEnum)(int)latchAddressSel.Value, ref readLatchVal);
                // The display format follows the radix button: 255 shows as 255 in decimal mode or
                // as FF in hex, uppercase and without padding.
                if (decimalRadioButton.Checked)
                {
                    readFromLatchDataPE.Text = readLatchVal.ToString();
                }
                else
                {
                    readFromLatchDataPE.Text = readLatchVal.ToString("X");
                }

            }
            catch (Exception rFle)
            {
                MessageBox.Show(this, "System fails when reading from latch.", "Latch Read Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                WriteErrorToEventLog(rFle.Message);
            }
            finally
            {
                this.SendCommit = true;
            }
        }

        private void decimalRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                decimalRadioButtonCheckedChangedInvoke meth = new decimalRadioButtonCheckedChangedInvoke(decimalRadioButton_CheckedChanged);
                BeginInvoke(meth, new object[] { sender, e });
            }
            else
            {
                // CheckedChanged fires on both check and uncheck, so this runs on every radix
                // switch and converts the shown values to the new base. The read text is captured
                // before any field changes.
                string tempString = readFromLatchDataPE.Text;
                try
                {
                    if (decimalRadioButton.Checked)
                    {
                        writetoLatchDataSel.Visible = true;
                        writetoLatchDataPE.Visible = false;
                        // Switching to decimal parses the hex write text into the selector and
                        // turns the read text back into decimal, so FF becomes 255.
                        if (writetoLatchDataPE.Text != "")
                        {
                            writetoLatchDataSel.Text = Convert.ToString(uint.Parse(writetoLatchDataPE.Text, System.Globalization.NumberStyles.HexNumber));
                        }
                        if (readFromLatchDataPE.Text != "")
                        {
                            readFromLatchDataPE.Text = Convert.ToString(uint.Parse(tempString, System.Globalization.NumberStyles.HexNumber));
                        }
                    }
                    else
                    {
                        writetoLatchDataSel.Visible = false;
                        writetoLatchDataPE.Visible = true;
                        // A decimal's text is never empty, so the hex write box is refilled from
                        // the selector on every switch, and Convert.ToUInt16 limits this to 0 to
                        // 65535.
                        if (writetoLatchDataSel.Value.ToString() != "")
                        {
                            writetoLatchDataPE.Text = Convert.ToUInt16(writetoLatchDataSel.Value).ToString("X");
                        }
                        // If the read text doesn't parse in the expected base, the exception is
                        // logged and the visibility change made above stays in effect.
                        if (readFromLatchDataPE.Text != "")
                        {
                            readFromLatchDataPE.Text = Convert.ToUInt32(tempString).ToString("X");
                        }
                    }
                }
                catch (Exception e1)
                {
                    WriteErrorToEventLog(e1.Message);
                }
            }
        }
        #endregion
    }
}
