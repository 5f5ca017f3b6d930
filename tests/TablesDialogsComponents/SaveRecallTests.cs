using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class SaveRecallTests : IDisposable
    {
        private readonly TableDialogHost host = new TableDialogHost();
        private readonly string folder;
        private readonly string prefix = "test" + Guid.NewGuid().ToString("N");

        /// <summary>The files go to the data folder the save dialog opens in, under names of this test's own.</summary>
        public SaveRecallTests()
        {
            folder = host.System.SystemPath.DefaultData;
        }

        public void Dispose()
        {
            host.Dispose();
            foreach (string file in Directory.GetFiles(folder, prefix + "*"))
                File.Delete(file);
        }

        private string PathOf(string fileName) => Path.Combine(folder, prefix + fileName);

        private LinearFrequencySweep Sweep => host.System.ChannelCollection.ActiveChannel.CurrentApplication.LinearFrequencySweep;

        /// <summary>
        /// Opens the File-menu dialog by name and answers its file dialog as a user does: types the
        /// file name, picks the filter and presses the Save or Open button. Hands on the name the
        /// dialog proposed.
        /// </summary>
        private string Choose(string dialogName, string fileName, int filterIndex)
        {
            string proposed = null;
            string field = dialogName.StartsWith("Save") ? "saveDialog" : "recallDialog";
            Ui.WhenShown(f => f.GetType().Name == "DialogForm", form =>
            {
                for (int wait = 0; wait < 10; wait++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                FileDialog dialog = Ui.Field<FileDialog>(host.Dialogs, field);
                proposed = Path.GetFileName(dialog.FileName);
                Ui.Field<Control>(dialog, "fileNameComboBox").Text = prefix + fileName;
                Ui.Field<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = filterIndex - 1;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(dialog, new object[] { null, EventArgs.Empty });
            });
            // Mono's file dialog lists its folder on a worker thread that posts back to the dialog's
            // window; that thread fails when it ends before the window exists or after it is gone,
            // so the window is made first, the listing is let finish before the answer, and the
            // answer names a file in the folder shown, which starts no other listing.
            FileDialog fileDialog = Ui.Field<FileDialog>(host.Dialogs, field);
            IntPtr window = Ui.Field<Form>(fileDialog, "form").Handle;
            fileDialog.InitialDirectory = folder;
            host.Joiner.ChangeDialog(dialogName);
            return proposed;
        }

        [Fact]
        public void SaveSetupWritesTheChosenFileAndRecallSetupReadsItBackOrRefusesAFileForOtherHardware()
        {
            string data = host.System.SystemPath.DefaultData;
            string numbered = Path.Combine(data, "SetupFile#41.stx");
            File.WriteAllText(numbered, "");
            try
            {
                Sweep.Start = 1.5e9;
                Assert.Equal("SetupFile#42", Choose("SaveSetupDialog", "setup.stx", 2));
                Assert.True(File.Exists(PathOf("setup.stx")));
                Choose("SaveSetupDialog", "all.sta", 4);

                Sweep.Start = 2e9;
                Choose("RecallSetupDialog", "setup.stx", 2);
                Assert.Equal(1.5e9, Sweep.Start);
                Sweep.Start = 3e9;
                Choose("RecallSetupDialog", "all.sta", 4);
                Assert.Equal(1.5e9, Sweep.Start);

                File.WriteAllText(PathOf("other.stx"), "made elsewhere");
                Sweep.Start = 2.5e9;
                string message = null;
                Ui.AnswerMessageBox(text => message = text);
                Choose("RecallSetupDialog", "other.stx", 2);
                Assert.Equal("The file was not made for this instrument.", message);
                Assert.Equal(2.5e9, Sweep.Start);
            }
            finally
            {
                File.Delete(numbered);
            }
        }

        [Fact]
        public void SaveDataWritesEachOfferedFormatAndRecallDataReadsSParametersAndTraceDataBack()
        {
            string[] files = { "d.txt", "d.s1p", "d.s2p", "d.m2p", "d.csv", "d.bmp", "d.png", "d.jpg", "d.tdf", "d.tdu" };
            for (int filter = 1; filter <= files.Length; filter++)
            {
                Choose("SaveDataDialog", files[filter - 1], filter);
                Assert.True(File.Exists(PathOf(files[filter - 1])), files[filter - 1]);
            }
            Assert.Equal(201, File.ReadAllLines(PathOf("d.s2p")).Length - 1);

            Sweep.Frequency.NumPoints = 11;
            Choose("RecallDataDialog", "d.s2p", 2);
            Assert.Equal(201, Sweep.Frequency.NumPoints);

            ITrace trace = host.System.ChannelCollection.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace;
            string question = null;
            Ui.AnswerMessageBox(text => question = text, DialogResult.OK);
            Choose("RecallDataDialog", "d.tdf", 5);
            Assert.StartsWith("Note that recalling formatted data", question);
            Assert.True(trace.MemoryTraceAvailable);
        }
    }
}
