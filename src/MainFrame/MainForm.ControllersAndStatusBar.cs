/*
 * Keeps the main window's status strip, menu, table and toolbar panels and remote lockout in step
 * with events from systemControl, channels, menuController, tableController and the marker
 * controller. Most handlers only store the incoming value in a field or property. The property
 * setter then runs a matching update method on the UI thread, through Invoke when InvokeRequired
 * is true, and that method writes labels or collapses split-container panels. A 100 ms timer
 * started in InitializeStatusBar polls the sweeping port, redraws the system message, clears the
 * status message every tenth tick and clears the system message every twentieth.
 * InitializeMenuController passes on whatever displayController and tableDialogControl hold at
 * that moment, so the display and table-dialog controllers should be set up before it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;


using SolriFen.DisplayComponents;
using SolriFen.SystemLimitsSetting;
using SolriFen.GUIEnum;
using SolriFen.HelpSystem;
using SolriFen.LKFixturesComponents;
using SolriFen.MenuComponents;
using SolriFen.RendererStyle;
using SolriFen.SwitchComponents;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Dialogs;
using SolriFen.UserProfile;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.SystemPathConfiguration;
using AC_MiddleTierPublic.VNAException;
using AC_VNAEventLog.VNAEventLog;
using AC_FPGA;
namespace SolriFen.MainFrame
{
	public partial class MainForm : System.Windows.Forms.Form
    {

        #region methods
        /// <summary>
        /// Chooses the reference label text by model. For VNA8722ES and VNA8720ES it maps the three
        /// HundredMHzRefType values: InternalRef shows "Backplane Ref.", InternalLO shows "Int.
        /// Ref." and ExternalRef shows "Ext. Ref.". Every other model uses TenMHzRefType instead.
        /// Exceptions are logged and not rethrown, so a failed label update never reaches the
        /// caller.
        /// </summary>
        private void UpdateHundredMHzReference()
        {
            try
            {
                if (systemControl.NIVNAModel == NIVNAModel.VNA8722ES ||
                   systemControl.NIVNAModel == NIVNAModel.VNA8720ES)
                {
                    // There is no default case, so a HundredMHzRefType outside the three listed
                    // values leaves the label text as it was.
                    switch (HundredMHzRefType)
                    {
                        case HundredMHzReference.InternalRef:
                            referenceStatusLabel.Text = "Backplane Ref.";
                            break;
                        case HundredMHzReference.InternalLO:
                            referenceStatusLabel.Text = "Int. Ref.";
                            break;
                        case HundredMHzReference.ExternalRef:
                            referenceStatusLabel.Text = "Ext. Ref.";
                            break;
                    }
                }
                else
                {
                    // Only InternalRef counts as internal here; every other TenMHzReference value
                    // shows the external text.
                    if (TenMHzRefType == TenMHzReference.InternalRef)
                    {
                        referenceStatusLabel.Text = "Int. 10 MHz";
                    }
                    else
                    {
                        referenceStatusLabel.Text = "Ext. 10 Mhz";
                    }
                }

                // Invalidate queues a repaint so the status strip redraws the new text.
                referenceStatusLabel.Invalidate();
            }
            catch (System.Exception e)
            {
                WriteErrorToEventLog("Exception caught in UpdateHundredMHzReference() of mainform.cs.", e);
            }
        }
        /// <summary>
        /// Only records the value; the label text comes from UpdateHundredMHzReference, which reads
        /// TenMHzRefType.
        /// </summary>
        private void systemControl_TenMHzReferenceConnectedEvent(object sender, OneParamEventArg<TenMHzReference> e)
        {
            TenMHzRefType = e.Arg1;
        }
        /// <summary>
        /// Only records the value; UpdateHundredMHzReference reads HundredMHzRefType when it builds
        /// the label for the two models that use it.
        /// </summary>
        private void systemControl_HundredMHzReferenceConnectedEvent(object sender, OneParamEventArg<HundredMHzReference> e)
        {
            HundredMHzRefType = e.Arg1;
        }
        /// <summary>
        /// Empties the keyboard filter's pending output queue when systemControl raises this event.
        /// The null check covers the case where no keyboard filter has been assigned.
        /// </summary>
        private void systemControl_DspWaitForPC(object sender, EventArgs e)
        {
            if (keyBoardFilter != null)
                keyBoardFilter.FlushOutputQueue();
        }
        /// <summary>
        /// Deletes both destination files before CopyLink rewrites them. A failure is logged and
        /// swallowed, so the caller still goes on to CopyLink. File.Delete raises no error when a
        /// file is already absent.
        /// </summary>
        private void DeleteLink()
        {

            try
            {
                System.IO.File.Delete(m_strShortCut_Dest_25k_100k);
                System.IO.File.Delete(m_strStartVectorStar_Dest_25K_100k);
            }
            catch (System.Exception e)
            {
                WriteErrorToEventLog("File cleanup failed during the 25k <-> 100k switch :" + e.Message.ToString());
            }


        }

        /// <summary>
        /// Copies the source pair for the other setup over the shared destinations. When
        /// Is100KSetup is true the 25k sources are copied; otherwise the 100k sources are. Passing
        /// true overwrites existing files. There is no try block, so a missing source throws to the
        /// caller.
        /// </summary>
        private void CopyLink()
        {

            if (systemControl.Configuration.Is100KSetup)
            {
                System.IO.File.Copy(m_strShortCut_Source_25k, m_strShortCut_Dest_25k_100k, true);
                System.IO.File.Copy(m_strStartVectorStar_Source_25k, m_strStartVectorStar_Dest_25K_100k, true);
            }

            else
            {
                System.IO.File.Copy(m_strShortCut_Source_100k, m_strShortCut_Dest_25k_100k, true);
                System.IO.File.Copy(m_strStartVectorStar_Source_100k, m_strStartVectorStar_Dest_25K_100k, true);
            }
        }
        /// <summary>
        /// Switches between the 25k and 100k setups and restarts Windows. InRemote is set true
        /// first to lock the front panel and menus during the switch. The links are then swapped,
        /// and shutdown.exe runs hidden with "-r -t 00", a restart with a zero-second delay. The
        /// event argument is not read; the direction comes only from Configuration.Is100KSetup
        /// inside CopyLink.
        /// </summary>
        private void m_iSystemConfiguration_NumPointSelectionChangedEvent(object sender, OneParamEventArg<NumPointSetupEnum> e)
        {
            try
            {
                InRemote = true;
                DeleteLink();
                CopyLink();
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                psi.FileName = "shutdown.exe";
                psi.Arguments = "-r -t 00";
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi);


            }


            catch (System.IO.FileNotFoundException f)
            {
                WriteErrorToEventLog("Error in the 25k <-> 100k context switchApplication Path : " + System.Windows.Forms.Application.ExecutablePath + "  " + f.Message.ToString());
                InRemote = false;
               

            }
            catch (System.Exception exc)
            {
                WriteErrorToEventLog("Error in the 25k <-> 100k context switchApplication Path : " + System.Windows.Forms.Application.ExecutablePath + "  " + exc.Message.ToString());
                InRemote = false;
            }
        }

        /// <summary>
        /// Takes no arguments so it can be wrapped in a MethodInvoker. It reads the menu name from
        /// tempMenuString, which systemControl_ChangeActiveMenuEvent sets just before calling it.
        /// Errors from the menu controller are logged only.
        /// </summary>
        private void ChangeMenu()
        {
            try
            {
                menuController.ChangeActiveMenu(tempMenuString);
            }
            catch (System.Exception exc)
            {
                WriteErrorToEventLog("Error in ChangeMenu.", exc);
            }
        }

        /// <summary>
        /// Stores the requested menu name in the shared field before the call, because ChangeMenu
        /// can only pick it up from there. Invoke blocks until ChangeMenu has run on the UI thread.
        /// </summary>
        private void systemControl_ChangeActiveMenuEvent(object sender, OneParamEventArg<string> e)
        {
            tempMenuString = e.Arg1;
            if (InvokeRequired)
                Invoke(new MethodInvoker(ChangeMenu));
            else
                ChangeMenu();
        }
        /// <summary>
        /// Applies the current InRemote state to the UI. In remote mode the front-panel keys, menu
        /// controller, top menu strip and toolbar are disabled, and local mode enables them again.
        /// The remote label is refreshed only for models other than VNA8722ES and VNA8720ES,
        /// because for those two updateStatusStripRemoteStatus shows a slot number that does not
        /// change with remote state.
        /// </summary>
        private void RemoteStateChange()
        {
            try
            {
                if (keyBoardFilter != null)
                {
                    keyBoardFilter.DisableFrontPanel(InRemote);
                }

                bool menuable = !InRemote;
                menuController.Enabled = menuable;
                topMenuStrip.Enabled = menuable;
                // A numeric entry strip left open while entering remote is hidden, and focus
                // returns to the form so it doesn't stay on a hidden control.
                if (inRemote && mainTextBoxToolStrip.Visible)
                {
                    mainTextBoxToolStrip.Visible = false;
                    this.Focus();
                }
                mainToolBar.Enabled = menuable;

                if (systemControl.NIVNAModel != NIVNAModel.VNA8722ES && systemControl.NIVNAModel != NIVNAModel.VNA8720ES)
                {

                    updateStatusStripRemoteStatus();
                }

            }
            catch (System.Exception exc)
            {
                WriteErrorToEventLog("Exception caught in RemoteStateChange.", exc);
            }
        }
        /// <summary>
        /// The setter writes the field before RemoteStateChange runs, because that method reads the
        /// new value. Invoke is synchronous, so the UI has been updated when the setter returns.
        /// Errors are logged and not rethrown.
        /// </summary>
        public bool InRemote
        {
            get { return inRemote; }
            set
            {
                try
                {
                    inRemote = value;
                    if (InvokeRequired)
                        Invoke(new MethodInvoker(RemoteStateChange));
                    else
                        RemoteStateChange();
                }
                catch (System.Exception exc)
                {
                    WriteErrorToEventLog("Problem when setting InRemote in MainForm. ", exc);
                }
            }
        }

        /// <summary>
        /// The handler is declared with plain EventArgs, so the argument is cast through object to
        /// OneParamEventArg&lt;bool&gt;; any other argument type raises InvalidCastException.
        /// </summary>
        private void systemControl_RemoteStateChangeEvent(object sender, System.EventArgs e)
        {
            OneParamEventArg<bool> arg = (OneParamEventArg<bool>)(object)(e);
            InRemote = arg.Arg1;
        }
        /// <summary>
        /// Hands the shared display controller, system control, channel collection, table-dialog
        /// controller, numeric text strip and keyboard filter to the menu controller.
        /// InitializeController runs only after all of these are assigned. The same keyboard filter
        /// also goes to the text strip and the table control. The table panel starts collapsed.
        /// Exceptions are rethrown to the caller.
        /// </summary>
        private void InitializeMenuController()
        {
            try
            {
                WriteInfoToEventLog("Start Menu Controller Creation");
                menuController.DisplayController = displayController;
                menuController.SystemControl = systemControl;
                menuController.Channels = channels;

                #region AddingDialogControler and TableDialog to menuController
                menuController.TableDialogController = tableDialogControl;
                #endregion



                menuController.NumericTextBoxStrip = mainTextBoxToolStrip;
                mainTextBoxToolStrip.KeyBoardFilter = keyBoardFilter;
                menuController.KeyBoardFilter = keyBoardFilter;

                menuController.InitializeController();
                // TableControl is given tableController in InitializeTableDialogController.
                tableDialogControl.TableControl.KeyBoardFilter = keyBoardFilter;
                displayDialogSplitContainer.Panel2Collapsed = true;
                WriteInfoToEventLog("Menu Controller Initialize");
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Acts only when the requested state differs from menuIsNotDisplay, so repeated requests
        /// cause no new layout. For example, with menuIsNotDisplay false, an argument of true hides
        /// the menu and an argument of false does nothing.
        /// </summary>
        private void menuController_HideMenuEvent(object sender, System.EventArgs e)
        {
            OneParamEventArg<bool> arg = (OneParamEventArg<bool>)(object)(e);
            if (!(menuIsNotDisplay == arg.Arg1))
            {
                menuIsNotDisplay = arg.Arg1;
                HideMenu(menuIsNotDisplay);
            }
        }
        /// <summary>
        /// A true argument collapses the second panel of displayMenuSplitContainer. When hiding, it
        /// also hides the numeric entry strip and clears any front-panel key backlight by passing
        /// FrontPanelKeys.None. Showing leaves the strip and backlight as they are.
        /// </summary>
        private void HideMenu(bool hide)
        {
            try
            {
                menuIsNotDisplay = hide;

                if (hide)
                {
                    mainTextBoxToolStrip.Visible = false;
                    SetBackLight(FrontPanelKeys.None);
                }

                displayMenuSplitContainer.Panel2Collapsed = hide;

                // The help panel keeps its state and is fitted to the new menu width.
                HELPSTATE state = (HelpState == HELPSTATE.HIDE ? HELPSTATE.HIDE : HELPSTATE.SHOW);
                // Any HelpState other than HIDE is passed on as SHOW.
                HandleHelpSystemPanelControl(state);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// True collapses the second panel of displayDialogSplitContainer. The setter stores the
        /// value, then applies it on the UI thread through SetTablePanelCollapse.
        /// </summary>
        public bool TablePanelCollapse
        {
            get
            {
                return tablePanelCollapse;
            }
            set
            {
                tablePanelCollapse = value;
                if (InvokeRequired)
                    Invoke(new MethodInvoker(SetTablePanelCollapse));
                else
                    SetTablePanelCollapse();
            }
        }
        private void SetTablePanelCollapse()
        {
            displayDialogSplitContainer.Panel2Collapsed = tablePanelCollapse;
        }
        /// <summary>
        /// Gives the table-dialog controller its shared collaborators before InitializeController,
        /// then writes the version data into the dialog registered as "AboutDialog". That data is
        /// the software version, DSP version, simulation flag and model type. If that entry is
        /// missing or is not an AboutDlg, the lookup or cast throws and the exception is rethrown.
        /// </summary>
        private void InitializeTableDialogController()
        {
            try
            {
                tableDialogControl.DisplayController = displayController;
                tableDialogControl.Channels = channels;
                tableDialogControl.TableControl = tableController;
                tableDialogControl.DialogControl.SystemControl = systemControl;
                tableDialogControl.TableControl.SystemControl = systemControl;
                tableDialogControl.InitializeController();
                AboutDlg aboutDlg = (AboutDlg)(tableDialogControl.DialogControl.DialogCollection["AboutDialog"]);

                aboutDlg.SetSoftwareVersion(systemControl.Configuration.VersionNumber, systemControl.Configuration.DSPVersionNumber, systemControl.IsSimulationMode, systemControl.Configuration.ModelType);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// A true argument records the table as shown and opens the panel: ShowTable(true) sets
        /// TablePanelCollapse to false, and ShowTable(false) collapses it.
        /// </summary>
        private void ShowTable(bool hide)
        {
            showTable = hide;
            TablePanelCollapse = !hide;
        }
        /// <summary>
        /// Reapplies the stored showTable flag without changing it.
        /// </summary>
        private void ShowTable()
        {

            TablePanelCollapse = !showTable;
        }
        /// <summary>
        /// The table and the marker table share one panel, and the table takes priority. Showing
        /// the table hides a displayed marker table first. Hiding the table brings the marker table
        /// back when it is wanted, which keeps the panel open; otherwise the panel collapses. A
        /// request equal to the current showTable changes nothing.
        /// </summary>
        private void tableController_ShowTableEvent(object sender, System.EventArgs e)
        {
            OneParamEventArg<bool> arg = (OneParamEventArg<bool>)(object)(e);
            if (!(showTable == arg.Arg1))
            {
                showTable = arg.Arg1;
                if (showTable)
                {
                    if (DisplayMarkerTable)
                        SetMarkerTableVisibility(false);

                    ShowTable(showTable);
                }
                else
                {
                    if (DisplayMarkerTable)
                        SetMarkerTableVisibility(true);
                    else
                        ShowTable(showTable);
                }
            }
        }
        /// <summary>
        /// Showing the marker table also opens a collapsed panel. Hiding it never collapses the
        /// panel, because the table may still need that space.
        /// </summary>
        private void SetMarkerTableVisibility(bool show)
        {
            markerTable.Visible = show;
            if (show && TablePanelCollapse)
                TablePanelCollapse = false;
        }
        /// <summary>
        /// Passes through the DisplayMarkerTable setter, which updates the panel on the UI thread.
        /// </summary>
        private void MarkerController_MarkerTableChangeEvent(object sender, OneParamEventArg<bool> e)
        {
            DisplayMarkerTable = e.Arg1;
        }
        /// <summary>
        /// Does nothing while the table is shown. For example, with showTable true, turning the
        /// marker table on only records the wish. tableController_ShowTableEvent shows the marker
        /// table later, when the table is hidden.
        /// </summary>
        private void ShowMarkerTable()
        {
            if (!showTable)
            {
                if (displayMarkerTable)
                {
                    SetMarkerTableVisibility(true);
                    TablePanelCollapse = false;
                }
                else
                {
                    SetMarkerTableVisibility(false);
                    TablePanelCollapse = true;
                }
            }
        }
        /// <summary>
        /// The setter stores the flag before ShowMarkerTable reads it, and runs that method on the
        /// UI thread.
        /// </summary>
        private bool DisplayMarkerTable
        {
            get { return displayMarkerTable; }
            set
            {
                displayMarkerTable = value;
                if (InvokeRequired)
                    Invoke(new MethodInvoker(ShowMarkerTable));
                else
                    ShowMarkerTable();
            }
        }
        /// <summary>
        /// Creates the display controller only if none exists, so an existing instance is reused.
        /// It sets channels, system control and the display control before Init, which receives the
        /// configured maximum channel count, and then subscribes to the limit controller's
        /// fail-sign and limit-test events. Any exception becomes a VNASystemException of type
        /// DisplayConstructor, with the original message appended to its text.
        /// </summary>
        private void InitializeDisplayController()
        {
            try
            {
                if (displayController == null)
                    displayController = new DisplayController(m_objectFactory);

                displayController.MTChannels = channels;
                displayController.SystemControl = systemControl;
                displayController.DisplayChannels = vnaDisplayControl;
                displayController.Init(systemControl.Configuration.MaxChannelAvailable);
                systemControl.SystemLimitController.ShowFailSignStateChanged += new EventHandler<TwoParamEventArgs<bool, System.Object>>(SystemLimitController_ShowFailSignStateChanged);
                systemControl.SystemLimitController.LimitTestStateChanged += new EventHandler<TwoParamEventArgs<bool, System.Object>>(SystemLimitController_LimitTestStateChanged);

            }
            catch (Exception e)
            {
                throw new VNASystemException(ExceptionEnum.DisplayConstructor, "Exception occurs when trying to InitializeDisplayController. " + e.Message, "DisplayControl Initialize exception.");
            }

        }
        /// <summary>
        /// Connects the marker table to the channel collection and to systemControl's marker
        /// controller. Exceptions are rethrown.
        /// </summary>
        private void InitializeMarkerTable()
        {
            try
            {
                markerTable.ChannelCollection = channels;
                markerTable.MkrTable = systemControl.MarkerController;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        private void InitializeGPIB()
        {
            try
            {
            }
            catch (Exception exp)
            {
                WriteErrorToEventLog("Error While Opening GPIB: " + exp.Message);

                throw exp;
            }
        }
        /// <summary>
        /// Sets up the toolbar's renderer and large icons and creates its content provider. A saved
        /// layout, if one exists, is loaded before buttons are created and items loaded, so the
        /// saved choices shape what is built. Errors are logged and rethrown, so the success entry
        /// is logged only when every step worked.
        /// </summary>
        private void InitializeToolBar()
        {
            try
            {
                mainToolBar.Renderer = new MenuRenderer();
                mainToolBar.ImageList = largeIconImageList;
                toolBarContent = new ToolBarContentProvider(mainToolBar);

                DeserializeToolBar(toolBarContent);

                toolBarContent.CreateToolBarButtons();
                toolBarContent.LoadToolBarItems();
            }
            catch (System.Exception exp)
            {
                WriteErrorToEventLog("Error while creating toolbar items: " + exp.Message);
                throw exp;
            }
            WriteInfoToEventLog("Created All Menu Toolbar Buttons");
        }
        /// <summary>
        /// Reads ToolBarContent.xml from the serialization path. A missing file is skipped without
        /// logging. A read error is logged and swallowed, so InitializeToolBar still builds the
        /// buttons.
        /// </summary>
        private void DeserializeToolBar(ToolBarContentProvider toolBarContent)
        {
            string path = systemControl.SystemPath.SerializationPath + "\\ToolBarContent.xml";
            try
            {
                if (System.IO.File.Exists(path))
                {
                    toolBarContent.DeserializeToolBarItems(toolBarContent, path);
                    toolBarContent.MainFrameToolBar = mainToolBar;
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Error when deserialize tool bar items: " + ex.Message);
            }
        }
        /// <summary>
        /// Writes the layout to the same ToolBarContent.xml path that DeserializeToolBar reads at
        /// startup. Errors are logged only.
        /// </summary>
        private void SerializeToolBar()
        {
            string path = systemControl.SystemPath.SerializationPath + "\\ToolBarContent.xml";
            try
            {
                toolBarContent.SerializeToolBarItems(toolBarContent, path);
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Error when serialize tool bar items: " + ex.Message);
            }
        }
        private void displayToolBarToggle()
        {
            mainToolBar.Visible = !mainToolBar.Visible;
        }
        /// <summary>
        /// ShowDialog blocks until the dialog closes. A form shown with ShowDialog is not disposed
        /// when it closes, so Dispose is called here.
        /// </summary>
        private void customizeToolBar()
        {
            ToolBarCust toolBarCust = new ToolBarCust(toolBarContent, this);
            toolBarCust.ShowDialog();
            toolBarCust.Dispose();
        }
        /// <summary>
        /// Every click first re-shows a hidden menu and clears the static
        /// MenuController.m_bPresetOperation flag. The button's Text then picks the action. Most
        /// buttons act like the front-panel key of the same name through
        /// ServiceFrontPanelKeyReceived; the rest act directly on channels, traces, markers or hold
        /// state. Exceptions are logged, not thrown.
        /// </summary>
        private void mainToolBar_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (menuIsNotDisplay)
                HideMenu(false);

            MenuController.m_bPresetOperation = false;
            try
            {

                // Matching is on the visible text, so a button whose text is changed or unknown
                // matches no case and only clears the system message.
                switch (e.ClickedItem.Text)
                {
                    case "Freq":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Frequency);
                        break;
                    case "Application":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Application);
                        break;
                    case "Trace":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Trace);
                        break;
                    case "File":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.File);
                        break;
                    case "Help":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Help);
                        break;
                    case "Marker":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Marker);
                        break;
                    case "Channel":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Channel);
                        break;
                    case "Print":
                        PrintProc();
                        break;
                    case "Scale":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Scale);
                        break;
                    case "Average":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Average);
                        break;
                    case "Sweep":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Sweep);
                        break;
                    case "Calibration":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Calibration);
                        break;
                    case "Display":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Display);
                        break;
                    case "Measurement":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Measurement);
                        break;
                    case "Power":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Power);
                        break;
                    case "Response":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Response);
                        break;
                    case "System":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.System);
                        break;
                    case "Preset":
                        ServiceFrontPanelKeyReceived(FrontPanelKeys.Preset);
                        break;
                    case "Ch->Max":
                        displayController.ChannelMax();
                        break;

                    case "Ch->Next":
                        channels.NextChanActive();
                        break;

                    case "Ch->Prev":
                        channels.PrevChanActive();
                        break;

                    case "Tr->Max":
                        // The active channel number, cast to int, indexes DisplayControls to
                        // maximize that channel's active trace.
                        displayController.DisplayControls[(int)(channels.ActiveChannelNumber)].TraceMax();
                        break;

                    case "Tr->Next":
                        channels.ActiveChannel.CurrentApplication.TraceCollection.NextTraceActive();
                        break;

                    case "Tr->Prev":
                        channels.ActiveChannel.CurrentApplication.TraceCollection.PrevTraceActive();
                        break;

                    // Each marker search first makes sure a marker is on. "Marker->Off" skips this
                    // step and turns the active marker off.
                    case "Marker->Peak":
                        turnOnMarkerIfNeeded();
                        channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MarkerCollection.ActiveMarker.MarkerPeak.Search(MarkerPeakSearchType.Peak);
                        break;

                    case "Marker->Pk Lft":
                        turnOnMarkerIfNeeded();
                        channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MarkerCollection.ActiveMarker.MarkerPeak.Search(MarkerPeakSearchType.PeakLeft);
                        break;
                    case "Marker->Pk Rt":
                        turnOnMarkerIfNeeded();
                        channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MarkerCollection.ActiveMarker.MarkerPeak.Search(MarkerPeakSearchType.PeakRight);
                        break;
                    case "Marker->Max":
                        turnOnMarkerIfNeeded();
                        channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MarkerCollection.ActiveMarker.MarkerSearch.SearchType = MarkerSearchType.Maximum;
                        break;
                    case "Marker->Min":
                        turnOnMarkerIfNeeded();
                        channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MarkerCollection.ActiveMarker.MarkerSearch.SearchType = MarkerSearchType.Minimum;
                        break;
                    case "Marker->Off":
                        channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MarkerCollection.ActiveMarker.IsOn = false;
                        break;
                    // Hold and Continue change the active channel's hold state, then Commit the
                    // current application.
                    case "Hold":
                        channels.ActiveChannel.Hold.HoldChannel();
                        channels.ActiveChannel.CurrentApplication.Commit();
                        break;
                    case "Continue":
                        channels.ActiveChannel.Hold.ContinueChannel();
                        channels.ActiveChannel.CurrentApplication.Commit();
                        break;
                }
                // Reached after any click that did not throw. It clears the system message and
                // refreshes its label.
                updateSystemMessage(string.Empty);
            }
            catch (Exception exp)
            {
                WriteErrorToEventLog("Unable to process toolbar click: " + exp.Message);
            }

        }

        /// <summary>
        /// Turns on marker M1 of the active trace only when no marker on that trace is on. If any
        /// marker is already on, nothing changes.
        /// </summary>
        private void turnOnMarkerIfNeeded()
        {
            if (!channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MarkerCollection.IsAnyMarkerOn)
            {
                channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MarkerCollection[MarkerEnum.M1].IsOn = true;
            }
        }

        #region status methods
        private DateTime CurrTime
        {
            get { return currTime; }
            set { currTime = value; }
        }
        /// <summary>
        /// Holds the port last shown on the status strip; timerSP_Tick compares it with
        /// systemControl.SweepingPort to detect a change.
        /// </summary>
        private PortNumberEnum DrivingPort
        {
            get { return drivingPort; }
            set { drivingPort = value; }
        }
        private DisplayInfoType InfoTypeMsg
        {
            get { return infoTypeMsg; }
            set { infoTypeMsg = value; }
        }

        /// <summary>
        /// The setter only stores the text. The label changes on the next timer tick or through
        /// updateSystemMessage. The field is also written by the static setSystemMessage, so it is
        /// shared by every MainForm instance.
        /// </summary>
        public string SystemMessage
        {
            set
            {
                try
                {


                    systemMessage = value;
                }
                catch (System.Exception exc)
                {
                    WriteErrorToEventLog("Problem setting system message in MainForm. ", exc);
                }
            }
            get
            {

                return systemMessage;

            }
        }
        /// <summary>
        /// The setter stores the text and refreshes warningLabel on the UI thread. Errors are
        /// logged only.
        /// </summary>
        public string StatusMessage
        {
            set
            {
                try
                {
                    statusMessage = value;
                    if (InvokeRequired)
                        Invoke(new MethodInvoker(updateStatusMessage));
                    else
                        updateStatusMessage();
                }
                catch (System.Exception exc)
                {
                    WriteErrorToEventLog("Problem setting status message in MainForm. ", exc);
                }
            }
            get
            {
                return statusMessage;
            }
        }
        /// <summary>
        /// Stores the mode and refreshes statusLabel on the UI thread. InitializeStatusBar and
        /// Trigger_TriggerModeChangeEvent both set it.
        /// </summary>
        public TriggerMode TriggerStatus
        {
            set
            {
                try
                {
                    triggerStatus = value;
                    if (InvokeRequired)
                        Invoke(new MethodInvoker(updateTriggerStatus));
                    else
                        updateTriggerStatus();
                }
                catch (System.Exception exc)
                {
                    WriteErrorToEventLog("Problem setting trigger status in MainForm.", exc);
                }
            }
            get { return triggerStatus; }
        }
        /// <summary>
        /// Stores the channel and refreshes activeChannelLabel on the UI thread.
        /// channels_ActiveChannelChangeEvent sets it.
        /// </summary>
        public ChannelEnum ActiveChannel
        {
            set
            {
                try
                {
                    activeChannel = value;
                    if (InvokeRequired)
                        Invoke(new MethodInvoker(updateActiveChannel));
                    else
                        updateActiveChannel();
                }
                catch (System.Exception exc)
                {
                    WriteErrorToEventLog("Problem setting active channel in MainForm. ", exc);
                }
            }
            get { return activeChannel; }
        }
        /// <summary>
        /// Shows the current time, with the long date as a tooltip, and subscribes to status
        /// messages, active-channel changes and trigger-mode changes. It then starts a 100 ms timer
        /// and pushes every current value to its label once, so the strip is correct before any
        /// event arrives. Exceptions are rethrown.
        /// </summary>
        private void InitializeStatusBar()
        {
            try
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                CurrTime = System.DateTime.Now;
                timeLabel.Text = CurrTime.ToShortTimeString();
                timeLabel.ToolTipText = CurrTime.ToLongDateString();

                SubscribeToStatusMessage(true);
                channels.ActiveChannelChangeEvent += new System.EventHandler(channels_ActiveChannelChangeEvent);
                systemControl.Trigger.TriggerModeChangeEvent += new EventHandler<OneParamEventArg<TriggerMode>>(Trigger_TriggerModeChangeEvent);

                // At 100 ms per tick, the counter clears the status message every 10 ticks (one
                // second) and the system message at 20 ticks (two seconds).
                timer.Interval = 100;
                timer.Tick += new System.EventHandler(timerSP_Tick);
                timer.Start();
                updateStatusMessage();
                updateSystemMessage(systemMessage);
                TriggerStatus = systemControl.Trigger.TriggerMode;
                updateStatusStripRemoteStatus();
                updateActiveChannel();
                updateDrivingPort();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        private void Trigger_TriggerModeChangeEvent(object sender, OneParamEventArg<TriggerMode> e)
        {
            TriggerStatus = e.Arg1;
        }
        /// <summary>
        /// Runs on each 100 ms tick; a Windows Forms timer raises Tick on the UI thread. Clearing
        /// goes by the counter, not by when a message arrived. A status message set at tick 9 is
        /// cleared at tick 10, and a system message set at tick 19 is cleared at tick 20. At tick
        /// 20 both messages are cleared, because 20 % 10 is 0, and the counter returns to 0.
        /// </summary>
        private void timerSP_Tick(object sender, System.EventArgs e)
        {
            systemMessageCounter++;

            // The driving-port labels are redrawn only when the sweeping port differs from the one
            // last shown.
            if (DrivingPort != systemControl.SweepingPort)
            {
                DrivingPort = systemControl.SweepingPort;
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(updateDrivingPort));
                }
                else
                {
                    updateDrivingPort();
                }
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(updateToolStripSystemMessage));
            }
            else
            {
                updateToolStripSystemMessage();
            }

            if (systemMessageCounter % 10 == 0)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(clearStatusMessage));
                }
                else
                {
                    clearStatusMessage();
                }
            }

            if (systemMessageCounter == 20)
            {
                setSystemMessage(string.Empty);

                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(updateToolStripSystemMessage));
                }
                else
                {
                    updateToolStripSystemMessage();
                }
                systemMessageCounter = 0;
            }
        }
        /// <summary>
        /// Two labels cover four ports: ports 1 and 3 share the orange first label, and ports 2 and
        /// 4 share the chartreuse second label. The other label is set light blue and its text is
        /// left unchanged. Any other port value changes nothing.
        /// </summary>
        private void updateDrivingPort()
        {
            Color hiddenPort = Color.LightBlue;
            switch (DrivingPort)
            {
                case PortNumberEnum.PORT1:
                    sweepPort1Label.BackColor = Color.Orange;
                    sweepPort2Label.BackColor = hiddenPort;
                    sweepPort1Label.Text = "1";
                    break;
                case PortNumberEnum.PORT2:
                    sweepPort1Label.BackColor = hiddenPort;
                    sweepPort2Label.BackColor = Color.Chartreuse;
                    sweepPort2Label.Text = "2";
                    break;
                case PortNumberEnum.PORT3:
                    sweepPort1Label.BackColor = Color.Orange;
                    sweepPort2Label.BackColor = hiddenPort;
                    sweepPort1Label.Text = "3";
                    break;
                case PortNumberEnum.PORT4:
                    sweepPort1Label.BackColor = hiddenPort;
                    sweepPort2Label.BackColor = Color.Chartreuse;
                    sweepPort2Label.Text = "4";
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Goes through the StatusMessage setter, so warningLabel is refreshed to the empty,
        /// text-only style.
        /// </summary>
        private void clearStatusMessage()
        {
            StatusMessage = "";
        }
        /// <summary>
        /// Writes the static field without touching any label; the display catches up on the next
        /// refresh.
        /// </summary>
        public static void setSystemMessage(string strMessage)
        {
            systemMessage = strMessage;
        }

        /// <summary>
        /// Stores the text and then refreshes the system message label on the UI thread.
        /// </summary>
        private void updateSystemMessage(string strMsg)
        {
            setSystemMessage(strMsg);

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(updateToolStripSystemMessage));
            }
            else
            {
                updateToolStripSystemMessage();
            }
        }


        /// <summary>
        /// The message type is stored before the text so the refresh picks the icon that belongs to
        /// this message.
        /// </summary>
        private void systemControl_SystemMessageEvent(object sender, TwoParamEventArgs<DisplayInfoType, string> e)
        {
            InfoTypeMsg = e.Arg1;
            updateSystemMessage(e.Arg2);
        }

        /// <summary>
        /// The handler is declared with plain EventArgs and casts through object to
        /// OneParamEventArg&lt;ChannelEnum&gt;.
        /// </summary>
        private void channels_ActiveChannelChangeEvent(object sender, System.EventArgs e)
        {
            OneParamEventArg<ChannelEnum> arg = (OneParamEventArg<ChannelEnum>)(object)(e);
            ActiveChannel = arg.Arg1;
        }
        /// <summary>
        /// The error text goes to the status message, where the timer clears it within a second.
        /// </summary>
        private void systemControl_LockErrEvent(object sender, OneParamEventArg<string> e)
        {
            StatusMessage = e.Arg1;
        }
        private void updateActiveChannel()
        {
            activeChannelLabel.Text = ActiveChannel.ToString();
        }

        /// <summary>
        /// Updates only while doUpdateStatusMessage is true. Remove keeps the first
        /// maxStatusMessageLength minus 3 characters, and "..." brings the text back to the limit.
        /// For example, with a limit of 40, a 50-character message shows its first 37 characters
        /// plus "...". A non-empty message gets the error icon; an empty one switches to text-only,
        /// which hides the icon without clearing it.
        /// </summary>
        private void updateStatusMessage()
        {
            if (doUpdateStatusMessage)
            {
                if (StatusMessage.Length > maxStatusMessageLength)
                {
                    warningLabel.Text = StatusMessage.Remove(maxStatusMessageLength - 3) + "...";
                }
                else
                {
                    warningLabel.Text = StatusMessage;
                }


                if (StatusMessage != "")
                {
                    warningLabel.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    warningLabel.Image = SystemIcons.Error.ToBitmap();
                }
                else
                {
                    warningLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
                }
            }
        }
        /// <summary>
        /// Uses the same gate and the same truncation as updateStatusMessage, with
        /// maxSystemMessageLength. The icon follows InfoTypeMsg: error for Fail, information for
        /// Information, warning for Warning. Any other type keeps the previous image.
        /// </summary>
        private void updateToolStripSystemMessage()
        {
            if (doUpdateStatusMessage)
            {
                if (SystemMessage.Length > maxSystemMessageLength)
                {
                    systemMessageLabel.Text = SystemMessage.Remove(maxSystemMessageLength - 3) + "...";
                }
                else
                {
                    systemMessageLabel.Text = SystemMessage;
                }


                if (SystemMessage != string.Empty)
                {
                    systemMessageLabel.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                }
                else
                {
                    systemMessageLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
                }
                switch (InfoTypeMsg)
                {
                    case DisplayInfoType.Fail:
                        systemMessageLabel.Image = SystemIcons.Error.ToBitmap();
                        break;

                    case DisplayInfoType.Information:
                        systemMessageLabel.Image = SystemIcons.Information.ToBitmap();
                        break;

                    case DisplayInfoType.Warning:
                        systemMessageLabel.Image = SystemIcons.Warning.ToBitmap();
                        break;
                }
            }
        }
        /// <summary>
        /// Ext and ExtHW both show "External", and Int and IntFast both show "Internal". A mode not
        /// listed leaves statusLabel unchanged.
        /// </summary>
        private void updateTriggerStatus()
        {
            switch (TriggerStatus)
            {
                case TriggerMode.Ext:
                case TriggerMode.ExtHW:

                    statusLabel.Text = "External";
                    break;

                case TriggerMode.GPIB:
                    statusLabel.Text = "GPIB";
                    break;

                case TriggerMode.Int:
                case TriggerMode.IntFast:

                    statusLabel.Text = "Internal";
                    break;

                case TriggerMode.Manual:

                    statusLabel.Text = "Manual";
                    break;

                case TriggerMode.Backplane:
                    statusLabel.Text = "Backplane";
                    break;
            }
        }
        /// <summary>
        /// For VNA8722ES and VNA8720ES the label shows "Slot " followed by slotNum. Other models
        /// show "Remote" or "Local" according to systemControl.GpibInRemote, not the form's
        /// InRemote.
        /// </summary>
        private void updateStatusStripRemoteStatus()
        {
            if (systemControl.NIVNAModel == NIVNAModel.VNA8722ES || systemControl.NIVNAModel == NIVNAModel.VNA8720ES)
            {
                remoteLabel.Text = "Slot " + slotNum.ToString();
            }

            else
            {
                if (systemControl.GpibInRemote)
                {
                    remoteLabel.Text = "Remote";
                }
                else
                {
                    remoteLabel.Text = "Local";
                }
            }
        }
        #endregion
        #endregion methods

        #region clock
        /// <summary>
        /// Refreshes only the short time; the long-date tooltip is set once, in
        /// InitializeStatusBar.
        /// </summary>
        private void clockTimer_Tick(object sender, System.EventArgs e)
        {
            CurrTime = System.DateTime.Now;
            timeLabel.Text = CurrTime.ToShortTimeString();
        }
        private void timeLabel_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Opens the Windows Date and Time control panel applet, timedate.cpl in the system32
        /// folder under %windir%. timedateProc is cleared first, so the check that follows always
        /// passes and each double-click starts the applet again.
        /// </summary>
        private void timeLabel_DoubleClick(object sender, System.EventArgs e)
        {
            if (null != timedateProc)
            {
                timedateProc = null;
            }
            String strTime = System.Environment.GetEnvironmentVariable("windir") + "\\system32\\timedate.cpl";
            if (timedateProc == null || System.IntPtr.Zero == timedateProc.MainWindowHandle)
            {
                timedateProc = System.Diagnostics.Process.Start(strTime);
            }
        }

        #endregion



    }
}
