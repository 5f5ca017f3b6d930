/*
 * Front-panel menu for internal source power settings on the active sweep: whether port powers are
 * coupled, whether a power slope is on, and the slope for one selected port. Private fields mirror
 * values in CurrentApp.LinearFrequencySweep.PortPowerCollection, and their property setters push
 * each value into its menu item. Click handlers write user choices back to the collection and set
 * SendCommit. On activation SubscribeEvents checks whether this menu suits the current sweep type.
 * If it does, it hooks collection and sweep-type events and refreshes; if not, it switches to the
 * other power menu. Changing PortNum moves the event hookup and redraws the title, slope and port
 * selection.
 */
namespace SolriFen.MenuComponents.Menus {
    using AC_ApplicationSA;
    using SolriFen;
    using SolriFen.Events;
    using SolriFen.FrontPanel;
    using SolriFen.MenuComponents;
    using SolriFen.TablesDialogsComponents;
    using SolriFen.TablesDialogsComponents.Dialogs.Utilities;
    using AC_MiddleTierPublic;
    using AC_MiddleTierPublic.MTEnum;
    using AC_MiddleTierPublic.Utilities;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    /// <summary>
    /// Menu identity comes from MenuName "PowerSetupMenu" set in InitializeComponent, which
    /// SubscribeEvents compares against the menu chosen for the sweep type.
    /// </summary>
    public class PowerSetupMenu : BaseMenuControl {
        
        /// <summary>
        /// Port whose slope is shown and edited; assign through PortNum so event hookup and display
        /// follow the change.
        /// </summary>
        PortNumberEnum portNum = PortNumberEnum.Port1;
        
        /// <summary>
        /// Local copy of CouplePwrItems; the default true matches couplePwrSetupTO starting on
        /// Selection1 ("Coupled").
        /// </summary>
        bool couple = true;
        
        /// <summary>
        /// Local copy of IsPowerSlopeOn, which is shared by all ports rather than kept per port.
        /// </summary>
        bool slopeMode = false;
        
        float slopeValue = 0;
        AC_MiddleTierPublic.MTEnum.SweepTypeEnum sweepType;
        
        /// <summary>
        /// Becomes true only after the matching-menu branch hooks events, so the unsubscribe branch
        /// skips removing handlers that were never added.
        /// </summary>
        bool subscribeEvent = false;
        
        /// <summary>
        /// Hides the base field; it stays null here, so Dispose never disposes through it.
        /// </summary>
        private new System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// The calibration-display item is blanked and disabled at construction and nothing below
        /// enables it again.
        /// </summary>
        public PowerSetupMenu() {
            InitializeComponent();
            displayPortCalsFunc.ParamLabel = "";
            portNum = PortNumberEnum.Port1;
            this.displayPortCalsFunc.Enabled = false;
        }

        /// <summary>
        /// Selection1 means "Coupled"; the title is refreshed because a coupled menu shows "[C]"
        /// instead of a port number.
        /// </summary>
        bool Couple {
            get { return this.couple; }
            set {
                this.couple = value;
                if (this.couple) {
                    this.couplePwrSetupTO.ToggleValue = GUIEnum.ToggleSel.Selection1;
                }
                else {
                    this.couplePwrSetupTO.ToggleValue = GUIEnum.ToggleSel.Selection2;
                }
                this.updateTitle(this.portNum);
            }
        }
        
        /// <summary>
        /// Keeps the field and slopePE's displayed number in step; it does not write to the
        /// collection, which only slopePE_NumericValueChanged does.
        /// </summary>
        float SlopeValue {
            get { return this.slopeValue; }
            set {
                this.slopeValue = value;
                this.slopePE.DNumericVal = value;
            }
        }
        
        /// <summary>
        /// The toggle is labelled OFF for Selection1 and ON for Selection2, so true maps to
        /// Selection2.
        /// </summary>
        bool SlopeMode {
            get { return this.slopeMode; }
            set {
                this.slopeMode = value;
                if (this.slopeMode)
                    this.applySlopeTO.ToggleValue = GUIEnum.ToggleSel.Selection2;
                else
                    this.applySlopeTO.ToggleValue = GUIEnum.ToggleSel.Selection1;
            }
        }
        
        /// <summary>
        /// Setting the type re-runs the menu-name and visibility logic, which reads
        /// CurrentApp.SweepType rather than the stored value.
        /// </summary>
        AC_MiddleTierPublic.MTEnum.SweepTypeEnum SweepType {
            get { return this.sweepType; }
            set {
                this.sweepType = value;
                this.SetPrevMenuNameAndVisibleItems();
            }
        }
        
        /// <summary>
        /// Handlers are detached before the field changes and reattached after, then slope, title
        /// and port text are reloaded for the new port. The handlers compare events against
        /// PortNum.
        /// </summary>
        PortNumberEnum PortNum {
            get { return this.portNum; }
            set {
                this.SubscribePortEvents(false, this.portNum);
                this.portNum = value;
                this.SubscribePortEvents(true, value);
                this.updateInternalSrcLocalVariables(this.portNum);
                this.updateTitle(this.PortNum);
                this.updatePortSelection(this.portNum);
            }
        }
        
        /// <summary>
        /// Slope mode is read collection-wide and the slope value is read for the given port only,
        /// before the base class refreshes its own values.
        /// </summary>
        private void updateInternalSrcLocalVariables(PortNumberEnum port) {
            this.SlopeMode = CurrentApp.LinearFrequencySweep.PortPowerCollection.IsPowerSlopeOn;
            this.SlopeValue = CurrentApp.LinearFrequencySweep.PortPowerCollection[port].Slope;
            base.updateLocalVariables();
        }
        /// <summary>
        /// Shows the two-position port toggle and hides the dialog-based selector. Couple is set
        /// before the title so updateTitle sees the current coupling.
        /// </summary>
        protected override void updateLocalVariables() {
            this.portSelectionTO.Visible = true;
            this.portSelectionSub.Visible = false;
            this.Couple = CurrentApp.LinearFrequencySweep.PortPowerCollection.CouplePwrItems;
            this.updateInternalSrcLocalVariables(this.portNum);
            this.updateTitle(this.PortNum);
            this.updatePortSelection(this.portNum);
        }
        
        /// <summary>
        /// Linear and log sweeps (plain or PN) return to LinLogFreqPowerMenu and show the slope
        /// items; power sweeps return to PowerSweepPortPowerMenu and hide them. Any other sweep
        /// type leaves the name and visibility unchanged.
        /// </summary>
        private void SetPrevMenuNameAndVisibleItems() {
            switch (CurrentApp.SweepType) {
                case SweepTypeEnum.Linear:
                case SweepTypeEnum.Log:
                case SweepTypeEnum.PNLinear:
                case SweepTypeEnum.PNLog:
                    this.PrevMenuName = "LinLogFreqPowerMenu";
                    this.applySlopeTO.Visible = true;
                    this.applySlopeTOSeparator.Visible = true;
                    this.slopePE.Visible = true;
                    this.slopePESeparator.Visible = true;
                    break;
                case SweepTypeEnum.Power:
                case SweepTypeEnum.PNPower:
                    this.PrevMenuName = "PowerSweepPortPowerMenu";
                    this.applySlopeTO.Visible = false;
                    this.applySlopeTOSeparator.Visible = false;
                    this.slopePE.Visible = false;
                    this.slopePESeparator.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// The port argument is not used, because all three events belong to the whole collection.
        /// Removal builds a new delegate, which still matches because delegates compare by target
        /// and method.
        /// </summary>
        private void SubscribePortEvents(bool subscribe, PortNumberEnum port) {
            if (subscribe) {
                CurrentApp.LinearFrequencySweep.PortPowerCollection.PortSlopeModeEvent += new EventHandler<AC_MiddleTierPublic.ThreeParamEventArgs<bool>>(this.PortPowerCollection_PortSlopeModeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection.PortSlopeEvent += new EventHandler<AC_MiddleTierPublic.PortRelatedParamEventArgs<float>>(this.PortPowerCollection_PortSlopeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection.CouplePowerItemsChangeEvent += new EventHandler<AC_MiddleTierPublic.ThreeParamEventArgs<bool>>(this.PortPowerCollection_CouplePowerItemsChangeEvent);
            }
            else {
                CurrentApp.LinearFrequencySweep.PortPowerCollection.PortSlopeModeEvent -= new EventHandler<AC_MiddleTierPublic.ThreeParamEventArgs<bool>>(this.PortPowerCollection_PortSlopeModeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection.PortSlopeEvent -= new EventHandler<AC_MiddleTierPublic.PortRelatedParamEventArgs<float>>(this.PortPowerCollection_PortSlopeEvent);
                CurrentApp.LinearFrequencySweep.PortPowerCollection.CouplePowerItemsChangeEvent -= new EventHandler<AC_MiddleTierPublic.ThreeParamEventArgs<bool>>(this.PortPowerCollection_CouplePowerItemsChangeEvent);
            }
        }
        
        private void PortPowerCollection_CouplePowerItemsChangeEvent(object sender, AC_MiddleTierPublic.ThreeParamEventArgs<bool> e) {
            this.Couple = e.ParamValue;
        }

        /// <summary>
        /// Maps a sweep type to the menu that should handle power setup, for example Log gives
        /// "PowerSetupMenu" and PNPower gives "PowerSweepPortPowerMenu". Unlisted types give an
        /// empty string.
        /// </summary>
        private string GetCorrectPowerMenu(SweepTypeEnum type) {
            string menuName = "";
            switch (type) {
                case SweepTypeEnum.Linear:
                case SweepTypeEnum.Log:
                case SweepTypeEnum.PNLinear:
                case SweepTypeEnum.PNLog:
                    menuName = "PowerSetupMenu";
                    break;
                case SweepTypeEnum.Power:
                case SweepTypeEnum.PNPower:
                    menuName = "PowerSweepPortPowerMenu";
                    break;
            }
            return menuName;
        }
        /// <summary>
        /// The base runs first. SweepType is set on both activation and deactivation so the slope
        /// items match the current sweep. For Linear the mapped name equals MenuName, so events are
        /// hooked and values reloaded. For Power the menu switches to "PowerSweepPortPowerMenu" and
        /// the previous-menu links are rewritten, with MenuCollections expected to hold that name.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe) {
            base.SubscribeEvents(subscribe);
            this.SweepType = CurrentApp.SweepType;
            if (subscribe) {
                string correctMenu = GetCorrectPowerMenu(CurrentApp.SweepType);
                if (correctMenu.CompareTo(MenuName) == 0) {
                    this.SetPrevMenuNameAndVisibleItems();
                    this.SubscribePortEvents(subscribe, this.PortNum);
                    CurrentApp.SweepTypeChangeEvent += new EventHandler<AC_MiddleTierPublic.ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.SweepTypeEnum>>(this.CurrentApp_SweepTypeChangeEvent);
                    // Values are reloaded after the handlers are attached, so later collection
                    // changes keep the display current.
                    this.updateLocalVariables();
                    this.subscribeEvent = true;
                }
                else {
                    this.changeMenu(correctMenu);
                    this.PrevMenuName = "LinLogFreqPowerMenu";
                    this.NextMenuName = "";
                    this.MenuCollections[correctMenu].PrevMenuName = "PowerSweepPowerMenu";
                }
            }
            else {
                // Only removes handlers if an earlier activation attached them.
                if (subscribeEvent) {
                    this.SubscribePortEvents(false, this.PortNum);
                    CurrentApp.SweepTypeChangeEvent -= new EventHandler<AC_MiddleTierPublic.ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.SweepTypeEnum>>(this.CurrentApp_SweepTypeChangeEvent);
                }
            }
        }
        
        private void CurrentApp_SweepTypeChangeEvent(object sender, AC_MiddleTierPublic.ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.SweepTypeEnum> e) {
            this.SweepType = e.ParamValue;
        }
        
        /// <summary>
        /// Slope changes apply only to the shown port or to AllPorts; changes to other ports are
        /// ignored.
        /// </summary>
        private void PortPowerCollection_PortSlopeEvent(object sender, AC_MiddleTierPublic.PortRelatedParamEventArgs<float> e) {
            if ((e.PortNumber == this.PortNum)
                        || (e.PortNumber == PortNumberEnum.AllPorts)) {
                this.SlopeValue = e.ParamValue;

            }
        }

        /// <summary>
        /// Slope mode is shared by all ports, so no port filter is applied.
        /// </summary>
        private void PortPowerCollection_PortSlopeModeEvent(object sender, AC_MiddleTierPublic.ThreeParamEventArgs<bool> e) {
            this.SlopeMode = e.ParamValue;
        }

        /// <summary>
        /// Only runs with the external ports test set configured. Port numbers outside Port1–Port4,
        /// such as AllPorts, fall back to "Port 1".
        /// </summary>
        private void updatePortSelection(PortNumberEnum num) {
            if (SystemControl.Configuration.IsExternalPortsTestSetOn) {
                String selStr = "Port 1";
                switch (num) {
                    case PortNumberEnum.Port1:
                        selStr = "Port 1";
                        break;
                    case PortNumberEnum.Port2:
                        selStr = "Port 2";
                        break;
                    case PortNumberEnum.Port3:
                        selStr = "Port 3";
                        break;
                    case PortNumberEnum.Port4:
                        selStr = "Port 4";
                        break;
                }
                this.portSelectionSub.Selection = selStr;
            }
        }

        /// <summary>
        /// Coupled power shows "[C]" whatever the port. Otherwise the port number is bracketed, and
        /// other enum values leave the title as it was.
        /// </summary>
        private void updateTitle(PortNumberEnum num) {
            if (this.Couple) {
                this.Title = "Power Setup [C]";
            }
            else {
                switch (num) {
                    case PortNumberEnum.Port1:
                        this.Title = "Power Setup [1]";
                        break;
                    case PortNumberEnum.Port2:
                        this.Title = "Power Setup [2]";
                        break;
                    case PortNumberEnum.Port3:
                        this.Title = "Power Setup [3]";
                        break;
                    case PortNumberEnum.Port4:
                        this.Title = "Power Setup [4]";
                        break;
                }
            }
        }

        /// <summary>
        /// The toggle has two positions: Selection1 gives Port1 and anything else gives Port2,
        /// through PortNum so the event hookup moves too.
        /// </summary>
        private void portSelectionTO_Click(object sender, System.EventArgs e) {
            GUIEnum.ToggleSel sel = ((ToggleRMenuItem)sender).ToggleValue;
            if (sel == GUIEnum.ToggleSel.Selection1) this.PortNum = PortNumberEnum.Port1;
            else this.PortNum = PortNumberEnum.Port2;
        }

        /// <summary>
        /// Only the collection is written here; the local Couple value and title change through the
        /// CouplePowerItemsChangeEvent handler or a refresh. SendCommit is set in finally, so a
        /// commit is requested even when the write throws.
        /// </summary>
        private void couplePwrSetupTO_Click(object sender, System.EventArgs e) {
            try {
                GUIEnum.ToggleSel sel = ((ToggleRMenuItem)sender).ToggleValue;
                if (sel == GUIEnum.ToggleSel.Selection1) CurrentApp.LinearFrequencySweep.PortPowerCollection.CouplePwrItems = true;
                else CurrentApp.LinearFrequencySweep.PortPowerCollection.CouplePwrItems = false;
            }
            catch (Exception ex) {
                System.Console.WriteLine(ex.Message);
            }
            finally {
                this.SendCommit = true;
            }
        }

        /// <summary>
        /// Selection2 is the "ON" position. The setting applies to all ports, as the item label
        /// says.
        /// </summary>
        private void applySlopeTO_Click(object sender, System.EventArgs e) {
            try {
                GUIEnum.ToggleSel sel = ((ToggleRMenuItem)sender).ToggleValue;
                if (sel == GUIEnum.ToggleSel.Selection2) CurrentApp.LinearFrequencySweep.PortPowerCollection.IsPowerSlopeOn = true;
                else CurrentApp.LinearFrequencySweep.PortPowerCollection.IsPowerSlopeOn = false;
            }
            catch (Exception ex) {
                System.Console.WriteLine(ex.Message);
            }
            finally {
                this.SendCommit = true;
            }
        }

        /// <summary>
        /// The args are cast through object to NumericItemEvent; a cast failure lands in the catch.
        /// The decimal value is narrowed to float and stored for the current port only.
        /// </summary>
        private void slopePE_NumericValueChanged(object sender, System.EventArgs e) {
            try {
                NumericItemEvent numEvent = (NumericItemEvent)(object)e;
                CurrentApp.LinearFrequencySweep.PortPowerCollection[this.portNum].Slope = (float)numEvent.NumericVal;
            }
            catch (Exception ex) {
                System.Console.WriteLine(ex.Message);
            }
            finally {
                this.SendCommit = true;
            }
        }

        /// <summary>
        /// PortSelected from the dialog is applied whatever the dialog returns, and PortNum then
        /// updates hookup, title and selection text.
        /// </summary>
        private void portSelectionSub_Click(object sender, System.EventArgs e) {
            DialogResult retVal = DialogResult.None;
            FourPortsSelectionDlg dlgObj = new FourPortsSelectionDlg(this.portNum);
            retVal = dlgObj.ShowDialog();
            PortNum = dlgObj.PortSelected;
        }

        /// <summary>
        /// Releases the designer container if one exists, then lets the base dispose the menu
        /// strips and items.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// AddRange order sets on-screen item order. The slope items and both port selectors start
        /// hidden until SetPrevMenuNameAndVisibleItems and updateLocalVariables show them. MenuName
        /// set here is the key SubscribeEvents matches.
        /// </summary>
        private void InitializeComponent() {
            this.portSelectionTO = new SolriFen.MenuComponents.ToggleRMenuItem();
            this.portSelectionTOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.startCalGroupSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.displayPortCalsFunc = new SolriFen.MenuComponents.SubRMenuItem();
            this.displayPortCalsFuncSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.stopCalGroupSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.slopePE = new SolriFen.MenuComponents.NumericRMenuItem();
            this.applySlopeTO = new SolriFen.MenuComponents.ToggleRMenuItem();
            this.applySlopeTOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.slopePESeparator = new System.Windows.Forms.ToolStripSeparator();
            this.slopeGrpSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.couplePwrSetupTO = new SolriFen.MenuComponents.ToggleRMenuItem();
            this.couplePwrSetupTOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.portSelectionSub = new SolriFen.MenuComponents.SelectionRMenuItem();
            this.rMenuStrip.SuspendLayout();
            this.scrollablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTitleStrip
            // 
            this.menuTitleStrip.MenuTitle = "Power Setup";
            this.menuTitleStrip.Size = new System.Drawing.Size(198, 41);
            // 
            // rMenuStrip
            // 
            this.rMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.applySlopeTO,
                        this.applySlopeTOSeparator,
                        this.slopeGrpSeparator,
                        this.portSelectionTO,
                        this.portSelectionSub,
                        this.portSelectionTOSeparator,
                        this.slopePE,
                        this.slopePESeparator,
                        this.startCalGroupSeparator,
                        this.displayPortCalsFunc,
                        this.displayPortCalsFuncSeparator,
                        this.stopCalGroupSeparator,
                        this.couplePwrSetupTO,
                        this.couplePwrSetupTOSeparator});
            this.rMenuStrip.Size = new System.Drawing.Size(198, 416);
            // 
            // menuReturnStrip1
            // 
            this.menuReturnStrip1.Size = new System.Drawing.Size(198, 32);
            // 
            // scrollablePanel1
            // 
            this.scrollablePanel1.Size = new System.Drawing.Size(198, 598);
            // 
            // portSelectionTO
            // 
            this.portSelectionTO.ActiveItem = false;
            this.portSelectionTO.AutoSize = false;
            this.portSelectionTO.HasAssociatedTable = false;
            this.portSelectionTO.Name = "portSelectionTO";
            this.portSelectionTO.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.portSelectionTO.ParamLabel = "Port Selection";
            this.portSelectionTO.RadioGroupName = null;
            this.portSelectionTO.RadioSelected = false;
            this.portSelectionTO.Rollover = false;
            this.portSelectionTO.ShowChecked = false;
            this.portSelectionTO.ShowHasSubMenu = false;
            this.portSelectionTO.ShowRadio = true;
            this.portSelectionTO.Size = new System.Drawing.Size(198, 58);
            this.portSelectionTO.SubMenuName = null;
            this.portSelectionTO.TableName = null;
            this.portSelectionTO.Text = "Port Selection";
            this.portSelectionTO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.portSelectionTO.ToggleSel1 = "Port 1";
            this.portSelectionTO.ToggleSel2 = "Port 2";
            this.portSelectionTO.ToggleType = SolriFen.GUIEnum.ToggleType.DrivingPort;
            this.portSelectionTO.ToggleValue = SolriFen.GUIEnum.ToggleSel.Selection1;
            this.portSelectionTO.Visible = false;
            this.portSelectionTO.Click += new System.EventHandler(this.portSelectionTO_Click);
            // 
            // portSelectionTOSeparator
            // 
            this.portSelectionTOSeparator.Name = "portSelectionTOSeparator";
            this.portSelectionTOSeparator.Size = new System.Drawing.Size(196, 6);
            this.portSelectionTOSeparator.Visible = false;
            // 
            // startCalGroupSeparator
            // 
            this.startCalGroupSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.startCalGroupSeparator.Name = "startCalGroupSeparator";
            this.startCalGroupSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // displayPortCalsFunc
            // 
            this.displayPortCalsFunc.ActiveItem = false;
            this.displayPortCalsFunc.AutoSize = false;
            this.displayPortCalsFunc.HasAssociatedTable = false;
            this.displayPortCalsFunc.Name = "displayPortCalsFunc";
            this.displayPortCalsFunc.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.displayPortCalsFunc.ParamLabel = "Display Port Related Cals";
            this.displayPortCalsFunc.RadioGroupName = null;
            this.displayPortCalsFunc.RadioSelected = false;
            this.displayPortCalsFunc.Rollover = false;
            this.displayPortCalsFunc.ShowChecked = false;
            this.displayPortCalsFunc.ShowHasSubMenu = false;
            this.displayPortCalsFunc.ShowRadio = true;
            this.displayPortCalsFunc.Size = new System.Drawing.Size(198, 58);
            this.displayPortCalsFunc.SubMenuName = null;
            this.displayPortCalsFunc.TableName = null;
            this.displayPortCalsFunc.Text = "Display Port Related Cals";
            this.displayPortCalsFunc.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // displayPortCalsFuncSeparator
            // 
            this.displayPortCalsFuncSeparator.Name = "displayPortCalsFuncSeparator";
            this.displayPortCalsFuncSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // stopCalGroupSeparator
            // 
            this.stopCalGroupSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.stopCalGroupSeparator.Name = "stopCalGroupSeparator";
            this.stopCalGroupSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // slopePE
            // 
            this.slopePE.ActiveItem = false;
            this.slopePE.AutoSize = false;
            this.slopePE.DecimalPlaces = 2;
            this.slopePE.DecimalPlacesStr = "N2";
            this.slopePE.DielectricVal = 1.000649;
            this.slopePE.DNumericVal = 0;
            this.slopePE.HasAssociatedTable = false;
            this.slopePE.LabelTrailingString = "[dB/GHz]";
            this.slopePE.LargeIncrement = new decimal(new int[] {
                        5,
                        0,
                        0,
                        0});
            this.slopePE.MaximumVal = new decimal(new int[] {
                        1000,
                        0,
                        0,
                        0});
            this.slopePE.MinimumVal = new decimal(new int[] {
                        1000,
                        0,
                        0,
                        -2147483648});
            this.slopePE.Name = "slopePE";
            this.slopePE.NumericVal = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.slopePE.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.slopePE.ParamLabel = "Slope";
            this.slopePE.ParamLabelVal = "";
            this.slopePE.PreceedingString = "";
            this.slopePE.RadioGroupName = null;
            this.slopePE.RadioSelected = false;
            this.slopePE.Rollover = false;
            this.slopePE.ShowChecked = false;
            this.slopePE.ShowHasSubMenu = false;
            this.slopePE.ShowRadio = true;
            this.slopePE.Size = new System.Drawing.Size(198, 58);
            this.slopePE.SmallIncrement = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.slopePE.SubMenuName = null;
            this.slopePE.TableName = null;
            this.slopePE.TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.NoPrefix;
            this.slopePE.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.dB_GHz;
            this.slopePE.Text = "Slope";
            this.slopePE.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.slopePE.TrailingString = " dB/GHz";
            this.slopePE.Visible = false;
            this.slopePE.NumericValueChanged += new System.EventHandler(this.slopePE_NumericValueChanged);
            // 
            // applySlopeTO
            // 
            this.applySlopeTO.ActiveItem = false;
            this.applySlopeTO.AutoSize = false;
            this.applySlopeTO.HasAssociatedTable = false;
            this.applySlopeTO.Name = "applySlopeTO";
            this.applySlopeTO.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.applySlopeTO.ParamLabel = "Apply Slope[All Ports]";
            this.applySlopeTO.RadioGroupName = null;
            this.applySlopeTO.RadioSelected = false;
            this.applySlopeTO.Rollover = false;
            this.applySlopeTO.ShowChecked = false;
            this.applySlopeTO.ShowHasSubMenu = false;
            this.applySlopeTO.ShowRadio = true;
            this.applySlopeTO.Size = new System.Drawing.Size(198, 58);
            this.applySlopeTO.SubMenuName = null;
            this.applySlopeTO.TableName = null;
            this.applySlopeTO.Text = "Apply Slope[All Ports]";
            this.applySlopeTO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.applySlopeTO.ToggleSel1 = "OFF";
            this.applySlopeTO.ToggleSel2 = "ON";
            this.applySlopeTO.ToggleType = SolriFen.GUIEnum.ToggleType.OnOff;
            this.applySlopeTO.ToggleValue = SolriFen.GUIEnum.ToggleSel.Selection1;
            this.applySlopeTO.Visible = false;
            this.applySlopeTO.Click += new System.EventHandler(this.applySlopeTO_Click);
            // 
            // applySlopeTOSeparator
            // 
            this.applySlopeTOSeparator.Name = "applySlopeTOSeparator";
            this.applySlopeTOSeparator.Size = new System.Drawing.Size(196, 6);
            this.applySlopeTOSeparator.Visible = false;
            // 
            // slopePESeparator
            // 
            this.slopePESeparator.Name = "slopePESeparator";
            this.slopePESeparator.Size = new System.Drawing.Size(196, 6);
            this.slopePESeparator.Visible = false;
            // 
            // slopeGrpSeparator
            // 
            this.slopeGrpSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.slopeGrpSeparator.Name = "slopeGrpSeparator";
            this.slopeGrpSeparator.Size = new System.Drawing.Size(196, 6);
            this.slopeGrpSeparator.Visible = false;
            // 
            // couplePwrSetupTO
            // 
            this.couplePwrSetupTO.ActiveItem = false;
            this.couplePwrSetupTO.AutoSize = false;
            this.couplePwrSetupTO.HasAssociatedTable = false;
            this.couplePwrSetupTO.Name = "couplePwrSetupTO";
            this.couplePwrSetupTO.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.couplePwrSetupTO.ParamLabel = "Port Power";
            this.couplePwrSetupTO.RadioGroupName = null;
            this.couplePwrSetupTO.RadioSelected = false;
            this.couplePwrSetupTO.Rollover = false;
            this.couplePwrSetupTO.ShowChecked = false;
            this.couplePwrSetupTO.ShowHasSubMenu = false;
            this.couplePwrSetupTO.ShowRadio = true;
            this.couplePwrSetupTO.Size = new System.Drawing.Size(198, 58);
            this.couplePwrSetupTO.SubMenuName = null;
            this.couplePwrSetupTO.TableName = null;
            this.couplePwrSetupTO.Text = "Port Power";
            this.couplePwrSetupTO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.couplePwrSetupTO.ToggleSel1 = "Coupled";
            this.couplePwrSetupTO.ToggleSel2 = "Not Coupled";
            this.couplePwrSetupTO.ToggleType = SolriFen.GUIEnum.ToggleType.OnOff;
            this.couplePwrSetupTO.ToggleValue = SolriFen.GUIEnum.ToggleSel.Selection1;
            this.couplePwrSetupTO.ToolTipText = "When coupled all internal source power for all port in active channel are coupled." +
                "";
            this.couplePwrSetupTO.Click += new System.EventHandler(this.couplePwrSetupTO_Click);
            // 
            // couplePwrSetupTOSeparator
            // 
            this.couplePwrSetupTOSeparator.Name = "couplePwrSetupTOSeparator";
            this.couplePwrSetupTOSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // portSelectionSub
            // 
            this.portSelectionSub.ActiveItem = false;
            this.portSelectionSub.AutoSize = false;
            this.portSelectionSub.HasAssociatedTable = false;
            this.portSelectionSub.Name = "portSelectionSub";
            this.portSelectionSub.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.portSelectionSub.ParamLabel = "Port Selection";
            this.portSelectionSub.RadioGroupName = null;
            this.portSelectionSub.RadioSelected = false;
            this.portSelectionSub.Rollover = false;
            this.portSelectionSub.Selection = "Port 1";
            this.portSelectionSub.ShowChecked = false;
            this.portSelectionSub.ShowHasSubMenu = false;
            this.portSelectionSub.ShowRadio = true;
            this.portSelectionSub.Size = new System.Drawing.Size(198, 58);
            this.portSelectionSub.SubMenuName = null;
            this.portSelectionSub.TableName = null;
            this.portSelectionSub.Text = "Port Selection";
            this.portSelectionSub.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.portSelectionSub.Visible = false;
            this.portSelectionSub.Click += new System.EventHandler(this.portSelectionSub_Click);
            // 
            // PowerSetupMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.KeyCode = SolriFen.GUIEnum.FrontPanelKeys.Power;
            this.MenuName = "PowerSetupMenu";
            this.Name = "PowerSetupMenu";
            this.Size = new System.Drawing.Size(200, 674);
            this.Title = "Power Setup";
            this.rMenuStrip.ResumeLayout(false);
            this.scrollablePanel1.ResumeLayout(false);
            this.scrollablePanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ToggleRMenuItem portSelectionTO;
        private System.Windows.Forms.ToolStripSeparator portSelectionTOSeparator;
        private GroupSeparator startCalGroupSeparator;
        private SubRMenuItem displayPortCalsFunc;
        private System.Windows.Forms.ToolStripSeparator displayPortCalsFuncSeparator;
        private GroupSeparator stopCalGroupSeparator;
        private ToggleRMenuItem applySlopeTO;
        private System.Windows.Forms.ToolStripSeparator applySlopeTOSeparator;
        private NumericRMenuItem slopePE;
        private System.Windows.Forms.ToolStripSeparator slopePESeparator;
        private GroupSeparator slopeGrpSeparator;
        private ToggleRMenuItem couplePwrSetupTO;
        private System.Windows.Forms.ToolStripSeparator couplePwrSetupTOSeparator;
        /// <summary>
        /// Dialog-based port selector for up to four ports; its text is set only by
        /// updatePortSelection when the external test set is on.
        /// </summary>
        private SelectionRMenuItem portSelectionSub;
    }
}
