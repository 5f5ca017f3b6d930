/*
 * Shows and edits marker settings for the active channel and the active trace through a set of
 * on/off toggle items and two action items. Each bool property stores its value and moves its
 * toggle, so the toggles always follow the cached state. SubscribeEvents fetches the marker
 * controller and the active trace's marker collection, attaches change handlers to them, and then
 * calls updateLocalVariables to load the current values. After that, change events from the middle
 * tier push new values back through the same properties. Click handlers go the other way: they
 * read a toggle's selection, write the matching value to the middle tier, and raise SendCommit.
 */
using System;

using AC_MiddleTierPublic;
using AC_CommonInterfaces.OBO_UIC;

using SolriFen.GUIEnum;


namespace  SolriFen.MenuComponents.KrakatoaMenus
{
	/// <summary>
	/// The rMenuStrip list in InitializeComponent sets the visual order: marker table first, then
	/// the per-channel group, then the per-trace group, with a group separator after each group.
	/// </summary>
	public class MarkerSetupMenuKrakatoa : BaseMenuControl
	{
 #region Variable Definitions

     /// <summary>
     /// For every toggle except markerModeTO, Selection1 is the "OFF" side and Selection2 is the
     /// "ON" side; markerModeTO uses Discrete/Continuous instead.
     /// </summary>
     private ToggleRMenuItem markerTableTO;
     private ToggleRMenuItem coupleMarkersTO;
     private System.Windows.Forms.ToolStripSeparator coupleMarkersTOSeparator;
     private ToggleRMenuItem displayMarkersTO;
     private System.Windows.Forms.ToolStripSeparator displayMarkersTOSeparator;
     private GroupSeparator chanGrpSeparator;
     private MenuLabel perTraceLabel;
     private System.Windows.Forms.ToolStripSeparator perTraceLabelSeparator;
     private ToggleRMenuItem markerModeTO;
     private System.Windows.Forms.ToolStripSeparator markerModeTOSeparator;
     private ToggleRMenuItem statisticsTO;
     private System.Windows.Forms.ToolStripSeparator statisticsTOSeparator;
     private ToggleRMenuItem statisticsModeTO;
     private System.Windows.Forms.ToolStripSeparator statisticsModeTOSeparator;
     private GroupSeparator perTraceGrpSeparator;
     private GroupSeparator mkTableGrpSeparator;
     private MenuLabel perChanLabel;
     private System.Windows.Forms.ToolStripSeparator perChanLabelSeparator;
     /// <summary>
     /// An action item, not a toggle: a click turns off every marker of the active channel in one
     /// call, and allMarkerOnFunc does the reverse.
     /// </summary>
     private SubRMenuItem allMarkerOffFunc;
     private System.Windows.Forms.ToolStripSeparator allMarkerOffFuncSeparator;
     private SubRMenuItem allMarkerOnFunc;

     #region Private and Protected Member Variables

        // local variables.
        private bool showMarkerTable = false;

        // declare a variable of type IMarkerController.
        private IMarkerController markerController = null;

        // declare a variable of type IMarkerCollection
        private IMarkerCollection markerCollection = null;

        // is booleans to indicate mode and statistics
        private bool isDiscrete = false;
        private bool isDisplayStatistic = false;

        /// <summary>
        /// These two cache values of the channel entry at ActiveChanNum, unlike the others, which
        /// come from the controller or the active trace's collection.
        /// </summary>
        private bool coupleMarkers = false;
        private bool displayMarkers = false;
        #endregion

        #region Accessor Methods

        /// <summary>
        /// Changing the state through this property rather than the field keeps displayMarkersTO in
        /// step.
        /// </summary>
        private bool DisplayMarkers
        {
            get {
                    return displayMarkers;
            }
            set {
                    displayMarkers = value;

                    // true maps to Selection2 (ON) and false to Selection1 (OFF);
                    // displayMarkersTO_Click applies the same mapping in reverse.
                    if( value ) {
                            displayMarkersTO.ToggleValue = ToggleSel.Selection2;
                    }
                    else
                    {
                            displayMarkersTO.ToggleValue = ToggleSel.Selection1;
                    }
            }
        }

        private bool CoupleMarkers {
            get {
                return coupleMarkers;
            }
            set {
                    coupleMarkers = value;

                    // Same mapping as DisplayMarkers: true gives ON (Selection2), false gives OFF
                    // (Selection1).
                    if( value ) {
                            coupleMarkersTO.ToggleValue = ToggleSel.Selection2;
                    }
                    else
                    {
                            coupleMarkersTO.ToggleValue = ToggleSel.Selection1;
                    }
            }
        }

        // local accessor methods for the booleans.
        private bool IsDisplayStatistic{
            get {
                    return isDisplayStatistic;
            }
            // Same ON/OFF mapping as the other toggles, applied to statisticsTO.
            set {
                    isDisplayStatistic = value;

                    if( value ) {
                            statisticsTO.ToggleValue = ToggleSel.Selection2;       // Statistics ON
                    }
                    else
                    {
                            statisticsTO.ToggleValue = ToggleSel.Selection1;
                    }
            }
        }

        private bool IsDiscrete {
            get {
                return isDiscrete;
            }
            // The mapping is inverted compared with the other toggles: true (discrete) selects
            // Selection1, labelled "Discrete", and false selects Selection2, labelled
            // "Continuous".
            set {
                    isDiscrete = value;

                    if( value ) {
                            markerModeTO.ToggleValue = ToggleSel.Selection1;
                    }
                    else
                    {
                            markerModeTO.ToggleValue = ToggleSel.Selection2;
                    }
            }
        }

        // declare a variable of type IMarkerCollection.
        private IMarkerCollection MarkerCollection {
          // A plain pass-through with no toggle side effect; SubscribeEvents reassigns it on each
          // call.
          get {
              return markerCollection;
          }
          set {
              markerCollection = value;
          }
        }

        // declare a variable of type IMarkerController.
        private IMarkerController MarkerController {
          get {
              return markerController;
          }
          set {
              markerController = value;
          }
        }

        // private accessor
        private bool ShowMarkerTable
        {
            get {
                return showMarkerTable;
            }
            // true shows ON (Selection2) and false shows OFF (Selection1) on markerTableTO.
            set {
                showMarkerTable = value;

                if (value) {
                    markerTableTO.ToggleValue = ToggleSel.Selection2;        // Display
                }
                else {
                    markerTableTO.ToggleValue = ToggleSel.Selection1;
                }
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it through
        /// its null check.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// The per-trace heading, its separator and the closing group separator are hidden after
		/// the designer builds them. The per-channel heading text is replaced with "--All
		/// Traces--", which overrides the designer's "----Per Channel----".
		/// </summary>
		public MarkerSetupMenuKrakatoa()
		{
			InitializeComponent();
            perTraceLabel.Visible = false;  // for now -- This mode allows to set up markers for specified traces or all traces 
            perTraceLabelSeparator.Visible = false;
            perTraceGrpSeparator.Visible = false;

            //Initial UI settings
            perChanLabel.ParamLabel = "--All Traces--";

		}

		/// <summary>
		/// Reads all five values through the setters so every toggle is redrawn from the live
		/// state. It needs MarkerController and MarkerCollection to be set first, which
		/// SubscribeEvents does; while they are still null, the first line throws.
		/// </summary>
		protected override void updateLocalVariables()
		{

			ShowMarkerTable = MarkerController.MarkerTable;
			IsDiscrete = MarkerCollection.IsDiscreteMode;      // uses the marker collection reference
			IsDisplayStatistic = MarkerCollection.StatisticInfo.IsStatisticDisplay;    // uses the marker collection reference
            CoupleMarkers = MarkerController[ActiveChanNum].Couple;
            DisplayMarkers = MarkerController[ActiveChanNum].DisplayMarkerAndReadout;

		}

		protected override void SubscribeEvents(bool subscribe)
		{
            base.SubscribeEvents(subscribe);

            // The controller and the active trace's collection are fetched again on every call.
            // While subscribed, ActiveTrace is the trace taken on subscribing, so unsubscribing
            // detaches from the collection the handlers were attached to.
            MarkerController = SystemControl.MarkerController;
            MarkerCollection = ActiveTrace.MarkerCollection;

			// Handlers are attached before updateLocalVariables runs. A change raised after
			// attachment is then delivered through an event, and the read that follows shows the
			// state as of subscribing.
			if(subscribe==true) {
                MarkerController.MarkerTableChangeEvent += new EventHandler<OneParamEventArg<bool>>(MarkerController_MarkerTableChangeEvent);
                MarkerCollection.IsDiscreteModeChangeEvent += new EventHandler<ThreeParamEventArgs<bool>>(MarkerCollection_IsDiscreteModeChangeEvent);
                MarkerCollection.IsStatisticDisplayChangeEvent += new EventHandler<ThreeParamEventArgs<bool>>(MarkerCollection_IsStatisticDisplayChangeEvent);
                // These two bind to the channel entry at ActiveChanNum as it is now. The detach
                // branch indexes with ActiveChanNum again, so it reaches the same entry only if
                // the channel number has not changed in between.
                MarkerController[ActiveChanNum].CoupleMarkerChangeEvent += new EventHandler<ThreeParamEventArgs<bool>>(MarkerSetupMenuKrakatoa_CoupleMarkerChangeEvent);
                MarkerController[ActiveChanNum].DisplayMarkerAndReadoutChangeEvent += new EventHandler<ThreeParamEventArgs<bool>>(MarkerSetupMenuKrakatoa_DisplayMarkerAndReadoutChangeEvent);

                // Initialize the menu controls.
                this.updateLocalVariables();

			}

			else
			{
                // Removing a freshly created delegate works because delegate equality compares
                // target and method, so it matches the one added earlier.
                MarkerController.MarkerTableChangeEvent -= new EventHandler<OneParamEventArg<bool>>(MarkerController_MarkerTableChangeEvent);
                MarkerCollection.IsDiscreteModeChangeEvent -= new EventHandler<ThreeParamEventArgs<bool>>(MarkerCollection_IsDiscreteModeChangeEvent);
                MarkerCollection.IsStatisticDisplayChangeEvent -= new EventHandler<ThreeParamEventArgs<bool>>(MarkerCollection_IsStatisticDisplayChangeEvent);
                MarkerController[ActiveChanNum].CoupleMarkerChangeEvent -= new EventHandler<ThreeParamEventArgs<bool>>(MarkerSetupMenuKrakatoa_CoupleMarkerChangeEvent);
                MarkerController[ActiveChanNum].DisplayMarkerAndReadoutChangeEvent -= new EventHandler<ThreeParamEventArgs<bool>>(MarkerSetupMenuKrakatoa_DisplayMarkerAndReadoutChangeEvent);
			}
		}

        /// <summary>
        /// Event handlers only update the cached value and the toggle, never the middle tier, so a
        /// change coming in does not trigger a write that would raise the event again.
        /// </summary>
        private void MarkerSetupMenuKrakatoa_DisplayMarkerAndReadoutChangeEvent(object sender, ThreeParamEventArgs<bool> e)
        {
            DisplayMarkers = e.ParamValue;
        }

        private void MarkerSetupMenuKrakatoa_CoupleMarkerChangeEvent(object sender, ThreeParamEventArgs<bool> e)
        {
          CoupleMarkers = e.ParamValue;
        }

        private void MarkerCollection_IsStatisticDisplayChangeEvent(object sender, ThreeParamEventArgs<bool> e)
        {
            IsDisplayStatistic = e.ParamValue;
        }

        private void MarkerCollection_IsDiscreteModeChangeEvent(object sender, ThreeParamEventArgs<bool> e)
        {
            IsDiscrete = e.ParamValue;
        }

     	/// <summary>
     	/// The marker table event carries its value in Arg1 of a one-parameter argument, whereas
     	/// the other handlers read ParamValue.
     	/// </summary>
     	private void MarkerController_MarkerTableChangeEvent(object sender, OneParamEventArg<bool> e)
        {
          ShowMarkerTable = e.Arg1;
        }

		#region Menu Item Event Handlers

        /// <summary>
        /// Reads the selection the toggle shows when Click fires. Selection1 writes false to
        /// DisplayMarkerAndReadout and any other value writes true. Failures, including a sender
        /// that is not a ToggleRMenuItem, are only written to the console.
        /// </summary>
        private void displayMarkersTO_Click(object sender, EventArgs e)
        {
            try
            {
                ToggleRMenuItem _senderTO = (ToggleRMenuItem)sender;
                ToggleSel _cmdGen = _senderTO.ToggleValue;

                if (_cmdGen == ToggleSel.Selection1)
                {
                    MarkerController[ActiveChanNum].DisplayMarkerAndReadout = false;
                }
                else
                {
                    MarkerController[ActiveChanNum].DisplayMarkerAndReadout = true;

                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            finally{
                // This sits in finally, so SendCommit is raised even when the cast or the
                // middle-tier write throws.
                SendCommit = true;
            }
        }

        /// <summary>
        /// Same pattern as displayMarkersTO_Click, but it writes the controller-wide MarkerTable
        /// flag instead of a per-channel value.
        /// </summary>
        private void markerTableTO_Click(object sender, EventArgs e)
        {
            try
            {
                ToggleRMenuItem _senderTO = (ToggleRMenuItem)sender;
                ToggleSel _cmdGen = _senderTO.ToggleValue;

                if (_cmdGen == ToggleSel.Selection1)
                {
                    MarkerController.MarkerTable = false;
                }
                else
                {
                    MarkerController.MarkerTable = true;

                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            finally{
                SendCommit = true;
            }
        }

        private void markerModeTO_Click(object sender, EventArgs e)
        {
            // to communicate with the driver we must follow the Middletier model.
            // make the call and usually the MiddleTier is generated an event so
            // as to trigger the control.
            // this is how the compounded or ganged control works.
            try
            {
                ToggleRMenuItem _senderTO = (ToggleRMenuItem)sender;
                ToggleSel _cmdGen = _senderTO.ToggleValue;

                // Inverted compared with the other toggles: Selection1 ("Discrete") writes
                // IsDiscreteMode = true. The change event that follows sets IsDiscrete = true,
                // which maps back to Selection1.
                if (_cmdGen == ToggleSel.Selection1)            // Discrete
                    MarkerCollection.IsDiscreteMode = true;
                else
                    MarkerCollection.IsDiscreteMode = false;   //Continous mode;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            finally{
                SendCommit = true;
            }
        }

        private void statisticsTO_Click(object sender, EventArgs e)
        {
            try
            {
                ToggleRMenuItem _senderTO = (ToggleRMenuItem)sender;
                ToggleSel _cmdGen = _senderTO.ToggleValue;

                // Selection1 (OFF) writes false and Selection2 (ON) writes true to the active
                // trace's statistics display flag.
                if (_cmdGen == ToggleSel.Selection1)
                    MarkerCollection.StatisticInfo.IsStatisticDisplay = false;
                else
                    MarkerCollection.StatisticInfo.IsStatisticDisplay = true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            finally{
                SendCommit = true;
            }
        }

        private void coupleMarkersTO_Click(object sender, EventArgs e)
        {
            try
            {
                ToggleRMenuItem _senderTO = (ToggleRMenuItem)sender;
                ToggleSel _cmdGen = _senderTO.ToggleValue;

                // Writes Couple on the channel entry at ActiveChanNum. The UI update arrives later
                // through CoupleMarkerChangeEvent, not from this handler.
                if (_cmdGen == ToggleSel.Selection1)
                    MarkerController[ActiveChanNum].Couple = false;
                else
                    MarkerController[ActiveChanNum].Couple = true;

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            finally{
                SendCommit = true;
            }

        }

        /// <summary>
        /// Unlike the toggle handlers, errors go to the event log rather than the console, and
        /// SendCommit is not raised.
        /// </summary>
        private void allMarkerOffFunc_Click(object sender, EventArgs e)
        {
            try
            {
                  MarkerController[ActiveChanNum].SetAllMarkerOnOrOff(false);
            }

            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in allMarkerOffFunc of MarkerSetupMenuKrakatoa.", ex);
            }

        }

        /// <summary>
        /// The mirror of allMarkerOffFunc_Click: passing true turns on every marker of the active
        /// channel, with the same event-log error handling.
        /// </summary>
        private void allMarkerOnFunc_Click(object sender, EventArgs e)
        {
            try{

                MarkerController[ActiveChanNum].SetAllMarkerOnOrOff(true);

            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in allMarkerOnFunc of MarkerSetupMenuKrakatoa.", ex);
            }
        }


        #endregion


        #region Component Designer generated methods
        /// <summary>
        /// Disposes the container only on an explicit dispose, then defers to the base class for
        /// the inherited strips and panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.markerTableTO = new ToggleRMenuItem();
            this.displayMarkersTO = new ToggleRMenuItem();
            this.displayMarkersTOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.coupleMarkersTO = new ToggleRMenuItem();
            this.coupleMarkersTOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.chanGrpSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.perTraceLabel = new SolriFen.MenuComponents.MenuLabel();
            this.perTraceLabelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.markerModeTO = new ToggleRMenuItem();
            this.markerModeTOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.statisticsTO = new ToggleRMenuItem();
            this.statisticsTOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.statisticsModeTO = new ToggleRMenuItem();
            this.statisticsModeTOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.perTraceGrpSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.mkTableGrpSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.perChanLabel = new SolriFen.MenuComponents.MenuLabel();
            this.perChanLabelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.allMarkerOffFunc = new SubRMenuItem();
            this.allMarkerOffFuncSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.allMarkerOnFunc = new SubRMenuItem();
            this.rMenuStrip.SuspendLayout();
            this.scrollablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTitleStrip
            // 
            this.menuTitleStrip.MenuTitle = "Marker Setup";
            this.menuTitleStrip.Size = new System.Drawing.Size(198, 41);
            // 
            // rMenuStrip
            // 
            this.rMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.markerTableTO,
            this.mkTableGrpSeparator,
            this.perChanLabel,
            this.perChanLabelSeparator,
            this.coupleMarkersTO,
            this.coupleMarkersTOSeparator,
            this.displayMarkersTO,
            this.displayMarkersTOSeparator,
            this.allMarkerOffFunc,
            this.allMarkerOffFuncSeparator,
            this.allMarkerOnFunc,
            this.chanGrpSeparator,
            this.perTraceLabel,
            this.perTraceLabelSeparator,
            this.markerModeTO,
            this.markerModeTOSeparator,
            this.statisticsTO,
            this.statisticsTOSeparator,
            this.statisticsModeTO,
            this.statisticsModeTOSeparator,
            this.perTraceGrpSeparator});
            this.rMenuStrip.Size = new System.Drawing.Size(181, 600);
            // 
            // menuReturnStrip1
            // 
            this.menuReturnStrip1.Size = new System.Drawing.Size(198, 32);
            // 
            // scrollablePanel1
            // 
            this.scrollablePanel1.Size = new System.Drawing.Size(198, 562);
            // 
            // markerTableTO
            // 
            this.markerTableTO.ActiveItem = false;
            this.markerTableTO.AutoSize = false;
            this.markerTableTO.HasAssociatedTable = false;
            this.markerTableTO.Name = "markerTableTO";
            this.markerTableTO.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.markerTableTO.ParamLabel = "Marker Table";
            this.markerTableTO.RadioGroupName = null;
            this.markerTableTO.RadioSelected = false;
            this.markerTableTO.Rollover = false;
            this.markerTableTO.ShowChecked = false;
            this.markerTableTO.ShowHasSubMenu = false;
            this.markerTableTO.ShowRadio = true;
            this.markerTableTO.Size = new System.Drawing.Size(198, 58);
            this.markerTableTO.SubMenuName = null;
            this.markerTableTO.TableName = null;
            this.markerTableTO.Text = "Marker Table";
            this.markerTableTO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.markerTableTO.ToggleSel1 = "OFF";
            this.markerTableTO.ToggleSel2 = "ON";
            this.markerTableTO.ToggleType = GUIEnum.ToggleType.OnOff;
            this.markerTableTO.ToggleValue = GUIEnum.ToggleSel.Selection1;
            this.markerTableTO.Click += new System.EventHandler(this.markerTableTO_Click);
            // 
            // displayMarkersTO
            // 
            this.displayMarkersTO.ActiveItem = false;
            this.displayMarkersTO.AutoSize = false;
            this.displayMarkersTO.HasAssociatedTable = false;
            this.displayMarkersTO.Name = "displayMarkersTO";
            this.displayMarkersTO.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.displayMarkersTO.ParamLabel = "Display Markers";
            this.displayMarkersTO.RadioGroupName = null;
            this.displayMarkersTO.RadioSelected = false;
            this.displayMarkersTO.Rollover = false;
            this.displayMarkersTO.ShowChecked = false;
            this.displayMarkersTO.ShowHasSubMenu = false;
            this.displayMarkersTO.ShowRadio = true;
            this.displayMarkersTO.Size = new System.Drawing.Size(198, 58);
            this.displayMarkersTO.SubMenuName = null;
            this.displayMarkersTO.TableName = null;
            this.displayMarkersTO.Text = "Display Markers";
            this.displayMarkersTO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.displayMarkersTO.ToggleSel1 = "OFF";
            this.displayMarkersTO.ToggleSel2 = "ON";
            this.displayMarkersTO.ToggleType = GUIEnum.ToggleType.OnOff;
            this.displayMarkersTO.ToggleValue = GUIEnum.ToggleSel.Selection1;
            this.displayMarkersTO.Click += new System.EventHandler(this.displayMarkersTO_Click);
            // 
            // displayMarkersTOSeparator
            // 
            this.displayMarkersTOSeparator.Name = "displayMarkersTOSeparator";
            this.displayMarkersTOSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // coupleMarkersTO
            // 
            this.coupleMarkersTO.ActiveItem = false;
            this.coupleMarkersTO.AutoSize = false;
            this.coupleMarkersTO.HasAssociatedTable = false;
            this.coupleMarkersTO.Name = "coupleMarkersTO";
            this.coupleMarkersTO.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.coupleMarkersTO.ParamLabel = "Coupled Markers";
            this.coupleMarkersTO.RadioGroupName = null;
            this.coupleMarkersTO.RadioSelected = false;
            this.coupleMarkersTO.Rollover = false;
            this.coupleMarkersTO.ShowChecked = false;
            this.coupleMarkersTO.ShowHasSubMenu = false;
            this.coupleMarkersTO.ShowRadio = true;
            this.coupleMarkersTO.Size = new System.Drawing.Size(198, 58);
            this.coupleMarkersTO.SubMenuName = null;
            this.coupleMarkersTO.TableName = null;
            this.coupleMarkersTO.Text = "Coupled Markers";
            this.coupleMarkersTO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.coupleMarkersTO.ToggleSel1 = "OFF";
            this.coupleMarkersTO.ToggleSel2 = "ON";
            this.coupleMarkersTO.ToggleType = GUIEnum.ToggleType.OnOff;
            this.coupleMarkersTO.ToggleValue = GUIEnum.ToggleSel.Selection1;
            this.coupleMarkersTO.Click += new System.EventHandler(this.coupleMarkersTO_Click);
            // 
            // coupleMarkersTOSeparator
            // 
            this.coupleMarkersTOSeparator.Name = "coupleMarkersTOSeparator";
            this.coupleMarkersTOSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // chanGrpSeparator
            // 
            this.chanGrpSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.chanGrpSeparator.Name = "chanGrpSeparator";
            this.chanGrpSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // perTraceLabel
            // 
            this.perTraceLabel.AutoSize = false;
            this.perTraceLabel.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.perTraceLabel.ForeColor = System.Drawing.Color.Blue;
            this.perTraceLabel.Name = "perTraceLabel";
            this.perTraceLabel.ParamLabel = "----Per Trace----";
            this.perTraceLabel.Size = new System.Drawing.Size(196, 19);
            this.perTraceLabel.Text = "----Per Trace----";
            // 
            // perTraceLabelSeparator
            // 
            this.perTraceLabelSeparator.Name = "perTraceLabelSeparator";
            this.perTraceLabelSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // markerModeTO
            // 
            this.markerModeTO.ActiveItem = false;
            this.markerModeTO.AutoSize = false;
            this.markerModeTO.HasAssociatedTable = false;
            this.markerModeTO.Name = "markerModeTO";
            this.markerModeTO.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.markerModeTO.ParamLabel = "Marker Mode";
            this.markerModeTO.RadioGroupName = null;
            this.markerModeTO.RadioSelected = false;
            this.markerModeTO.Rollover = false;
            this.markerModeTO.ShowChecked = false;
            this.markerModeTO.ShowHasSubMenu = false;
            this.markerModeTO.ShowRadio = true;
            this.markerModeTO.Size = new System.Drawing.Size(198, 58);
            this.markerModeTO.SubMenuName = null;
            this.markerModeTO.TableName = null;
            this.markerModeTO.Text = "Marker Mode";
            this.markerModeTO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.markerModeTO.ToggleSel1 = "Discrete";
            this.markerModeTO.ToggleSel2 = "Continuous";
            this.markerModeTO.ToggleType = GUIEnum.ToggleType.OnOff;
            this.markerModeTO.ToggleValue = GUIEnum.ToggleSel.Selection1;
            this.markerModeTO.Click += new System.EventHandler(this.markerModeTO_Click);
            // 
            // markerModeTOSeparator
            // 
            this.markerModeTOSeparator.Name = "markerModeTOSeparator";
            this.markerModeTOSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // statisticsTO
            // 
            this.statisticsTO.ActiveItem = false;
            this.statisticsTO.AutoSize = false;
            this.statisticsTO.HasAssociatedTable = false;
            this.statisticsTO.Name = "statisticsTO";
            this.statisticsTO.NeedRedraw = true;
            this.statisticsTO.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.statisticsTO.ParamLabel = "Statistics Display";
            this.statisticsTO.RadioGroupName = null;
            this.statisticsTO.RadioSelected = false;
            this.statisticsTO.Rollover = false;
            this.statisticsTO.ShowChecked = false;
            this.statisticsTO.ShowHasSubMenu = false;
            this.statisticsTO.ShowRadio = true;
            this.statisticsTO.Size = new System.Drawing.Size(198, 58);
            this.statisticsTO.SubMenuName = null;
            this.statisticsTO.TableName = null;
            this.statisticsTO.Text = "Statistics Display";
            this.statisticsTO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.statisticsTO.ToggleSel1 = "OFF";
            this.statisticsTO.ToggleSel2 = "ON";
            this.statisticsTO.ToggleType = GUIEnum.ToggleType.OnOff;
            this.statisticsTO.ToggleValue = GUIEnum.ToggleSel.Selection1;
            this.statisticsTO.Click += new System.EventHandler(this.statisticsTO_Click);
            // 
            // statisticsTOSeparator
            // 
            this.statisticsTOSeparator.Name = "statisticsTOSeparator";
            this.statisticsTOSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // statisticsModeTO
            // 
            this.statisticsModeTO.ActiveItem = false;
            this.statisticsModeTO.AutoSize = false;
            this.statisticsModeTO.HasAssociatedTable = false;
            this.statisticsModeTO.Name = "statisticsModeTO";
            this.statisticsModeTO.NeedRedraw = true;
            this.statisticsModeTO.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.statisticsModeTO.ParamLabel = "Statistics Range";
            this.statisticsModeTO.RadioGroupName = null;
            this.statisticsModeTO.RadioSelected = false;
            this.statisticsModeTO.Rollover = false;
            this.statisticsModeTO.ShowChecked = false;
            this.statisticsModeTO.ShowHasSubMenu = false;
            this.statisticsModeTO.ShowRadio = true;
            this.statisticsModeTO.Size = new System.Drawing.Size(198, 58);
            this.statisticsModeTO.SubMenuName = null;
            this.statisticsModeTO.TableName = null;
            this.statisticsModeTO.Text = "Statistics Range";
            this.statisticsModeTO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.statisticsModeTO.ToggleSel1 = "Entire Sweep";
            this.statisticsModeTO.ToggleSel2 = "Actv. Mkr to Ref";
            this.statisticsModeTO.ToggleType = GUIEnum.ToggleType.OnOff;
            this.statisticsModeTO.ToggleValue = GUIEnum.ToggleSel.Selection1;
            this.statisticsModeTO.Visible = false;
            // 
            // statisticsModeTOSeparator
            // 
            this.statisticsModeTOSeparator.Name = "statisticsModeTOSeparator";
            this.statisticsModeTOSeparator.Size = new System.Drawing.Size(179, 6);
            this.statisticsModeTOSeparator.Visible = false;
            // 
            // perTraceGrpSeparator
            // 
            this.perTraceGrpSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.perTraceGrpSeparator.Name = "perTraceGrpSeparator";
            this.perTraceGrpSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // mkTableGrpSeparator
            // 
            this.mkTableGrpSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.mkTableGrpSeparator.Name = "mkTableGrpSeparator";
            this.mkTableGrpSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // perChanLabel
            // 
            this.perChanLabel.AutoSize = false;
            this.perChanLabel.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.perChanLabel.ForeColor = System.Drawing.Color.Blue;
            this.perChanLabel.Name = "perChanLabel";
            this.perChanLabel.ParamLabel = "----Per Channel----";
            this.perChanLabel.Size = new System.Drawing.Size(196, 19);
            this.perChanLabel.Text = "----Per Channel----";
            // 
            // perChanLabelSeparator
            // 
            this.perChanLabelSeparator.Name = "perChanLabelSeparator";
            this.perChanLabelSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // allMarkerOffFunc
            // 
            this.allMarkerOffFunc.ActiveItem = false;
            this.allMarkerOffFunc.AutoSize = false;
            this.allMarkerOffFunc.HasAssociatedTable = false;
            this.allMarkerOffFunc.Name = "allMarkerOffFunc";
            this.allMarkerOffFunc.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.allMarkerOffFunc.ParamLabel = "All Markers Off";
            this.allMarkerOffFunc.RadioGroupName = null;
            this.allMarkerOffFunc.RadioSelected = false;
            this.allMarkerOffFunc.Rollover = false;
            this.allMarkerOffFunc.ShowChecked = false;
            this.allMarkerOffFunc.ShowHasSubMenu = false;
            this.allMarkerOffFunc.ShowRadio = true;
            this.allMarkerOffFunc.Size = new System.Drawing.Size(198, 58);
            this.allMarkerOffFunc.SubMenuName = null;
            this.allMarkerOffFunc.TableName = null;
            this.allMarkerOffFunc.Text = "All Markers Off";
            this.allMarkerOffFunc.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.allMarkerOffFunc.Click += new System.EventHandler(this.allMarkerOffFunc_Click);
            // 
            // allMarkerOffFuncSeparator
            // 
            this.allMarkerOffFuncSeparator.Name = "allMarkerOffFuncSeparator";
            this.allMarkerOffFuncSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // allMarkerOnFunc
            // 
            this.allMarkerOnFunc.ActiveItem = false;
            this.allMarkerOnFunc.AutoSize = false;
            this.allMarkerOnFunc.HasAssociatedTable = false;
            this.allMarkerOnFunc.Name = "allMarkerOnFunc";
            this.allMarkerOnFunc.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.allMarkerOnFunc.ParamLabel = "All Markers On";
            this.allMarkerOnFunc.RadioGroupName = null;
            this.allMarkerOnFunc.RadioSelected = false;
            this.allMarkerOnFunc.Rollover = false;
            this.allMarkerOnFunc.ShowChecked = false;
            this.allMarkerOnFunc.ShowHasSubMenu = false;
            this.allMarkerOnFunc.ShowRadio = true;
            this.allMarkerOnFunc.Size = new System.Drawing.Size(198, 58);
            this.allMarkerOnFunc.SubMenuName = null;
            this.allMarkerOnFunc.TableName = null;
            this.allMarkerOnFunc.Text = "All Markers On";
            this.allMarkerOnFunc.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.allMarkerOnFunc.Click += new System.EventHandler(this.allMarkerOnFunc_Click);
            // 
            // MarkerSetupMenuKrakatoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.MenuName = "MarkerSetupMenuKrakatoa";
            this.Name = "MarkerSetupMenuKrakatoa";
            this.Size = new System.Drawing.Size(200, 638);
            this.Title = "Marker Setup";
            this.rMenuStrip.ResumeLayout(false);
            this.scrollablePanel1.ResumeLayout(false);
            this.scrollablePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

	}
}
