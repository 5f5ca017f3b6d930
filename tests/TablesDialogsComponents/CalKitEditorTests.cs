/*
 * Exercises the calibration kit editor dialogs for the SOLT, SSLT and SSST methods through a
 * DialogHost. It checks that their fields show a kit's stored SI values in display units, and that
 * Apply writes typed values back to the kit or refuses a bad label. Each test follows the same
 * order. It seeds the kit in the calibrator, then registers a Ui.WhenShown callback that reads
 * fields, types into them and presses buttons. It then opens the dialog with host.Open, which
 * returns the dialog result once the callback has closed it. The asserts afterwards compare the
 * kit, the captured texts and messages, and Ui.Errors.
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
using SolriFen.TablesDialogsComponents.Dialog_Items;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class CalKitEditorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own host and
        /// calibrator, and Dispose releases that host afterwards.
        /// </summary>
        private readonly DialogHost host = new DialogHost();
        private IRFCalibrator calibrator => host.Calibrator;

        public void Dispose() => host.Dispose();

        /// <summary>The editor as the program registered it, given the kit its opener chooses.</summary>
        private T Create<T>(string name) where T : BaseDialogControl => host.Dialog<T>(name);

        /// <summary>
        /// Every SOLT test that uses this helper seeds and checks the male model unless it sets Sex
        /// again afterwards, as the polynomial test does.
        /// </summary>
        private UserDefineSOLLDlg Soll(SOLXConnectorId id)
        {
            UserDefineSOLLDlg dialog = Create<UserDefineSOLLDlg>("UserDefineSOLLDialog");
            dialog.ConnectorId = id;
            dialog.Sex = ConnectorSex.Male;
            return dialog;
        }

        /// <summary>
        /// These helpers look controls up by their field names given as strings, so renaming a
        /// control in a dialog only shows up when a test runs.
        /// </summary>
        private static string Text(Form form, string field) => Ui.Field<Control>(form, field).Text;
        private static void Type(Form form, string field, string text) => Ui.Field<Control>(form, field).Text = text;
        private static void Press(Form form, string button) => Ui.Field<Button>(form, button).PerformClick();

        [Fact]
        public void SoltEditorShowsTheKitInDisplayUnitsAndWritesItBackInSIUnits()
        {
            // The seeded values trace the unit scaling. 2.5e-15 shows as "2.5", 3e-24 as "3", a
            // 0.012 line length as "12" and 2e9 as "2", and the typed "4" is expected back as
            // 4e-15.
            CalKit kit = calibrator.CalKitAccess.SOLXCoaxKits[SOLXConnectorId.type3_5];
            kit.MaleModel.OpenModel.Capacitance0 = 2.5e-15;
            kit.MaleModel.ShortModel.Inductance1 = 3e-24;
            kit.MaleModel.LoadModel1.Length = 0.012;
            kit.MaleModel.SlidingLoadMinFreq = 2e9;
            UserDefineSOLLDlg soll = Soll(SOLXConnectorId.type3_5);
            string renamed = null;
            // Apply raises ValueChangedEvent carrying the kit's new label, which is captured to
            // check that listeners see the rename.
            soll.ValueChangedEvent += (s, e) => renamed = e.Value;
            string[] shown = null;

            Ui.WhenShown<UserDefineSOLLDlg>(d =>
            {
                // Read before anything is typed, so these are the values loaded from the kit; the
                // label field shows the kit's current label, here the connector id's name.
                shown = new[] { Text(d, "openCapacitance0PE"), Text(d, "shortInductance1PE"), Text(d, "load1LineLengthPE"), Text(d, "slidingLoadFreqPE"), Text(d, "connectorLabelPE") };
                Type(d, "openCapacitance0PE", "4");
                // A load resistance is stored without scaling, so "50" becomes 50.
                Type(d, "load2ResistancePE", "50");
                Type(d, "connectorLabelPE", "Bench 3.5");
                Press(d, "applyButton");
            });

            Assert.Equal(DialogResult.OK, host.Open(soll.Name));
            Assert.Equal(new[] { "2.5", "3", "12", "2", "type3_5" }, shown);
            Assert.Equal(4.0, kit.MaleModel.OpenModel.Capacitance0 * 1e15, 9);
            Assert.Equal(50, kit.MaleModel.LoadModel2.Resistance);
            Assert.Equal("Bench 3.5", kit.Label);
            Assert.True(kit.InUse);
            Assert.Equal("Bench 3.5", renamed);
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void SoltEditorRefusesADuplicateOrBlankLabelAndCancelLeavesTheKit()
        {
            // Both refused Applies and the Cancel below must leave this serial number, the zero
            // open capacitance and the label untouched.
            CalKit kit = calibrator.CalKitAccess.SOLXCoaxKits[SOLXConnectorId.type3_5];
            kit.SerialNumber = "SN1";
            UserDefineSOLLDlg soll = Soll(SOLXConnectorId.type3_5);
            List<string> messages = new List<string>();

            Ui.WhenShown<UserDefineSOLLDlg>(d =>
            {
                Type(d, "openCapacitance0PE", "9");
                Type(d, "serialNumberPE", "SN2");
                // "type2_9" is already the label of another kit, so Apply shows the duplicate
                // message instead of closing the dialog.
                Type(d, "connectorLabelPE", "type2_9");
                Ui.AnswerMessageBox(messages.Add);
                Press(d, "applyButton");
                // A blank label is refused the same way, with its own message, and the dialog
                // stays open for the Cancel.
                Type(d, "connectorLabelPE", "");
                Ui.AnswerMessageBox(messages.Add);
                Press(d, "applyButton");
                Press(d, "cancelButton");
            });

            Assert.Equal(DialogResult.Cancel, host.Open(soll.Name));
            Assert.Equal(new[] { "Connector label already exsits.", "Blank label is not allowed." }, messages);
            Assert.Equal("type3_5", kit.Label);
            Assert.Equal(0, kit.MaleModel.OpenModel.Capacitance0);
            Assert.Equal("SN1", kit.SerialNumber);
            Assert.Empty(Ui.Errors);
        }

        /// <summary>Saves the open editor to disk, answering the save dialog with the path; returns the name offered.</summary>
        private static string SaveToDisk(Form editor, string path)
        {
            string offered = null;
            SaveFileDialog save = Ui.Field<SaveFileDialog>(editor, "saveFileDialog1");
            // The callback fires on the Save As form. It reads the proposed name, types the full
            // path into the file name combo and presses the save button, so no file picker waits
            // for input.
            Ui.WhenShown(f => f.Text == "Save As", f =>
            {
                offered = save.FileName;
                Ui.Field<ComboBox>(save, "fileNameComboBox").Text = path;
                Ui.Field<Button>(save, "openSaveButton").PerformClick();
            });
            // The callback only runs if this button leads to a Save As form; otherwise offered is
            // returned as null.
            Press(editor, "saveToDiskbutton");
            return offered;
        }

        [Fact]
        public void SoltEditorFromTheCalKitMenuSavesTheKitItShowsAndNothingAfterARefusedLabel()
        {
            // Random names under the temp folder keep runs apart; only the chosen file is deleted
            // at the end, because the refused one must never be created.
            string chosen = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ccf");
            string refused = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ccf");
            string offered = null;
            Ui.WhenShown<UserDefineSOLLDlg>(d =>
            {
                // With a blank label the save is refused. The message box is answered OK, and the
                // refused path is later asserted not to exist.
                Type(d, "connectorLabelPE", "");
                Ui.AnswerMessageBox(DialogResult.OK);
                SaveToDisk(d, refused);
                Type(d, "connectorLabelPE", "DiskKit");
                Type(d, "serialNumberPE", "2468");
                // "40" in the short's first inductance field is written to the file as 4E-11, a
                // scaling of 1e-12.
                Type(d, "shortInductance0PE", "40");
                offered = SaveToDisk(d, chosen);
            });

            // Opened by name without setting a connector, the editor works on the kit its opener
            // picks; the last assert shows this is User_Defined1, which received the typed serial
            // number.
            Assert.Equal(DialogResult.OK, host.Open("UserDefineSOLLDialog"));
            Assert.Empty(Ui.Errors);
            Assert.False(File.Exists(refused));
            // The proposed file name joins the label and serial number with an underscore and adds
            // the .ccf extension.
            Assert.Equal("DiskKit_2468.ccf", offered);
            string written = File.ReadAllText(chosen);
            // The file is checked as text, so each expected attribute is searched as a substring,
            // including the coax line type.
            foreach (string value in new[] { "Label=\"DiskKit\"", "SerialNumber=\"2468\"", "Inductance0=\"4E-11\"", "LineType=\"" + LineType.Coax + "\"" })
                Assert.Contains(value, written);
            Assert.Equal("2468", calibrator.CalKitAccess.SOLXCoaxKits[SOLXConnectorId.User_Defined1].SerialNumber);
            File.Delete(chosen);
        }

        [Fact]
        public void PolynomialTermsAndPsToMmConversionReachTheKit()
        {
            // Sex is switched to female below, so only the female load model's terms are seeded
            // here and checked afterwards.
            CalKit kit = calibrator.CalKitAccess.SOLXCoaxKits[SOLXConnectorId.X];
            kit.FemaleModel.LoadModel1.Capacitance2 = 6e-36;
            UserDefineSOLLDlg soll = Soll(SOLXConnectorId.X);
            soll.Sex = ConnectorSex.Female;
            string seeded = null;
            string converted = null;

            Ui.WhenShown<UserDefineSOLLDlg>(d =>
            {
                // The terms dialog holds a grid of boxes. Row 0, column 2 shows the seeded 6e-36
                // as "6", and "7" typed in column 1 is expected on the kit as 7e-27.
                Ui.WhenShown<SolriFen.TablesDialogsComponents.Dialogs.Utilities.PolynomialLoadTerms>(p =>
                {
                    seeded = Ui.Field<NumericTextBox[,]>(p, "terms")[0, 2].Text;
                    Ui.Field<NumericTextBox[,]>(p, "terms")[0, 1].Text = "7";
                    p.AcceptButton.PerformClick();
                });
                Press(d, "editPolyTermsLoad1");
                Ui.WhenShown<ConvertpsTOmmDlg>(c =>
                {
                    // Typed into the box, then the box is left.
                    TextBox delay = Ui.Field<TextBox>(c, "delayPE");
                    delay.Focus();
                    delay.SelectAll();
                    delay.SelectedText = "33.35640952";
                    Ui.Field<Button>(c, "okButton").Focus();
                    // The length is read after focus has moved to OK, so it is the converted
                    // value: 33.35640952 delay becomes "10 mm".
                    converted = Text(c, "lengthValue");
                    Press(c, "okButton");
                });
                // The fourth converter picture box opens the converter; the assert on
                // OpenModel.Length, 0.01, shows that Apply stores the converted length in the
                // female open model.
                Ui.Click(Ui.Field<PictureBox>(d, "psToMMPictureBox4"));
                Press(d, "applyButton");
            });

            Assert.Equal(DialogResult.OK, host.Open(soll.Name));
            Assert.Empty(Ui.Errors);
            Assert.Equal("6", seeded);
            Assert.Equal(7.0, kit.FemaleModel.LoadModel1.Capacitance1 * 1e27, 9);
            Assert.Equal(6.0, kit.FemaleModel.LoadModel1.Capacitance2 * 1e36, 9);
            Assert.Equal(0.01, kit.FemaleModel.OpenModel.Length, 6);
            Assert.Equal("10 mm", converted);
        }

        [Fact]
        public void SsltEditorShowsAndWritesItsShortsAndLoadsAndKeepsPolynomialTermsAfterARefusal()
        {
            // Short 2 is index 1 in ShortsModel; its Inductance2 of 5e-33 is expected to show as
            // "5".
            CalKit kit = calibrator.CalKitAccess.SSLTCoaxKits[SSLTConnectorId.Q];
            ISSLTRefModel model = kit.MaleModel;
            model.ShortsModel[1].Inductance2 = 5e-33;
            UserDefineSSLLDlg ssll = Create<UserDefineSSLLDlg>("UserDefineSSLLDialog");
            calibrator.CalMethod = CalMethod.SSLT;
            ssll.ConnectorId = SSLTConnectorId.Q;
            ssll.Sex = ConnectorSex.Male;
            string shown = null;
            List<string> messages = new List<string>();

            Ui.WhenShown<UserDefineSSLLDlg>(d =>
            {
                shown = Text(d, "short2Inductance2PE");
                Type(d, "short1Inductance0PE", "12");
                // A polynomial term edited before the refused label is still written by the last OK.
                Ui.WhenShown<SolriFen.TablesDialogsComponents.Dialogs.Utilities.PolynomialLoadTerms>(p =>
                {
                    Ui.Field<NumericTextBox[,]>(p, "terms")[0, 1].Text = "7";
                    p.AcceptButton.PerformClick();
                });
                Press(d, "editPolyTermsLoad2");
                // "R" is another SSLT kit's label, so this Apply is refused and the dialog stays
                // open for the second attempt.
                Type(d, "connectorLabelPE", "R");
                Ui.AnswerMessageBox(messages.Add);
                Press(d, "applyButton");
                // Load 1's terms are accepted unchanged, and Load 2's earlier edit is still
                // expected on the kit as 7e-27 after the final Apply.
                Ui.WhenShown<SolriFen.TablesDialogsComponents.Dialogs.Utilities.PolynomialLoadTerms>(p => p.AcceptButton.PerformClick());
                Press(d, "editPolyTermsLoad1");
                Type(d, "connectorLabelPE", "Q-bench");
                Press(d, "applyButton");
            });

            Assert.Equal(DialogResult.OK, host.Open(ssll.Name));
            Assert.Empty(Ui.Errors);
            Assert.Equal("5", shown);
            Assert.Equal(new[] { "Connector label already exsits." }, messages);
            // Short 1 is index 0 in ShortsModel, and the typed "12" is stored as 12e-12.
            Assert.Equal(12.0, model.ShortsModel[0].Inductance0 * 1e12, 9);
            Assert.Equal(7.0, model.LoadModel2.Capacitance1 * 1e27, 9);
            Assert.Equal("Q-bench", kit.Label);
        }

        [Fact]
        public void SsstEditorShowsAndWritesItsThreeShorts()
        {
            CalKit kit = calibrator.CalKitAccess.SSSTCoaxKits[SSSTConnectorId.N];
            // Short 3 is index 2; its 0.0045 offset length is expected to show as "4.5".
            kit.FemaleModel.ShortsModel[2].Length = 0.0045;
            UserDefineSSSDlg sss = Create<UserDefineSSSDlg>("UserDefineSSSDialog");
            calibrator.CalMethod = CalMethod.SSST;
            sss.ConnectorId = SSSTConnectorId.N;
            sss.Sex = ConnectorSex.Female;
            string shown = null;

            Ui.WhenShown<UserDefineSSSDlg>(d =>
            {
                shown = Text(d, "short3OffsetLengthPE");
                // Short 2's third inductance term, typed as "8", is stored as 8e-42.
                Type(d, "short2Inductance3PE", "8");
                Type(d, "connectorLabelPE", "N-bench");
                Press(d, "applyButton");
            });

            Assert.Equal(DialogResult.OK, host.Open(sss.Name));
            Assert.Empty(Ui.Errors);
            Assert.Equal("4.5", shown);
            Assert.Equal(8.0, kit.FemaleModel.ShortsModel[1].Inductance3 * 1e42, 9);
            Assert.Equal("N-bench", kit.Label);
        }
    }
}
