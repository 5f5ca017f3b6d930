/*
 * Runs the instrument preset, the ordered startup sequence, help-mode selection, the on-screen
 * keyboard and taskbar visibility for the main form. A preset state change from systemControl goes
 * through the PresetState setter into HandlePresetState, which updates the system message and, at
 * the end, resets the display controller's status. DefaultSetup wraps systemControl.Preset by
 * unsubscribing status messages, disabling the front panel and showing a progress dialog on
 * another thread, then undoes all three in its finally block. PerformAndReport runs its startup
 * steps in a fixed order through RunStartupStep, which records the first failure and rethrows at
 * once only for fatal steps.
 */
namespace SolriFen.MainFrame
{
    using AC_DisplayControl;
    using SolriFen;
    using SolriFen.DisplayComponents;
    using SolriFen.Events;
    using SolriFen.HelpSystem;
    using SolriFen.MarkerComponents;
    using SolriFen.MenuComponents;
    using SolriFen.Options_Framework;
    using SolriFen.Properties;
    using SolriFen.Startup;
    using SolriFen.TablesDialogsComponents;
    using SolriFen.TextBoxComponents;
    using AC_MiddleTier.ProxyOnly;
    using AC_MiddleTierPublic;
    using AC_MiddleTierPublic.MTEnum;
    using AC_MiddleTierPublic.VNAException;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        private void btn_OnScreenKeyboard_Click(object sender, EventArgs e)
        {
            // The button stays disabled until m_keyBoard_Exited re-enables it, which blocks a
            // second launch while the keyboard is open.
            this.btn_OnScreenKeyboard.Enabled = false;
            this.m_keyBoard = Process.Start(@"C:\WINDOWS\system32\osk.exe");
            // SynchronizingObject makes Exited run on this form's thread, so the handler can touch
            // the button; without EnableRaisingEvents the Exited event never fires.
            this.m_keyBoard.SynchronizingObject = this;
            this.m_keyBoard.EnableRaisingEvents = true;
            this.m_keyBoard.Exited += new EventHandler(this.m_keyBoard_Exited);
        }

        private void btnCloseHelp_Click(object sender, EventArgs e)
        {
            // Closing help reuses the front-panel Help key handling instead of changing the help
            // state directly.
            this.ServiceFrontPanelKeyReceived(GUIEnum.FrontPanelKeys.Help);
        }

        private void DefaultSetup()
        {
            // The checked help mode is reapplied before presetting.
            this.HandleHelpPreset();
            // Hiding the table is best effort: any exception is swallowed so the preset still goes
            // ahead.
            try
            {
                if (this.tableDialogControl.TableVisible)
                {
                    this.tableDialogControl.TableVisible = false;
                }
            }
            catch (Exception)
            {
            }
            // The preset runs only once systemControl reports the reset as complete; otherwise
            // only the help and table steps above happen.
            if (this.systemControl.ResetCompleteFlag)
            {
                // Lock-error and system messages are detached for the length of the preset and
                // reattached at the end of the finally block.
                this.SubscribeToStatusMessage(false);
                if (this.keyBoardFilter != null)
                {
                    this.keyBoardFilter.DisableFrontPanel(true);
                }
                IAsyncResult result = null;
                // The progress dialog is shown through this delegate so it can run while Preset
                // blocks the calling thread.
                ShowPresetProgressDelegateHandler handler = new ShowPresetProgressDelegateHandler(this.ShowPresetDialog);
                try
                {
                    try
                    {
                        // A dialog that is still visible is closed first, because ShowPresetDialog
                        // returns early when one is already displayed.
                        if ((this.presetDlg != null) && this.presetDlg.IsDisplay)
                        {
                            this.presetDlg.CloseDlg();
                        }
                        if (this.keyBoardFilter != null)
                        {
                            this.keyBoardFilter.DisableFrontPanel(true);
                        }
                        // BeginInvoke runs ShowPresetDialog on a thread-pool thread and returns
                        // immediately, so Preset starts without waiting for the dialog.
                        result = handler.BeginInvoke(null, null);
                        this.systemControl.Preset();
                    }
                    catch (Exception exception)
                    {
                        // A preset failure is only logged; the finally block still commits and
                        // restores the front panel and messages.
                        this.WriteInfoToEventLog("Error in MainForm Preset, Message:" + exception.Message);
                    }
                }
                finally
                {
                    // The dialog is closed and cleared here whether Preset succeeded or threw.
                    if ((this.presetDlg != null) && this.presetDlg.IsDisplay)
                    {
                        this.WriteErrorToEventLog("Calling close.");
                        this.presetDlg.CloseDlg();
                        this.presetDlg = null;
                        this.WriteErrorToEventLog("After Calling close.");
                        try
                        {
                            // EndInvoke is called only when the asynchronous call has already
                            // completed, so the finally block never waits on the dialog thread;
                            // errors from it are ignored.
                            if (result.IsCompleted)
                            {
                                handler.EndInvoke(result);
                                result = null;
                                handler = null;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // The active channel's application is committed even after a failed preset,
                    // and only then are front-panel input and status messages restored.
                    this.channels.ActiveChannel.CurrentApplication.Commit();
                    if (this.keyBoardFilter != null)
                    {
                        this.keyBoardFilter.DisableFrontPanel(false);
                    }
                    this.SubscribeToStatusMessage(true);
                }
            }
        }

        /// <summary>
        /// Runs only the preset and the commit, with no progress dialog, front-panel lockout or
        /// message unsubscription; a Preset error is logged and Commit still runs.
        /// </summary>
        private void DefaultSetupOrig()
        {
            try
            {
                try
                {
                    this.systemControl.Preset();
                }
                catch (Exception exception)
                {
                    this.WriteInfoToEventLog("Error in MainForm Preset, Message:" + exception.Message);
                }
            }
            finally
            {
                this.channels.ActiveChannel.CurrentApplication.Commit();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void HandleHelpMenuItemClicked(object sender, EventArgs e)
        {
            this.HandleHelpToolStripClick(sender);
        }

        /// <summary>
        /// Browse help takes precedence when both items are checked; when neither is checked, null
        /// is passed to HandleHelpToolStripClick.
        /// </summary>
        private void HandleHelpPreset()
        {
            ToolStripMenuItem item = null;
            if (this.browseHelpMenuItem.Checked)
            {
                item = this.browseHelpMenuItem;
            }
            else if (this.contextSensitiveHelpMenuItem.Checked)
            {
                item = this.contextSensitiveHelpMenuItem;
            }
            this.HandleHelpToolStripClick(item);
        }

        private void HandlePresetState()
        {
            try
            {
                // PresetStart and Preset both show the in-progress text; PresetEnd clears it and
                // resets the limit and trace-math status; any other state changes nothing.
                switch (this.PresetState)
                {
                    case PresetStateEnum.PresetStart:
                    case PresetStateEnum.Preset:
                        this.InfoTypeMsg = DisplayInfoType.PresetMessage;
                        this.updateSystemMessage("Presetting Configurations...");
                        break;

                    case PresetStateEnum.PresetEnd:
                        this.InfoTypeMsg = DisplayInfoType.PresetMessage;
                        this.updateSystemMessage(string.Empty);
                        this.displayController.ResetDcLimitControllers();
                        this.displayController.ClearDcTraceMathStatusInfo();
                        break;
                }
            }
            catch (VNASystemException exception)
            {
                // A VNASystemException is shown to the user, while any other exception is only
                // written to the event log.
                System.Windows.Forms.MessageBox.Show(this, exception.Message);
            }
            catch (Exception exception2)
            {
                this.WriteErrorToEventLog("Error in HandlePreset of MainForm.", exception2);
            }
        }

        /// <summary>
        /// Places the display control in the first panel of the split container, sets a black
        /// background and one trace per channel, then applies its localized resources.
        /// </summary>
        private void InitializeDisplayControlComponent(ComponentResourceManager resources)
        {
            this.displayDialogSplitContainer.Panel1.Controls.Add(this.vnaDisplayControl);
            this.vnaDisplayControl.BackgroundColor = Color.Black;
            this.vnaDisplayControl.ChannelLayout = ChannelSubChannelLayoutEnum.PerChannelSingleTrace;
            resources.ApplyResources(this.vnaDisplayControl, "vnaDisplayControl");
            this.vnaDisplayControl.Name = "vnaDisplayControl";
        }

        private void m_keyBoard_Exited(object sender, EventArgs e)
        {
            this.btn_OnScreenKeyboard.Enabled = true;
            // Detaching the handler stops a finished process object from keeping a reference to
            // this form's handler after a new keyboard is launched.
            this.m_keyBoard.Exited -= new EventHandler(this.m_keyBoard_Exited);
        }

        private void m_webBrowser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
        }

        private void mainTextBoxToolStrip_VisibleChanged(object sender, EventArgs e)
        {
            // When the text box tool strip hides, focus returns to the active menu; this is
            // skipped if the menu controller has not yet been created.
            if (!this.mainTextBoxToolStrip.Visible && (this.menuController != null))
            {
                this.menuController.SetFocustoActiveMenu();
            }
        }

        private void PerformAndReport()
        {
            // Holds the earliest failure from any step, fatal or not, so a non-fatal failure still
            // fails startup, but only after the steps below have run and the splash screen has
            // closed.
            Exception firstError = null;
            try
            {
                this.RunStartupStep(() =>
                {
                    this.m_HelpContentProvider = new HTMLHelpContentProvider(this.systemControl);
                    this.m_HelpSystemController = new HelpSystemController(this, this.m_HelpContentProvider, this.m_webBrowser);
                    HTMLHelpContentProvider.HelpSystemEvent += new HelpSystemEventHandler(this.HTMLHelpContentProvider_HelpSystemEvent);
                    this.m_strTopicString = "MainMenu";
                }, "Exception caught on startup in creating Help System Objects.", true, ref firstError);

                this.RunStartupStep(() =>
                {
                    // External test set simulation is turned on only when the setting is on and
                    // the model is neither ENA nor N-port.
                    bool simulate = Settings.Default.SimulateExtTestSet
                        && (this.systemControl.NIVNAModel != NIVNAModel.ENAModel)
                        && (this.systemControl.NIVNAModel != NIVNAModel.N_PORT_VNA);
                    this.systemControl.Configuration.SetExtTestSetSimulateVar(simulate);
                }, "Exception caught on SetExtTestSetSimulateVar on startup.", false, ref firstError);

                this.RunStartupStep(() => this.InitializeMiddleTier(), "Exception caught on InitializeMiddleTier.", true, ref firstError);
                this.RunStartupStep(() => this.CheckFor100K(), "Exception caught on CheckFor100K.", true, ref firstError);

                this.RunStartupStep(() =>
                {
                    if (GUIEnum.InstrumentType.VectorStar == this.InstrumentType)
                    {
                        bool optionsDefined;
                        string optionString;
                        SolriFen.Options_Framework.Utilities.AreOptionsDefined(out optionsDefined, this.systemControl.SystemPath);
                        this.QueryOptionPayLoad(out optionString);
                        // The option string combines the queried payload and the Scramble suffix,
                        // as built in QueryOptionPayLoad.
                        this.m_iSystemConfiguration.OptionStr = optionString;
                    }
                }, "Exception caught on checking options on startup.", true, ref firstError);

                // This commit is outside RunStartupStep, so a failure here goes straight to the
                // outer catch without being recorded in firstError.
                this.systemControl.ChannelCollection[0].CurrentApplication.Commit();

                this.RunStartupStep(() => this.InitializeDisplayController(), "Exception caught on InitializeDisplayController on startup.", true, ref firstError);
                this.RunStartupStep(() => this.InitializeTableDialogController(), "Exception caught on InitializeTableDialogController on startup.", true, ref firstError);
                this.RunStartupStep(() => this.InitializeMarkerTable(), "Exception caught on InitializeMarkerTable on startup.", true, ref firstError);
                this.RunStartupStep(() => this.InitializeMenuController(), "Exception caught on InitializeMenuController on startup.", true, ref firstError);
                this.RunStartupStep(() => this.InitializeToolBar(), "Exception caught on InitializeToolBar on startup.", true, ref firstError);
                this.RunStartupStep(() => this.InitializeStatusBar(), "Exception caught on InitializeStatusBar on startup.", true, ref firstError);
                this.RunStartupStep(() => this.InitializeColorFeature(), "Exception caught on InitializeColorFeature on startup.", true, ref firstError);

                this.RunStartupStep(() =>
                {
                    if (Settings.Default.GpibInstalled
                        && (this.systemControl.NIVNAModel != NIVNAModel.ENAModel)
                        && (this.systemControl.NIVNAModel != NIVNAModel.N_PORT_VNA))
                    {
                        this.InitializeGPIB();
                    }
                }, "Exception caught on InitializeGPIB on startup.", false, ref firstError);

                this.RunStartupStep(() =>
                {
                    if (Settings.Default.CreateFrontPanel
                        && (this.systemControl.NIVNAModel != NIVNAModel.ENAModel)
                        && (this.systemControl.NIVNAModel != NIVNAModel.N_PORT_VNA))
                    {
                        // The message filter sees input before normal dispatch; the backlight is
                        // cleared and the panel enabled only after both handlers are attached.
                        Application.AddMessageFilter(this.keyBoardFilter);
                        this.keyBoardFilter.SetBackLight(GUIEnum.FrontPanelKeys.None);
                        this.keyBoardFilter.OnKeyPressed += new EventHandler<FrontPanelKeyEventArg>(this.keyBoardFilter_OnKeyPressed);
                        this.keyBoardFilter.OnKnobEvent += new EventHandler<FrontPanelKnobEventArg>(this.keyBoardFilter_OnKnobEvent);
                        this.keyBoardFilter.DisableFrontPanel(false);
                    }
                }, "Exception caught on hooking front panel events on startup.", true, ref firstError);

                this.RunStartupStep(() =>
                {
                    if (Settings.Default.PreventResize
                        && (this.systemControl.NIVNAModel != NIVNAModel.ENAModel)
                        && (this.systemControl.NIVNAModel != NIVNAModel.N_PORT_VNA))
                    {
                        this.ScaleToFillScreen(this);
                    }
                }, "Exception caught on ScaleToFillScreen on startup.", true, ref firstError);

                this.RunStartupStep(() =>
                {
                    base.WindowState = FormWindowState.Maximized;
                    this.InitializeSelfTest();
                }, "Exception caught on InitializeSelfTest on startup.", true, ref firstError);

                // Initialization is marked finished only after every step has either succeeded or
                // failed as non-fatal.
                this.systemControl.InitializationPhase = false;
                this.DisplayMarkerTable = this.systemControl.MarkerController.MarkerTable;
                m_splashScreen.CloseSplashScreen();
                this.channels.ActiveChannel.CurrentApplication.Commit();
                if (firstError != null)
                {
                    // Throws the first recorded failure, which at this point can only have come
                    // from a non-fatal step.
                    throw firstError;
                }
            }
            catch (Exception exception)
            {
                this.WriteErrorToEventLog("Exception caught in MainForm initialization.", exception);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        private void QueryOptionPayLoad(out string strPayLoad)
        {
            // The result stays empty when no option controller is returned.
            strPayLoad = string.Empty;
            try
            {
                OptionsControllerBase optionController = VectorStarOptionController.InstanceWithSysCtrl(this.systemControl);
                ulong payLoad = 0UL;
                if (optionController != null)
                {
                    optionController.GetOptionPayLoad(out payLoad);
                    // The numeric payload is followed by the Scramble text, so a payload of 5
                    // gives "5" and then the Scramble value.
                    strPayLoad = payLoad.ToString() + this.m_iSystemConfiguration.Scramble;
                }
            }
            catch (Exception)
            {
                // Any failure falls back to a zero payload with the same suffix, so the caller
                // still receives a string.
                strPayLoad = "0" + this.m_iSystemConfiguration.Scramble;
            }
        }

        /// <summary>
        /// Example: a failing GPIB step (non-fatal) is logged, stored in firstError and startup
        /// continues; if a fatal step fails later, it is rethrown at once, while firstError still
        /// holds the GPIB exception.
        /// </summary>
        private void RunStartupStep(Action step, string errorMessage, bool isFatal, ref Exception firstError)
        {
            try
            {
                step();
            }
            catch (Exception exception)
            {
                if (firstError == null)
                {
                    firstError = exception;
                }
                this.WriteErrorToEventLog(errorMessage, exception);
                if (isFatal)
                {
                    // The bare throw rethrows this step's exception, not firstError.
                    throw;
                }
            }
        }

        public static int SetTaskbar(WinAPI.AppBarStates mode)
        {
            // The structure's size must be set in cbSize before the call; the window is found by
            // class name and the requested state goes in lParam.
            var pData = new WinAPI.APPBARDATA();
            pData.cbSize = (uint)Marshal.SizeOf(pData);
            pData.hWnd = WinAPI.FindWindow("System_TrayWnd", null);
            pData.lParam = (int)mode;
            WinAPI.SHAppBarMessage(10, ref pData);
            // Returns cbSize as it reads after the call.
            return (int)pData.cbSize;
        }

        private void ShowPresetDialog()
        {
            // Runs on a thread-pool thread through BeginInvoke from DefaultSetup; errors are
            // logged rather than rethrown, so they only reach the caller through EndInvoke.
            try
            {
                if ((this.presetDlg != null) && this.presetDlg.IsDisplay)
                {
                    return;
                }
                this.presetDlg = new NonMarqueProgress("Presetting All Configurations", "Presetting");
                this.presetDlg.Display();
            }
            catch (Exception exception)
            {
                this.WriteErrorToEventLog("Exception caught in ShowPresetProgressBar() of MainForm.", exception);
            }
        }

        private void SubscribeToStatusMessage(bool subscribe)
        {
            // Calls must alternate between true and false, since subscribing twice would deliver
            // each message twice; removing with a new delegate works because delegates compare
            // equal by target and method.
            if (subscribe)
            {
                this.doUpdateStatusMessage = true;
                this.systemControl.LockErrEvent += new EventHandler<OneParamEventArg<string>>(this.systemControl_LockErrEvent);
                this.systemControl.SystemMessageEvent += new EventHandler<TwoParamEventArgs<DisplayInfoType, string>>(this.systemControl_SystemMessageEvent);
            }
            else
            {
                this.doUpdateStatusMessage = false;
                this.systemControl.LockErrEvent -= new EventHandler<OneParamEventArg<string>>(this.systemControl_LockErrEvent);
                this.systemControl.SystemMessageEvent -= new EventHandler<TwoParamEventArgs<DisplayInfoType, string>>(this.systemControl_SystemMessageEvent);
            }
        }

        private void systemControl_PresetStateChangeEvent(object sender, OneParamEventArg<AC_MiddleTierPublic.MTEnum.PresetStateEnum> e)
        {
            // Assigning the property rather than the field is what triggers HandlePresetState.
            this.PresetState = e.Arg1;
        }

        public void TaskBarShow(bool bShow)
        {
            // Showing the taskbar shrinks the form by 0x24 and hiding it grows the form by the
            // same amount, so calls must alternate or the height drifts.
            if (bShow)
            {
                int height = 0x24;
                base.Height -= height;
                SetTaskbar(WinAPI.AppBarStates.AlwaysOnTop);
            }
            else
            {
                int num2 = 0x24;
                this.Height += num2;
                SetTaskbar(WinAPI.AppBarStates.AutoHide);
            }
        }

        private GUIEnum.InstrumentType InstrumentType
        {
            get
            {
                // The stored setting is converted through int to the enum, so values outside the
                // enum's defined members pass through unchecked.
                return (GUIEnum.InstrumentType)(int)Settings.Default.InstrumentType;
            }
        }

        private PresetStateEnum PresetState
        {
            get
            {
                return this.presetState;
            }
            set
            {
                // The value is stored before HandlePresetState runs, and any exception is logged,
                // so a failure does not reach whoever raised the state change.
                try
                {
                    this.presetState = value;
                    this.HandlePresetState();
                }
                catch (Exception exception)
                {
                    this.WriteErrorToEventLog("Problem when setting PresetState in MainForm. ", exception);
                }
            }
        }
    }
}
