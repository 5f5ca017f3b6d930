/*
 * Sets up the main window's start-up and tear-down: model-specific menu and status-bar changes, a
 * splash screen with version text, the power-up self test, the taskbar icon, and handlers that let
 * GPIB commands shut down, maximize, print or report state. Closing takes one of several paths.
 * The Exit menu item defers to systemControl.ExitApplication (or Application.Exit when there is
 * none). ExitApplicationRequest leads to ShutdownApp's confirmation and then
 * ProcessShutDownNoDialog, which detaches handlers, saves the toolbar and exits. For the two SFP
 * models, FormClosing also shuts down SystemControl and unregisters the driver device on a
 * separate STA thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using Microsoft.Win32;
using TD = SolriFen.TablesDialogsComponents.Traces;
using MT = AC_MiddleTier;
using AC = AC_MiddleTierPublic;
using EXC = AC_MiddleTierPublic.VNAException;
using DISPLAY = SolriFen.DisplayComponents;
using AC_MiddleTierPublic;
using AC_CommonInterfaces;
using TDU = SolriFen.TablesDialogsComponents.Dialogs.Utilities;
using SolriFen.HelpSystem;
using SolriFen.UserPresentation;
using SolriFen.MenuComponents;
using SolriFen.TablesDialogsComponents.Dialogs.Shutdown;
using SolriFen.Startup;
using SolriFen.MiscellaneousTypes;
using System.Management;
using DriverWrapper_Krakatoa;
using DriverConstants;
using SolriFen.DisplayComponents;
using SolriFen.Utilities;
using SolriFen.MouseWheel;

namespace SolriFen.MainFrame
{
    public partial class MainForm : Form
    {
        #region Constants
        /// <summary>
        /// Win32 class-long index for a window class's large icon; MainForm_Load passes it to
        /// SetClassLong so the taskbar shows the replaced icon.
        /// </summary>
        private const int GCL_HICON = -14;
        #endregion

        #region Delegates
        /// <summary>
        /// Same signature as a Click handler, so exitTopMenuItem_Click can hand itself to
        /// BeginInvoke and run again on the UI thread.
        /// </summary>
        private delegate void exitTopMenuItemHandler(Object sender, EventArgs e);
        #endregion

        #region Startup
        /// <summary>
        /// Reshapes the UI for the VESUVIUS and KRAKATOA models and leaves it unchanged for every
        /// other model. Any exception is logged and swallowed, so start-up goes on even if only
        /// some of the menu changes were applied.
        /// </summary>
        private void handleVesuvuviusMode()
        {
            try
            { 
                // Both models share the removals, labels, slot text and the FormClosing hook; only
                // the menu numbering inside differs between them.
                if (SystemControl.NIVNAModel == AC.MTEnum.NIVNAModel.lorbeRo_VESUVIUS ||
                    SystemControl.NIVNAModel == AC.MTEnum.NIVNAModel.lorbeRo_KRAKATOA)
                {
                    // Channel navigation items are taken out of the Channel menu.
                    channelTopMenu.DropDownItems.Remove(channelTitleTopMenuItem);
                    channelTopMenu.DropDownItems.Remove(channelRelatedTopMenuItemSeparator);
                    channelTopMenu.DropDownItems.Remove(channelMenuTopMenuItem);
                    channelTopMenu.DropDownItems.Remove(channelMaxTopMenuItem);
                    channelTopMenu.DropDownItems.Remove(channelNextTopMenuItem);
                    channelTopMenu.DropDownItems.Remove(channelPrevTopMenuItem);

                    // channelTitleTopMenuItem is removed from the Utilities menu as well as the
                    // Channel menu, so it is gone from both lists.
                    utilitiesTopMenu.DropDownItems.Remove(channelTitleTopMenuItem);
                    utilitiesTopMenu.DropDownItems.Remove(channelTitleTopMenuItemSeparator);
                    utilitiesTopMenu.DropDownItems.Remove(presetOptionsTopMenuItem);
                    utilitiesTopMenu.DropDownItems.Remove(toolStripSeparator1);
                    utilitiesTopMenu.DropDownItems.Remove(InstrumentOptionsMenuItem);

                    // The leading & marks the mnemonic character, so the digit becomes the Alt-key
                    // accelerator shown underlined.
                    clearTopMenuItem.Text = "&6.Clear";
                    aboutToolStripMenuItem.Text = "&2.About NI-VNA";
                    this.Text = "NI-VNA SFP Slot: " + slotNum.ToString();

                    // KRAKATOA keeps the Application menu, so Utilities and Help move to 7 and 8;
                    // VESUVIUS hides it and uses 6 and 7. Text and ShortcutKeys are changed
                    // together so the label matches the key.
                    if (SystemControl.NIVNAModel == AC.MTEnum.NIVNAModel.lorbeRo_KRAKATOA)
                    {
                        utilitiesTopMenu.Text = "&7 Utilities";
                        utilitiesTopMenu.ShortcutKeys = Keys.Alt | Keys.D7;
                        helpTopMenu.Text = "&8 Help";
                        helpTopMenu.ShortcutKeys = Keys.Alt | Keys.D8;
                    }
                    else
                    {
                        // Clearing ShortcutKeys as well as hiding the menu keeps Alt plus its old
                        // digit from opening it.
                        applicationTopMenu.Visible = false;
                        applicationTopMenu.ShortcutKeys = Keys.None;

                        utilitiesTopMenu.Text = "&6 Utilities";
                        utilitiesTopMenu.ShortcutKeys = Keys.Alt | Keys.D6;
                        helpTopMenu.Text = "&7 Help";
                        helpTopMenu.ShortcutKeys = Keys.Alt | Keys.D7;

                    }

                    // remoteLabel is reused to show the slot number, with a tooltip, instead of
                    // remote status; the channel and sweep-port labels are hidden.
                    remoteLabel.Visible = true;
                    remoteLabel.ToolTipText = "Geographical address";
                    remoteLabel.Text = "Slot " + slotNum.ToString();
                    activeChannelLabel.Visible = false;
                    sweepPort1Label.Visible = false;
                    sweepPort2Label.Visible = false;
                    sweepPortLabel.Visible = false;

                    // Passes both serial number and slot to system control, tying this instance to
                    // one physical slot.
                    systemControl.SetSystemControlSerialNumber(serialNum, slotNum);
                    contextSensitiveHelpMenuItem.Enabled = false;
                    contextSensitiveHelpMenuItem.Visible = false;

                    // Subscribed only here, so the device-unregister path in MainForm_FormClosing
                    // runs just for these two models.
                    this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught on handling vesuvius on startup.", ex);
            }
        }

        /// <summary>
        /// Releases the driver registration for _DeviceId through the model's own wrapper. A
        /// negative _DeviceId means nothing is registered, and the method returns without a driver
        /// call; the check comes before the uint cast. A driver failure shows a message and then
        /// throws. Any other model throws an argument exception.
        /// </summary>
        private void UnregisterVNADevice()
        {
            if (SystemControl.NIVNAModel == AC.MTEnum.NIVNAModel.lorbeRo_VESUVIUS)
            {
                if (0 <= _DeviceId)
                {
                    // VESUVIUS uses DriverWrapper_Vesuvius; the KRAKATOA branch below uses
                    // KrakatoaDriverWrapper. Each compares against its own success code.
                    DriverWrapper_Vesuvius.WD_Vesuvius_RetType retVal = DriverWrapper_Vesuvius.VesuviusDriverWrapper.WD_Vesuvius_UnRegisterDevice((uint)_DeviceId);
                    if (DriverWrapper_Vesuvius.WD_Vesuvius_RetType.kWD_Vesuvius_Success != retVal)
                    {
                        MessageBox.Show(this, "Cannot Unregister NI-5630 device. ");
                        throw new Exception("Cannot Unregister NI-5630 device.  ");
                    }
                }
                // Returning here keeps control from falling through to the KRAKATOA check and the
                // final throw.
                return;
            }

            if (SystemControl.NIVNAModel == AC.MTEnum.NIVNAModel.lorbeRo_KRAKATOA)
            {
                if (0 <= _DeviceId)
                {
                    WD_Driver_RetType retVal = KrakatoaDriverWrapper.WD_Driver_UnRegisterDevice((uint)_DeviceId);
                    if (WD_Driver_RetType.kWD_Driver_Success != retVal)
                    {
                        MessageBox.Show(this, "Cannot Unregister NI-5632 device.  ");
                        throw new Exception("Cannot Unregister NI-5632 device.");
                    }
                }
                return;
            }
            //if not Vesuvius or Krakatoa...
            throw new EXC.VNAArgumentException(EXC.ExceptionEnum.VNA_ARGUMENT_EXCEPTION_CODE_INVALID_PRODUCT_ID_ARGUMENT, "unknown product id", "productid");
        }


        #region Event Handlers

        /// <summary>
        /// Only user-initiated closes and Application.Exit calls start the shutdown; other reasons
        /// such as Windows shutdown or Task Manager skip it.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) ||
                (e.CloseReason == System.Windows.Forms.CloseReason.ApplicationExitCall))
            {
                // Runs while the form is still closing, so SystemControl is shut down before the
                // device is unregistered.
                ShutDownAppandUnRegisterDevice();
            }
        }

        private void ShutDownAppandUnRegisterDevice()
        {
            try          
            {
                // SystemControl may be null if start-up failed early; the unregister step still
                // runs in that case.
                if (null != SystemControl)
                {
                    SystemControl.ShutDownApplication();
                }

                // unregister device in separate thread since the call
                // needs to run under [STAThread]
                try
                {
                    // Unregistering runs on a foreground STA thread, so the closing form does not
                    // wait for it. Because the thread is foreground, the process stays alive until
                    // the driver call finishes. A throw inside it is not caught by the
                    // surrounding try, which only covers starting the thread.
                    Thread thread = new Thread(new ThreadStart(UnregisterVNADevice));
                    // SetApartmentState must be called before Start; after Start the apartment can
                    // no longer be chosen.
                    thread.IsBackground = false;
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Follows menu navigation while context-sensitive help is active but hidden, passing the
        /// new menu's topic so help is ready for it.
        /// </summary>
        private void menuController_MenuChanged(object sender, EventArgs e)
        {

                if (m_HelpSystemController.LookupMode == SolriFen.HelpSystem.LOOKUPMODE.CONTEXTSENSITIVE &&
                    HelpState == SolriFen.HelpSystem.HELPSTATE.HIDE)
                {
                    m_HelpSystemController.HandleHelpInvoke(SolriFen.HelpSystem.LOOKUPMODE.CONTEXTSENSITIVE, HelpState, menuController.TopicString);
                }
        }

        #endregion

        /// <summary>
        /// Builds a system control from the root factory to read the configuration and writes two
        /// lines to the splash: the software version, then either a DSP version or, for the two SFP
        /// models, firmware and FPGA versions taken from one string.
        /// </summary>
        private void DisplaySplashVersionInfo()
        {
            MT.IObjectFactory m_objectFactory = MT.RootFactory.Instance.GetFactory("");
            ISystemControl m_systemControl = GetSystemControl(m_objectFactory);

            ISystemConfiguration systemConfiguration = m_systemControl.Configuration;

            // string.Format with "{0}" returns the literal unchanged; the trailing spaces pad the
            // label before the value.
            string strSwVersion = string.Format("{0}", "Software Version:   ");
            m_splashScreen.DisplayStatus(SolriFen.Startup.LabelType.SWVersion, strSwVersion + systemConfiguration.VersionNumber);

            string strdspVersion = systemConfiguration.DSPVersionNumber;

            //get the FPGA version from Vesuvius or Krakatoa
            if (SystemControl.NIVNAModel == AC.MTEnum.NIVNAModel.lorbeRo_VESUVIUS ||
                SystemControl.NIVNAModel == AC.MTEnum.NIVNAModel.lorbeRo_KRAKATOA)
            {
                // For these models DSPVersionNumber holds two parts split by '/'. For example
                // "1.2/3.4" gives res[0]="1.2" and res[1]="3.4", shown as "Firmware/FPGA Version:
                // 1.2 / 3.4".
                string[] res = strdspVersion.Split('/');
                strSwVersion = string.Format("{0}", "Firmware/FPGA Version: ") + res[0] + " / " + res[1];
            }
            else
                strSwVersion = string.Format("{0}", "Dsp Version:          ") + strdspVersion;

            m_splashScreen.DisplayStatus(SolriFen.Startup.LabelType.DSPVersion, strSwVersion);
        }

        /// <summary>
        /// Shows the splash on its own thread so it can respond apart from the start-up work on the
        /// main thread.
        /// </summary>
        private void startSplash()
        {
            // run in a separate thread such that the splash screen is closable
            m_StatusReporter = new Thread(new ThreadStart(this.ShowForm));
            // As a background thread it does not keep the process running after the main thread
            // ends.
            m_StatusReporter.IsBackground = true;
            m_StatusReporter.SetApartmentState(ApartmentState.STA);
            m_StatusReporter.Start();
        }

        [STAThread] private void ShowForm()
        {
            // The serial-number warning follows the splash, so it appears on this thread and not
            // the UI thread.
            m_splashScreen.Show();
            
            if (SystemControl.NIVNAModel != AC.MTEnum.NIVNAModel.lorbeRo_VESUVIUS &&
                SystemControl.NIVNAModel != AC.MTEnum.NIVNAModel.lorbeRo_KRAKATOA)
            {
                // A serial of "12345" brings up the warning, but only for models other than the
                // two SFP ones and only on real hardware, not in simulation mode.
                if (m_iSystemConfiguration.SerialNum == "12345" && !systemControl.IsSimulationMode)
                {
                    MessageBox.Show("This instrument is missing a Serial Number!");
                }
            }          
        }
        private void HTMLHelpContentProvider_HelpSystemEvent(object sender, SolriFen.HelpSystem.HelpSystemEventArgs e)
        {
            if (e.HelpState == HELPSTATE.SHOW)
            {
                
            }
            else if (e.HelpState == HELPSTATE.HIDE)
            {
               
            }
               
        }
        #endregion

        #region PowerUpSelfTest
        /// <summary>
        /// Shows the power-up self-test dialog modally unless the hold setup's DutAut condition is
        /// set. The SFP models pass an extra label so the second version is titled as firmware/FPGA
        /// instead of DSP. Exceptions go back to the caller.
        /// </summary>
        private void InitializeSelfTest()
        {
            try
            {

                if (!systemControl.HoldSetup.HoldCondition.DutAut)
                {
                    PowerUpSelfTest theSelfTest = null;
                    if (SystemControl.NIVNAModel == AC.MTEnum.NIVNAModel.lorbeRo_VESUVIUS ||
                        SystemControl.NIVNAModel == AC.MTEnum.NIVNAModel.lorbeRo_KRAKATOA)
                    {
                        theSelfTest = new PowerUpSelfTest(systemControl.Diagnostics.SelfTest, systemControl.Configuration.VersionNumber, systemControl.Configuration.DSPVersionNumber, "Firmware / FPGA: ");
                    }
                    else
                    {
                        theSelfTest = new PowerUpSelfTest(systemControl.Diagnostics.SelfTest, systemControl.Configuration.VersionNumber, systemControl.Configuration.DSPVersionNumber);
                    }
                    theSelfTest.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion

        #region MainForm Load & Close
        /// <summary>
        /// Replaces the icon, runs PerformAndReport, then listens for exit requests. The catch path
        /// also subscribes so a failed launch can still be closed through an exit request, with the
        /// failure shown on the splash.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                #region Change Icon on taskbar
                this.Icon = new System.Drawing.Icon(SolriFen.Properties.Resources.NI_VNA_SFP, new Size());
                // Setting Form.Icon alone changes the form's own icon; SetClassLong also swaps the
                // window class's large icon, which the taskbar reads.
                SetClassLong(this.Handle, GCL_HICON, this.Icon.Handle.ToInt32());
                #endregion

                PerformAndReport();

                SubscribeExitApplicationRequest(true);
                
            }
            catch (Exception)
            {
                m_splashScreen.DisplayStatus(SolriFen.Startup.LabelType.Status, "Application launch failure. Please exit and try again!");
                SubscribeExitApplicationRequest(true);
            }
        }
        #endregion
        #region Event Logging
        /// <summary>
        /// These overloads only forward to ELWrapper, splitting messages between the event log and
        /// the service log at info and error level.
        /// </summary>
        private void WriteInfoToEventLog(string s)
        {
            ELWrapper.WriteInfoToEventLog(s);
        }
        private void WriteInfoToEventLog(Exception ex)
        {
            ELWrapper.WriteInfoToEventLog(ex);
        }
        private void WriteInfoToEventLog(string s, Exception ex)
        {
            ELWrapper.WriteInfoToEventLog(s, ex);
        }
        private void WriteErrorToEventLog(string s)
        {
            ELWrapper.WriteErrorToEventLog(s);
        }
        private void WriteErrorToEventLog(Exception ex)
        {
            ELWrapper.WriteErrorToEventLog(ex);
        }
        private void WriteErrorToEventLog(string s, Exception ex)
        {
            ELWrapper.WriteErrorToEventLog(s, ex);
        }
        // service logging
        private void WriteInfoToServiceLog(string s)
        {
            ELWrapper.WriteInfoToServiceLog(s);
        }
        private void WriteInfoToServiceLog(Exception ex)
        {
            ELWrapper.WriteInfoToServiceLog(ex);
        }
        private void WriteInfoToServiceLog(string s, Exception ex)
        {
            ELWrapper.WriteInfoToServiceLog(s, ex);
        }
        private void WriteErrorToServiceLog(string s)
        {
            ELWrapper.WriteErrorToServiceLog(s);
        }
        private void WriteErrorToServiceLog(Exception ex)
        {
            ELWrapper.WriteErrorToServiceLog(ex);
        }
        private void WriteErrorToServiceLog(string s, Exception ex)
        {
            ELWrapper.WriteErrorToServiceLog(s, ex);
        }
        #endregion
        #region CreateParams
        /// <summary>
        /// Returns the base parameters unmodified, so window creation matches the Form default.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                return cp;
            }
        }
        #endregion
        #region ScaleToFillScreen
        private void SetToAllowMinimize(Form form)
        {
            form.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Removes the border from the given form and maximizes it so it fills the screen with no
        /// title bar. ControlBox is cleared on this form, not on the argument.
        /// </summary>
        public void ScaleToFillScreen(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.None;
            this.ControlBox = false;
            form.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region ShutdownApp

        /// <summary>
        /// Exit path reached from ExitApplicationRequest. When mIsShutDown is set it shuts down at
        /// once with no dialog and clears the flag; otherwise it asks for confirmation first.
        /// </summary>
        private void ShutdownApp()
        {
            if (mIsShutDown)
            {
                ProcessShutDownNoDialog(false);
                mIsShutDown = false;
                return;
            }

            System.Drawing.Rectangle bounds = Screen.GetBounds(this);
            // Centers the dialog from the screen size: on 1920x1080 a 400x200 dialog goes to (760,
            // 440).
            Point location = new Point((bounds.Width - shutdownDlg.Width) / 2, (bounds.Height - shutdownDlg.Height) / 2);
            shutdownDlg.SetDesktopLocation(location.X, location.Y);
            shutdownDlg.DialogMessage = "Are you sure you want to exit?";
            DialogResult result = shutdownDlg.ShowDialog();
            // Processes pending messages so the closed dialog is repainted away before the
            // shutdown work starts.
            Application.DoEvents();

            if (result == DialogResult.Cancel)
            {
                // Cancel leaves the application running; the dialog is only hidden so it can be
                // shown again.
                shutdownDlg.Hide();
                return;
            }

            // true keeps shutdownDlg visible with a "please wait" message while shutdown runs.
            ProcessShutDownNoDialog(true);
        }
        #endregion

        #region setupGPIBShutdownRebootEvent
        // shut down the application on the GPIB shutdown and reboot command
        private void setupGPIBShutdownRebootEvent()
        {
            // Raised by the GPIB layer; the bool in the argument chooses between plain shutdown
            // and shutdown with reboot.
            systemControl.gpibData.AppShutDownRebootEvent += new EventHandler<OneParamEventArg<bool>>(GPIBShutdownRebootEvent);
        }
        public void GPIBShutdownRebootEvent(Object sender, OneParamEventArg<bool> e)
        {
            int ShutdownCode = 1; // shutdown: default value
            if (e.Arg1)
                ShutdownCode = 2; // shutdown and reboot

            // The application is torn down first, without a dialog, and only then is cajashutdown
            // called with the code, 1 or 2.
            ProcessShutDownNoDialog(false);
            cajashutdown(ShutdownCode);
        }
        #endregion

        #region setupAppGetSM6449
        private void setupAppGetSM6449()
        {
            // A query event: the handler copies the saved setting into gpibData. Handlers run
            // synchronously in the raiser, so the value is set by the time the raise returns.
            systemControl.gpibData.AppGetSM6449StateEvent += new EventHandler<OneParamEventArg<bool>>(AppGetSM6449);
        }
        public void AppGetSM6449(Object sender, OneParamEventArg<bool> e)
        {
            systemControl.gpibData.isSM6449 = Properties.Settings.Default.isSM6449;
        }
        #endregion
        #region setupAppGetUnlevelEnable
        private void setupAppGetUnlevelEnable()
        {
            // Same query pattern: the saved unlevel-enable setting is copied onto systemControl
            // when asked for.
            systemControl.AppGetUnlevenabledEvent += new EventHandler<OneParamEventArg<bool>>(AppGetUnlevelEnable);
        }
        public void AppGetUnlevelEnable(Object sender, OneParamEventArg<bool> e)
        {
            systemControl.isEnableUnlevel = Properties.Settings.Default.isUnlevelEnable;
        }
        #endregion

        #region setupAppSetTraceMax
        // Maximize the VNA marker table window
        private void setupAppSetTraceMax()
        {
            // One event sets the state and the other reports it, both acting on the active
            // channel's display control.
            systemControl.gpibData.AppSetTraceMaxEvent += new EventHandler<OneParamEventArg<bool>>(AppSetTraceMax);
            systemControl.gpibData.AppGetTraceMaxStateEvent += new EventHandler<OneParamEventArg<bool>>(recordTraceMaxState);
        }
        public void AppSetTraceMax(Object sender, OneParamEventArg<bool> e)
        {
            // The active channel number indexes DisplayControls, so only the active channel's
            // trace is maximized or restored.
            if (e.Arg1) displayController.DisplayControls[(int)channels.ActiveChannelNumber].SetTraceMax();
            else displayController.DisplayControls[(int)channels.ActiveChannelNumber].SetTraceNormal();

        }
        public void recordTraceMaxState(Object sender, OneParamEventArg<bool> e)
        {
            // Reads the live state from the display control and stores it in gpibData for the
            // query to read.
            bool isMaximized = displayController.DisplayControls[(int)channels.ActiveChannelNumber].isTraceMax();
            systemControl.gpibData.isMaximized = isMaximized;
        }
        #endregion 
        #region setupmaxminVNAWindow
        // Maximize and minimize the VNA window using GPIB command
        private void setupmaxminVNAWindow()
        {
            // Window "maximized" here means the menu is hidden; the form's WindowState is not
            // changed.
            systemControl.gpibData.WindowMaxMinStateChangeEvent += new EventHandler<OneParamEventArg<bool>>(maxminVNAWindow);
            systemControl.gpibData.AppGetWindowMaxStateEvent += new EventHandler<OneParamEventArg<bool>>(recordWindowMaxState);
        }
        public void maxminVNAWindow(Object sender, OneParamEventArg<bool> e)
        {
            HideMenu(e.Arg1);
            // Kept so recordWindowMaxState can report the state; that is its only source.
            menuIsNotDisplay = e.Arg1;
        }
        public void recordWindowMaxState(Object sender, OneParamEventArg<bool> e)
        {
            // Reports the last value set through maxminVNAWindow, not the form's actual window
            // state.
            bool isWindowMaximized = menuIsNotDisplay;
            systemControl.gpibData.isWindowMaximized = isWindowMaximized;
        }
        #endregion

        #region setupPrinterGraphics
        public void setupPrinterGraphics()
        {
            systemControl.gpibData.AppExecutePrinterGraphics += new EventHandler<OneParamEventArg<bool>>(PrinterGraphics);            
        }        

        // Print the graph to printer using GPIB command
        private void PrinterGraphics(Object sender, OneParamEventArg<bool> e)
        {
            PrintPrinterGraphics();
        }

        /// <summary>
        /// Lets the user pick a printer, then prints printDocument in portrait. Exceptions are
        /// logged and not rethrown, so a failed GPIB print request does not end the caller.
        /// </summary>
        private void PrintPrinterGraphics()
        {
            try
            {
                PrintDialog printDialog1 = new PrintDialog();
                printDialog1.Document = printDocument;
                DialogResult result = printDialog1.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    printDocument.DefaultPageSettings.Landscape = false;
                    printDocument.Print();
                }
            }
            catch (Exception Ex)
            {
                WriteErrorToEventLog("Error in MainFrame printing: " + Ex.Message);
            }
        }
        /// <summary>
        /// Prints two bitmaps from the Temp folder stacked on one page: the text graph at top left,
        /// then the graph below it scaled to the space left. PageBounds is in hundredths of an
        /// inch, so a 100-unit margin leaves 750 of an 850-wide page, and x = y = 40.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float translatedWidth = 0;
            float translatedHeight = 0;
            float printerPageWidth = 100;
            float printerPageHeight = 100;
            float availableWidth = e.PageBounds.Width - printerPageWidth;
            float availableHeight = e.PageBounds.Height - printerPageHeight;
            int x = (int)(0.4f * printerPageWidth);
            int y = (int)(0.4f * printerPageHeight);
            int destX = 0;
            int destY = 0;
            int destW = 0;
            int destH = 0;
            string strFileName = "";

            try
            {
                strFileName = systemControl.SystemPath.DefaultData + @"\Temp\txtgraph.bmp";
                using (Image GraphImage = new Bitmap(strFileName))
                {
                    destX = x;
                    destY = y;
                    destW = GraphImage.Width;
                    destH = GraphImage.Height;
                    translatedWidth = destW;
                    translatedHeight = destH;
                    // Only the width is limited: a 1000x300 image becomes destW=750 and
                    // destH=(int)(1.8*(300*750/1000))=405. A narrower image keeps its own size.
                    if (translatedWidth > availableWidth)
                    {
                        destW = (int)availableWidth;
                        destH = (int)(1.8 * (translatedHeight * availableWidth / translatedWidth));
                    }
                    e.Graphics.DrawImage(GraphImage,
                        destX, destY, destW, destH);
                }

                strFileName = systemControl.SystemPath.DefaultData + @"\temp\prtgraph.bmp";
                using (Image GraphImage = new Bitmap(strFileName))
                {
                    // Adds a gap of y/2 (20) under the first image. Continuing the example,
                    // destH=425, so the second image starts at destY=465 and availableHeight drops
                    // by 425.
                    destH += y/2;
                    destX = x;
                    destY = y + destH;
                    availableHeight -= destH;
                    destW = GraphImage.Width;
                    destH = GraphImage.Height;
                    translatedWidth = destW;
                    translatedHeight = destH;
                    // The second image always spans the full available width, with height kept in
                    // proportion: 800x600 gives 750x562.
                    destW = (int)availableWidth;
                    destH = (int)(availableWidth * printerPageHeight * translatedHeight / (printerPageWidth * translatedWidth));
                    // If that is taller than what remains, height is clamped and width rescaled:
                    // 800x800 with 575 left gives 575x575.
                    if (destH > (int)availableHeight)
                    {
                        destH = (int)availableHeight;
                        destW = (int)(availableHeight * printerPageWidth * translatedWidth / (printerPageHeight * translatedHeight));
                    }
                    e.Graphics.DrawImage(GraphImage,
                        destX, destY, destW, destH);
                }
            }
            catch (Exception Ex)
            {
                WriteErrorToEventLog("Error printing: " + Ex.Message);
            }
        }
        #endregion

        #region processShutdown-Common methods
        /// <summary>
        /// Common teardown for every shutdown path. Handlers are detached first so no further
        /// status, exit or help events reach a form that is going away. Then the optional progress
        /// message is shown, the toolbar saved, the extra form closed for other models, and the
        /// application exited.
        /// </summary>
        private void ProcessShutDownNoDialog(bool informUser)
        {
            SubscribeToStatusMessage(false);
            System.Threading.Thread.Sleep(2);
            // Detaching the exit request keeps a second request from re-entering ShutdownApp while
            // shutdown is in progress.
            SubscribeExitApplicationRequest(false);

            // A new delegate can remove the subscription because delegate equality compares target
            // and method.
            HTMLHelpContentProvider.HelpSystemEvent -= new HelpSystemEventHandler(HTMLHelpContentProvider_HelpSystemEvent);
            // SubscribeEvents exists only on the concrete controller; when the cast fails this
            // step is skipped.
            HelpSystemController theHelpSystemController = m_HelpSystemController as SolriFen.HelpSystem.HelpSystemController;
            if (null != theHelpSystemController)
            {
                theHelpSystemController.SubscribeEvents(false);
            }
            menuController.MenuChanged -= new EventHandler(this.menuController_MenuChanged);

            if (informUser)
            {
                shutdownDlg.DialogMessage = "Closing application. Please wait...";
                shutdownDlg.Visible = true;
                // Update paints the dialog now, since the following work does not pump messages
                // until Application.Exit.
                shutdownDlg.Update();
            }
            SerializeToolBar();

            if (SystemControl.NIVNAModel != AC.MTEnum.NIVNAModel.lorbeRo_VESUVIUS &&
                SystemControl.NIVNAModel != AC.MTEnum.NIVNAModel.lorbeRo_KRAKATOA)
            {
                // Program.m is closed only for models other than the two SFP ones and only when it
                // exists.
                if (SolriFen.Program.m != null)
                    SolriFen.Program.m.Close();
            }
            Application.Exit();
        }

        #endregion

        #region Events
        /// <summary>
        /// true subscribes and false unsubscribes; nothing happens without systemControl. On a true
        /// call with a null systemControl the else branch is taken and does nothing either.
        /// </summary>
        private void SubscribeExitApplicationRequest(bool bSubscribe)
        {
            if (bSubscribe && null != systemControl)
            {
                systemControl.ExitApplicationRequest += new EventHandler(systemControl_ExitApplicationRequest);
            }
            else
            {
                if (null != systemControl)
                {
                    systemControl.ExitApplicationRequest -= new EventHandler(systemControl_ExitApplicationRequest);
                }
            }
        }

        private void systemControl_ExitApplicationRequest(object sender, EventArgs e)
        {
            ShutdownApp();
        }

        // main menu exit
        private void exitTopMenuItem_Click(object sender, EventArgs e)
        {
            // The handler can be called off the UI thread; BeginInvoke queues the same handler,
            // with the same sender and args, on the UI thread and returns without waiting.
            if (this.InvokeRequired)
            {
                exitTopMenuItemHandler h = new exitTopMenuItemHandler(exitTopMenuItem_Click);
                object[] myArray = new object[2];
                myArray[0] = sender;
                myArray[1] = e;
                this.BeginInvoke(h, myArray);
            }
            else
            {
                // With a systemControl, exiting is left to it; Application.Exit is called directly
                // only when there is none.
                if (null != systemControl)
                {
                    systemControl.ExitApplication();
                }
                else
                {
                    Application.Exit();
                }
            }
        }
        #endregion
    }
}
