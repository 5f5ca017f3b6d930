/*
 * Opens the calibration setup dialogs through a DialogHost and checks that each shows the
 * calibrator's current method, connectors, kits and reference impedance. It also checks that OK
 * writes the chosen values back to the calibrator. Start builds the host for a simulated
 * personality and makes the registered user-define and info sub-dialogs close as soon as they
 * appear, so buttons that open them return at once and host.Opened records them. Every test seeds
 * the calibrator and registers a Ui.WhenShown callback that reads and edits controls and presses a
 * button. It then opens the dialog by name and asserts on the calibrator, the captured values and
 * Ui.Errors. PortsLieApart adds a layout check on the per-port group boxes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Dialogs;
using SolriFen.TablesDialogsComponents.KrakatoaDialogs;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class RFCalSetupTests : System.IDisposable
    {
        /// <summary>
        /// Not created until Start, which every test calls first, so that Dispose has a host to
        /// release.
        /// </summary>
        private DialogHost host;
        private IRFCalibrator calibrator => host.Calibrator;

        /// <summary>Starts the program of the family; the sub-dialogs close as soon as they are shown.</summary>
        private void Start(int simPersonality = 0)
        {
            host = new DialogHost(simPersonality);
            // Only sub-dialogs registered under this personality are set to close, since a name
            // missing from host.Dialogs is skipped.
            foreach (string sub in new[] { "UserDefineSOLLDialog", "UserDefineSSLLDialog", "UserDefineMcrstrpDialog", "McrstrpInfoDialog", "UserDefineWvgdSOLLDialog",
                "UserDefineWvgdSSLLDialog", "UserDefineWvgdSSSDialog", "WvgdInfoSSLDialog", "WvgdInfoSSSDialog", "UserDefineWvgdParamDialog", "UserDefineMatchDialog" })
                if (host.Dialogs.ContainsKey(sub))
                    host.CloseOnShow(sub);
        }

        public void Dispose() => host.Dispose();

        private static T Field<T>(Form form, string name) where T : class => Ui.Field<T>(form, name);

        [Fact]
        public void CoaxialSetupDialogsShowTheCalibratorsSetupAndSendTheChosenKitsOnOk()
        {
            Start();
            // The line type is set to waveguide, yet the expected title still reads "(SSST,
            // Coaxial)", so these dialogs show their own line type rather than the calibrator's.
            calibrator.LineType = LineType.Waveguide;
            calibrator.RefImpedance = 75;
            calibrator.SSSTParams.ConnectorId[PortNumberEnum.Port2] = SSSTConnectorId.Q;
            calibrator.SSSTParams.ConnectorSex[PortNumberEnum.Port2] = ConnectorSex.Female;
            // The four coaxial SSST dialogs are opened in turn with the same callback and the same
            // expected results.
            foreach (string dialog in new[] { "FourPortCalCoaxialSSST", "ThreePortCalCoaxialSSSTDlg", "TwoPortWFourPortCoaxialSSSTDlg", "OnePortCoaxialSSSTDlg" })
            {
                string[] shown = null;
                bool laidOut = false;
                Ui.WhenShown<PortCalSetupDlg>(d =>
                {
                    // The title is cut from its first parenthesis on, leaving the method and line
                    // type.
                    shown = new[] { Field<ComboBox>(d, "standardSel2").Text, Field<NumericUpDown>(d, "refImpedancePE").Value.ToString("0"), d.Text.Substring(d.Text.IndexOf('(')) };
                    laidOut = PortsLieApart(d);
                    // Index 11 of port 3's standard box is expected to arrive as connector R,
                    // female, and index 1 of port 1's load selection as Slide.
                    Field<ComboBox>(d, "standardSel3").SelectedIndex = 11;
                    Ui.Field<ComboBox[]>(d, "loadSelectionSel")[0].SelectedIndex = 1;
                    Field<NumericUpDown>(d, "refImpedancePE").Value = 50;
                    Field<Button>(d, "applyButton").PerformClick();
                });
                Assert.Equal(DialogResult.OK, host.Open(dialog));
                Assert.Empty(Ui.Errors);
                Assert.Equal(new[] { "Q", "75", "(SSST, Coaxial)" }, shown);
                Assert.True(laidOut, dialog);
                Assert.Equal(SSSTConnectorId.R, calibrator.SSSTParams.ConnectorId[PortNumberEnum.Port3]);
                Assert.Equal(ConnectorSex.Female, calibrator.SSSTParams.ConnectorSex[PortNumberEnum.Port3]);
                Assert.Equal(LoadSelection.Slide, calibrator.SSSTParams.LoadSelection[PortNumberEnum.Port1]);
                Assert.Equal(50, calibrator.RefImpedance);
                // Restored so that the next dialog again starts from 75, the value its shown
                // impedance is compared with.
                calibrator.RefImpedance = 75;
            }
        }

        /// <summary>Each port's group, and the check box naming it, lie inside their holder, apart from the other ports.</summary>
        private static bool PortsLieApart(Control dialog)
        {
            // Returns false when no visible port group is found, so a dialog without them fails
            // the layout check; overlap is only tested between groups sharing a parent.
            List<Control> ports = new List<Control>();
            Collect(dialog, ports);
            return ports.Count > 0 && ports.All(p => p.Parent.ClientRectangle.Contains(p.Bounds)
                && !ports.Any(o => o != p && o.Parent == p.Parent && o.Bounds.IntersectsWith(p.Bounds))
                && p.Controls.OfType<CheckBox>().All(c => p.ClientRectangle.Contains(c.Bounds)));
        }

        private static void Collect(Control parent, List<Control> ports)
        {
            foreach (Control child in parent.Controls)
            {
                // Recursion also continues into matching groups and into hidden controls, so
                // nested port groups and visible groups inside hidden containers are collected
                // too.
                if (child is GroupBox && child.Visible && child.Name.StartsWith("port"))
                    ports.Add(child);
                Collect(child, ports);
            }
        }

        [Fact]
        public void OnePortMicrostripSendsThePortsInUseAndEachPortsOwnKitAndSex()
        {
            Start();
            calibrator.CalMethod = CalMethod.TRL;
            // Port 1's sex is set before opening and is asserted to be unchanged after OK.
            calibrator.SolxParams.ConnectorSex[PortNumberEnum.Port1] = ConnectorSex.Female;
            calibrator.CalKitAccess.SOLXMicrostripKits[SOLXMicrostripConnectorId.userDefine2].Label = "Alumina";
            Ui.WhenShown<OnePortMicrostrip>(d =>
            {
                // Unchecking the second port's box marks Port2 unused while Port3 stays in use.
                // Index 1 of port 3's standard box gives the microstripUserDefine2 connector, and
                // index 2 of the kit box gives userDefine2.
                Ui.Field<CheckBox[]>(d, "testPortCheckBoxes")[1].Checked = false;
                Field<ComboBox>(d, "standardSel3").SelectedIndex = 1;
                Field<ComboBox>(d, "microstripKitSel").SelectedIndex = 2;
                Field<Button>(d, "applyButton").PerformClick();
            });

            Assert.Equal(DialogResult.OK, host.Open("OnePortMicrostrip"));
            Assert.Empty(Ui.Errors);
            Assert.False(calibrator.IsPortUsedInCal[PortNumberEnum.Port2]);
            Assert.True(calibrator.IsPortUsedInCal[PortNumberEnum.Port3]);
            Assert.Equal(SOLXConnectorId.microstripUserDefine2, calibrator.SolxParams.ConnectorId[PortNumberEnum.Port3]);
            Assert.Equal(ConnectorSex.Female, calibrator.SolxParams.ConnectorSex[PortNumberEnum.Port1]);
            Assert.Equal(MicrostripKitId.userDefine2, calibrator.MicrostripKitId);
        }

        [Fact]
        public void InfoAndUserDefineButtonsOpenTheirSubDialogsAndARenamedKitComesBackIntoTheSetup()
        {
            Start();
            string[] listed = null;
            Ui.WhenShown<FourPortCalMicrostrip>(d =>
            {
                // Index 1 leads the info button to the info dialog, and index 5 to the user-define
                // editor for userDefine5; both close on show and are logged in host.Opened in that
                // order.
                Field<ComboBox>(d, "microstripKitSel").SelectedIndex = 1;
                Field<Button>(d, "microstripInfoButton").PerformClick();
                Field<ComboBox>(d, "microstripKitSel").SelectedIndex = 5;
                Field<Button>(d, "microstripInfoButton").PerformClick();
                calibrator.CalKitAccess.SOLXMicrostripKits[SOLXMicrostripConnectorId.userDefine3].Label = "Board 3";
                // Raising OnValueChanged on the registered SOLT editor makes the setup reread its
                // lists, so the renamed userDefine3 label appears as item 2 of port 4's box.
                typeof(BaseDialogControl).GetMethod("OnValueChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(host.Dialogs["UserDefineSOLLDialog"], new object[] { new SolriFen.Events.ValueChangedEventArg("Board 3") });
                listed = new[] { (string)Field<ComboBox>(d, "standardSel4").Items[2], d.Text };
                Field<Button>(d, "applyButton").PerformClick();
            });
            host.Open("FourPortCalMicrostrip");
            Assert.Empty(Ui.Errors);
            Assert.Equal(new[] { "McrstrpInfoDialog", "UserDefineMcrstrpDialog" }, host.Opened);
            Assert.Equal(MicrostripKitId.userDefine5, ((UserDefineMicrostripDlg)host.Dialogs["UserDefineMcrstrpDialog"]).MicrostripKitId);
            Assert.Equal(new[] { "Board 3", "Four Port Cal Setup (SOLT/R, Microstrip)" }, listed);
            Assert.Equal(MicrostripKitId.userDefine5, calibrator.MicrostripKitId);

            // Waveguide: the calibrator's method, kit and load type, and on reopening the kit chosen.
            calibrator.CalMethod = CalMethod.SSLT;
            // The waveguide dialog is expected to show the SSLT kit WRD137 and the calibrator's
            // load type; its info button opens the SSL info dialog on that kit.
            calibrator.SSLTParams.WaveGuideKitId = SSLTWaveGuideKitId.WRD137;
            Ui.WhenShown<FourPortCalWaveguide>(d =>
            {
                listed = new[] { Field<ComboBox>(d, "waveguideParamSel").Text, d.Text, Field<ComboBox>(d, "loadTypeSel").Text };
                Field<Button>(d, "connectorInfoButton").PerformClick();
                // Choosing index 0 and pressing OK stores a different kit, so on reopening the
                // dialog shows that kit's label rather than WRD137's.
                Field<ComboBox>(d, "waveguideParamSel").SelectedIndex = 0;
                Field<Button>(d, "applyButton").PerformClick();
            });
            host.Open("FourPortCalWaveguide");
            Assert.Empty(Ui.Errors);
            Assert.Equal(new[] { "WRD137", "Full Four Port Cal Setup (SSLT, Waveguide)", calibrator.LoadType.ToString() }, listed);
            // Index 2 because the two microstrip sub-dialogs were opened earlier in this test.
            Assert.Equal("WvgdInfoSSLDialog", host.Opened[2]);
            Assert.Equal(SSLTWaveGuideKitId.WRD137, ((WaveguideInfoSSLDlg)host.Dialogs["WvgdInfoSSLDialog"]).SSLTWaveguideId);
            Ui.WhenShown<FourPortCalWaveguide>(d =>
            {
                listed = new[] { Field<ComboBox>(d, "waveguideParamSel").Text };
                // Closing right away only captures what the dialog shows on opening.
                d.Close();
            });
            host.Open("FourPortCalWaveguide");
            Assert.Equal(new[] { calibrator.CalKitAccess.SSLTWaveGuideKits[calibrator.SSLTParams.WaveGuideKitId].Label }, listed);
            Assert.NotEqual(SSLTWaveGuideKitId.WRD137, calibrator.SSLTParams.WaveGuideKitId);

            // SSST: the calibrator's kit.
            calibrator.CalMethod = CalMethod.SSST;
            // Under SSST the same dialog takes its kit from SSSTParams instead of SSLTParams.
            calibrator.SSSTParams.WaveGuideKitId = SSSTWaveGuideKitId.WRD187;
            Ui.WhenShown<FourPortCalWaveguide>(d =>
            {
                listed = new[] { Field<ComboBox>(d, "waveguideParamSel").Text };
                d.Close();
            });
            host.Open("FourPortCalWaveguide");
            Assert.Equal(new[] { calibrator.CalKitAccess.SSSTWaveGuideKits[SSSTWaveGuideKitId.WRD187].Label }, listed);
        }

        [Fact]
        public void TransmissionMicrostripSendsItsKitDirectionAndThru()
        {
            Start();
            calibrator.CalMethod = CalMethod.SSLT_TWO_PORT;
            calibrator.MicrostripKitId = MicrostripKitId.userDefine4;
            // A 0.0125 thru length shows as "12.5", and the 30 typed later is expected back as
            // 0.03.
            calibrator.ThruParams.Length = 0.0125;
            string[] shown = null;
            Ui.WhenShown<TwoPortTransmissionMicrostripDlg>(d =>
            {
                shown = new[] { Field<ComboBox>(d, "microstripKitSel").Text, Field<NumericUpDown>(d, "thruLengthPE").Value.ToString("0.0") };
                // Kit index 7 selects userDefine7, and direction index 2 gives TransFwdAndRev.
                Field<ComboBox>(d, "microstripKitSel").SelectedIndex = 7;
                Field<ComboBox>(d, "selectDirSel").SelectedIndex = 2;
                Field<NumericUpDown>(d, "thruLengthPE").Value = 30;
                Field<Button>(d, "applyButton").PerformClick();
            });

            Assert.Equal(DialogResult.OK, host.Open("TwoPortTransMcrstrpDialog"));
            Assert.Empty(Ui.Errors);
            Assert.Equal(new[] { "userDefine4", "12.5" }, shown);
            Assert.Equal(MicrostripKitId.userDefine7, calibrator.MicrostripKitId);
            Assert.Equal(CalType.TransFwdAndRev, calibrator.CalType);
            Assert.Equal(0.03, calibrator.ThruParams.Length, 9);
        }

        [Fact]
        public void LrlSetupSendsItsStandardsBreakPointAndImpedanceAndRefusesEqualLineLengths()
        {
            Start(2);
            ILRXCal lrx = calibrator.LRXParams;
            // Stored lengths show scaled by 1000, so 0.010 and 0.020 appear as 10 and 20.
            lrx.LRXDevice[LRXDevicesNum.LRX_OMNI1].LineModel.Length = 0.010;
            lrx.LRXDevice[LRXDevicesNum.LRX_OMNI2].LineModel.Length = 0.020;
            lrx.Band1ReflectionTypeToUse = LRXReflectionTypeUse.USE_BOTH;
            List<string> messages = new List<string>();
            decimal[] shown = null;
            string reflection = null;
            Ui.WhenShown<TwoPortCalSetupLRLCoaxialDlgKrakatoa>(d =>
            {
                shown = new[] { Field<NumericUpDown>(d, "device1LineLengthPE").Value, Field<NumericUpDown>(d, "device2LineLengthPE").Value };
                reflection = Field<ComboBox>(d, "typeOfReflectionSel1").Text + ", " + Field<ComboBox>(d, "typeOfReflectionSel2").Text;
                // Band 2 reuses standard 2, whose length is edited below; the open-like reflection is chosen.
                Field<ComboBox>(d, "numberOfBandSel").SelectedIndex = 1;
                Field<ComboBox>(d, "device3TypeSel").SelectedIndex = 2;
                Field<ComboBox>(d, "typeOfReflectionSel1").SelectedIndex = 1;
                // Setting standard 2 to 10 makes it equal to standard 1, so the first OK is
                // refused with a message box and the dialog stays open.
                Field<NumericUpDown>(d, "device2LineLengthPE").Value = 10;
                // The message box form's text field is recorded and Cancel answers it; exactly one
                // such message is expected.
                Ui.WhenShown(f => f.GetType().Name == "MessageBoxForm", f =>
                {
                    messages.Add(Ui.Field<string>(f, "msgbox_text"));
                    f.CancelButton.PerformClick();
                });
                Field<Button>(d, "okButton").PerformClick();
                // With 25 the second OK succeeds. Standard 2 and the cross device both get 0.025,
                // band 1's reflection becomes USE_OPEN, and the reference plane is set to the
                // middle of the band.
                Field<NumericUpDown>(d, "device2LineLengthPE").Value = 25;
                Field<RadioButton>(d, "middleOfBand1RadioButton").Checked = true;
                Field<Button>(d, "okButton").PerformClick();
            });

            host.Open("TwoPortLRLCoaxDialogKrakatoa");
            Assert.Empty(Ui.Errors);
            Assert.Equal(new[] { 10m, 20m }, shown);
            // "Use both" is not offered, and band 2 shows its stored short-like reflection.
            Assert.Equal("Use Short-like component, Use Short-like component", reflection);
            Assert.Single(messages);
            Assert.Equal(0.025, lrx.LRXDevice[LRXDevicesNum.LRX_OMNI2].LineModel.Length, 9);
            Assert.Equal(0.025, lrx.LRXDevice[LRXDevicesNum.LRX_CROSS1].LineModel.Length, 9);
            Assert.Equal(LRXReflectionTypeUse.USE_OPEN, lrx.Band1ReflectionTypeToUse);
            Assert.Equal(LRXRefPlaneLocation.MIDDLE_BAND, lrx.RefPlaneLocation);
            Assert.Equal(50, calibrator.RefImpedance);
        }
    
        [Fact]
        public void LrlRecommendedBreakPointUsesTheLineChosenForBand2()
        {
            Start(2);
            string recommended = null;
            Ui.WhenShown<TwoPortCalSetupLRLCoaxialDlgKrakatoa>(d =>
            {
                // Two bands are chosen, with device 4's 24 line and device 3's type at index 2;
                // Calculate must base its break point on the line chosen for band 2.
                Field<ComboBox>(d, "numberOfBandSel").SelectedIndex = 1;
                Field<NumericUpDown>(d, "device1LineLengthPE").Value = 10;
                Field<NumericUpDown>(d, "device2LineLengthPE").Value = 20;
                Field<NumericUpDown>(d, "device4LineLengthPE").Value = 24;
                Field<ComboBox>(d, "device3TypeSel").SelectedIndex = 2;
                Field<Button>(d, "calculateButton").PerformClick();
                recommended = Field<TextBox>(d, "bandBreakPtValueTextBox").Text;
                // The dialog is cancelled; only the text Calculate put in the break point box is
                // checked.
                Field<Button>(d, "cancelButton").PerformClick();
            });

            host.Open("TwoPortLRLCoaxDialogKrakatoa");
            Assert.Empty(Ui.Errors);
            Assert.Equal("5.270462767", recommended);
        }
    }
}
