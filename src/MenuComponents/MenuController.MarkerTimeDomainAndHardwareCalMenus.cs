/*
 * Builds the menu controls for markers, time domain and hardware calibration, and registers each
 * one under a string key in menuCollections. Marker and hardware-calibration menus are picked by
 * SystemControl.NIVNAModel, with one branch for Vesuvius, one for Krakatoa, and a final branch for
 * every other model; the time-domain menus are the same for all models. Each new menu is passed
 * through a CreateDefaultMenuObject overload, which sets layout defaults, nulls its references and
 * subscribes this controller's navigation handlers. SystemControl must be assigned before the
 * model-dependent methods run, because they read it on entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AC_CommonUI.CommonDialogBoxes;
using AC_FrontPanel;
using AC_MiddleTier;
using AC_MiddleTierPublic;
using AC_DisplayControl;
using SolriFen.CommonDialogBoxes;
using AC_CommonUI.CommonTools;
using AC_CommonUI.MenuSystem;
using Introscope;

namespace SolriFen.MenuComponents
{
    public partial class MenuController : UserControl, IMenuCollections
	{
	    #region Properties

	    /// <summary>
	    /// Reads the stored application setting on every access and casts it to
	    /// GUIEnum.InstrumentType; an enum cast does no range check, so a stored number with no
	    /// matching member passes through unchanged.
	    /// </summary>
	    private GUIEnum.InstrumentType InstrumentType
	    {
	        get { return (GUIEnum.InstrumentType)Properties.Settings.Default.InstrumentType; }
	    }

	    #endregion
        #region Methods
        #region Private methods

        /// <summary>
        /// Builds the marker menu family in two stages: a model-specific block for the six core
        /// marker menus, then a set of search, filter, function and index menus shared by all
        /// models. Every menu gets the Marker front-panel key. Each key is added once per call, so
        /// calling this method a second time would try to register every key again.
        /// </summary>
        void CreateMarkerObjects()
        {
            // All three branches register their menus under the same six keys ("MarkerMenu",
            // "MarkerCwMenu", "Marker2Menu", "Marker2CwMenu", "MarkerSearchMenu",
            // "MarkerSetupMenu"), so code that looks menus up by key does not need to know the
            // model. Only the concrete class and the field that holds it change. For example, on a
            // Krakatoa, "MarkerMenu" maps to markerMenuKrakatoa, and markerMenu is not assigned by
            // this call.
            if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.NIVNARevVesuvius)
            {
                // The MenuName passed to CreateDefaultMenuObject matches the collection key on the
                // next line. Keep the two strings in step when renaming a menu.
                markerMenu = new SolriFen.MenuComponents.Menus.MarkerMenu();
                CreateDefaultMenuObject(markerMenu, "MarkerMenu", "Markers1Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerMenu", markerMenu);

                markerCwMenu = new SolriFen.MenuComponents.Menus.MarkerCwMenu();
                // CW variants get the literal topic string "Missing Menu"; CreateDefaultMenuObject
                // copies it into TopicString without checking it.
                CreateDefaultMenuObject(markerCwMenu, "MarkerCwMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerCwMenu", markerCwMenu);

                marker2Menu = new SolriFen.MenuComponents.Menus.Marker2Menu();
                CreateDefaultMenuObject(marker2Menu, "Marker2Menu", "Markers2Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("Marker2Menu", marker2Menu);

                marker2CwMenu = new SolriFen.MenuComponents.Menus.Marker2CwMenu();
                CreateDefaultMenuObject(marker2CwMenu, "Marker2CwMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("Marker2CwMenu", marker2CwMenu);

                markerSearchMenu = new SolriFen.MenuComponents.Menus.MarkerSearchMenu();
                CreateDefaultMenuObject(markerSearchMenu, "MarkerSearchMenu", "MarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerSearchMenu", markerSearchMenu);

                markerSetupMenu = new SolriFen.MenuComponents.Menus.MarkerSetupMenu();
                CreateDefaultMenuObject(markerSetupMenu, "MarkerSetupMenu", "MarkerSetupMenu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerSetupMenu", markerSetupMenu);
            }
            else if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.NIVNARevKrakatoa)
            {
                // The Krakatoa classes come from the KrakatoaMenus namespace but reuse the
                // Vesuvius keys and topic strings. Only the instance type differs from the branch
                // above.
                markerMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.MarkerMenuKrakatoa();
                CreateDefaultMenuObject(markerMenuKrakatoa, "MarkerMenu", "Markers1Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerMenu", markerMenuKrakatoa);

                markerCwMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.MarkerCwMenuKrakatoa();
                CreateDefaultMenuObject(markerCwMenuKrakatoa, "MarkerCwMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerCwMenu", markerCwMenuKrakatoa);

                marker2MenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.Marker2MenuKrakatoa();
                CreateDefaultMenuObject(marker2MenuKrakatoa, "Marker2Menu", "Markers2Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("Marker2Menu", marker2MenuKrakatoa);

                marker2CwMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.Marker2CwMenuKrakatoa();
                CreateDefaultMenuObject(marker2CwMenuKrakatoa, "Marker2CwMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("Marker2CwMenu", marker2CwMenuKrakatoa);

                markerSearchMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.MarkerSearchMenuKrakatoa();
                CreateDefaultMenuObject(markerSearchMenuKrakatoa, "MarkerSearchMenu", "MarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerSearchMenu", markerSearchMenuKrakatoa);

                markerSetupMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.MarkerSetupMenuKrakatoa();
                CreateDefaultMenuObject(markerSetupMenuKrakatoa, "MarkerSetupMenu", "MarkerSetupMenu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerSetupMenu", markerSetupMenuKrakatoa);
            }
            else
            {
                // Any model other than Vesuvius or Krakatoa falls through to this branch, so a new
                // model value gets the VectorStar marker menus unless it is given its own branch.
                markerMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.MarkerMenuVectorStar();
                CreateDefaultMenuObject(markerMenuVectorStar, "MarkerMenu", "Markers1Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerMenu", markerMenuVectorStar);

                markerCwMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.MarkerCwMenuVectorStar();
                CreateDefaultMenuObject(markerCwMenuVectorStar, "MarkerCwMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerCwMenu", markerCwMenuVectorStar);

                marker2MenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.Marker2MenuVectorStar();
                CreateDefaultMenuObject(marker2MenuVectorStar, "Marker2Menu", "Markers2Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("Marker2Menu", marker2MenuVectorStar);

                marker2CwMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.Marker2CwMenuVectorStar();
                CreateDefaultMenuObject(marker2CwMenuVectorStar, "Marker2CwMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("Marker2CwMenu", marker2CwMenuVectorStar);

                markerSearchMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.MarkerSearchMenuVectorStar();
                CreateDefaultMenuObject(markerSearchMenuVectorStar, "MarkerSearchMenu", "MarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerSearchMenu", markerSearchMenuVectorStar);

                markerSetupMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.MarkerSetupMenuVectorStar();
                CreateDefaultMenuObject(markerSetupMenuVectorStar, "MarkerSetupMenu", "MarkerSetupMenu", GUIEnum.FrontPanelKeys.Marker);
                menuCollections.Add("MarkerSetupMenu", markerSetupMenuVectorStar);
            }

            // From here on, the menus are built and registered whatever the model. Their keys
            // differ from the six core keys above, so they never collide with a branch's entries.
            markerAdvancedSearchMenu = new SolriFen.MenuComponents.Menus.MarkerAdvancedSearchMenu();
            CreateDefaultMenuObject(markerAdvancedSearchMenu, "MarkerAdvancedSearchMenu", "AdvancedSearchMarkersMenu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerAdvancedSearchMenu", markerAdvancedSearchMenu);

            markerClearMenu = new SolriFen.MenuComponents.Menus.MarkerClearMenu();
            CreateDefaultMenuObject(markerClearMenu, "MarkerClearMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerClearMenu", markerClearMenu);

            markerFilterParametersMenu = new SolriFen.MenuComponents.Menus.MarkerFilterParametersMenu();
            CreateDefaultMenuObject(markerFilterParametersMenu, "MarkerFilterParametersMenu", "BandwidthMarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerFilterParametersMenu", markerFilterParametersMenu);

            markerFunctionMenu = new SolriFen.MenuComponents.Menus.MarkerFunctionMenu();
            CreateDefaultMenuObject(markerFunctionMenu, "MarkerFunctionMenu", "MarkerFunctionsMenu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerFunctionMenu", markerFunctionMenu);

            markerIndexBasedMenu = new SolriFen.MenuComponents.Menus.MarkerIndexBasedMenu();
            // Both index-based marker menus receive "Missing Menu" as their topic string, as the
            // CW menus do.
            CreateDefaultMenuObject(markerIndexBasedMenu, "MarkerIndexBasedMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerIndexBasedMenu", markerIndexBasedMenu);

            marker2IndexBasedMenu = new SolriFen.MenuComponents.Menus.Marker2IndexBasedMenu();
            CreateDefaultMenuObject(marker2IndexBasedMenu, "Marker2IndexBasedMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("Marker2IndexBasedMenu", marker2IndexBasedMenu);

            markerNotchParamMenu = new SolriFen.MenuComponents.Menus.MarkerNotchParamMenu();
            CreateDefaultMenuObject(markerNotchParamMenu, "MarkerNotchParamMenu", "NotchMarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerNotchParamMenu", markerNotchParamMenu);

            markerSearchMultiPeakMenu = new SolriFen.MenuComponents.Menus.MarkerSearchMultiPeakMenu();
            CreateDefaultMenuObject(markerSearchMultiPeakMenu, "MarkerSearchMultiPeakMenu", "MultiPeakMarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerSearchMultiPeakMenu", markerSearchMultiPeakMenu);

            markerSearchMultiTargetMenu = new SolriFen.MenuComponents.Menus.MarkerSearchMultiTargetMenu();
            CreateDefaultMenuObject(markerSearchMultiTargetMenu, "MarkerSearchMultiTargetMenu", "MultiTargetMarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerSearchMultiTargetMenu", markerSearchMultiTargetMenu);

            markerSearchPeakMenu = new SolriFen.MenuComponents.Menus.MarkerSearchPeakMenu();
            CreateDefaultMenuObject(markerSearchPeakMenu, "MarkerSearchPeakMenu", "PeakMarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerSearchPeakMenu", markerSearchPeakMenu);

            markerSearchRangeMenu = new SolriFen.MenuComponents.Menus.MarkerSearchRangeMenu();
            CreateDefaultMenuObject(markerSearchRangeMenu, "MarkerSearchRangeMenu", "SearchRangeMarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerSearchRangeMenu", markerSearchRangeMenu);

            markerSearchTargetMenu = new SolriFen.MenuComponents.Menus.MarkerSearchTargetMenu();
            CreateDefaultMenuObject(markerSearchTargetMenu, "MarkerSearchTargetMenu", "TargetMarkerSearchMenu", GUIEnum.FrontPanelKeys.Marker);
            menuCollections.Add("MarkerSearchTargetMenu", markerSearchTargetMenu);
        }

        /// <summary>
        /// Prepares a freshly built menu for use by this controller. It sets identity, channel and
        /// layout defaults, subscribes five handlers, and then parents the menu to this control.
        /// Registering the menu in menuCollections is left to the caller. Because the subscriptions
        /// use +=, calling this twice on the same menu would attach each handler twice, and each
        /// click would then run its handler twice.
        /// </summary>
        void CreateDefaultMenuObject(BaseMenuControl m, string menuName, string topicString, GUIEnum.FrontPanelKeys keyCode)
        {
            // MenuName, TopicString and KeyCode are the only values taken from the arguments.
            // Everything below is the same for every menu built through this overload.
            m.MenuName = menuName;
            m.TopicString = topicString;
            m.KeyCode = keyCode;
            // ANY is the starting channel, so a new menu is not tied to one channel.
            m.ActiveChanNum = MTEnum.ChannelEnum.ANY;
            // Channels and the other reference properties set to null below (CurrentApp,
            // DisplayController, FrontPanelFilter, MenuCollections, MenuCtrl, SystemControl,
            // TableDialogController) are not supplied by this method. Any code that needs them has
            // to assign them after construction.
            m.Channels = null;
            m.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            m.CurrentApp = null;
            // The same fixed DielectricVal is written into every menu, whatever the model or menu
            // type.
            m.DielectricVal = 1.000649;
            m.DisplayController = null;
            // With Fill docking, layout sizes each menu to this control's client area. All menus
            // therefore occupy the same space, and the Location and Size set below only apply
            // until a layout pass runs.
            m.Dock = System.Windows.Forms.DockStyle.Fill;
            m.FrequencyBlanking = false;
            m.FrontPanelFilter = null;
            m.Location = new Point(0, 0);
            m.MenuCollections = null;
            m.MenuCtrl = null;
            // NextMenuName and PrevMenuName start out null, so the menu has no navigation targets
            // of its own until something else sets them.
            m.NextMenuName = null;
            // Padding takes left, top, right and bottom in that order, so this leaves 2 pixels on
            // the right edge only.
            m.Padding = new Padding(0, 0, 2, 0);
            m.PrevMenuName = null;
            m.Size = new System.Drawing.Size(206, 528);
            m.SwitchfromToolBar = false;
            m.SystemControl = null;
            // Every menu gets the same TabIndex, 137, so tab order does not tell menus apart.
            m.TabIndex = 137;
            m.TableDialogController = null;
            m.TypeOfMenu = GUIEnum.MenuType.Normal;
            // Hiding the menu before the Controls.Add below matters because the menus are stacked
            // and fill-docked. A visible one would cover whatever is already showing the moment it
            // is parented.
            m.Visible = false;

            // All five events go to this controller's shared handlers: close to HideMenuClicked,
            // return to GotoPrevMenuClicked, next to GotoNextMenuClicked, home to
            // GotoHomeMenuClicked, and item clicks to MenuItemSelected. Navigation is therefore
            // handled centrally, not inside each menu.
            m.CloseBtnClicked += new BaseMenuControl.CloseButtonClickedHandler(HideMenuClicked);
            m.ReturnBtnClicked += new BaseMenuControl.ReturnButtonClickedHandler(GotoPrevMenuClicked);
            m.NextBtnClicked += new BaseMenuControl.NextButtonClickedHandler(GotoNextMenuClicked);
            m.HomeBtnClicked += new BaseMenuControl.HomeButtonClickedHandler(GotoHomeMenuClicked);
            m.MenuItemClicked += new EventHandler(MenuItemSelected);

            // Parenting comes last, after every property and handler is in place, so the control
            // joins the form already hidden and wired.
            this.Controls.Add(m);
        }

        /// <summary>
        /// Applies the same defaults and handler subscriptions as the four-argument overload, with
        /// two differences. MenuName and TopicString are left null and KeyCode is set to None. The
        /// menu is also not added to this.Controls. Callers of this overload set Name, the Control
        /// property and not MenuName, and KeyCode themselves afterwards.
        /// </summary>
        void CreateDefaultMenuObject(BaseMenuControl m)
        {
            m.MenuName = null;
            m.TopicString = null;
            // None is only a starting value here; the hardware-calibration callers change it to
            // System straight after construction.
            m.KeyCode = GUIEnum.FrontPanelKeys.None;
            m.ActiveChanNum = MTEnum.ChannelEnum.ANY;
            m.Channels = null;
            m.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            m.CurrentApp = null;
            m.DielectricVal = 1.000649;
            m.DisplayController = null;
            m.Dock = System.Windows.Forms.DockStyle.Fill;
            m.FrequencyBlanking = false;
            m.FrontPanelFilter = null;
            m.Location = new Point(0, 0);
            m.MenuCollections = null;
            m.MenuCtrl = null;
            m.NextMenuName = null;
            m.Padding = new Padding(0, 0, 2, 0);
            m.PrevMenuName = null;
            m.Size = new System.Drawing.Size(206, 528);
            m.SwitchfromToolBar = false;
            m.SystemControl = null;
            m.TabIndex = 137;
            m.TableDialogController = null;
            m.TypeOfMenu = GUIEnum.MenuType.Normal;
            m.Visible = false;

            // The five subscriptions match the other overload, so menus built either way report
            // close, return, next, home and item clicks to the same controller handlers.
            m.CloseBtnClicked += new BaseMenuControl.CloseButtonClickedHandler(HideMenuClicked);
            m.ReturnBtnClicked += new BaseMenuControl.ReturnButtonClickedHandler(GotoPrevMenuClicked);
            m.NextBtnClicked += new BaseMenuControl.NextButtonClickedHandler(GotoNextMenuClicked);
            m.HomeBtnClicked += new BaseMenuControl.HomeButtonClickedHandler(GotoHomeMenuClicked);
            m.MenuItemClicked += new EventHandler(MenuItemSelected);
        }

        /// <summary>
        /// Builds the ten time-domain menus. This method does not check the model, so the same
        /// classes and keys are used on every instrument. Each menu is tied to the Display
        /// front-panel key.
        /// </summary>
        void CreateTDObjects()
        {
            tdTimeDefinitionMenu = new SolriFen.MenuComponents.Menus.TDTimeDefinitionMenu();
            CreateDefaultMenuObject(tdTimeDefinitionMenu, "TDTimeDefinitionMenu", "TimeDefinitionMenu", GUIEnum.FrontPanelKeys.Display);
            // Title is set after CreateDefaultMenuObject, and none of the other time-domain menus
            // gets one here. The default setup does not touch Title, so this assignment is not
            // overwritten.
            tdTimeDefinitionMenu.Title = "Time Definition";
            menuCollections.Add("TDTimeDefinitionMenu", tdTimeDefinitionMenu);

            tdTimeZoomMenu = new SolriFen.MenuComponents.Menus.TDTimeZoomMenu();
            // The time-zoom menu and, further down, the gate-shape menu receive the literal
            // "Missing Menu" as their topic string.
            CreateDefaultMenuObject(tdTimeZoomMenu, "TDTimeZoomMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Display);
            menuCollections.Add("TDTimeZoomMenu", tdTimeZoomMenu);

            tddcTermMenu = new SolriFen.MenuComponents.Menus.TDDCTermMenu();
            CreateDefaultMenuObject(tddcTermMenu, "TDDCTermMenu", "DCTermMenu", GUIEnum.FrontPanelKeys.Display);
            menuCollections.Add("TDDCTermMenu", tddcTermMenu);

            timeDomainMenu = new SolriFen.MenuComponents.Menus.TimeDomainMenu();
            CreateDefaultMenuObject(timeDomainMenu, "TimeDomainMenu", "DomainMenu", GUIEnum.FrontPanelKeys.Display);
            menuCollections.Add("TimeDomainMenu", timeDomainMenu);

            tdExtrapMethodMenu = new SolriFen.MenuComponents.Menus.TDExtrapMethodMenu();
            CreateDefaultMenuObject(tdExtrapMethodMenu, "TDExtrapMethodMenu", "ExtrapolationMenu", GUIEnum.FrontPanelKeys.Display);
            menuCollections.Add("TDExtrapMethodMenu", tdExtrapMethodMenu);

            tdGateShapeMenu = new SolriFen.MenuComponents.Menus.TDGateShapeMenu();
            CreateDefaultMenuObject(tdGateShapeMenu, "TDGateShapeMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Display);
            menuCollections.Add("TDGateShapeMenu", tdGateShapeMenu);

            tdRangeSetupMenu = new SolriFen.MenuComponents.Menus.TDRangeSetupMenu();
            CreateDefaultMenuObject(tdRangeSetupMenu, "TDRangeSetupMenu", "RangeSetupMenu", GUIEnum.FrontPanelKeys.Display);
            menuCollections.Add("TDRangeSetupMenu", tdRangeSetupMenu);

            tdWindowShapeMenu = new SolriFen.MenuComponents.Menus.TDWindowShapeMenu();
            CreateDefaultMenuObject(tdWindowShapeMenu, "TDWindowShapeMenu", "WindowShapeMenu", GUIEnum.FrontPanelKeys.Display);
            menuCollections.Add("TDWindowShapeMenu", tdWindowShapeMenu);

            tdGateSetupMenu = new SolriFen.MenuComponents.Menus.TDGateSetupMenu();
            CreateDefaultMenuObject(tdGateSetupMenu, "TDGateSetupMenu", "GateSetupMenu", GUIEnum.FrontPanelKeys.Display);
            menuCollections.Add("TDGateSetupMenu", tdGateSetupMenu);

            tdGateFunctionMenu = new SolriFen.MenuComponents.Menus.TDGateFunctionMenu();
            CreateDefaultMenuObject(tdGateFunctionMenu, "TDGateFunctionMenu", "GateFunctionMenu", GUIEnum.FrontPanelKeys.Display);
            menuCollections.Add("TDGateFunctionMenu", tdGateFunctionMenu);
        }

        /// <summary>
        /// Builds the hardware-calibration menus for the current model. The three branches register
        /// different sets of keys: four for Vesuvius, six for Krakatoa, and eleven in the final
        /// branch. Unlike the marker menus, the model decides which keys exist, not only which
        /// class sits behind a key. Every menu gets the System front-panel key.
        /// </summary>
        void CreateHardwareCalObjects()
        {
            if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.NIVNARevVesuvius)
            {
                // Vesuvius keys end in "ForVesuvius"; on other models these keys are never
                // registered by this method.
                saveHardwareCalForVesuviusMenu = new SolriFen.MenuComponents.Menus.SaveHardwareCalForVesuviusMenu();
                CreateDefaultMenuObject(saveHardwareCalForVesuviusMenu, "SaveHardwareCalForVesuviusMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("SaveHardwareCalForVesuviusMenu", saveHardwareCalForVesuviusMenu);

                recallHardwareCalForVesuviusMenu = new SolriFen.MenuComponents.Menus.RecallHardwareCalForVesuviusMenu();
                CreateDefaultMenuObject(recallHardwareCalForVesuviusMenu, "RecallHardwareCalForVesuviusMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("RecallHardwareCalForVesuviusMenu", recallHardwareCalForVesuviusMenu);

                hardwareCalibrationForVesuviusMenu = new SolriFen.MenuComponents.Menus.HardwareCalibrationForVesuviusMenu();
                CreateDefaultMenuObject(hardwareCalibrationForVesuviusMenu, "HardwareCalibrationForVesuviusMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("HardwareCalibrationForVesuviusMenu", hardwareCalibrationForVesuviusMenu);

                tenMhzCalMenu = new SolriFen.MenuComponents.Menus.TenMhzCalMenu();
                CreateDefaultMenuObject(tenMhzCalMenu, "TenMhzCalMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("TenMhzCalMenu", tenMhzCalMenu);
            }
            else if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.NIVNARevKrakatoa)
            {
                // The Krakatoa branch adds two ALC menus whose MenuName and topic string are both
                // the key itself, for example "AlcCalibrationMenuKrakatoa".
                saveHardwareCalForKrakatoaMenu = new SolriFen.MenuComponents.KrakatoaMenus.SaveHardwareCalForKrakatoaMenu();
                CreateDefaultMenuObject(saveHardwareCalForKrakatoaMenu, "SaveHardwareCalForKrakatoaMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("SaveHardwareCalForKrakatoaMenu", saveHardwareCalForKrakatoaMenu);

                recallHardwareCalForKrakatoaMenu = new SolriFen.MenuComponents.KrakatoaMenus.RecallHardwareCalForKrakatoaMenu();
                CreateDefaultMenuObject(recallHardwareCalForKrakatoaMenu, "RecallHardwareCalForKrakatoaMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("RecallHardwareCalForKrakatoaMenu", recallHardwareCalForKrakatoaMenu);

                hardwareCalibrationForKrakatoaMenu = new SolriFen.MenuComponents.KrakatoaMenus.HardwareCalibrationForKrakatoaMenu();
                CreateDefaultMenuObject(hardwareCalibrationForKrakatoaMenu, "HardwareCalibrationForKrakatoaMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("HardwareCalibrationForKrakatoaMenu", hardwareCalibrationForKrakatoaMenu);

                hundredMhzCalMenu = new SolriFen.MenuComponents.KrakatoaMenus.HundredMhzCalMenu();
                CreateDefaultMenuObject(hundredMhzCalMenu, "HundredMhzCalMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("HundredMhzCalMenu", hundredMhzCalMenu);

                alcCalibrationMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.AlcCalibrationMenuKrakatoa();
                CreateDefaultMenuObject(alcCalibrationMenuKrakatoa, "AlcCalibrationMenuKrakatoa", @"AlcCalibrationMenuKrakatoa", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("AlcCalibrationMenuKrakatoa", alcCalibrationMenuKrakatoa);

                alcCalSelectionMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.AlcCalSelectionMenuKrakatoa();
                CreateDefaultMenuObject(alcCalSelectionMenuKrakatoa, "AlcCalSelectionMenuKrakatoa", @"AlcCalSelectionMenuKrakatoa", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("AlcCalSelectionMenuKrakatoa", alcCalSelectionMenuKrakatoa);
            }
            else
            {
                // This is the only menu whose key, "FactoryCalMenu", drops its class's VectorStar
                // suffix. It is the only factory-calibration menu built in this method.
                factoryCalMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.FactoryCalMenuVectorStar();
                CreateDefaultMenuObject(factoryCalMenuVectorStar, "FactoryCalMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("FactoryCalMenu", factoryCalMenuVectorStar);

                // Four menus in this branch (AlcCalSelectionMenu, AlcCalibrationMBBMenu,
                // AlcCalCalFreqMBBMenu and AlcCalCalFreqMenu) use the one-argument overload. That
                // overload leaves MenuName and TopicString null and does not add them to
                // this.Controls.
                alcCalSelectionMenu = new SolriFen.MenuComponents.Menus.AlcCalSelectionMenu();
                CreateDefaultMenuObject(alcCalSelectionMenu);
                menuCollections.Add("AlcCalSelectionMenu", alcCalSelectionMenu);
                // Name here is the Control property, set to the same string as the collection key.
                // MenuName stays null for this menu.
                alcCalSelectionMenu.Name = "AlcCalSelectionMenu";
                // KeyCode is set after the one-argument overload because that overload sets it to
                // None. Moving this line above the CreateDefaultMenuObject call would leave the
                // key at None.
                alcCalSelectionMenu.KeyCode = GUIEnum.FrontPanelKeys.System;

                alcCalibrationMBBMenu = new SolriFen.MenuComponents.Menus.AlcCalibrationMBBMenu();
                CreateDefaultMenuObject(alcCalibrationMBBMenu);
                menuCollections.Add("AlcCalibrationMBBMenu", alcCalibrationMBBMenu);
                alcCalibrationMBBMenu.Name = "AlcCalibrationMBBMenu";
                alcCalibrationMBBMenu.KeyCode = GUIEnum.FrontPanelKeys.System;

                alcCalCalFreqMBBMenu = new SolriFen.MenuComponents.Menus.AlcCalCalFreqMBBMenu();
                CreateDefaultMenuObject(alcCalCalFreqMBBMenu);
                menuCollections.Add("AlcCalCalFreqMBBMenu", alcCalCalFreqMBBMenu);
                alcCalCalFreqMBBMenu.Name = "AlcCalCalFreqMBBMenu";
                alcCalCalFreqMBBMenu.KeyCode = GUIEnum.FrontPanelKeys.System;

                // This menu and the others in this branch that use the four-argument overload are
                // parented to this control and have their MenuName set.
                recallHardwareCalMenu = new SolriFen.MenuComponents.Menus.RecallHardwareCalMenu();
                CreateDefaultMenuObject(recallHardwareCalMenu, "RecallHardwareCalMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("RecallHardwareCalMenu", recallHardwareCalMenu);

                alcCalCalFreqMenu = new SolriFen.MenuComponents.Menus.AlcCalCalFreqMenu();
                CreateDefaultMenuObject(alcCalCalFreqMenu);
                menuCollections.Add("AlcCalCalFreqMenu", alcCalCalFreqMenu);
                alcCalCalFreqMenu.Name = "AlcCalCalFreqMenu";
                alcCalCalFreqMenu.KeyCode = GUIEnum.FrontPanelKeys.System;

                alcCalCalPhaseMenu = new SolriFen.MenuComponents.Menus.AlcCalCalPhaseMenu();
                // The ALC phase and ALC calibration menus pass the key itself as the topic string.
                // The other four-argument menus in this branch pass "Missing Menu".
                CreateDefaultMenuObject(alcCalCalPhaseMenu, "AlcCalCalPhaseMenu", @"AlcCalCalPhaseMenu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("AlcCalCalPhaseMenu", alcCalCalPhaseMenu);

                alcCalibrationMenu = new SolriFen.MenuComponents.Menus.AlcCalibrationMenu();
                CreateDefaultMenuObject(alcCalibrationMenu, "AlcCalibrationMenu", "AlcCalibrationMenu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("AlcCalibrationMenu", alcCalibrationMenu);

                loLevelCalMenu = new SolriFen.MenuComponents.Menus.LOLevelCalMenu();
                CreateDefaultMenuObject(loLevelCalMenu, "LOLevelCalMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("LOLevelCalMenu", loLevelCalMenu);

                saveHardwareCalMenu = new SolriFen.MenuComponents.Menus.SaveHardwareCalMenu();
                CreateDefaultMenuObject(saveHardwareCalMenu, "SaveHardwareCalMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("SaveHardwareCalMenu", saveHardwareCalMenu);

                hardwareCalibrationMenu = new SolriFen.MenuComponents.Menus.HardwareCalibrationMenu();
                CreateDefaultMenuObject(hardwareCalibrationMenu, "HardwareCalibrationMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("HardwareCalibrationMenu", hardwareCalibrationMenu);

                // HardwareCalApplyMenu is registered only in this last branch; the Vesuvius and
                // Krakatoa branches have no menu with this key.
                hardwareCalApplyMenu = new SolriFen.MenuComponents.Menus.HardwareCalApplyMenu();
                CreateDefaultMenuObject(hardwareCalApplyMenu, "HardwareCalApplyMenu", @"Missing Menu", GUIEnum.FrontPanelKeys.System);
                menuCollections.Add("HardwareCalApplyMenu", hardwareCalApplyMenu);
            }
        }
        #endregion
        #endregion
	}
}
