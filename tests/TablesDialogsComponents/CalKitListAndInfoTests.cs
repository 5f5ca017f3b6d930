/*
 * Tests of the connector lists of the calibration kits, the user-defined kit dialog, the
 * microstrip info dialog, the About dialog and the toolbar content provider. Each test gets the
 * system and calibrator from a DialogHost. Dialog tests register a handler with Ui.WhenShown
 * before opening; the handler fills in fields, answers message boxes and presses buttons, and the
 * test then checks that Ui.Errors is empty. The About test starts its own MainHost. The toolbar
 * test needs no host beyond bare ToolStrips and a temporary file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AC_MiddleTier;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Dialogs;
using SolriFen.Tests.MainFrame;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class CalKitListAndInfoTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so each test has
        /// its own DialogHost.
        /// </summary>
        private readonly DialogHost host = new DialogHost();
        private ISystemControl system => host.System;
        private IRFCalibrator calibrator => host.Calibrator;

        public void Dispose() => host.Dispose();

        /// <summary>
        /// Builds a list on the root factory for one line type and calibration method.
        /// getCorrectConnectorType is called after the three settings, so ConnectorType is filled
        /// for them.
        /// </summary>
        private ConnectorList List(LineType lineType, CalMethod method)
        {
            ConnectorList list = new ConnectorList(RootFactory.Instance.GetFactory(""));
            list.MTCalibrator = calibrator;
            list.LineType = lineType;
            list.CalMethod = method;
            list.getCorrectConnectorType();
            return list;
        }

        [Fact]
        public void ConnectorListGivesTheKitLabelsOfEachLineTypeAndMethodAndEncodesAndDecodesBothWays()
        {
            // The user-defined kit is labelled and marked in use before any list is built, so the
            // SOLT list carries the label "Bench".
            calibrator.CalKitAccess.SOLXCoaxKits[SOLXConnectorId.userDefine2].Label = "Bench";
            calibrator.CalKitAccess.SOLXCoaxKits[SOLXConnectorId.userDefine2].InUse = true;

            ConnectorList solt = List(LineType.Coax, CalMethod.SOLT);
            Assert.Equal(24, solt.ConnectorType.Length);
            Assert.Equal("Bench", solt.EncodeCoaxSOLX(SOLXConnectorId.userDefine2, ConnectorSex.Female));
            // Decoding an index also sets the list's ConnectorSex: index 11 gives userDefine2 and
            // Female.
            Assert.Equal(SOLXConnectorId.userDefine2, solt.DecodeCoaxSOLX(11));
            Assert.Equal(ConnectorSex.Female, solt.ConnectorSex);
            // The user-defined entries of the 24-entry coax SOLT list start at index 8.
            Assert.Equal(8, solt.UserDefineStartIndex());

            ConnectorList sslt = List(LineType.Coax, CalMethod.SSLT);
            Assert.Equal(18, sslt.ConnectorType.Length);
            Assert.Equal("R", sslt.EncodeCoaxSSL(SSLTConnectorId.R, ConnectorSex.Male));
            Assert.Equal(SSLTConnectorId.R, sslt.DecodeCoaxSSL(10));

            // In the microstrip SSST list, index 2 holds the third user-defined kit, both as text
            // and when decoded.
            ConnectorList microstrip = List(LineType.Microstrip, CalMethod.SSST);
            Assert.Equal("User-Defined3", microstrip.ConnectorType[2]);
            Assert.Equal(SSSTConnectorId.userDefine3, microstrip.DecodeMicrostripSSS(2));

            // The waveguide SSLT list has 11 entries, and WRD137 sits at index 2.
            ConnectorList waveguide = List(LineType.Waveguide, CalMethod.SSLT);
            Assert.Equal(11, waveguide.ConnectorType.Length);
            Assert.Equal("WRD137", waveguide.EncodeWaveguideSSL(SSLTWaveGuideKitId.WRD137));
            Assert.Equal(SSLTWaveGuideKitId.WRD137, waveguide.DecodeWaveguideSSL(2));
        }

        [Fact]
        public void KitLabelsAreCheckedAgainstTheListOfTheKitsOwnLineType()
        {
            calibrator.CalKitAccess.SOLXMicrostripKits[SOLXMicrostripConnectorId.userDefine2].Label = "Alumina";
            List<string> messages = new List<string>();
            // The first attempt reuses "Alumina", a label already in the microstrip list. The
            // second uses "SMA" on CPW, which the expected messages show is already a CPW label.
            // Each attempt sets the calibrator's line type, so the label is checked against that
            // line type's list.
            foreach (var attempt in new[] { Tuple.Create(LineType.Microstrip, "Alumina"), Tuple.Create(LineType.CPW, "SMA") })
            {
                calibrator.LineType = attempt.Item1;
                Ui.WhenShown<UserDefineSOLLDlg>(d =>
                {
                    Ui.Field<Control>(d, "connectorLabelPE").Text = attempt.Item2;
                    // Records the text of each message box the dialog raises instead of leaving it
                    // open.
                    Ui.AnswerMessageBox(messages.Add);
                    Ui.Field<Button>(d, "applyButton").PerformClick();
                    // Apply is pressed first to trigger the label check; Cancel then closes the
                    // dialog, so Open returns DialogResult.Cancel.
                    Ui.Field<Button>(d, "cancelButton").PerformClick();
                });
                Assert.Equal(DialogResult.Cancel, host.Open("UserDefineSOLLDialog"));
                Assert.Empty(Ui.Errors);
            }
            // One rejection message per attempt, compared exactly as the dialog writes it.
            Assert.Equal(new[] { "Connector label already exsits.", "Connector label already exsits." }, messages);
            // The first user-defined microstrip kit keeps its label, so neither rejected label was
            // stored there.
            Assert.Equal("User_Defined1", calibrator.CalKitAccess.SOLXMicrostripKits[SOLXConnectorId.User_Defined1].Label);
        }

        [Fact]
        public void MicrostripInfoOpenedFromTheMicrostripSetupShowsTheKitsValues()
        {
            calibrator.LineType = LineType.Microstrip;
            MicrostripKit kit = calibrator.CalKitAccess.MicrostripKits[MicrostripKitId.userDefine2];
            // 0.000254 is stored, and the dialog is expected to show 0.254, the value scaled by
            // 1000.
            kit.StripWidth = 0.000254;
            kit.Impedance = 50;
            kit.Label = "10 mil";
            string[] shown = null;
            Ui.WhenShown<OnePortMicrostrip>(setup =>
            {
                // The info dialog's handler is registered inside the setup handler, before the
                // info button is clicked, so it is in place when that dialog shows.
                Ui.WhenShown<MicrostripInfoDlg>(d =>
                {
                    shown = new[] { Ui.Field<Control>(d, "stripWidthPE").Text, Ui.Field<Control>(d, "impedancePE").Text, Ui.Field<Control>(d, "kitLabelPE").Text };
                    Ui.Field<Button>(d, "okButton").PerformClick();
                });
                // Selects the third kit entry; the expected values tie it to the kit edited above.
                Ui.Field<ComboBox>(setup, "microstripKitSel").SelectedIndex = 2;
                Ui.Field<Button>(setup, "microstripInfoButton").PerformClick();
                setup.Close();
            });

            host.Open("OnePortMicrostrip");
            Assert.Empty(Ui.Errors);
            // Only the info dialog was opened as a named dialog during the setup window's life.
            Assert.Equal(new[] { "McrstrpInfoDialog" }, host.Opened);
            Assert.Equal(new[] { "0.254", "50", "10 mil" }, shown);
        }

        [Theory]
        [InlineData(0, GUIEnum.InstrumentType.VectorStar, "About VectorStar\u00AE", "25 K")]
        [InlineData(1, GUIEnum.InstrumentType.Vesuvius, "About NI-VNA\u00AE", "3201")]
        public void AboutFromTheHelpMenuShowsTheVersionsModelSerialAndIdentifierOfEachInstrumentType(int simPersonality, GUIEnum.InstrumentType type, string title, string maxPoints)
        {
            // A MainHost with the given SimPersonality and instrument type starts the program, so
            // the About dialog shows that type's title and maximum point count.
            using (var main = new MainHost(simPersonality, null, type))
            {
                var config = main.System.Configuration;
                string[] shown = null;
                Ui.WhenShown<AboutDlg>(d =>
                {
                    shown = new[] { d.Text, Ui.Field<Label>(d, "softwareVersion").Text, Ui.Field<Label>(d, "dspVersion").Text,
                        Ui.Field<Label>(d, "modelString").Text, Ui.Field<Label>(d, "serialNumVal").Text, Ui.Field<Label>(d, "identifier").Text,
                        Ui.Field<Label>(d, "maxNumPointsVal").Text };
                    Ui.Field<Button>(d, "okBtn").PerformClick();
                });
                // The About dialog is opened by the Help menu click inside Ui.Modal, under the
                // name "AboutDialog".
                Ui.Modal("AboutDialog", () => main.Click("aboutToolStripMenuItem"));
                Assert.Empty(Ui.Errors);
                // Each label is compared with the system configuration it shows; only the title
                // and maximum points are fixed per instrument type.
                Assert.Equal(new[] { title, config.VersionNumber, config.DSPVersionNumber, config.ModelType.ToString(), config.SerialNum, main.System.Identifier, maxPoints }, shown);
            }
        }

        [Fact]
        public void ToolBarButtonsAreBuiltAndTheirOrderIsSavedAndRestored()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            ToolStrip strip = new ToolStrip();
            ToolBarContentProvider provider = new ToolBarContentProvider(strip);
            // Buttons are created before they are loaded onto the strip, which then holds 11 items
            // with "Sweep" first.
            provider.CreateToolBarButtons();
            provider.LoadToolBarItems();
            Assert.Equal("Sweep", strip.Items[0].Text);
            Assert.Equal(11, strip.Items.Count);

            ToolBarItems current = provider.GetCurrentItems();
            ToolStripButton last = current.Item(current.Count - 1);
            // Moves the last button to the front of the current items before the order is
            // serialized to the temporary file.
            current.Remove(last);
            current.Insert(0, last);
            provider.SerializeToolBarItems(provider, path);

            ToolStrip restoredStrip = new ToolStrip();
            ToolBarContentProvider restored = new ToolBarContentProvider(restoredStrip);
            // The saved order is read before the buttons are created and loaded, so loading
            // follows the file rather than the default order.
            restored.DeserializeToolBarItems(restored, path);
            restored.CreateToolBarButtons();
            restored.LoadToolBarItems();
            // The temporary file is deleted before the asserts, so it is removed even when one of
            // them fails.
            File.Delete(path);
            Assert.Equal(last.Text, restoredStrip.Items[0].Text);
            // The moved button comes first, "Sweep" is pushed to second, and the full set of items
            // keeps its size.
            Assert.Equal("Sweep", restoredStrip.Items[1].Text);
            Assert.Equal(provider.GetAllItems().Count, restored.GetAllItems().Count);
        }
    }
}
