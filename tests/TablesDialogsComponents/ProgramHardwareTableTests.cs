/*
 * Drives the Krakatoa program-hardware table as a user does and checks what each page writes and
 * reads. Each check goes to the troubleshooting, hold-condition and application objects of the
 * simulated system. The nested Shown fixture starts the program, opens the table from its menu and
 * keeps the table's numeric entry strip. Its helpers switch tabs, check and click radio buttons,
 * and type values into entry boxes through that strip. Each test opens one page, sets controls,
 * then asserts on the system objects or on controls refreshed from them.
 */
using System.Windows.Forms;
using AC_Diagnostics;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.TablesDialogsComponents.KrakatoaTables;
using SolriFen.TextBoxComponents;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class ProgramHardwareTableTests
    {
        /// <summary>
        /// Holds one started program with the table open for a single test; disposing it disposes
        /// the whole program.
        /// </summary>
        private sealed class Shown : System.IDisposable
        {
            /// <summary>
            /// Created in the field initializer, so the program is running before the constructor
            /// body shows the table.
            /// </summary>
            public readonly TableHost Host = new TableHost(NIVNAModel.Krakatoa, GUIEnum.InstrumentType.VesuviusT);
            public readonly ProgramHardwareTableKrakatoa Table;
            public readonly TextBoxToolStrip Strip;
            public ITroubleShooting Troubleshooting => Host.System.Diagnostics.TroubleShooting;
            public IApplication App => Host.System.ChannelCollection.ActiveChannel.CurrentApplication;

            public Shown()
            {
                // Show walks the table's menu path and asserts the table is visible before
                // returning it.
                Table = Host.Show<ProgramHardwareTableKrakatoa>("ProgramHardwareTableKrakatoa");
                // The strip is the table's private field "am", found by reflection through its
                // base types. Every typed value goes through this strip.
                Strip = Ui.Field<TextBoxToolStrip>(Table, "am");
            }

            public T Get<T>(string name) where T : class => Ui.Field<T>(Table, name);

            public void Page(string page)
            {
                // Message processing after the tab change lets the page's handlers run before
                // controls on it are used.
                Get<TabControl>("programHardwareTabControl").SelectedTab = Get<TabPage>(page);
                Application.DoEvents();
            }

            public void Click(string radio)
            {
                // Checked is set first and OnClick is raised afterwards, so the handlers run
                // whether they listen to the checked change or to the click.
                Get<RadioButton>(radio).Checked = true;
                Ui.Click(Get<RadioButton>(radio));
            }

            /// <summary>Enters the box and types the text on the numeric strip.</summary>
            public void Enter(string box, string text)
            {
                // OnEnter is raised first so that the strip is working on this box when the text
                // is typed and Enter is pressed.
                TableHost.Raise(Get<CustomTextBox>(box), "OnEnter");
                TableHost.Enter(Strip, text);
            }

            public void Dispose() => Host.Dispose();
        }

        [Fact]
        public void IFPageWritesTheIFPathAndGainRanging()
        {
            using (var shown = new Shown())
            {
                ITroubleShooting ts = shown.Troubleshooting;
                shown.Page("IFPage");
                // With forced writing selected, typing 5 in the filter box is expected to store 5
                // and to leave the filtering flag false.
                shown.Get<RadioButton>("forceWriteAntiAlisFilterRadioButton").Checked = true;
                shown.Enter("AntiAlisFilterPE", "5");
                Assert.False(ts.AntiAliasFilteringEnabled);
                Assert.Equal(5, ts.AntiAliasFilteringValue);
                shown.Click("inputLowBandIFRadioButton");
                Assert.Equal(IFMeasBandEnum.LowBand, ts.IFMeasMuxInputMode);
                // Checking this box is expected to leave the IF measurement path flag false.
                shown.Get<CheckBox>("IFCalPathONcheckBox").Checked = true;
                Assert.False(ts.IFMeasPathEnabled);
                shown.Get<RadioButton>("IFAmpLowGainRadioButton").Checked = true;
                Assert.True(ts.IFAmpLowGainEnabled);
                shown.Click("IF13pt65MRadioButton");
                Assert.Equal(IFAnalogDigitalFreqEnum.f13_65_MHz, ts.IFAnalogDigitalFreq);

                // Auto gain ranging is turned off before the grid is edited, and the application's
                // flag is expected to follow.
                shown.Get<CheckBox>("autoGainRangingCheckBox").Checked = false;
                Assert.False(shown.App.GainRanging.AutoGainRangingEnabled);
                DataGridView grid = shown.Get<DataGridView>("IFDataGridView");
                // Setting the check cell of the third row to true is expected to give the B1
                // channel an IF attenuation value of 1.
                grid.Rows[2].Cells[0].Value = true;
                Assert.Equal(1, shown.App.GainRanging[GainRangingChannelEnum.B1].IFAttenValue);
                // Selecting the second column of the second row points the strip at that cell, and
                // its label changes to "Gain Ranging". The 200 typed next is expected as the A2
                // gain ranging value.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Assert.Equal("Gain Ranging", shown.Strip.Label);
                TableHost.Enter(shown.Strip, "200");
                Assert.Equal(200, shown.App.GainRanging[GainRangingChannelEnum.A2].IFGainRangingValue);

                // This writes the troubleshooting object directly, so the page is expected to
                // follow the model and check the external-IF radio button.
                ts.IFMeasMuxInputMode = IFMeasBandEnum.ExternalIF;
                Assert.True(shown.Get<RadioButton>("inputExtIFRadioButton").Checked);
            }
        }

        [Fact]
        public void RFPageWritesHoldConditionsSpurBitAttenuatorsAndReadsTheBandSwitch()
        {
            using (var shown = new Shown())
            {
                // The hold condition is kept as one reference and read again after each checkbox
                // change.
                HoldCondition hold = shown.Host.System.HoldSetup.HoldCondition;
                shown.Page("RFControlPage");
                // The box is set to the opposite of the current RF flag, so the assertion sees a
                // real change whatever the starting state.
                shown.Get<CheckBox>("RFRFONCheckBox").Checked = !hold.RF;
                Assert.Equal(shown.Get<CheckBox>("RFRFONCheckBox").Checked, hold.RF);
                shown.Get<CheckBox>("RFBiasTeeOnCheckBox").Checked = true;
                Assert.True(hold.BiasTee);
                shown.Enter("RFSamplerBounceBitPE", "3");
                // The sampler bounce bit is unsigned, so the 3 typed is compared as 3u.
                Assert.Equal(3u, shown.Troubleshooting.SamplerBounceBit);

                shown.Get<CheckBox>("RFHSBAa120dBCheckBox").Checked = true;
                shown.Get<CheckBox>("RFHSBAa210dBCheckBox").Checked = true;
                shown.Get<CheckBox>("RFHSBAb240dBCheckBox").Checked = true;
                shown.Get<CheckBox>("RFHSBAb210dBCheckBox").Checked = true;
                // The write button sends the four attenuator boxes at once. The expected values
                // add up the steps of the checked boxes per attenuator: 20, 10, none (0), and 40 +
                // 10 = 50.
                shown.Get<Button>("RFwriteButton").PerformClick();
                var ports = shown.App.LinearFrequencySweep.PortPowerCollection;
                Assert.Equal(new[] { 20, 10, 0, 50 }, new[] { ports[PortNumberEnum.Port1].Attenuation.RefAttenuator,
                    ports[PortNumberEnum.Port2].Attenuation.RefAttenuator, ports[PortNumberEnum.Port1].Attenuation.TestAttenuator,
                    ports[PortNumberEnum.Port2].Attenuation.TestAttenuator });

                // The system frequency box takes 7000 and the read is compared with a query at
                // 7e9, a factor of one million between the entry and the value used.
                shown.Enter("RFSystemFreqPE", "7000");
                shown.Click("RFRwIsoRadioButton");
                shown.Get<Button>("RFreadButton").PerformClick();
                int expected = 0;
                // The expected text comes from the same band-switch query the read button is
                // expected to make, so no hardware value is written into the test.
                shown.Troubleshooting.GetRFBandSwitchValue(7e9, RFBandSwitchTypeEnum.RwIso, ref expected);
                Assert.Equal(expected.ToString(), shown.Get<TextBox>("RFReadTextBox").Text);
            }
        }

        [Fact]
        public void LatchPageWritesAndReadsInDecimalOrHex()
        {
            using (var shown = new Shown())
            {
                shown.Page("latchAccessPage");
                // Typing address 3 selects that latch and updates its description label.
                shown.Enter("latchAddressSel", "3");
                Assert.Equal("RF Ctrl 1", shown.Get<Label>("latchDescrpLabel").Text);
                shown.Get<Control>("writetoLatchDataSel").Text = "300";
                shown.Get<Button>("writetoLatchButton").PerformClick();
                shown.Get<Button>("readFromLatchButton").PerformClick();
                // Writing 300 in decimal and reading it back is expected to show the same 300.
                Assert.Equal("300", shown.Get<TextBox>("readFromLatchDataPE").Text);

                shown.Get<RadioButton>("hexRadioButton").Checked = true;
                // Switching to hex reformats the read box: 300 is 0x12C.
                Assert.Equal("12C", shown.Get<TextBox>("readFromLatchDataPE").Text);
                shown.Get<TextBox>("writetoLatchDataPE").Text = "1F";
                shown.Get<Button>("writetoLatchButton").PerformClick();
                uint value = 0;
                shown.Troubleshooting.LatchControl.ReadLatch((ReadLatchAddressEnum)3, ref value);
                // 1F typed in hex is read straight from the latch control as 31, so the write went
                // out as a number and not as text.
                Assert.Equal(31u, value);

                // A value above 32767 is kept through both switches.
                shown.Get<RadioButton>("decimalRadioButton").Checked = true;
                // 40000 is 0x9C40, which is the text both boxes must show after the switch to hex.
                shown.Get<Control>("writetoLatchDataSel").Text = "40000";
                shown.Get<Button>("writetoLatchButton").PerformClick();
                shown.Get<Button>("readFromLatchButton").PerformClick();
                shown.Get<RadioButton>("hexRadioButton").Checked = true;
                Assert.Equal(new[] { "9C40", "9C40" }, new[] { shown.Get<TextBox>("writetoLatchDataPE").Text, shown.Get<TextBox>("readFromLatchDataPE").Text });
                shown.Get<RadioButton>("decimalRadioButton").Checked = true;
                Assert.Equal("40000", shown.Get<TextBox>("readFromLatchDataPE").Text);
            }
        }
    }
}
