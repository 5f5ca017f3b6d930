/*
 * Adds several separate UI behaviours to the main form, all using the form's controls and the
 * systemControl object. Hovering over a status-strip label shows a tooltip placed just above that
 * label. Printing runs through a delegate's BeginInvoke; because SaveTheBitmaps returns false,
 * PrintPrinterGraphics is the path taken, while the bitmap path saves the screen to a temp file,
 * asks for a printer and scales that file onto a landscape page. Limit-test events from
 * SystemLimitController set FailFlag and FailChannel, and a 30 ms timer copies them onto the
 * failSign window while it is shown. Help-menu clicks set check marks and pass a lookup mode, help
 * state and topic to m_HelpSystemController. Colour-configuration events go to the
 * ColorSetupDialog entry, using the normal or the inverted handler set to match the current invert
 * flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.Utilities;
using AC_DisplayControl;

using SolriFen.MenuComponents;
using SolriFen.TablesDialogsComponents;
using SolriFen.Options_Framework;

namespace SolriFen.MainFrame
{
    /// <summary>
    /// Class of the main display form
    /// </summary>
    public partial class MainForm : Form
    {
        #region Designer Supporting

        /// <summary>
        /// Picks the tooltip text and horizontal offset from the name of the hovered label. Labels
        /// on the left are placed by adding up the widths of the labels before them. Labels on the
        /// right are placed by subtracting widths from the form width. The vertical offset of -20
        /// puts the tooltip above the strip rather than over it.
        /// </summary>
        private void statusStrip_MouseHover(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if a control that is not a ToolStripLabel is
            // wired to this handler.
            string sender1 = ((ToolStripLabel)sender).Name;
            string message = "";
            int left = 0;
            int top = -20;
            switch (sender1)
            {
                case "systemMessageLabel":
                    message = SystemMessage; left = 150;
                    break;
                case "warningLabel":
                    message = StatusMessage;
                    left = systemMessageLabel.Width;
                    break;
                case "statusLabel":
                    message = "Trigger Status";
                    // Example: with systemMessageLabel 300 wide and warningLabel 200 wide, the
                    // Trigger Status tip starts at x = 500.
                    left = systemMessageLabel.Width + warningLabel.Width;
                    break;
                case "referenceStatusLabel":
                    message = "Reference Status";
                    // Adding half of this label's own width starts the tip near the middle of the
                    // label instead of its left edge.
                    left = systemMessageLabel.Width + warningLabel.Width + statusLabel.Width + referenceStatusLabel.Width/2;
                    break;
                case "remoteLabel":
                    // For the VNA800 and VNA850 model values the same label is described as an
                    // address rather than a remote state.
                    message = (systemControl.NIVNAModel == NIVNAModel.ModelVNA800) || (systemControl.NIVNAModel == NIVNAModel.ModelVNA850) ? "Geographical Address" : "Remote Status";
                    left = systemMessageLabel.Width + warningLabel.Width + statusLabel.Width + referenceStatusLabel.Width + remoteLabel.Width/2;
                    break;
                case "activeChannelLabel":
                    message = "Active Channel";
                    // Measured from the right edge. Example: form width 1200, time 150, three
                    // sweep labels of 40 each, and this label 80, gives 1200 - 150 - 120 - 80 =
                    // 850.
                    left = this.Width - timeLabel.Width - sweepPort2Label.Width - sweepPortLabel.Width - sweepPort1Label.Width - activeChannelLabel.Width;
                    break;
                case "sweepPortLabel":
                case "sweepPort1Label":
                case "sweepPort2Label":
                    message = "Sweeping Port";
                    // All three sweep-port labels share one text and one position, at the left
                    // edge of the sweep group.
                    left = this.Width - timeLabel.Width - sweepPortLabel.Width - sweepPort1Label.Width - sweepPort2Label.Width;
                    break;
                case "timeLabel":
                    // The newline splits the tip into two lines; the second line tells the user
                    // how to open the date/time settings.
                    message = CurrTime.ToLongDateString() + "\nDouble mouse click to adjust date/time properties";
                    left = this.Width - 150;
                    break;
                // An unknown label name falls through with an empty message at offset 0, -20, and
                // Show is still called.
                default:
                    break;
            }

            // The offsets are relative to systemStatusStrip, not to the form, so they must match
            // the strip's own layout.
            this.statusStripToolTip.Show(message, this.systemStatusStrip, left , top);
        }

        private void statusStrip_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip shown by the hover handler; it is keyed to the same strip control.
            this.statusStripToolTip.Hide(systemStatusStrip);
        }
        #endregion Designer Supporting

        #region Printer

        /// <summary>
        /// capture the image to bitmap file (display + window decoration)
        /// </summary>
        private void CaptureAndPrint()
        {
            // Writes the bitmap, lets the user choose a printer, then prints through
            // printDocument. printDocument_PrintPage reads the bitmap back from the same file.
            // Exceptions are only logged, so the caller never sees them.
            try
            {
                // let frwin draw again
                System.Threading.Thread.Sleep(50);
                // This path must stay identical to the one built in printDocument_PrintPage, or
                // the page handler will load a stale or missing file.
                string tmplate = systemControl.SystemPath.DefaultData + "\\Temp\\image.bmp";
                // file format is bitmap
                write_bitmap(tmplate, !systemControl.MarkerController.MarkerTable);

                PrintDialog dlg = new PrintDialog
                {
                    Document = printDocument
                };
                // call print dialog dlg, OK, print it  
                DialogResult result = dlg.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    // Landscape is set only after OK and before Print, so the PrintPage event
                    // receives landscape PageBounds.
                    printDocument.DefaultPageSettings.Landscape = true;
                    printDocument.Print();
                }
            }
            catch (Exception ex)
            {
                // Failures reach only the event log; no message is shown to the user from this
                // path.
                WriteErrorToEventLog("Error in MainFrame.PrintProc " + ex.Message);
            }
        }

        /// <summary>
        /// Returns false as written, so PrintProc always takes the PrintPrinterGraphics branch.
        /// </summary>
        public bool SaveTheBitmaps()
        {
            return false;
        }
        /// <summary>
        /// Print the bitmaps to a file and then to the printer. Otherwise, just print from printerGraphics.
        /// </summary>
        private void PrintProc()
        {
            // Both branches start the chosen method through BeginInvoke and return at once; the
            // returned handle is held in a local and never waited on.
            if (SaveTheBitmaps())
            {
                var del = new PrintDelegateHandler(CaptureAndPrint);
                var result = del.BeginInvoke(null, null);
            }
            else
            {
                var del = new PrintDelegateHandler(PrintPrinterGraphics);
                var result = del.BeginInvoke(null, null);
            }

        }


        /// <summary>
        /// Loads the saved screen bitmap and draws it scaled to fit the page, keeping its aspect
        /// ratio, inside a 100-unit margin and offset 40 units from the top-left corner.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                string filename = systemControl.SystemPath.DefaultData + "\\Temp\\image.bmp";
                // libgdiplus opens the path as it is given, so the separators are made the platform's.
                filename = filename.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                // The using block disposes the Bitmap at the end of the page. This releases the
                // file lock GDI+ keeps on a bitmap loaded from a file, so a later capture can
                // overwrite the file.
                using (Image img = new Bitmap(filename))
                {
                    //Adjust the size of the image to the page
                    float fWidth = (float)img.Width;
                    float fHeight = (float)img.Height;
                    float pWidth = (float)e.PageBounds.Width;
                    float pHeight = (float)e.PageBounds.Height;
                    // Both margins are 100, so the top-left offset is 0.4 * 100 = 40 on each axis,
                    // and 100 is taken off the page width and height.
                    float left = 100.0f;
                    float right = 100.0f;
                    int imageLeft = (int)(0.4f * left);
                    int imageTop = (int)(0.4f * right);
                    pWidth = pWidth - left;
                    pHeight = pHeight - right;
                    int printWidth = (int)(pWidth);
                    // Because left and right are equal, this reduces to pWidth * fHeight / fWidth.
                    // Example: the usable page is 1000 x 750 and the image is 800 x 600. The
                    // height is 1000 * 600 / 800 = 750, which fits, so the print size is 1000 x
                    // 750.
                    int printHeight = (int)((pWidth * right * fHeight) / (left * fWidth));
                    // When fitting to width makes the image too tall, it is fitted to height
                    // instead. Example: an 800 x 700 image on a 1000 x 750 area gives a height of
                    // 875 > 750, so the size becomes 750 high and 750 * 800 / 700 = 857 wide.
                    if (printHeight > pHeight)
                    {
                        printHeight = (int)(pHeight);
                        printWidth = (int)((pHeight * left * fWidth) / (right * fHeight));
                    }

                    e.Graphics.DrawImage(img,
                                            imageLeft,
                                            imageTop,
                                             printWidth,
                                             printHeight);
                }
            }
            catch (Exception ex)
            {
                // Any load or draw failure is reported in a message box, and the page is left
                // blank.
                MessageBox.Show("Error printing: " + Environment.NewLine + ex.Message);
            }
        }
        #endregion Printer

        #region LimitFailSignHandling

        /// <summary>
        /// Pass/fail state set by SystemLimitController_LimitTestResult and read by
        /// configLimitFailSign on each timer tick.
        /// </summary>
        public bool FailFlag
        {
            get { return failFlag; }
            set { failFlag = value; }
        }
        /// <summary>
        /// Text of the failing channels, for example "Ch: 1.3.". It is rebuilt on each failed
        /// result and left unchanged when a result passes.
        /// </summary>
        public String FailChannel
        {
            get { return failChannel; }
            set { failChannel = value; }
        }

        /// <summary>
        /// Acts only while the controller reports that the fail sign is showing; otherwise the
        /// event is ignored. Arg1 true shows the sign and false hides it. Invoke moves the work
        /// onto the UI thread when the event arrives from another thread, and waits until it
        /// finishes.
        /// </summary>
        private void SystemLimitController_LimitTestStateChanged(object sender, TwoParamEventArgs<bool, Object> e)
        {
            if (systemControl.SystemLimitController.IsFailSignShowing)
            {
                if (e.Arg1)
                {
                    // limit test is on 
                    if (this.InvokeRequired)
                        this.Invoke(new MethodInvoker(showLimitTestSign));
                    else
                        showLimitTestSign();
                }
                else
                {
                    // limit test is off
                    if (this.InvokeRequired)
                        this.Invoke(new MethodInvoker(hideLimitTestSign));
                    else
                        hideLimitTestSign();
                }
            }
        }

        /// <summary>
        /// True for DoPreset and ExecutingPreset. NoPreset, or any value not listed, gives false.
        /// </summary>
        private bool IsPeformingPreset()
        {
            bool bResult = false;
            switch (PresetState)
            {
                case PresetStateEnum.DoPreset:
                case PresetStateEnum.ExecutingPreset:
                    bResult = true;
                    break;
                case PresetStateEnum.NoPreset:
                    break;
            }
            return bResult;
        }

        /// <summary>
        /// During a preset the sign follows the event whether or not a limit test is on. Outside a
        /// preset it follows only while some limit test is on. Otherwise the event is dropped,
        /// whether Arg1 asks to show or to hide.
        /// </summary>
        private void SystemLimitController_ShowFailSignStateChanged(object sender, TwoParamEventArgs<bool, Object> e)
        {
            if (IsPeformingPreset())
            {
                SwitchLimitResultSignOnOff(e);
            }
            else if (systemControl.SystemLimitController.IsAnyLimitTestOn())
            {
                SwitchLimitResultSignOnOff(e);
            }
            // else we are not during a preset operation and none of the limit tests are on
            // therefore, do not show the limit result sign.
        }

        /// <summary>
        /// Show or hide the limit result sign based on the test result
        /// true - limit test is on and sign is visible
        /// false - laimit test is off and sign is not visible
        /// </summary>
        /// <param name="e">Test result</param>
        private void SwitchLimitResultSignOnOff(TwoParamEventArgs<bool, Object> e)
        {
            // Same show/hide dispatch as SystemLimitController_LimitTestStateChanged, without the
            // IsFailSignShowing check.
            if (e.Arg1)
            {
                // limit test is on 
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(showLimitTestSign));
                else
                    showLimitTestSign();
            }
            else
            {
                // limit test is off
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(hideLimitTestSign));
                else
                    hideLimitTestSign();
            }
        }

        /// <summary>
        /// Arg1 false marks a failure, and Arg2 lists the failing channels. Example: channels with
        /// enum values 0 and 2 give "Ch: 1.3.". An empty list gives just "Ch: ". A null Arg2 on a
        /// failed result throws NullReferenceException.
        /// </summary>
        private void SystemLimitController_LimitTestResult(object sender, TwoParamEventArgs<bool, List<ChannelEnum>> e)
        {
            if (e.Arg1 == false)
            {
                FailFlag = true;
                // Resetting the prefix first keeps channels from earlier failures from piling up
                // in the text.
                FailChannel = "Ch: ";
                for (int i = 0; i < e.Arg2.Count; i++)
                {
                    FailChannel = FailChannel + decodeChannelEnum(e.Arg2[i]) + ".";
                }
            }
            else
            {
                FailFlag = false;
            }
        }

        /// <summary>
        /// Each tick refreshes the sign labels from FailFlag and FailChannel.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            configLimitFailSign();
        }

        /// <summary>
        /// Removing each handler before adding it keeps one subscription per handler even if the
        /// sign is shown repeatedly. Removing a delegate that is not subscribed does nothing. The
        /// 30 ms interval makes the labels follow new results almost at once.
        /// </summary>
        private void showLimitTestSign()
        {
            timer.Interval = 30;
            systemControl.SystemLimitController.LimitTestResult -= new EventHandler<TwoParamEventArgs<bool, List<ChannelEnum>>>(SystemLimitController_LimitTestResult);
            timer.Tick -= new EventHandler(timer_Tick);

            systemControl.SystemLimitController.LimitTestResult += new EventHandler<TwoParamEventArgs<bool, List<ChannelEnum>>>(SystemLimitController_LimitTestResult);
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();

            // The sign is shown with the form's Parent as the argument, after the timer and result
            // handler are already running.
            failSign.Show(this.Parent);
        }

        /// <summary>
        /// The timer is stopped first so no tick can change the labels after the sign is hidden.
        /// Unsubscribing means later results no longer change FailFlag.
        /// </summary>
        private void hideLimitTestSign()
        {
            timer.Stop();
            systemControl.SystemLimitController.LimitTestResult -= new EventHandler<TwoParamEventArgs<bool, List<ChannelEnum>>>(SystemLimitController_LimitTestResult);
            timer.Tick -= new EventHandler(timer_Tick);
            failSign.Hide();
        }

        /// <summary>
        /// Turns the zero-based enum value into a one-based channel number. Example: an enum value
        /// of 0 gives "1".
        /// </summary>
        private string decodeChannelEnum(ChannelEnum chanNum)
        {
            string temp = Convert.ToString((int)chanNum + 1);
            return temp;
        }

        /// <summary>
        /// The timer is stopped while the labels change and started again afterwards, so the next
        /// tick is a full interval after this update. On failure the channel list is hidden for the
        /// VNA800 and VNA850 model values and shown for others. On pass only the pass label remains
        /// visible.
        /// </summary>
        private void configLimitFailSign()
        {
            timer.Stop();
            if (FailFlag)
            {
                failSign.failChannelLabel.Text = FailChannel;
                failSign.limitFailLabel.Visible = true;
                failSign.limitPassLabel.Visible = false;
                if ((systemControl.NIVNAModel == NIVNAModel.ModelVNA800) || (systemControl.NIVNAModel == NIVNAModel.ModelVNA850)) failSign.failChannelLabel.Visible = false;
                else failSign.failChannelLabel.Visible = true;
            }
            else
            {
                failSign.limitPassLabel.Visible = true;
                failSign.limitFailLabel.Visible = false;
                failSign.failChannelLabel.Visible = false;
            }
            timer.Start();
        }
        #endregion LimitFailSignHandling

        #region HelpSystem
        
        /// <summary>
        /// Event handler that handles HelpEvent.
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="eventargs">Event arguments</param>
        private void OnHelpSystemEvent(object sender, HelpSystem.HelpSystemEventArgs eventargs)
        {
            // Shows a plain message box for SHOW and HIDE; any other help state does nothing.
            if (eventargs.HelpState == HelpSystem.HELPSTATE.SHOW)
            {
                MessageBox.Show("GUI Event Sink: Help Shown");
            }
            else if (eventargs.HelpState == HelpSystem.HELPSTATE.HIDE)
            {
                MessageBox.Show("GUI Event Sink: Help Hidden");
            }
        }

        /// <summary>
        /// Handles showing of the Help system panel control.
        /// </summary>
        /// <param name="eHelpState">HELP STATE - HIDE or SHOW</param>
        public void HandleHelpSystemPanelControl(HelpSystem.HELPSTATE eHelpState)
        {
            // For SHOW, sizes pnlHelp to cover the display and dialog panels before making it
            // visible; HIDE only makes it invisible. Any exception is caught and dropped, so a
            // failed resize can leave the panel unchanged or partly resized.
            try
            {
                if (eHelpState == HelpSystem.HELPSTATE.SHOW)
                {
                    // When the menu panel is collapsed, its width is added as well, so the help
                    // panel also takes the space the menu would use.
                    if (displayMenuSplitContainer.Panel2Collapsed == true)
                    {
                        // Use the Display panel and Dialog panel widths
                        pnlHelp.Width = displayDialogSplitContainer.Panel1.Width + displayDialogSplitContainer.Panel2.Width + displayMenuSplitContainer.Panel2.Width;
                    }
                    else
                    {
                        // Use the Display panel and Dialog panel widths
                        pnlHelp.Width = displayDialogSplitContainer.Panel1.Width + displayDialogSplitContainer.Panel2.Width;

                    }
                    // Use the Display panel and Menu panel heights
                    pnlHelp.Height = displayDialogSplitContainer.Panel1.Height + displayDialogSplitContainer.Panel2.Height;

                    pnlHelp.Visible = true;
                }
                else
                {
                    pnlHelp.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the Help menu checked events. Fires the help events to the Help System Controller.
        /// </summary>
        /// <param name="sender">event sender</param>
        private void HandleHelpToolStripClick(Object sender)
        {
            // A null sender returns before the front-panel backlight is set. A sender that is not
            // a ToolStripMenuItem throws at the cast below.
            if (null == sender) { return; }

            SetBackLight(GUIEnum.FrontPanelKeys.Help);

            String sMenuName = ((ToolStripMenuItem)(sender)).Name;

            HelpSystem.LOOKUPMODE eLookUpMode = HelpSystem.LOOKUPMODE.NOTASSIGNED;
            String sTopic = null;
            // Every name except contextSensitiveHelpMenuItem lands in the shared default branch,
            // which toggles browseHelpMenuItem whichever item was clicked. Example: clicking Index
            // flips the Browse Help check mark, not the Index one.
            switch (sMenuName)
            {
                // These are toggeling menu items, we need to uncheck which other menu is checked already and
                // then check itself.
                case "contentsToolStripMenuItem": // Contents, Browse help
                case "indexToolStripMenuItem": // Index, Help system is in "static" mode
                case "searchToolStripMenuItem": // Search, Help system is in "static" mode
                case "favoritesToolStripMenuItem":
                case "browseHelpMenuItem": //Browse Help, Help system is in "dynamic" mode
                default:
                    // toggle on/off state
                    browseHelpMenuItem.Checked = !browseHelpMenuItem.Checked;
                    // For the Vesuvius and VesuviusT instrument types, turning browse on gives
                    // WELCOMEDYNAMIC instead of SHOW; turning it off gives HIDE for every type.
                    if (InstrumentType == GUIEnum.InstrumentType.Vesuvius || InstrumentType == GUIEnum.InstrumentType.VesuviusT)
                    {
                        // allow browse for a specifc help file
                        HelpState = (browseHelpMenuItem.Checked) ? HelpSystem.HELPSTATE.WELCOMEDYNAMIC : HelpSystem.HELPSTATE.HIDE;
                    }
                    else
                    {
                        // allow browse for a specifc help file
                        HelpState = (browseHelpMenuItem.Checked) ? HelpSystem.HELPSTATE.SHOW : HelpSystem.HELPSTATE.HIDE;
                    }

                    // Uncheck "Contents" which allows user to browse for each specific help files.
                    contentsToolStripMenuItem.Checked = false;
                    // Uncheck "Search" which allows user to browse for each specific help files.
                    searchToolStripMenuItem.Checked = false;
                    // Uncheck "Favorites" which allows user to browse for each specific help files.
                    favoritesToolStripMenuItem.Checked = false;
                    // Uncheck "Context Sensitive" in order for "Browse" to take the control of the firing
                    contextSensitiveHelpMenuItem.Checked = false;

                    // Browse on allows dynamic targets; browse off clears the mode. No topic is
                    // set here, so sTopic stays null.
                    eLookUpMode = (browseHelpMenuItem.Checked) ? HelpSystem.LOOKUPMODE.DYNAMICTARGETALLOWED :
                        HelpSystem.LOOKUPMODE.NOTASSIGNED;

                    break;
                // Context-sensitive help clears every other help mode, including Browse Help, and
                // sends the current menu topic.
                case "contextSensitiveHelpMenuItem": // Context Sensitive Help
                    // toggle on/off state
                    contextSensitiveHelpMenuItem.Checked = !contextSensitiveHelpMenuItem.Checked;
                    HelpState = (contextSensitiveHelpMenuItem.Checked) ? HelpSystem.HELPSTATE.SHOW :
                        HelpSystem.HELPSTATE.HIDE;
                    // The on-screen keyboard is closed only when context help is switched off.
                    if (HelpState == HelpSystem.HELPSTATE.HIDE)
                    {
                        CloseOnScreenKeyboard();
                    }

                    // Uncheck "Index" which allows user to browse for each specific help files.
                    indexToolStripMenuItem.Checked = false;
                    // Uncheck "Search" which allows user to browse for each specific help files.
                    searchToolStripMenuItem.Checked = false;
                    // Uncheck "Favorites" which allows user to browse for each specific help files.
                    favoritesToolStripMenuItem.Checked = false;
                    // Uncheck "Browse Help" in order for "Context Sensitive" to take the control of the firing
                    browseHelpMenuItem.Checked = false;

                    // Pass topic to the Middle tier for processing.
                    sTopic = menuController.TopicString;

                    eLookUpMode = (contextSensitiveHelpMenuItem.Checked) ? HelpSystem.LOOKUPMODE.CONTEXTSENSITIVE :
                        HelpSystem.LOOKUPMODE.NOTASSIGNED;

                    break;
            }

            // Fire help event to the Help System Controller
            m_HelpSystemController.HandleHelpInvoke(eLookUpMode, HelpState, sTopic);
        }

        #endregion HelpSystem

        #region GUI Setup

        /// <summary>
        /// Shows the message and returns the button the user pressed through the out parameter.
        /// </summary>
        private void DisplayMessage(string strMessage, out DialogResult drResult)
        {
            drResult = MessageBox.Show(strMessage);
        }

        /// <summary>
        /// Brings up the window that allows user to verify their installed options.
        /// </summary>
        private void HandleOptionQuery()
        {
            // Opens the installed-options window as a modal dialog for the Operator user type.
            // Exceptions from creating or showing it go to the caller.
            try
            {
                OptionStatusDisplay optSt = new OptionStatusDisplay(Constants.UserType.Operator, "Installed Options");
                optSt.ShowDialog();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        private void InstrumentOptionsMenuItem_Click(object sender, EventArgs e)
        {
             HandleOptionQuery();
        }
        #endregion GUI Setup

        #region Invert Color Support
        /// <summary>
        /// Subscribes to the invert-flag change, then subscribes the normal or inverted colour
        /// handlers to match the current flag and applies those colours if the colour dialog is
        /// registered. Each call adds another IsInvertColorChangeEvent handler, so it is meant to
        /// run once per form.
        /// </summary>
        private void InitializeColorFeature()
        {
            try
            {
                // set up initial color to display
                systemControl.ColorConfig.IsInvertColorChangeEvent += new EventHandler<OneParamEventArg<bool>>(ColorConfig_IsInvertColorChangeEvent);
               
                // display
                if (systemControl.ColorConfig.IsInvertColor)
                {
                    SubscribeInvertChangeEvents(true);
                    // Only this setup step checks that ColorSetupDialog is registered; the colour
                    // event handlers below look it up with no check.
                    if (tableDialogControl.DialogControl.DialogCollection.ContainsKey("ColorSetupDialog"))
                    {
                        ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).applyColor(true, vnaDisplayControl);
                    }
                }
                else
                {
                    SubscribeNormalChangeEvents(true);
                    if (tableDialogControl.DialogControl.DialogCollection.ContainsKey("ColorSetupDialog"))
                    {
                        ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).applyColor(false, vnaDisplayControl);
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        #region Event Handlers for the IsInvertColorChangeEvent

        #region Color Configuration General Event Handler

        /// <summary>
        /// Normal-mode handler. Like the others in this group, it passes false to the dialog's
        /// update method. The trace handlers pass along the event's int argument, and the Color
        /// value in the event is not passed on.
        /// </summary>
        private void ColorConfig_MemTraceNormalChangeEvent(object sender, TwoParamEventArgs<Color, int> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateMemTrace(false, e.Arg2);
        }

        private void ColorConfig_TraceNormalChangeEvent(object sender, TwoParamEventArgs<Color, int> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateTrace(false, e.Arg2);
        }

        private void ColorConfig_LimitLineNormalChangeEvent(object sender, OneParamEventArg<Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateLimitLine(false);
        }

        private void ColorConfig_GraticuleNormalChangeEvent(object sender, TwoParamEventArgs<Color, Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateGraticule(false);
        }

        private void ColorConfig_BackgroundNormalChangeEvent(object sender, OneParamEventArg<Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateBackGround(false,vnaDisplayControl);
        }

        #endregion Color Configuration General Event Handler

        #region Color Configuration Invert Event Handlers

        /// <summary>
        /// Inverted-mode counterpart of the normal handlers, passing true to the same dialog update
        /// methods.
        /// </summary>
        private void ColorConfig_MemTraceInvertChangeEvent(object sender, TwoParamEventArgs<Color, int> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateMemTrace(true, e.Arg2);
        }

        private void ColorConfig_TraceInvertChangeEvent(object sender, TwoParamEventArgs<Color, int> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateTrace(true, e.Arg2);
        }

        private void ColorConfig_LimitLineInvertChangeEvent(object sender, OneParamEventArg<Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateLimitLine(true);
        }

        private void ColorConfig_GraticuleInvertChangeEvent(object sender, TwoParamEventArgs<Color, Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateGraticule(true);
        }

        private void ColorConfig_BackgroundInvertChangeEvent(object sender, OneParamEventArg<Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).updateBackGround(true,vnaDisplayControl);
        }

        #endregion Color Configuration Invert Event Handlers

        /// <summary>
        /// The old handler set is unsubscribed before the new one is subscribed, so colour changes
        /// for the inactive mode no longer reach the dialog. Then all colours are applied again for
        /// the new mode.
        /// </summary>
        private void ColorConfig_IsInvertColorChangeEvent(object sender, OneParamEventArg<bool> e)
        {
            if (e.Arg1)
            {
                SubscribeNormalChangeEvents(false);
                SubscribeInvertChangeEvents(true);
                ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).applyColor(true, vnaDisplayControl);
            }
            else
            {
                SubscribeInvertChangeEvents(false);
                SubscribeNormalChangeEvents(true);
                ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl.DialogCollection["ColorSetupDialog"])).applyColor(false, vnaDisplayControl);
            }
        }

        #endregion Event Handlers

        #region Manage Delegate Events Subscriptions/Unsubscriptions

        // subscribe or unsubscibe the event handlers for consuming events from Middle Tier
        #region Subscribe/Unsubscribe Normal Color Change Events

        private void SubscribeNormalChangeEvents(bool subscribe)
        {
            // Adds or removes all seven normal-mode colour handlers together. Removing with a new
            // delegate works because delegates for the same target and method compare equal.
            // Subscribing twice without removing makes each handler run twice per event.
            if (subscribe)
            {
                systemControl.ColorConfig.BackgroundNormalChangeEvent+= new EventHandler<OneParamEventArg<Color>>(ColorConfig_BackgroundNormalChangeEvent);
                systemControl.ColorConfig.GraticuleNormalChangeEvent += new EventHandler<TwoParamEventArgs<Color, Color>>(ColorConfig_GraticuleNormalChangeEvent);
                systemControl.ColorConfig.LimitLineNormalChangeEvent += new EventHandler<OneParamEventArg<Color>>(ColorConfig_LimitLineNormalChangeEvent);
                systemControl.ColorConfig.TraceNormalChangeEvent += new EventHandler<TwoParamEventArgs<Color, int>>(ColorConfig_TraceNormalChangeEvent);
                systemControl.ColorConfig.MemTraceNormalChangeEvent += new EventHandler<TwoParamEventArgs<Color, int>>(ColorConfig_MemTraceNormalChangeEvent);
                systemControl.ColorConfig.MarkerNormalChangeEvent += new EventHandler<OneParamEventArg<Color>>(ColorConfig_MarkerNormalChangeEvent);
                systemControl.ColorConfig.GCIndicatorNormalChangeEvent += new EventHandler<OneParamEventArg<Color>>(ColorConfig_GCIndicatorNormalChangeEvent);
            }
            else
            {
                systemControl.ColorConfig.BackgroundNormalChangeEvent-= new EventHandler<OneParamEventArg<Color>>(ColorConfig_BackgroundNormalChangeEvent);
                systemControl.ColorConfig.GraticuleNormalChangeEvent -= new EventHandler<TwoParamEventArgs<Color, Color>>(ColorConfig_GraticuleNormalChangeEvent);
                systemControl.ColorConfig.LimitLineNormalChangeEvent -= new EventHandler<OneParamEventArg<Color>>(ColorConfig_LimitLineNormalChangeEvent);
                systemControl.ColorConfig.TraceNormalChangeEvent -= new EventHandler<TwoParamEventArgs<Color, int>>(ColorConfig_TraceNormalChangeEvent);
                systemControl.ColorConfig.MemTraceNormalChangeEvent -= new EventHandler<TwoParamEventArgs<Color, int>>(ColorConfig_MemTraceNormalChangeEvent);
                systemControl.ColorConfig.MarkerNormalChangeEvent -= new EventHandler<OneParamEventArg<Color>>(ColorConfig_MarkerNormalChangeEvent);
                systemControl.ColorConfig.GCIndicatorNormalChangeEvent -= new EventHandler<OneParamEventArg<Color>>(ColorConfig_GCIndicatorNormalChangeEvent);
            }
        }

        /// <summary>
        /// Normal-mode GC indicator change; the dialog refreshes that element with the inverted
        /// flag false.
        /// </summary>
        private void ColorConfig_GCIndicatorNormalChangeEvent(object sender, OneParamEventArg<Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl
                .DialogCollection["ColorSetupDialog"])).updateGCIndicator(false);
        }

        /// <summary>
        /// Normal-mode marker change; the dialog refreshes markers with the inverted flag false.
        /// </summary>
        private void ColorConfig_MarkerNormalChangeEvent(object sender, OneParamEventArg<Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl
                .DialogCollection["ColorSetupDialog"])).updateMarker(false);
        }

        #endregion
        #region Subscribe/Unsubscribe Invert Color Change Events

        /// <summary>
        /// Inverted-mode counterpart of SubscribeNormalChangeEvents, covering the same seven kinds
        /// of colour change.
        /// </summary>
        private void SubscribeInvertChangeEvents(bool subscribe)
        {
            if (subscribe)
            {
                systemControl.ColorConfig.BackgroundInvertChangeEvent += new EventHandler<OneParamEventArg<Color>>(ColorConfig_BackgroundInvertChangeEvent);
                systemControl.ColorConfig.GraticuleInvertChangeEvent += new EventHandler<TwoParamEventArgs<Color, Color>>(ColorConfig_GraticuleInvertChangeEvent);
                systemControl.ColorConfig.LimitLineInvertChangeEvent += new EventHandler<OneParamEventArg<Color>>(ColorConfig_LimitLineInvertChangeEvent);
                systemControl.ColorConfig.TraceInvertChangeEvent += new EventHandler<TwoParamEventArgs<Color, int>>(ColorConfig_TraceInvertChangeEvent);
                systemControl.ColorConfig.MemTraceInvertChangeEvent += new EventHandler<TwoParamEventArgs<Color, int>>(ColorConfig_MemTraceInvertChangeEvent);
                systemControl.ColorConfig.MarkerInvertChangeEvent += new EventHandler<OneParamEventArg<Color>>(ColorConfig_MarkerInvertChangeEvent);
                systemControl.ColorConfig.GCIndicatorInvertChangeEvent += new EventHandler<OneParamEventArg<Color>>(ColorConfig_GCIndicatorInvertChangeEvent);
            }
            else
            {
                systemControl.ColorConfig.BackgroundInvertChangeEvent -= new EventHandler<OneParamEventArg<Color>>(ColorConfig_BackgroundInvertChangeEvent);
                systemControl.ColorConfig.GraticuleInvertChangeEvent -= new EventHandler<TwoParamEventArgs<Color, Color>>(ColorConfig_GraticuleInvertChangeEvent);
                systemControl.ColorConfig.LimitLineInvertChangeEvent -= new EventHandler<OneParamEventArg<Color>>(ColorConfig_LimitLineInvertChangeEvent);
                systemControl.ColorConfig.TraceInvertChangeEvent -= new EventHandler<TwoParamEventArgs<Color, int>>(ColorConfig_TraceInvertChangeEvent);
                systemControl.ColorConfig.MemTraceInvertChangeEvent -= new EventHandler<TwoParamEventArgs<Color, int>>(ColorConfig_MemTraceInvertChangeEvent);
                systemControl.ColorConfig.MarkerInvertChangeEvent -= new EventHandler<OneParamEventArg<Color>>(ColorConfig_MarkerInvertChangeEvent);
                systemControl.ColorConfig.GCIndicatorInvertChangeEvent -= new EventHandler<OneParamEventArg<Color>>(ColorConfig_GCIndicatorInvertChangeEvent);
            }
        }

        /// <summary>
        /// Inverted-mode GC indicator change; the dialog refreshes that element with the inverted
        /// flag true.
        /// </summary>
        private void ColorConfig_GCIndicatorInvertChangeEvent(object sender, OneParamEventArg<Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl
                .DialogCollection["ColorSetupDialog"])).updateGCIndicator(true);
        }

        /// <summary>
        /// Inverted-mode marker change; the dialog refreshes markers with the inverted flag true.
        /// </summary>
        private void ColorConfig_MarkerInvertChangeEvent(object sender, OneParamEventArg<Color> e)
        {
            ((SolriFen.TablesDialogsComponents.Dialogs.ColorSetupDlg)(tableDialogControl.DialogControl
                .DialogCollection["ColorSetupDialog"])).updateMarker(true);
        }

        #endregion
        #endregion Manage Delegate Events Subscriptions/Unsubscriptions

        #endregion Invert Color Support

        #region 100kHz Changes 

        /// <summary>
        /// For the VNA800 and VNA850 model values the channel menus are left as they are. For other
        /// models, the four channel menu items and their separator are hidden when Is100KSetup is
        /// true and shown when it is false.
        /// </summary>
        private void CheckFor100K()
        {
            //enable/disable channel related menuitems for 100k unit
            //check if unit is in 100K mode
            if ((SystemControl.NIVNAModel != NIVNAModel.ModelVNA800) && (SystemControl.NIVNAModel != NIVNAModel.ModelVNA850))
            {
                try
                {
                    bool enableChannelRelatedMenus = !systemControl.Configuration.Is100KSetup;
                    channelMaxTopMenuItem.Visible = enableChannelRelatedMenus;
                    channelMenuTopMenuItem.Visible = enableChannelRelatedMenus;
                    channelNextTopMenuItem.Visible = enableChannelRelatedMenus;
                    channelPrevTopMenuItem.Visible = enableChannelRelatedMenus;
                    channelRelatedTopMenuItemSeparator.Visible = enableChannelRelatedMenus;
                    
                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }

        }
        #endregion
    }
}
