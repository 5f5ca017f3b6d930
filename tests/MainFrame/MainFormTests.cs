/*
 * Drives the main window through MainHost, each test building a fresh host in a using block so
 * that its window is disposed at the end. The tests act through the controls a user would use:
 * menu items clicked by field name, toolbar buttons, and dialogs answered by handlers registered
 * with Ui before the action that shows them. They then check the instrument objects exposed as
 * host.System and host.App, or read private fields of the form and its dialogs by name. Files are
 * written to the temp folder or the program's own folders, and the tests delete what they create.
 */
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.MenuComponents;
using SolriFen.TablesDialogsComponents.DialogItems;
using Xunit;

namespace SolriFen.Tests.MainFrame
{
    /// <summary>The main window started as Program starts it and driven through its menus, toolbar and status strip.</summary>
    public class MainFormTests
    {
        /// <summary>
        /// Each personality index selects the class of the main menu: 0 gives MainMenuVectorStar, 1
        /// gives MainMenu and 2 gives MainMenuKrakatoa. The instrument type is the same in every
        /// case, so only the personality varies.
        /// </summary>
        [Theory]
        [InlineData(0, "MainMenuVectorStar")]
        [InlineData(1, "MainMenu")]
        [InlineData(2, "MainMenuKrakatoa")]
        public void TheProgramStartsWithTheSelfTestThenTheMainWindow(int personality, string mainMenu)
        {
            // The label text stays null unless the self-test window reaches 100 percent, so the
            // equality assert fails rather than passing when the window never finishes.
            string selfTest = null;
            // The handlers are nested. When the self-test form appears, a second handler is armed
            // that fires only once that form's progress bar reports 100, and it reads the result
            // label at that point.
            Ui.WhenShown<PowerUpSelfTest>(f => Ui.WhenShown(g => g is PowerUpSelfTest && Ui.Field<SmoothProgressBar>(g, "smoothProgressBar").Percentage == 100,
                g => selfTest = Ui.Field<Label>(g, "selfTestLBL").Text));
            // By the time the host constructor returns, the self-test has to be finished and its
            // window closed, which the next two asserts check.
            using (var host = new MainHost(personality, null, GUIEnum.InstrumentType.VectorStar, true))
            {
                Assert.Equal("Self Test Completed:  PASS", selfTest);
                Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f is PowerUpSelfTest));
                Assert.True(host.Field<MenuStrip>("topMenuStrip").Visible);
                Assert.True(host.ActiveMenu.Visible);
                // The main menu is always looked up by the key "MainMenu", whatever its class, so
                // the class name is what tells the personalities apart.
                Assert.Equal(mainMenu, host.Menus.MenuCollection["MainMenu"].GetType().Name);
                Assert.True(host.Field<Control>("vnaDisplayControl").Visible);
                Assert.True(host.Field<StatusStrip>("systemStatusStrip").Visible);
            }
        }

        [Fact]
        public void ChannelAndTraceTopMenusShowSoftMenusAndMoveTheActiveChannelAndTrace()
        {
            using (var host = new MainHost())
            {
                // Each entry has the form "top menu item field:soft menu key". Clicking the item
                // must make that soft menu the active one.
                foreach (var pair in new[] { "frequencyTopMenuItem:LinLogFrequencyMenu", "averagingTopMenuItem:AveragingMenu",
                    "channelMenuTopMenuItem:ChannelMenu", "scaleTopMenuItem:ScaleMenu", "traceMenuTopMenuItem:TraceMenu" })
                {
                    string[] itemAndMenu = pair.Split(':');
                    host.Click(itemAndMenu[0]);
                    Assert.Same(host.Menus.MenuCollection[itemAndMenu[1]], host.ActiveMenu);
                }
                host.Click("channelNextTopMenuItem");
                Assert.Equal(ChannelEnum.Second, host.System.ChannelCollection.ActiveChannelNumber);
                // The status label shows the enum name of the active channel.
                Assert.Equal("Second", host.Status("activeChannelLabel"));
                host.Click("channelPrevTopMenuItem");
                Assert.Equal(ChannelEnum.First, host.System.ChannelCollection.ActiveChannelNumber);
                host.Click("traceNextTopMenuItem");
                Assert.Equal(TraceEnum.Tr2, host.App.TraceCollection.ActiveTraceNum);
                host.Click("traceMaxTopMenuItem");
                // Trace max is checked on the first display control of the form's display
                // controller, which is read through its private field.
                Assert.True(host.Form.Controls.Count > 0 && Ui.Field<SolriFen.DisplayComponents.DisplayController>(host.Form, "displayController").DisplayControls[0].isTraceMax());
            }
        }

        [Fact]
        public void UtilitiesPresetClearToolbarAndOptions()
        {
            using (var host = new MainHost())
            {
                host.Click("systemTopMenuItem");
                Assert.Same(host.Menus.MenuCollection["SystemMenu"], host.ActiveMenu);
                host.Click("presetOptionsTopMenuItem");
                Assert.Same(host.Menus.MenuCollection["PresetSetupMenu"], host.ActiveMenu);

                host.App.TraceCollection.ActiveTraceNum = TraceEnum.Tr2;
                var states = new System.Collections.Generic.List<PresetStateEnum>();
                // Every preset state the system raises is collected. Only PresetEnd is asserted,
                // so the test does not depend on which intermediate states are reported.
                host.System.PresetStateChangeEvent += (s, e) => states.Add(e.Arg1);
                // Preset asks for confirmation in a message box. The OK answer is armed before the
                // click so that the preset goes ahead.
                Ui.AnswerMessageBox(DialogResult.OK);
                host.Click("presetTopMenuItem");
                Assert.Contains(PresetStateEnum.PresetEnd, states);

                // Clear collapses the menu panel of the split container, and a second click brings
                // it back, so the item toggles.
                host.Click("clearTopMenuItem");
                Assert.True(host.Field<SplitContainer>("displayMenuSplitContainer").Panel2Collapsed);
                host.Click("clearTopMenuItem");
                Assert.False(host.Field<SplitContainer>("displayMenuSplitContainer").Panel2Collapsed);

                ToolStrip bar = host.Field<ToolStrip>("mainToolBar");
                // Toolbar off also toggles: the first click hides the bar and the second shows it
                // again.
                host.Click("toolBarOffTopMenuItem");
                Assert.False(bar.Visible);
                host.Click("toolBarOffTopMenuItem");
                Assert.True(bar.Visible);
                ToolStripContainer container = host.Field<ToolStripContainer>("displayToolStripContainer");
                // Whole and above the display; the panel may stay taller, under the display.
                Assert.InRange(bar.Bottom, 1, System.Math.Min(container.TopToolStripPanel.Height, container.ContentPanel.Top));

                string options = null;
                // The handler reads the first entry of the options list and closes the window.
                // With nothing installed, that entry is the "No option is installed." message.
                Ui.WhenShown<SolriFen.Options_Framework.OptionStatusDisplay>(f => { options = (string)((ListBox)f.Controls["optionList"]).Items[0]; f.Close(); });
                host.Click("InstrumentOptionsMenuItem");
                Assert.Equal("No option is installed.", options);
            }
        }

        [Fact]
        public void HelpShowsAndHidesTheHelpPanel()
        {
            using (var host = new MainHost())
            {
                Panel help = host.Field<Panel>("pnlHelp");
                // Clearing the menus also hides the help panel. The second clear brings the menus
                // back before help is toggled.
                host.Click("clearTopMenuItem");
                Assert.False(help.Visible);
                host.Click("clearTopMenuItem");
                // Context-sensitive help toggles the panel: the first click shows it and the
                // second hides it.
                host.Click("contextSensitiveHelpMenuItem");
                Assert.True(help.Visible);
                host.Click("contextSensitiveHelpMenuItem");
                Assert.False(help.Visible);

                // Closed with its X, help opens again with one click, and hiding the menu leaves it closed.
                host.Click("contextSensitiveHelpMenuItem");
                host.Field<Button>("btnCloseHelp").PerformClick();
                Assert.False(help.Visible);
                host.Click("contextSensitiveHelpMenuItem");
                Assert.True(help.Visible);
                host.Field<Button>("btnCloseHelp").PerformClick();
                host.Click("clearTopMenuItem");
                Assert.False(help.Visible);
                host.Click("clearTopMenuItem");
                // Browse help toggles the same panel that context-sensitive help does.
                host.Click("browseHelpMenuItem");
                Assert.True(help.Visible);
                host.Click("browseHelpMenuItem");
                Assert.False(help.Visible);
            }
        }

        [Fact]
        public void ToolbarMarkerHoldAndMenuButtonsReachTheStandIn()
        {
            using (var host = new MainHost())
            {
                ToolStrip bar = host.Field<ToolStrip>("mainToolBar");
                bool removeFits = false;
                // This handler adds six buttons from the available list (the dialog's first
                // control) and removes Freq from the chosen list (its second control). It then
                // checks that the Remove caption fits within the button's client width less 4
                // pixels, and accepts the dialog.
                Ui.WhenShown<SolriFen.TablesDialogsComponents.Dialogs.ToolBarCust>(f =>
                {
                    ListBox available = (ListBox)f.Controls[0];
                    foreach (string text in new[] { "Marker->Peak", "Marker->Max", "Marker->Off", "Hold", "Continue", "Tr->Prev" })
                    {
                        available.SelectedItem = text;
                        ((Button)f.Controls["addButton"]).PerformClick();
                    }
                    ((ListBox)f.Controls[1]).SelectedItem = "Freq";
                    Button remove = (Button)f.Controls["removeButton"];
                    remove.PerformClick();
                    removeFits = TextRenderer.MeasureText(remove.Text, remove.Font).Width < remove.ClientSize.Width - 4;
                    ((Button)f.AcceptButton).PerformClick();
                });
                // The first handler answers this click. The second handler is registered only
                // afterwards, so it answers the next opening of the dialog.
                host.Click("customizeToolBarTopMenuItem");
                // A removed button is offered again.
                bool offered = false;
                Ui.WhenShown<SolriFen.TablesDialogsComponents.Dialogs.ToolBarCust>(f =>
                {
                    offered = ((ListBox)f.Controls[0]).Items.Contains("Freq");
                    f.Close();
                });
                host.Click("customizeToolBarTopMenuItem");
                Assert.True(removeFits);
                Assert.True(offered);
                Press(bar, "Tr->Prev", host);
                Assert.Equal(TraceEnum.Tr4, host.App.TraceCollection.ActiveTraceNum);
                // The marker collection is taken after Tr->Prev, so the marker checks below are
                // made on the trace that button made active.
                var markers = host.App.TraceCollection.ActiveTrace.MarkerCollection;
                // Trace was not added by the dialog, so it is one of the bar's existing buttons.
                // It is pressed last so that the TraceMenu check reads the menu it opened.
                foreach (string text in new[] { "Marker->Peak", "Marker->Max", "Hold", "Trace" })
                    Press(bar, text, host);
                Assert.True(markers[MarkerEnum.M1].IsOn);
                Assert.Equal(MarkerSearchType.Maximum, markers.ActiveMarker.MarkerSearch.SearchType);
                Assert.True(host.System.ChannelCollection.ActiveChannel.Hold.IsHeld);
                Assert.Same(host.Menus.MenuCollection["TraceMenu"], host.ActiveMenu);
                Press(bar, "Marker->Off", host);
                Assert.False(markers.IsAnyMarkerOn);
                Press(bar, "Continue", host);
                Assert.False(host.System.ChannelCollection.ActiveChannel.Hold.IsHeld);
            }
        }

        /// <summary>
        /// Finds the last item with the given text and fails if there is none. It then raises the
        /// strip's protected OnItemClicked through reflection, so the toolbar's ItemClicked
        /// handling runs as it would on a real click. DoEvents lets work posted to the message
        /// queue finish before the caller asserts.
        /// </summary>
        private static void Press(ToolStrip bar, string text, MainHost host)
        {
            ToolStripItem button = null;
            foreach (ToolStripItem item in bar.Items)
                if (item.Text == text)
                    button = item;
            Assert.NotNull(button);
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(bar, new object[] { new ToolStripItemClickedEventArgs(button) });
            Application.DoEvents();
        }

        [Fact]
        public void TheStatusStripFollowsTheStandIn()
        {
            using (var host = new MainHost())
            {
                host.System.Trigger.TriggerMode = TriggerMode.Manual;
                host.System.GpibInRemote = true;
                host.System.TenMHzRefConnection = TenMHzReference.External;
                // All three properties are changed before a single DoEvents, so the labels are
                // read only after queued updates have run.
                Application.DoEvents();
                Assert.Equal("Manual", host.Status("statusLabel"));
                Assert.Equal("Remote", host.Status("remoteLabel"));
                Assert.Equal("Ext. 10 Mhz", host.Status("referenceStatusLabel"));
                // While the instrument is in remote, the soft menus are disabled.
                Assert.False(host.Menus.Enabled);
                // The internal reference label is expected once the 10 MHz reference is NoneIntSrc
                // and the 100 MHz reference is InternalLO.
                host.System.TenMHzRefConnection = TenMHzReference.NoneIntSrc;
                host.System.HundredMHzRefConnection = HundredMHzReference.InternalLO;
                Application.DoEvents();
                Assert.Equal("Int. 10 MHz", host.Status("referenceStatusLabel"));
            }
        }

        /// <summary>Answers the program's file dialog of the title with the path, in the file type of the index if one is given.</summary>
        private static void AnswerFileDialog(FileDialog dialog, string title, string path, System.Action<string> offered = null, int filterIndex = 0)
        {
            // The dialog is matched by its window title, and its private combo boxes are then
            // filled. filterIndex is one-based, so 2 selects entry 1, while 0 leaves the file type
            // unchanged. The offered callback sees the default name before it is overwritten by
            // the path.
            Ui.WhenShown(f => f.Text == title, f =>
            {
                offered?.Invoke(dialog.FileName);
                if (filterIndex > 0)
                    Ui.Field<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = filterIndex - 1;
                Ui.Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Ui.Field<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        [Fact]
        public void FileSaveSetupOffersTheNextNumberedNameAndRecallSetupReadsItBackOrRefusesAForeignFile()
        {
            using (var host = new MainHost())
            {
                var dialogs = host.Joiner.DialogControl;
                string folder = host.System.SystemPath.DefaultData;
                System.IO.Directory.CreateDirectory(folder);
                // An existing SetupFile#7.stx in the default data folder makes the save dialog
                // offer SetupFile#8, the next number.
                System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "SetupFile#7.stx"), "");
                // Saving to a unique temp path keeps test runs apart. The file is deleted at the
                // end.
                string chosen = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".chx");
                var sweep = host.App.LinearFrequencySweep;
                sweep.Start = 2e9;
                string offered = null;
                AnswerFileDialog(Ui.Field<SaveFileDialog>(dialogs, "saveDialog"), "Save Setup", chosen, name => offered = name);
                Ui.Modal("Save Setup", () => host.Click("saveTopMenuItem"));
                Assert.Empty(Ui.Errors);
                Assert.Equal("SetupFile#8", offered);
                // The start is written as a plain integer, so 2e9 appears as Start=2000000000.
                Assert.Contains("Start=2000000000", System.IO.File.ReadAllText(chosen));

                // The start is changed after saving so that the recall visibly restores 2e9 from
                // the file.
                sweep.Start = 5e9;
                OpenFileDialog recall = Ui.Field<OpenFileDialog>(dialogs, "recallDialog");
                AnswerFileDialog(recall, "Recall Setup", chosen);
                Ui.Modal("Recall Setup", () => host.Click("recallTopMenuItem"));
                Assert.Empty(Ui.Errors);
                Assert.Equal(2e9, sweep.Start);

                // With the file cut down to a lone Start line, recall refuses it. The message box
                // caption gives the reason, and the start stays at 2e9.
                System.IO.File.WriteAllText(chosen, "Start=1");
                string caption = null;
                AnswerFileDialog(recall, "Recall Setup", chosen);
                Ui.WhenShown(f => f.GetType().Name == "MessageBoxForm", f =>
                {
                    caption = f.Text;
                    f.Close();
                });
                Ui.Modal("Recall Setup", () => host.Click("recallTopMenuItem"));
                Assert.Empty(Ui.Errors);
                Assert.Equal("Incompatible Version", caption);
                Assert.Equal(2e9, sweep.Start);
                // No progress window may be left visible after the refused recall.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is SolriFen.TablesDialogsComponents.MarqueProgress && f.Visible);
                System.IO.File.Delete(chosen);
            }
        }

        [Fact]
        public void FileSaveDataWritesTheChosenFormatAndRecallDataReadsSParametersAndTraceDataBack()
        {
            using (var host = new MainHost())
            {
                var dialogs = host.Joiner.DialogControl;
                SaveFileDialog save = Ui.Field<SaveFileDialog>(dialogs, "saveDialog");
                string stem = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString());
                // Each tuple is (one-based file-type index, extension): 3 for .s2p, 7 for .png and
                // 9 for .tdf. The same stem is saved once in each format.
                foreach (var format in new[] { System.Tuple.Create(3, ".s2p"), System.Tuple.Create(7, ".png"), System.Tuple.Create(9, ".tdf") })
                {
                    AnswerFileDialog(save, "Save Data", stem + format.Item2, null, format.Item1);
                    Ui.Modal("Save Data", () => host.Click("saveDataTopMenuItem"));
                    Assert.Empty(Ui.Errors);
                    Assert.True(System.IO.File.Exists(stem + format.Item2), format.Item2);
                }
                // The .png file must really hold PNG data, not just carry the extension.
                using (var image = System.Drawing.Image.FromFile(stem + ".png"))
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);

                var sweep = host.App.LinearFrequencySweep;
                double start = sweep.Start;
                // Moving the start by 1e9 before recalling the .s2p file shows that the
                // S-parameter recall sets the sweep start back from the file.
                sweep.Start = start + 1e9;
                OpenFileDialog recall = Ui.Field<OpenFileDialog>(dialogs, "recallDialog");
                AnswerFileDialog(recall, "Recall Data", stem + ".s2p", null, 2);
                Ui.Modal("Recall Data", () => host.Click("recallDataTopMenuItem"));
                Assert.Equal(start, sweep.Start);

                // The trace data file is recalled with type index 5 after a confirmation answer is
                // armed, and its data must become the active trace's memory trace.
                AnswerFileDialog(recall, "Recall Data", stem + ".tdf", null, 5);
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Modal("Recall Data", () => host.Click("recallDataTopMenuItem"));
                Assert.Empty(Ui.Errors);
                Assert.True(host.App.TraceCollection.ActiveTrace.MemoryTraceAvailable);
                foreach (string extension in new[] { ".s2p", ".png", ".tdf" })
                    System.IO.File.Delete(stem + extension);
            }
        }

        [Fact]
        public void PrintDrawsTheSnapshotTheFileMenuTookFittedToThePage()
        {
            using (var host = new MainHost())
            {
                // Deleting image.bmp from the temp path first means the snapshot that gets printed
                // must come from opening the File menu below.
                System.IO.File.Delete(System.IO.Path.Combine(host.System.SystemPath.TempPath, "image.bmp"));
                ToolStripMenuItem file = host.Field<ToolStripMenuItem>("fileTopMenu");
                // Showing and then hiding the File drop-down is what takes the snapshot that the
                // print page draws.
                file.ShowDropDown();
                Application.DoEvents();
                file.HideDropDown();
                // The page a printer hands the document, here a 1000 x 1000 bitmap: the 640 x 480
                // snapshot is fitted to the 900-wide area at (40, 40), 900 x 675.
                using (var page = new System.Drawing.Bitmap(1000, 1000))
                using (var graphics = System.Drawing.Graphics.FromImage(page))
                {
                    // The arguments are the margin bounds 100 to 900, the page bounds 0 to 1000,
                    // and no page settings.
                    var args = new System.Drawing.Printing.PrintPageEventArgs(graphics, new System.Drawing.Rectangle(100, 100, 800, 800), new System.Drawing.Rectangle(0, 0, 1000, 1000), null);
                    var document = host.Field<System.Drawing.Printing.PrintDocument>("printDocument");
                    // The page is drawn through the protected OnPrintPage, the same call
                    // PrintDocument makes for each page.
                    Ui.Modal("Error printing", () => typeof(System.Drawing.Printing.PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(document, new object[] { args }), 5);
                    Assert.Empty(Ui.Errors);
                    // Alpha is read just outside and just inside two corners of the fitted image.
                    // (37,37) lies before the top-left corner at (40,40) and (42,42) lies inside
                    // it. The far corner is at 40+900=940 and 40+675=715, so (937,712) is inside
                    // and (942,717) is outside, which gives 0, 255, 255, 0.
                    Assert.Equal(new byte[] { 0, 255, 255, 0 }, new[] { page.GetPixel(37, 37).A, page.GetPixel(42, 42).A, page.GetPixel(937, 712).A, page.GetPixel(942, 717).A });
                }
            }
        }

        [Fact]
        public void TheKeyboardNetworkConnectionsAndTimeOpenTheStandInsOfTheirWindowsPrograms()
        {
            // The stand-ins where the program's paths resolve, and windir, as start.sh sets them.
            string stubs = System.IO.Path.GetFullPath(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Windows"));
            // Copies the programs into /WINDOWS/system32 and links /windows to that folder, so
            // that both spellings of the Windows path resolve on a case-sensitive file system.
            Process.Start("sh", "-c \"mkdir -p /WINDOWS/system32 && cp '" + stubs + "'/* /WINDOWS/system32/ && ln -sfn /WINDOWS /windows\"").WaitForExit();
            System.Environment.SetEnvironmentVariable("windir", @"C:\WINDOWS");
            using (var host = new MainHost())
            {
                host.Click("contextSensitiveHelpMenuItem");
                Button keyboard = host.Field<Button>("btn_OnScreenKeyboard");
                keyboard.PerformClick();
                Process started = host.Field<Process>("m_keyBoard");
                // The keyboard process must still be running a second later, and the button stays
                // disabled while it runs.
                Assert.False(started.WaitForExit(1000));
                Assert.EndsWith("xvkbd", started.ProcessName);
                Assert.False(keyboard.Enabled);
                started.Kill();
                started.WaitForExit();
                // Once the process is killed, the form has up to 5 seconds to re-enable the
                // button: 50 waits of 100 ms, each pumping messages.
                for (int wait = 0; wait < 50 && !keyboard.Enabled; wait++, System.Threading.Thread.Sleep(100))
                    Application.DoEvents();
                Assert.True(keyboard.Enabled);

                host.WalkPath("systemTopMenuItem", "SystemRemoteInterfaceMenuSub", "NetworkInterfaceMenuSub", "networkConnectionFunc");
                Assert.True(CloseStandIn("Network Connections (control.exe netconnections)"));
                // The status strip's time label reacts to a double-click, raised here through the
                // protected OnDoubleClick.
                typeof(ToolStripItem).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host.Field<ToolStripItem>("timeLabel"), new object[] { System.EventArgs.Empty });
                Assert.True(CloseStandIn("Date and Time: "));
            }
        }

        /// <summary>Closes the stand-in window whose text begins so, once it shows; tells whether it showed.</summary>
        private static bool CloseStandIn(string text)
        {
            // Polls for up to 5 seconds (50 rounds of 100 ms) for an xmessage process whose /proc
            // cmdline contains the text. That file holds the arguments separated by NUL bytes, so
            // the text has to fall within a single argument.
            for (int wait = 0; wait < 50; wait++, System.Threading.Thread.Sleep(100))
                foreach (Process shown in Process.GetProcesses())
                    try
                    {
                        if (shown.ProcessName.EndsWith("xmessage") && System.IO.File.ReadAllText("/proc/" + shown.Id + "/cmdline").Contains(text))
                        {
                            shown.Kill();
                            return true;
                        }
                    }
                    catch (System.SystemException)
                    {
                        // A process that ended between the listing and the look at it.
                    }
            // No matching window appeared within the 5 seconds.
            return false;
        }

        [Fact]
        public void ExitAsksThenSavesTheToolbarAndCloses()
        {
            using (var host = new MainHost())
            {
                string saved = System.IO.Path.Combine(host.System.SystemPath.SerializationPath, "ToolBarContent.xml");
                // The toolbar file is deleted first, so its existence afterwards shows that exit
                // wrote it.
                System.IO.File.Delete(saved);
                string question = null;
                Ui.WhenShown<SolriFen.TablesDialogsComponents.Dialogs.Shutdown.ShuttingDownDlg>(f =>
                {
                    question = f.Controls.OfType<Label>().First().Text;
                    // Setting DialogResult to OK answers yes to the question and ends the modal
                    // dialog.
                    f.DialogResult = DialogResult.OK;
                });
                host.Click("exitTopMenuItem");
                Assert.Equal("Are you sure you want to exit?", question);
                Assert.True(System.IO.File.Exists(saved));
                Assert.False(host.Form.Visible);
            }
        }

        [Fact]
        public void AStartWithADeviceIdIgnoresItInSimulatedMode()
        {
            // Personality 2 with device id 5. The id is ignored, and the host still runs in
            // simulation mode with the Krakatoa main menu.
            using (var host = new MainHost(2, 5))
            {
                Assert.True(host.System.IsSimulationMode);
                Assert.True(host.ActiveMenu.Visible);
                Assert.Equal("MainMenuKrakatoa", host.Menus.MenuCollection["MainMenu"].GetType().Name);
            }
        }
    }
}
