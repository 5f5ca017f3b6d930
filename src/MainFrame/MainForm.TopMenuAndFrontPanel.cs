/*
 * Routes user input from three sources into the instrument's menus, dialogs, help and preset: the
 * top menu strip, the front panel keypad and knob, and remote events from the middle tier.
 * DropDownMenuItem_Click and ServiceFrontPanelKeyReceived both turn a menu-item name or a key into
 * a menu name for menuController.ChangeActiveMenu, and first bring the menu back when
 * menuIsNotDisplay is set. Shared form state carries context between calls: activeTopMenuItem, the
 * help topic in m_strTopicString, HelpState and the two reference types. InitializeMiddleTier
 * loads the saved setup, starts the system, reads the reference connections and subscribes to
 * middle-tier events. A remote power-calibration request goes from its event handler through an
 * asynchronous delegate call back onto the UI thread to show the remote calibration dialog.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using Timers = System.Timers;
using System.IO;

using AC_MiddleTier;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Tables.NonScreenTitle;
using SolriFen.TablesDialogsComponents.Tables;
using SolriFen.TablesDialogsComponents.Tables.Base;
using SolriFen.TablesDialogsComponents.Dialogs;
using AC_CommonInterfaces;
using SolriFen.MenuBase;
using SolriFen.MenuTables;
using SolriFen.Events;
using SolriFen.HelpSystem;
using SolriFen.Properties;
using VCN;
using SolriFen.UserControls;
using SolriFen.Utilities;
using SolriFen.MiddleTierClasses;


namespace SolriFen.MainFrame
{
public partial class MainForm : System.Windows.Forms.Form
{
    #region Event Handlers

            #region TopMenuItems event Handlers
    /// <summary>
    /// Occurs when Dropdown menu item is clicked.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event data.</param>
    private void DropDownMenuItem_Click(object sender, EventArgs e)
    {
        // The sender is cast to ToolStripMenuItem, and its designer Name picks the action, so each
        // case string must match a Name exactly. A name with no case does nothing here, but the
        // system message is still cleared at the end.
        switch (((ToolStripMenuItem)sender).Name)
        {
            case "saveTopMenuItem":
                // The four File cases open a dialog by its registered name and have no try block,
                // so an exception from ChangeDialog leaves the handler before the system message
                // is cleared.
                tableDialogControl.ChangeDialog("SaveSetupDialog");
                break;

            case "saveDataTopMenuItem":
                tableDialogControl.ChangeDialog("SaveDataDialog");
                break;

            case "recallTopMenuItem":
                tableDialogControl.ChangeDialog("RecallSetupDialog");
                break;

            case "recallDataTopMenuItem":
                tableDialogControl.ChangeDialog("RecallDataDialog");
                break;

            case "printTopMenuItem":
                PrintProc();
                break;

            case "presetTopMenuItem":
                // Only OK in the warning box goes on to preset. Unlike the front-panel Preset key,
                // this path does not scan the channels for an electronic calibration in progress.
                if (ContinueToPreset() == DialogResult.OK)
                {
                    // SetBackLight runs before and after DefaultSetup with the same key. Both
                    // calls do nothing when no keyboard filter is present.
                    SetBackLight(GUIEnum.FrontPanelKeys.Preset);
                    DefaultSetup();
                    SetBackLight(GUIEnum.FrontPanelKeys.Preset);
                }
                break;

            case "channelMaxTopMenuItem":
                try
                {
                   // A failure while maximising the channel display is only logged, and the
                   // handler continues to the message reset.
                   displayController.ChannelMax();						
                }
                catch (Exception exc)
                {WriteErrorToEventLog("Unexpected exception occurs in MainForm channel Max " + exc.Message);}
                break;
            
            case "channelPrevTopMenuItem":
                try
                {
                    // The catch for VNAArgumentException has to come before the general Exception
                    // catch, because C# rejects a catch that a broader earlier catch already
                    // covers. Argument errors go to the service log, and anything else goes to the
                    // event log.
                    channels.PrevChanActive();
                }
                catch (VNAException.VNAArgumentException VNAArgException)
                {
                    WriteInfoToServiceLog("Occurs with channelPrev in MainForm " + VNAArgException.Message);
                }
                catch (Exception exc)
                { WriteInfoToEventLog("Unexpected exception occurs in MainForm channel Prev " + exc.Message); }
                finally
                {
                    // The commit runs whether or not the switch succeeded, and it acts on
                    // whichever channel is active afterwards, which is the old one if
                    // PrevChanActive threw.
                    channels.ActiveChannel.CurrentApplication.Commit();
                }
                break;

            case "channelNextTopMenuItem":
                try
                {
                    channels.NextChanActive();
                }
                catch (VNAException.VNAArgumentException VNAArgException)
                {
                    WriteInfoToServiceLog("Occurs with channelNext in MainForm " + VNAArgException.Message);
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click channelNextTopMenuItem " + exc.Message); }
                finally { channels.ActiveChannel.CurrentApplication.Commit(); }                    
                break;

            case "channelLayoutTopMenuItem":
                try
                {
                    // When the menu panel is hidden, HideMenu(false) runs first so that the menu
                    // change below takes effect on a shown panel. The same guard comes before
                    // every menu-changing case.
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    // The parent ChannelMenu is activated before ChanLayoutMenu, which is passed
                    // an extra false argument. The trace layout case uses the same two-step order.
                    menuController.ChangeActiveMenu("ChannelMenu");
                    menuController.ChangeActiveMenu("ChanLayoutMenu", false);
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click : channelLayoutTopMenuItem " + exc.Message); }
                break;

            case "channelMenuTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("ChannelMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click : channelMenuTopMenuItem " + exc.Message); }
                break;

            case "frequencyTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("LinLogFrequencyMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click : frequencyTopMenuItem " + exc.Message); }
                break;

            case "powerTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("LinLogFreqPowerMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click : powerTopMenuItem " + exc.Message); }
                break;


            case "sweepTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("SweepSetupMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click : sweepTopMenuItem " + exc.Message); }
                break;

            case "averagingTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("AveragingMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click : averagingTopMenuItem " + exc.Message); }
                break;
                                                                                  
            case "traceMaxTopMenuItem":
                try
                {
                    // The active channel enum value, cast to int, is used directly as the index
                    // into DisplayControls. An index outside the collection throws and is caught
                    // and logged by the general catch.
                    displayController.DisplayControls[(int)channels.ActiveChannelNumber].TraceMax();
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click : traceMaxTopMenuItem " + exc.Message); }
                break;

            case "tracePrevTopMenuItem":
                try
                {
                    // Trace stepping works inside the active channel's current application and is
                    // then committed in finally, the same as channel stepping.
                    channels.ActiveChannel.CurrentApplication.TraceCollection.PrevTraceActive(); 
                }
                catch (VNAException.VNAArgumentException VNAArgException)
                {
                    WriteInfoToEventLog("Occurs with channelNext in MainForm  Trace Prev " + VNAArgException.Message);
                }
                catch (Exception exc)
                {
                    WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click tracePrevTopMenuItem " + exc.Message); 
                }
                finally
                {
                    channels.ActiveChannel.CurrentApplication.Commit();
                }
                break;

            case "traceNextTopMenuItem":
                try
                {
                    channels.ActiveChannel.CurrentApplication.TraceCollection.NextTraceActive();
                }
                catch (VNAException.VNAArgumentException VNAArgException)
                {
                    WriteInfoToServiceLog("Occurs with channelNext in MainForm Trace Next " + VNAArgException.Message);
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click traceNextTopMenuItem " + exc.Message); }
                finally { channels.ActiveChannel.CurrentApplication.Commit(); }
                break;

            case "traceLayoutTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("TraceMenu");
                    menuController.ChangeActiveMenu("TraceLayoutMenu", false);
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click traceLayoutTopMenuItem " + exc.Message); }
                break;

            case "traceMenuTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("TraceMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click traceMenuTopMenuItem " + exc.Message); }
                break;

            case "responseTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("ResponseMenuTr");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click responseTopMenuItem " + exc.Message); }
                break;

            case "displayTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("DisplayMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click displayTopMenuItem " + exc.Message); }
                break;

            case "scaleTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("ScaleMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click scaleTopMenuItem " + exc.Message); }
                break;

            case "markerTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("MarkerMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click markerTopMenuItem " + exc.Message); }
                break;

            // These case strings have no "Item" suffix, unlike most others. They must still match
            // the designer Names of their menu items, or the click falls through with no action.
            case "calibrationTopMenu":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("RFCalTRMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click calibrationTopMenuItem " + exc.Message); }
                break;

            case "measurementTopMenu":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("MeasurementTRMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click measurementMenuTopMenuItem " + exc.Message); }
                break;

            case "applicationTopMenu":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("ApplicationMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click ApplicationMenuTopMenuItem " + exc.Message); }
                break;

            case "systemTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("SystemMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click systemTopMenuItem " + exc.Message); }
                break;

            case "toolBarOffTopMenuItem":
                try
                {
                    displayToolBarToggle();
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click toolBarOffTopMenuItem " + exc.Message); }
                break;

            case "customizeToolBarTopMenuItem":
                try
                {
                    customizeToolBar();
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click customizeToolBarTopMenuItem " + exc.Message); }
                break;

            case "channelTitleTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("DisplayAreaSetupMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click channeltitleTopeMenuItem " + exc.Message); }
                break;

            case "presetOptionsTopMenuItem":
                try
                {
                    if (menuIsNotDisplay)
                        HideMenu(false);
                    menuController.ChangeActiveMenu("PresetSetupMenu");
                }
                catch (Exception exc)
                { WriteErrorToEventLog("Unexpected exception occurs in MainForm DropDownMenuItem_Click presetOptionsTopMenuItem " + exc.Message); }
                break;

            // Clear toggles the panel: a shown menu is hidden, and a hidden one is shown again. No
            // try block protects this case.
            case "clearTopMenuItem":
                if (!menuIsNotDisplay)
                {
                    HideMenu(true);
                }
                else
                {
                    HideMenu(false);
                }
                break;

            case "aboutToolStripMenuItem":
                tableDialogControl.ChangeDialog("AboutDialog");
                break;
        }
        // Runs after every case that does not throw, including names with no matching case, and
        // blanks the system message line.
        updateSystemMessage(string.Empty);
    }

    /// <summary>
    /// Refer to current active TopItem and current active dialog name on 
    /// topMenuStrip: open
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event data.</param>
    private void TopMenuItem_Opened(object sender, EventArgs e)
    {  
        // Only the File, Channel and Trace top menus are recorded. Opening any other top menu
        // leaves activeTopMenuItem as it was, which is None if TopMenuItem_Closed ran last.
        string topItemName = ((ToolStripMenuItem)sender).Name;

        switch (topItemName)
        {
            case "fileTopMenu":
                activeTopMenuItem = GUIEnum.TopMenuItem.File;
                // The measurement snapshot is taken as soon as the File menu opens, so it is
                // already in place before a save dialog is chosen from that menu.
                tableDialogControl.DialogControl.CreateMeasurementSnapshot();
                break;
            case "channelTopMenu":
                activeTopMenuItem = GUIEnum.TopMenuItem.Channel;
                break;
            case "traceTopMenu":
                activeTopMenuItem = GUIEnum.TopMenuItem.Trace;
                break;
        }
       
    }

    /// <summary>
    /// Shows a modal OK/Cancel warning owned by this form. The result is OK only when the user
    /// confirms; closing the box returns Cancel, and both preset paths then do nothing.
    /// </summary>
    private System.Windows.Forms.DialogResult ContinueToPreset()
    {
        System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;
        result = System.Windows.Forms.MessageBox.Show(this, "Continuing will erase current setup and calibration.", "Preset",
            System.Windows.Forms.MessageBoxButtons.OKCancel,
            System.Windows.Forms.MessageBoxIcon.Exclamation);
        return result;
    }

    /// <summary>
    /// Refer to current active TopItem to GUINone with enum of GUIEnum.TopMenuItem: closed
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event data.</param>
    private void TopMenuItem_Closed(object sender, System.EventArgs e)
    {
        // Any top menu closing resets the record to None, whichever menu was recorded as open.
        activeTopMenuItem = GUIEnum.TopMenuItem.None;
    }
             #endregion

        #endregion

    #region Methods and event handlers associated with the interface to the front panel (CLEAR, CALIBRATION, APPLICATION...)

    /// <summary>
    /// Clears the current setup/menu system to what it was before the user keyed into
    /// the front panel section.
    /// </summary>
    private void ServiceClearKey()
    {
        // While the instrument is under GPIB remote control, the Clear key is ignored entirely.
        if (systemControl.GpibInRemote)
        {
            return;
        }
        else if (mainTextBoxToolStrip.Visible)
        {
            // An open text-entry tool strip takes precedence: the first Clear only hides it.
            // Example: with text entry open and the menu shown, the first press hides the strip,
            // the second hides the menu and the third shows it again.
            mainTextBoxToolStrip.Visible = false;
            return;
        }
        else
        {
            if (menuIsNotDisplay)
                HideMenu(false);
            else
                HideMenu(true);
        }
        
    }

    private void CloseOnScreenKeyboard()
    {
        // The on-screen keyboard button is re-enabled even when no keyboard process was started.
        btn_OnScreenKeyboard.Enabled = true;
        // A null field or an already exited process is skipped. Otherwise CloseMainWindow only
        // asks the window to close and does not wait for the process to end.
        if (m_keyBoard != null)
        {
            if (!m_keyBoard.HasExited)
            {
                m_keyBoard.CloseMainWindow();
            }
        }
    }

    private void setupGPIBFPKmenu()
    {
    }

    public void GPIBFPKMenuEvent(object sender, OneParamEventArg<int> e)
    {
        // The integer argument is cast to FrontPanelKeys without a range check. Remote key presses
        // then follow exactly the same path as physical keys, and a value that matches no case
        // reaches the default topic.
        ServiceFrontPanelKeyReceived((GUIEnum.FrontPanelKeys)e.Arg1);
    }

    /// <summary>
    /// Handles a key received from the front panel, the knob or the remote front panel menu.
    /// </summary>
    /// <param name="key">The front panel key.</param>
    private void ServiceFrontPanelKeyReceived(GUIEnum.FrontPanelKeys key)
    {
        // Clear is handled before the menu is shown, so a Clear press never brings a hidden menu
        // back through the general branch.
        if (key == GUIEnum.FrontPanelKeys.Clear)
        {
            ServiceClearKey();
        }
        else if (key == GUIEnum.FrontPanelKeys.ShutDown && systemControl.PowerOnSetting.Type == PowerOnSetupEnum.LastSetup)
        {
            // ShutDown exits only when the power-on setting is LastSetup, with mIsShutDown set
            // first and null sender and args passed to the exit handler. With any other power-on
            // type, ShutDown falls to the else branch, shows the menu and hits the default case,
            // which sets the topic to "MainMenu".
            mIsShutDown = true;
            exitTopMenuItem_Click(null, null);
        }
        else
        {
            // Every key that reaches this branch, including Help, Select and Knob, first brings a
            // hidden menu back.
            if (menuIsNotDisplay)
                HideMenu(false);

            switch (key)
            {
                case GUIEnum.FrontPanelKeys.Calibration:
                    menuController.ChangeActiveMenu("RFCalTRMenu");
                    // The topic string is stored next to each menu change. Several topics differ
                    // from their menu names, for example CalibrationMenu for RFCalTRMenu, so each
                    // pair must be kept separately.
                    m_strTopicString = "CalibrationMenu";
                    break;

                case GUIEnum.FrontPanelKeys.Measurement:
                    menuController.ChangeActiveMenu("MeasurementTRMenu");
                    m_strTopicString = "MeasurementMenu";
                    break;

                case GUIEnum.FrontPanelKeys.Application:
                    menuController.ChangeActiveMenu("ApplicationMenu");
                    m_strTopicString = "ApplicationMenu";
                    break;

                case GUIEnum.FrontPanelKeys.System:
                    menuController.ChangeActiveMenu("SystemMenu");
                    m_strTopicString = "SystemMenu";
                    break;

                case GUIEnum.FrontPanelKeys.File:
                    menuController.ChangeActiveMenu("FileMenu");
                    m_strTopicString = "FileMenu";
                    break;

                case GUIEnum.FrontPanelKeys.Help:
                    CloseOnScreenKeyboard();
                    // For Help, the topic comes from the menu controller, so any topic stored by
                    // an earlier key press is replaced here.
                    m_strTopicString = menuController.TopicString;
                    // An empty topic from the controller falls back to "MainMenu", so the help
                    // system always gets a non-empty topic.
                    if (m_strTopicString == string.Empty)
                        m_strTopicString = "MainMenu";
                    // The browse check is cleared on every Help press, so after any Help press at
                    // most the context-sensitive item can be checked.
                    browseHelpMenuItem.Checked = false;
                    // Each Help press flips HelpState, and the context-sensitive menu check follows
                    // the new state.
                    if (HelpState == HELPSTATE.SHOW)
                    {
                        HelpState = HELPSTATE.HIDE;
                        contextSensitiveHelpMenuItem.Checked = false;
                    }
                    else
                    {
                        HelpState = HELPSTATE.SHOW;
                        contextSensitiveHelpMenuItem.Checked = true;
                    }
                    // The newly flipped state is passed on. Example: a state of SHOW becomes HIDE,
                    // the check is cleared, and the help system is called with HIDE for the
                    // current topic.
                    m_HelpSystemController.HandleHelpInvoke(LOOKUPMODE.CONTEXTSENSITIVE, HelpState, m_strTopicString);
                    break;

                case GUIEnum.FrontPanelKeys.Preset:
                    // No preset while an electronic calibration is in progress.
                    foreach (IChannel chan in systemControl.ChannelCollection)
                    {
                        // Example: if any channel is in RF calibration with ECalOnePort or
                        // ECalTwoPort, the key is refused. A channel calibrating with any other
                        // method does not block the preset.
                        if (chan.TransmisionReflection.RFCalibrator.InRFCalState &&
                            (chan.TransmisionReflection.RFCalibrator.CalMethod == CalMethod.ECalOnePort ||
                             chan.TransmisionReflection.RFCalibrator.CalMethod == CalMethod.ECalTwoPort))
                        {
                            // This returns from the whole method, so no warning box appears, no
                            // backlight changes and the topic is left as it was.
                            return;
                        }
                    }
                    // After confirmation, the topic is set before DefaultSetup, and the backlight
                    // is set once afterwards, unlike the two calls on the top-menu path.
                    if (ContinueToPreset() == DialogResult.OK)
                    {
                        m_strTopicString = "Preset Main Menu";
                        DefaultSetup();
                        SetBackLight(key);
                    }
                    break;

                case GUIEnum.FrontPanelKeys.Frequency:
                    m_strTopicString = "FrequencyMenu";
                    menuController.ChangeActiveMenu("LinLogFrequencyMenu");
                    break;

                case GUIEnum.FrontPanelKeys.Power:
                    m_strTopicString = "PowerMenu";
                    menuController.ChangeActiveMenu("LinLogFreqPowerMenu");
                    break;

                case GUIEnum.FrontPanelKeys.Sweep:
                    m_strTopicString = "SweepMenu";
                    menuController.ChangeActiveMenu("SweepSetupMenu");
                    break;

                case GUIEnum.FrontPanelKeys.Average:
                    m_strTopicString = "AveragingMenu";
                    menuController.ChangeActiveMenu("AveragingMenu");
                    break;

                case GUIEnum.FrontPanelKeys.Response:
                    m_strTopicString = "ResponseMenu";
                    menuController.ChangeActiveMenu("ResponseMenuTr");
                    break;

                case GUIEnum.FrontPanelKeys.Display:
                    m_strTopicString = "DisplayMenu";
                    menuController.ChangeActiveMenu("DisplayMenu");
                    break;

                case GUIEnum.FrontPanelKeys.Scale:
                    m_strTopicString = "ScaleMenu";
                    menuController.ChangeActiveMenu("ScaleMenu");
                    break;

                case GUIEnum.FrontPanelKeys.Marker:
                    m_strTopicString = "Markers1Menu";
                    menuController.ChangeActiveMenu("MarkerMenu");
                    break;

                case GUIEnum.FrontPanelKeys.Channel:
                    m_strTopicString = "ChannelMenu";
                    menuController.ChangeActiveMenu("ChannelMenu");
                    break;

                case GUIEnum.FrontPanelKeys.Trace:
                    m_strTopicString = "TraceMenu";
                    menuController.ChangeActiveMenu("TraceMenu");
                    break;

                // Select and Knob only show a hidden menu and leave the topic unchanged. Knob
                // events from keyBoardFilter_OnKnobEvent end here.
                case GUIEnum.FrontPanelKeys.Select:
                    break;

                case GUIEnum.FrontPanelKeys.Knob:
                    break;

                // Any key without its own case, including ShutDown when the setup is not
                // LastSetup, resets the help topic to "MainMenu".
                default:
                    m_strTopicString = "MainMenu";
                    break;
            }
        }
    }
    #endregion

    #region HelpState HandlingProperty
    /// <summary>
    /// Plain accessor over m_eHelpState with no side effect. The Help key flips it, and its value
    /// is then handed to the help system.
    /// </summary>
    public SolriFen.HelpSystem.HELPSTATE HelpState
    {
        get
        {
            return m_eHelpState;
        }
        set
        {
            m_eHelpState = value;
        }
    }

    #endregion

    #region Methods and data related to front key board functionality

    /// <summary>
    /// The out parameter always receives the filter field, which may be null. The return value is
    /// true only when a filter exists, so callers can test and fetch in one call.
    /// </summary>
    internal bool GetKeyBoardFilter(out FrontPanelKeyboardFilter keyboardfilter)
    {
        bool substitution = false;
        // The initial false is overwritten straight away, so the result depends only on the null
        // test.
        substitution = (keyBoardFilter != null);
        keyboardfilter = keyBoardFilter;
        return substitution;
    }

    /// <summary>
    /// Controls the LEDs in the front key pad of the VNA.
    /// </summary>
    /// <param name="key"></param>
    private void SetBackLight(GUIEnum.FrontPanelKeys key)
    {

        // Without a keyboard filter, no LED is driven and the call is silently ignored.
        if (keyBoardFilter != null)
        {
            keyBoardFilter.SetBackLight(key);
        }
    }

    /// <summary>
    /// Knob turns and key presses both arrive with a FrontPanelKeys value and share one dispatcher,
    /// so they follow the same rules.
    /// </summary>
    private void keyBoardFilter_OnKnobEvent(object sender, FrontPanelKnobEventArg e)
    {
        this.ServiceFrontPanelKeyReceived(e.Key);
    }

    private void keyBoardFilter_OnKeyPressed(object sender, FrontPanelKeyEventArg e)
    {
        this.ServiceFrontPanelKeyReceived(e.Key);
    }
    #endregion

    #region (Ten / Hundred) MHz Ref Property

    /// <summary>
    /// The setter stores the value and then refreshes the reference label. When called off the UI
    /// thread, it uses the synchronous Invoke, so the caller waits until the label has been
    /// updated.
    /// </summary>
    private AC_MiddleTierPublic.MTEnum.TenMHzReference TenMHzRefType
    {
        get
        {
            return tenMHzRefType;
        }
        set
        {
            tenMHzRefType = value;
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(this.UpdateTenMHzReference));
            else
                UpdateTenMHzReference();
        }
    }

    /// <summary>
    /// Variable storing the 100 MHZ reference model.
    /// </summary>
    private AC_MiddleTierPublic.MTEnum.HundredMHzReference HundredMHzRefType
    {
        // The getter returns the stored value. The setter below updates the 100 MHz label through
        // the same UI-thread marshalling as the 10 MHz property.
        get
        {
            return hundredMHzRefType;
        }
        set
        {
            hundredMHzRefType = value;
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(UpdateHundredMHzReference));
            else
                UpdateHundredMHzReference();
        }
    }

    #endregion

    #region MiddleTier handling 


    /// <summary>
    /// Maps the stored setting to a model: 0 gives Colorado, 1 Nevada, 2 and 3 Michigan, and 4
    /// Utah. Any other value keeps the initial Michigan, so an unknown setting never throws.
    /// </summary>
    private AC_MiddleTierPublic.MTEnum.Model GetMTModel()
    {
        AC_MiddleTierPublic.MTEnum.Model mt = AC_MiddleTierPublic.MTEnum.Model.Michigan;

        switch (Settings.Default.ModelEnum)
        {
            case 0:
                mt = AC_MiddleTierPublic.MTEnum.Model.Colorado;
                break;

            case 1:
                mt = AC_MiddleTierPublic.MTEnum.Model.Nevada;
                break;

            case 2:
                mt = AC_MiddleTierPublic.MTEnum.Model.Michigan;
                break;

            case 3:
                mt = AC_MiddleTierPublic.MTEnum.Model.Michigan;
                break;

            case 4:
                mt = AC_MiddleTierPublic.MTEnum.Model.Utah;
                break;
        }
        return mt;
    }

    /// <summary>
    /// Subscribes to the point-count event before anything else. Each call adds one more
    /// subscription for every event in this method, so a second call would make each handler run
    /// twice per event.
    /// </summary>
    private void InitializeMiddleTier()
    {

        // Creation of the middle tier object model that 
        // mirrors the physical VNA
        
        IObjectFactory factory = RootFactory.Instance.GetFactory(string.Empty);

        //receive a notification when the number of points changes. 
        m_iSystemConfiguration.NumPointSelectionChangedEvent += m_iSystemConfiguration_NumPointSelectionChangedEvent;

        // The channel collection is cached here and later used by the top-menu and front-panel
        // handlers for stepping and commits.
        channels = systemControl.ChannelCollection;

        try
        {
            // The saved setup is loaded into the system control before the system is started in
            // finally.
            factory.DeserializeSetup(systemControl);
        }
        catch (Exception e)
        {
            WriteErrorToEventLog("Error in Initialization MT " + e.Message);
            // A load failure is logged and rethrown. The finally block still starts the system and
            // wires every event before the exception leaves the method.
            throw e;
        }
        finally
        {
            // The system is started before the reference connections are read, so the labels show
            // values from the running system. Each assignment below goes through a property setter
            // that refreshes its label.
            systemControl.StartSystem();

            //get type to display
            TenMHzRefType = systemControl.TenMHzRefConnection;

            //get type to display
            HundredMHzRefType = systemControl.HundredMHzRefConnection;

            // These subscriptions let middle-tier activity, such as remote menu changes, presets,
            // reference changes, power calibration and the DSP wait, reach the form.
            systemControl.RemoteStateChangeEvent += systemControl_RemoteStateChangeEvent;            

            //Handles remote calls to change the active menu through SCPI commands.
            systemControl.MarkerController.MarkerTableChangeEvent += new EventHandler<OneParamEventArg<bool>>(MarkerController_MarkerTableChangeEvent);
            systemControl.ChangeActiveMenuEvent += new EventHandler<OneParamEventArg<string>>(systemControl_ChangeActiveMenuEvent);            
            systemControl.PresetStateChangeEvent += new EventHandler<OneParamEventArg<PresetStateEnum>>(systemControl_PresetStateChangeEvent);
            systemControl.TenMHzReferenceConnectedEvent +=new EventHandler<OneParamEventArg<TenMHzReference>>(systemControl_TenMHzReferenceConnectedEvent);
            systemControl.HundredMHzReferenceConnectedEvent +=new EventHandler<OneParamEventArg<HundredMHzReference>>(systemControl_HundredMHzReferenceConnectedEvent);
            systemControl.PowerCalInitiatedViaGPIBEvent += new EventHandler<TwoParamEventArgs<ChannelEnum, PowerCalType>>(systemControl_PowerCalInitiatedViaGPIBEvent);
            systemControl.DspWaitForPC += new EventHandler(systemControl_DspWaitForPC);

            // Needs to be a forced operation here.
            channels.ActiveChannel.CurrentApplication.Commit();
        }
    }

    /// <summary>
    /// The requested calibration type is kept in pwrCalType, because the dialog reads it later on
    /// another pass rather than receiving it as an argument.
    /// </summary>
    void systemControl_PowerCalInitiatedViaGPIBEvent(object sender, TwoParamEventArgs<ChannelEnum, PowerCalType> e)
    {
        pwrCalType = e.Arg2;
        
        // Marshals synchronously onto the UI thread, so the middle tier's raising thread waits
        // until the asynchronous display call has been started.
        if (this.InvokeRequired)
            this.Invoke(new MethodInvoker(this.HandlePowerCalInitiatedViaGpib));
        else
            HandlePowerCalInitiatedViaGpib();
    }

    /// <summary>
    /// There are three cases. With no earlier call, a new asynchronous display starts. A finished
    /// earlier call is ended and then replaced. An unfinished one is logged, ended anyway, which
    /// waits for it to finish, and then replaced.
    /// </summary>
    void HandlePowerCalInitiatedViaGpib()
    {
        try
        {
            // EndInvoke is called on the old delegate before a new one is assigned, because it
            // must be paired with the delegate that began the call.
            if (powerCalDlgDisplayResult != null)
            {
                // Check if we got a result
                if (powerCalDlgDisplayResult.IsCompleted)
                {
                    // Yes, clean up the async call.
                    displayPowerCalDelegate.EndInvoke(powerCalDlgDisplayResult);
                    // A fresh delegate and result are stored, so the next remote request can find
                    // and end this call.
                    displayPowerCalDelegate = new HandleDisplayingPowerCalDialog(DisplayLinearPowerCalInitiatedViaGpib);
                    powerCalDlgDisplayResult = displayPowerCalDelegate.BeginInvoke(null, null);
                }
                //No, the async call has not completed. Something went wrong.
                else
                {
                    // No, clean up anyway.
                    WriteErrorToEventLog("Something went wrong with HandlePowerCalInitiatedViaGpib");
                    displayPowerCalDelegate.EndInvoke(powerCalDlgDisplayResult);
                    // Create a new instance
                    displayPowerCalDelegate = null;
                    displayPowerCalDelegate = new HandleDisplayingPowerCalDialog(DisplayLinearPowerCalInitiatedViaGpib);
                    powerCalDlgDisplayResult = displayPowerCalDelegate.BeginInvoke(null, null);
                }
            }
            else
            {
                // On the first request there is nothing to end, so the call starts directly.
                displayPowerCalDelegate = new HandleDisplayingPowerCalDialog(DisplayLinearPowerCalInitiatedViaGpib);
                powerCalDlgDisplayResult = displayPowerCalDelegate.BeginInvoke(null, null);
            }
        }
        catch (Exception exc)
        {
            SolriFen.Utilities.ELWrapper.WriteErrorToEventLog("Exception caught inhandleLinearPowerCalInitiatedRemotely.", exc);
        }

    }

    /// <summary>
    /// Started through the delegate, this first runs off the UI thread. It then posts itself back
    /// with the form's BeginInvoke and returns, and the second pass does the dialog work on the UI
    /// thread.
    /// </summary>
    private void DisplayLinearPowerCalInitiatedViaGpib()
    {
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new MethodInvoker(DisplayLinearPowerCalInitiatedViaGpib));
            return;
        }
        try
        {
            // SetCalType is called on the remote calibration dialog before it is shown. A missing
            // or wrongly typed entry under this name throws and is caught below.
            string dialogName = "LinearPwrCalRemoteDialog";
            DialogController dialogControl = tableDialogControl.DialogControl;
            ((LinearPowerCalRemoteDlg)dialogControl.DialogCollection[dialogName]).SetCalType(pwrCalType);

            // If a registered dialog is active and visible, it is closed first, and then the
            // remote calibration dialog replaces it. Example: with SaveSetupDialog open, it is
            // closed and the remote dialog becomes active.
            if (dialogControl.DialogCollection.ContainsKey(dialogControl.ActiveDialogName))
            {
                if (dialogControl.DialogCollection[dialogControl.ActiveDialogName].Visible)
                {
                    dialogControl.DialogCollection[dialogControl.ActiveDialogName].CloseForm();
                }

                tableDialogControl.ChangeDialog(dialogName);
            }
            else
            {
                // When the active dialog name is not registered, the switch happens only if the
                // remote dialog itself is registered.
                if (dialogControl.DialogCollection.ContainsKey(dialogName))
                {
                    tableDialogControl.ChangeDialog(dialogName);
                }
            }
        }
        catch (Exception exc)
        {
            SolriFen.Utilities.ELWrapper.WriteErrorToEventLog("Exception caught in mainform of systemControl_PowerCalInitiatedViaGPIBEvent", exc);
        }
    }
    
    /// <summary>
    /// update 10 MHz reference label
    /// </summary>
    private void UpdateTenMHzReference()
    {
        // Any exception while setting the label is logged, so a label failure never reaches the
        // reference setter's caller.
        try
        {
            // VNA_1 and VNA_6 get a three-way label. A reference value outside the three listed
            // cases leaves the previous text unchanged.
            if (systemControl.NIVNAModel == NIVNAModel.VNA_1 || systemControl.NIVNAModel == NIVNAModel.VNA_6)
            {
                switch (TenMHzRefType)
                {
                    case TenMHzReference.Backplane:
                        referenceStatusLabel.Text = "Backplane Ref.";
                        break;
                    case TenMHzReference.NoneIntSrc:
                        referenceStatusLabel.Text = "Int. Ref.";
                        break;
                    case TenMHzReference.External:
                        referenceStatusLabel.Text = "Ext. Ref.";
                        break;
                }
            }
            else
            {
                // On the other models only NoneIntSrc reads as internal. Every other value,
                // including Backplane, is shown as external.
                if (TenMHzRefType == TenMHzReference.NoneIntSrc)
                {
                    this.referenceStatusLabel.Text = "Int. 10 MHz";
                }
                else
                {
                    this.referenceStatusLabel.Text = "Ext. 10 Mhz";
                }
            }
            // Invalidate is called so that the status label repaints with its new text.
            this.referenceStatusLabel.Invalidate();
        }
        catch (Exception exc)
        {
            WriteErrorToEventLog("Exception caught in UpdateTenMHzReference() of mainform.cs.", exc);
        }
    }
    #endregion
 }
}
