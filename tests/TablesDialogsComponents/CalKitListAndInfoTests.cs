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
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class CalKitListAndInfoTests
    {
        private readonly ISystemControl system;
        private readonly IRFCalibrator calibrator;

        public CalKitListAndInfoTests()
        {
            system = RootFactory.Instance.GetFactory("").GetSystemControl(Guid.NewGuid().ToString());
            calibrator = system.ChannelCollection.ActiveChannel.TransmisionReflection.RFCalibrator;
        }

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
            calibrator.CalKitAccess.SOLXCoaxKits[SOLXConnectorId.userDefine2].Label = "Bench";
            calibrator.CalKitAccess.SOLXCoaxKits[SOLXConnectorId.userDefine2].InUse = true;

            ConnectorList solt = List(LineType.Coax, CalMethod.SOLT);
            Assert.Equal(24, solt.ConnectorType.Length);
            Assert.Equal("Bench", solt.EncodeCoaxSOLX(SOLXConnectorId.userDefine2, ConnectorSex.Female));
            Assert.Equal(SOLXConnectorId.userDefine2, solt.DecodeCoaxSOLX(11));
            Assert.Equal(ConnectorSex.Female, solt.ConnectorSex);
            Assert.Equal(8, solt.UserDefineStartIndex());

            ConnectorList sslt = List(LineType.Coax, CalMethod.SSLT);
            Assert.Equal(18, sslt.ConnectorType.Length);
            Assert.Equal("R", sslt.EncodeCoaxSSL(SSLTConnectorId.R, ConnectorSex.Male));
            Assert.Equal(SSLTConnectorId.R, sslt.DecodeCoaxSSL(10));

            ConnectorList microstrip = List(LineType.Microstrip, CalMethod.SSST);
            Assert.Equal("User-Defined3", microstrip.ConnectorType[2]);
            Assert.Equal(SSSTConnectorId.userDefine3, microstrip.DecodeMicrostripSSS(2));

            ConnectorList waveguide = List(LineType.Waveguide, CalMethod.SSLT);
            Assert.Equal(11, waveguide.ConnectorType.Length);
            Assert.Equal("WRD137", waveguide.EncodeWaveguideSSL(SSLTWaveGuideKitId.WRD137));
            Assert.Equal(SSLTWaveGuideKitId.WRD137, waveguide.DecodeWaveguideSSL(2));
        }

        [Fact]
        public void KitLabelsAreCheckedAgainstTheListOfTheKitsOwnLineType()
        {
            Dictionary<string, IDialog> dialogs = new Dictionary<string, IDialog>();
            calibrator.CalKitAccess.SOLXMicrostripKits[SOLXMicrostripConnectorId.userDefine2].Label = "Alumina";
            List<string> messages = new List<string>();
            foreach (var attempt in new[] { Tuple.Create(LineType.Microstrip, "Alumina"), Tuple.Create(LineType.CPW, "SMA") })
            {
                UserDefineSOLLDlg soll = new UserDefineSOLLDlg();
                soll.Channels = system.ChannelCollection;
                soll.SystemControl = system;
                soll.DialogCollections = dialogs;
                soll.LineType = attempt.Item1;
                soll.CalMethod = CalMethod.SOLT;
                soll.ConnectorId = SOLXConnectorId.userDefine1;
                Ui.WhenShown<UserDefineSOLLDlg>(d =>
                {
                    Ui.Field<Control>(d, "connectorLabelPE").Text = attempt.Item2;
                    Ui.AnswerMessageBox(messages.Add);
                    Ui.Field<Button>(d, "applyButton").PerformClick();
                    Ui.Field<Button>(d, "cancelButton").PerformClick();
                });
                Assert.Equal(DialogResult.Cancel, Ui.ShowDialog(soll));
                Assert.Empty(Ui.Errors);
            }
            Assert.Equal(new[] { "Connector label already exsits.", "Connector label already exsits." }, messages);
            Assert.Equal("User-Defined1", calibrator.CalKitAccess.SOLXMicrostripKits[SOLXMicrostripConnectorId.userDefine1].Label);
        }

        [Fact]
        public void MicrostripInfoShowsTheKitsValues()
        {
            MicrostripKit kit = calibrator.CalKitAccess.MicrostripKits[MicrostripKitId.userDefine4];
            kit.StripWidth = 0.000254;
            kit.Impedance = 50;
            kit.Label = "10 mil";
            MicrostripInfoDlg info = new MicrostripInfoDlg { Channels = system.ChannelCollection, MicrostripKitId = MicrostripKitId.userDefine4 };
            string[] shown = null;
            Ui.WhenShown<MicrostripInfoDlg>(d =>
            {
                shown = new[] { Ui.Field<Control>(d, "stripWidthPE").Text, Ui.Field<Control>(d, "impedancePE").Text, Ui.Field<Control>(d, "kitLabelPE").Text };
                Ui.Field<Button>(d, "okButton").PerformClick();
            });

            Assert.Equal(DialogResult.OK, Ui.ShowDialog(info));
            Assert.Equal(new[] { "0.254", "50", "10 mil" }, shown);
        }

        [Fact]
        public void AboutShowsTheVersionsModelSerialAndIdentifierOfEachInstrumentType()
        {
            system.Configuration.DSPVersionNumber = "DSP 4.1";
            system.Configuration.SerialNum = "SN-9";
            system.Configuration.ModelType = Model.Nevada;
            int saved = Properties.Settings.Default.InstrumentType;
            List<string[]> shown = new List<string[]>();
            try
            {
                foreach (int instrumentType in new[] { 0, 1 })
                {
                    Properties.Settings.Default.InstrumentType = instrumentType;
                    AboutDlg about = new AboutDlg { SystemControl = system, DialogCollections = new Dictionary<string, IDialog>() };
                    about.SetSoftwareVersion("2.0.1", "DSP 4.1", false, Model.Nevada);
                    Ui.WhenShown<AboutDlg>(d =>
                    {
                        shown.Add(new[] { d.Text, Ui.Field<Label>(d, "softwareVersion").Text, Ui.Field<Label>(d, "dspVersion").Text,
                            Ui.Field<Label>(d, "modelString").Text, Ui.Field<Label>(d, "serialNumVal").Text, Ui.Field<Label>(d, "identifier").Text,
                            Ui.Field<Label>(d, "maxNumPointsVal").Text });
                        Ui.Field<Button>(d, "okBtn").PerformClick();
                    });
                    Ui.ShowDialog(about);
                    Assert.Empty(Ui.Errors);
                }
            }
            finally
            {
                Properties.Settings.Default.InstrumentType = saved;
            }
            Assert.Equal(new[] { "About VectorStar\u00AE", "2.0.1", "DSP 4.1", "Nevada", "SN-9", system.Identifier, "25 K" }, shown[0]);
            Assert.Equal(new[] { "About NI-VNA\u00AE", "2.0.1", "DSP 4.1", "Nevada", "SN-9", system.Identifier, "3201" }, shown[1]);
        }

        [Fact]
        public void ToolBarButtonsAreBuiltAndTheirOrderIsSavedAndRestored()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            ToolStrip strip = new ToolStrip();
            ToolBarContentProvider provider = new ToolBarContentProvider(strip);
            provider.CreateToolBarButtons();
            provider.LoadToolBarItems();
            Assert.Equal("Sweep", strip.Items[0].Text);
            Assert.Equal(11, strip.Items.Count);

            ToolBarItems current = provider.GetCurrentItems();
            ToolStripButton last = current.Item(current.Count - 1);
            current.Remove(last);
            current.Insert(0, last);
            provider.SerializeToolBarItems(provider, path);

            ToolStrip restoredStrip = new ToolStrip();
            ToolBarContentProvider restored = new ToolBarContentProvider(restoredStrip);
            restored.DeserializeToolBarItems(restored, path);
            restored.CreateToolBarButtons();
            restored.LoadToolBarItems();
            File.Delete(path);
            Assert.Equal(last.Text, restoredStrip.Items[0].Text);
            Assert.Equal("Sweep", restoredStrip.Items[1].Text);
            Assert.Equal(provider.GetAllItems().Count, restored.GetAllItems().Count);
        }
    }
}
