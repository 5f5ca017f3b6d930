/*
 * Opens the calibration dialogs through their menu items and checks what they send to the active
 * channel's RF calibrator and what they show from it. Each test first sets the calibrator or
 * system state, then queues steps with Ui.WhenShown and calls host.Open, which runs the dialog
 * modally. The queued steps run from timer ticks inside that modal loop. They fill in the dialog,
 * record what it showed into locals and press its buttons, and the dialog's closing ends the call
 * to Open. The assertions after Open check those locals and the calibrator. They also check
 * Ui.Errors, which Modal clears first and which collects any exception thrown by the form's
 * handlers.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using SolriFen.TablesDialogsComponents.Dialogs;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so each test runs on
    /// its own started program.
    /// </summary>
    public class RFCalProcedureTests : System.IDisposable
    {
        private readonly DialogHost host = new DialogHost();
        /// <summary>
        /// Read through the host on every use, so it is always the calibrator of whichever channel
        /// is active at that moment.
        /// </summary>
        private IRFCalibrator calibrator => host.Calibrator;

        public void Dispose() => host.Dispose();

        private static T Field<T>(Form form, string name) where T : class => Ui.Field<T>(form, name);
        /// <summary>
        /// Only radio buttons and button controls are accepted. Any other ButtonBase fails the cast
        /// to IButtonControl.
        /// </summary>
        private static void Press(Form form, string button)
        {
            ButtonBase control = Ui.Field<ButtonBase>(form, button);
            if (control is RadioButton radio)
                radio.PerformClick();
            else
                ((IButtonControl)control).PerformClick();
        }

        /// <summary>Answers the next open-file dialog of the form's recall dialog with the path.</summary>
        private static void Browse(Form form, string path)
        {
            // The file dialog is the form's field "recallDialog"; its own fields are read by name
            // below.
            OpenFileDialog open = Ui.Field<OpenFileDialog>(form, "recallDialog");
            // This only queues the answer, so Browse has to be called before the button that opens
            // the file dialog is pressed.
            Ui.WhenShown(f => f.Text == "Select File", f =>
            {
                Ui.Field<ComboBox>(open, "fileNameComboBox").Text = path;
                Ui.Field<Button>(open, "openSaveButton").PerformClick();
            });
        }

        [Fact]
        public void AutoCalSendsThePortsAndBoxOrientationAndRefusesNoPort()
        {
            // Port 3 is taken out of the calibration and port 2's box is set backwards before
            // opening. The dialog is therefore expected to show port 3 unchecked and port 2's
            // right-side button selected.
            calibrator.IsPortUsedInCal[PortNumberEnum.Port3] = false;
            calibrator.AutoCalConfigColl[CalXConfig.A].SetACBoxBackwards(CalPort.PortTwo, true);
            List<string> messages = new List<string>();
            bool[] shown = null;
            bool shownAfterRefusal = false;
            Ui.WhenShown<AutoCalOnePortDlg>(d =>
            {
                shown = new[] { Field<CheckBox>(d, "port3Check").Checked, Field<RadioButton>(d, "port2RightSel").Checked };
                // Clearing the other three leaves no port selected, so OK has to be refused with a
                // message.
                foreach (string port in new[] { "port1Check", "port2Check", "port4Check" })
                    Field<CheckBox>(d, port).Checked = false;
                // Queued before OK so the refusal's message box is closed and its text recorded.
                Ui.AnswerMessageBox(messages.Add);
                Press(d, "okButton");
                // Once the refusal is answered and the message loop has run, the dialog is still shown.
                Ui.WhenShown<AutoCalOnePortDlg>(again =>
                {
                    shownAfterRefusal = true;
                    Field<CheckBox>(again, "port2Check").Checked = true;
                    Field<CheckBox>(again, "port4Check").Checked = true;
                    Field<RadioButton>(again, "port4RightSel").Checked = true;
                    Press(again, "okButton");
                });
            });

            Assert.Equal(DialogResult.OK, host.Open("AutoCalOnePortDlg"));
            Assert.Empty(Ui.Errors);
            Assert.Equal(new[] { false, true }, shown);
            Assert.Equal(new[] { "At least one port must be selected." }, messages);
            Assert.True(shownAfterRefusal);
            Assert.False(host.Dialog<AutoCalOnePortDlg>("AutoCalOnePortDlg").Visible);
            // Ports 2 and 4 are selected, so the selection is expected to be PortTwoFour. Port 4's
            // right-side button makes its box backwards.
            Assert.Equal(CalPort.PortTwoFour, calibrator.AutoCalConfigColl[CalXConfig.A].CalPortSelection);
            Assert.Equal(CalPort.PortTwoFour, calibrator.PortSelection);
            Assert.True(calibrator.AutoCalConfigColl[CalXConfig.A].GetACBoxBackwards(CalPort.PortFour));
            // Only configuration A is filled in, so B is expected to stay unused.
            Assert.False(calibrator.AutoCalConfigColl[CalXConfig.B].CalUsed);

            // Opened again, the dialog shows the ports it sent.
            Ui.WhenShown<AutoCalOnePortDlg>(d =>
            {
                // The reopened dialog is expected to load ports 2 and 4 from the calibrator, not
                // keep the boxes from the first opening.
                shown = new[] { "port1Check", "port2Check", "port3Check", "port4Check" }.Select(port => Field<CheckBox>(d, port).Checked).ToArray();
                Press(d, "cancelButton");
            });
            host.Open("AutoCalOnePortDlg");
            Assert.Equal(new[] { false, true, false, true }, shown);
        }

        [Fact]
        public void FlexibleCalSendsTheChosenTermsAndAppliesThem()
        {
            Ui.WhenShown<FlexibleCalDlg>(d =>
            {
                // Customize mode with all terms cleared and only S21 checked. Apply sends the
                // terms before Cancel closes the dialog, so Cancel is expected not to undo them.
                Field<RadioButton>(d, "customizeRadioBtn").Checked = true;
                Press(d, "clearAllSparamSelBtn");
                Field<CheckBox>(d, "s21CheckBox").Checked = true;
                Press(d, "applyFlexibleCalSelBtn");
                Press(d, "cancelBtn");
            });
            host.Open("FlexibleCalDlg");
            Assert.Empty(Ui.Errors);
            FlexibleCal flexible = (FlexibleCal)calibrator.FlexibleCal;
            Assert.Equal(FlexCalMethodEnum.CustomizeTermCalibration, flexible.InputMethod);
            Assert.True(flexible.AppliedTerms[ResponseEnum.S21]);
            Assert.False(flexible.AppliedTerms[ResponseEnum.S11]);

            // The multiport dialog works on the same FlexibleCal object. Its apply is expected to
            // set the method to OP and to replace the applied terms with S11 only.
            Ui.WhenShown<FlexibleCalDlgMP>(d =>
            {
                Field<CheckBox>(d, "s11CheckBox").Checked = true;
                Field<CheckBox>(d, "s21CheckBox").Checked = false;
                Press(d, "applyFlexibleCalSelBtn");
                Press(d, "cancelBtn");
            });
            host.Open("FlexibleCalDlgMP");
            Assert.Empty(Ui.Errors);
            Assert.Equal(FlexCalMethodEnum.OP, flexible.InputMethod);
            Assert.True(flexible.AppliedTerms[ResponseEnum.S11]);
            Assert.False(flexible.AppliedTerms[ResponseEnum.S21]);
        }

        [Fact]
        public void ManualAdapterRemovalSendsItsFilesAndLengthAndShowsTheCalibratorsAnswer()
        {
            // Unique temporary files are created empty so that each browse has an existing file to
            // pick.
            string x = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".chx");
            string y = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".chx");
            File.WriteAllText(x, "");
            File.WriteAllText(y, "");
            List<string> messages = new List<string>();
            string status = null;
            Ui.WhenShown<ManualAdapterRemovalDlg>(d =>
            {
                // Each Browse is queued just before its browse button, so each file dialog gets
                // its own path.
                Browse(d, x);
                Press(d, "browseXBtn");
                Browse(d, y);
                Press(d, "browseYBtn");
                // The 42 entered is expected as 42e-12 in the calibrator, a factor of 1e-12. It is
                // compared to 15 decimal places.
                Field<NumericUpDown>(d, "adapterElectricalLengthPE").Value = 42;
                Ui.AnswerMessageBox(messages.Add);
                Press(d, "performAdapterRmlBtn");
                status = Field<ToolStripStatusLabel>(d, "toolStripStatusLabel").Text;
                Press(d, "cancelBtn");
            });

            host.Open("ManualAdapterRemovalDlg");
            Assert.Empty(Ui.Errors);
            Assert.Equal(x, calibrator.ManualAdapterRemoval.AdaptorOnPortXPathName);
            Assert.Equal(42e-12, calibrator.ManualAdapterRemoval.ElectricalLength, 15);
            // With no calibration in place, the calibrator's answer is expected in the status
            // label, and exactly one message box is expected.
            Assert.Equal("No cal Exist.", status);
            Assert.Single(messages);
            File.Delete(x);
            File.Delete(y);
        }

        [Fact]
        public void FastTriggerModeIsSentAndEnablingIsConfirmedWhenItTurnsOffTheHandshake()
        {
            // External triggering with the handshake on makes enabling fast trigger ask for
            // confirmation first.
            host.System.Trigger.TriggerMode = TriggerMode.EXTERNAL;
            host.System.Trigger.IsTriggerHandshakeOn = true;
            ExternalSrcControl source = host.System.ChannelCollection.ActiveChannel.ExternalSrcControl;
            bool refused = false;
            Ui.WhenShown<ExtSrcFastTriggerDlg>(d =>
            {
                // The first confirmation is cancelled, so the disable button is expected to stay
                // checked.
                Ui.WhenShown(f => f.GetType().Name == "MessageBoxForm", f => f.CancelButton.PerformClick());
                Press(d, "enableBtn");
                refused = Field<RadioButton>(d, "disableBtn").Checked;
                // The second confirmation is accepted, so fast trigger mode is expected to reach
                // the external source.
                Ui.WhenShown(f => f.GetType().Name == "MessageBoxForm", f => f.AcceptButton.PerformClick());
                Press(d, "enableBtn");
                Press(d, "doneBtn");
            });

            host.Open("ExtSrcFastTriggerDlg");
            Assert.Empty(Ui.Errors);
            Assert.True(refused);
            Assert.True(source.IsFastTriggerMode);
        }

        [Fact]
        public void FactoryRFCalSetupShowsAndSendsItsLengthsInDisplayUnits()
        {
            FactoryThru thru = host.System.FactoryCal.RFCal.Thrus[TransmissionPort.Thru12];
            // Stored lengths of 0.015 and 0.004 are expected to show as 15 and 4, and the 5
            // entered is expected back as 0.005. The display unit is 1000 times the stored one.
            thru.Length = 0.015;
            host.System.FactoryCal.RFCal.ResponsePorts[PortNumberEnum.Two].OpenOffsetLength = 0.004;
            string[] shown = null;
            Ui.WhenShown<FactoryRFCalSetupDlg>(d =>
            {
                // Formatting with "0.###" compares the numbers without the decimal places the
                // numeric boxes keep.
                shown = new[] { Field<NumericUpDown>(d, "thruLengthPE").Value.ToString("0.###"), Field<NumericUpDown>(d, "openLengthP2PE").Value.ToString("0.###") };
                Field<NumericUpDown>(d, "shortLengthP1PE").Value = 5;
                Press(d, "applySelBtn");
            });

            host.Open("FactoryRFCalSetup");
            Assert.Empty(Ui.Errors);
            Assert.Equal(new[] { "15", "4" }, shown);
            Assert.Equal(0.005, host.System.FactoryCal.RFCal.ResponsePorts[PortNumberEnum.One].ShortOffsetLength, 9);
        }

        [Fact]
        public void FactoryRFCalTicksEachStepTheCalibratorReportsAndEnablesDoneWhenAllAreTaken()
        {
            bool[] afterPort2Short = null;
            string status = null;
            bool doneEnabled = false;
            Ui.WhenShown<FactoryRFCalCalibrateDlg>(d =>
            {
                // Measuring the port 2 short is expected to tick only that step's box and to leave
                // the status text empty.
                Press(d, "measureShortP2");
                afterPort2Short = new[] { Field<CheckBox>(d, "shortCheckBoxP2").Checked, Field<CheckBox>(d, "shortCheckBoxP1").Checked };
                status = Field<ToolStripStatusLabel>(d, "toolStripStatusLabel").Text;
                // The other six steps complete the seven, after which Done is expected to be
                // enabled.
                foreach (string step in new[] { "measureOpenP2", "measureLoadP2", "measureShortP1", "measureOpenP1", "measureLoadP1", "measureThru" })
                    Press(d, step);
                doneEnabled = Field<Button>(d, "doneBtn").Enabled;
                Press(d, "doneBtn");
            });

            host.Open("FactoryRFCalCalibrateDlg");
            Assert.Empty(Ui.Errors);
            Assert.Equal(new[] { true, false }, afterPort2Short);
            Assert.Equal("", status);
            Assert.True(doneEnabled);
        }

        [Fact]
        public void FactoryReceiverCalShowsTheCalibratorsStepAndCompletes()
        {
            bool[] done = null;
            Ui.WhenShown<FactoryRcvrCalCalibrateDlg>(d =>
            {
                // Done is expected disabled before the receiver calibration and enabled after it,
                // with the dialog itself enabled again.
                bool before = Field<Button>(d, "doneBtn").Enabled;
                Press(d, "performRcvrCalBtn");
                done = new[] { before, Field<Button>(d, "doneBtn").Enabled, d.Enabled };
                Press(d, "doneBtn");
            });

            host.Open("FactoryRcvrCalCalibrateDlg");
            Assert.Empty(Ui.Errors);
            Assert.Equal(new[] { false, true, true }, done);
        }
    }
}
