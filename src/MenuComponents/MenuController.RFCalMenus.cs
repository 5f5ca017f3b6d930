/*
 * Builds the calibration menus for the Calibration front-panel key and registers each one under a
 * string key in menuCollections. The concrete classes are chosen by SystemControl.NIVNAModel. The
 * single method runs in five stages: a block for models that are neither Titan nor Krakatoa, a
 * Krakatoa-only block, two menus for every model, a Krakatoa/Titan/other chain, and four more
 * menus for every model. Each menu is stored in a field, passed through CreateDefaultMenuObject
 * and then added to the collection. Many keys are shared by the model-specific classes, so callers
 * can look a menu up by key without knowing which model's class is behind it.
 */
using System.Windows.Forms;
using System.Reflection;
using System.Runtime;


using CommonInterfacesLib;
using ACMTLib;
using AC_MiddleTierPublic;
using SolriFen.MenuComponents;
using SolriFen.MenuComponents.Menus;
using SolriFen.MenuComponents.Menus.RFCalibration;
using SolriFen.MenuComponents.KrakatoaMenus;
using SolriFen.MenuComponents.KrakatoaMenus.RFCalibration;
using SolriFen.MenuComponents.VectorStarMenus;
using SolriFen.MenuComponents.VectorStarMenus.RFCalibration;

namespace SolriFen.MenuComponents
{
    public partial class MenuController : UserControl, IMenuCollections
    {
        /// <summary>
        /// Fills the calibration fields and menuCollections entries for the model reported at call
        /// time. The first block and the closing else of the three-way chain test the same thing,
        /// so a model that is neither Titan nor Krakatoa gets menus from both and needs both for
        /// its full set. On Titan this method adds no RFCalCalMethodMenu, RFCalOptionsMenu, LRX,
        /// line-type, hybrid or response menus. Fields belonging to other models' classes are not
        /// assigned here and keep whatever they held before.
        /// </summary>
        void CreateRFCalObjects()
        {
            // Both comparisons must be false, so this block runs for every model value except
            // Titan and Krakatoa. It never runs together with the Krakatoa block below, so keys
            // used in both places, such as RFCalCalMethodMenu, are added by one block only.
            if ((SystemControl.NIVNAModel != MTEnum.NIVNAModel.Titan) && (SystemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa))
            {
                rfCalCalMethodMenu = new RFCalCalMethodMenu();
                // When m_bIsMultiPortMode is true the third argument becomes
                // CalMethodMenu_4PortVNA, and when false it is CalMethodMenu. Wherever a _4PortVNA
                // string appears below, the same pattern applies. Menus without one pass a single
                // string in both modes.
                CreateDefaultMenuObject(rfCalCalMethodMenu, "RFCalCalMethodMenu", m_bIsMultiPortMode ? "CalMethodMenu_4PortVNA" : "CalMethodMenu", GUIEnum.FrontPanelKeys.Calibration);
                // Here the collection key is the same string as the second argument. The Krakatoa
                // block registers this same class under this same key, so the entry looks alike on
                // both model families.
                this.menuCollections.Add("RFCalCalMethodMenu", this.rfCalCalMethodMenu);

                rfCalLineTypeMenu = new RFCalLineTypeMenu();
                // The line-type menu is created only in this block, so only models other than
                // Titan and Krakatoa get a RFCalLineTypeMenu entry.
                CreateDefaultMenuObject(rfCalLineTypeMenu, "RFCalLineTypeMenu", "LineTypeMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalLineTypeMenu", this.rfCalLineTypeMenu);

                rfCalPerformHybridCalMenu = new RFCalPerformHybridCalMenu();
                // The hybrid, two-port reflection response, transmission frequency response and
                // one-port reflection response menus also appear only in this block. On Titan and
                // Krakatoa their fields stay unassigned and their keys are absent.
                CreateDefaultMenuObject(rfCalPerformHybridCalMenu, "RFCalPerformHybridCalMenu", "HybridCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformHybridCalMenu", this.rfCalPerformHybridCalMenu);

                rfCalPerformTwoPortReflectionResponseMenu = new RFCalPerformTwoPortReflectionResponseMenu();
                CreateDefaultMenuObject(rfCalPerformTwoPortReflectionResponseMenu, "RFCalPerformTwoPortReflectionResponseMenu", "ResponseReflResponseTwoPortMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformTwoPortReflectionResponseMenu", this.rfCalPerformTwoPortReflectionResponseMenu);

                rfCalPerformTransFreqRespCalMenu = new RFCalPerformTransFreqRespCalMenu();
                // Unlike its neighbours, this menu goes through the one-argument overload of
                // CreateDefaultMenuObject and is given no third string. Its Name and KeyCode are
                // assigned directly just below instead of being passed in.
                CreateDefaultMenuObject(rfCalPerformTransFreqRespCalMenu);
                this.menuCollections.Add("RFCalPerformTransFreqRespCalMenu", this.rfCalPerformTransFreqRespCalMenu);
                // The collection key is the literal passed to Add on the line above, so it does
                // not depend on Name having been set first. Name is given the same text as that
                // key.
                rfCalPerformTransFreqRespCalMenu.Name = "RFCalPerformTransFreqRespCalMenu";
                rfCalPerformTransFreqRespCalMenu.KeyCode = GUIEnum.FrontPanelKeys.Calibration;

                rfCalOptionsMenuVectorStar = new RFCalOptionsMenuVectorStar();
                // The VectorStar options class is stored under the generic key RFCalOptionsMenu.
                // The Krakatoa block adds its own options class under the identical key, so
                // lookups by that key get whichever class matches the running model.
                CreateDefaultMenuObject(rfCalOptionsMenuVectorStar, "RFCalOptionsMenu", m_bIsMultiPortMode ? "CalOptionsMenu_4PortVNA" : "CalOptionsMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalOptionsMenu", this.rfCalOptionsMenuVectorStar);                

                rfCalPerformLRXReflectiveMenuVectorStar = new RFCalPerformLRXReflectiveMenuVectorStar();
                // This key pairs with the Krakatoa LRX reflective entry further down. The same
                // holds for the LRX line-match menu that follows: one key, a model-specific class
                // per branch.
                CreateDefaultMenuObject(rfCalPerformLRXReflectiveMenuVectorStar, "RFCalPerformLRXReflectiveMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformLRXReflectiveMenu", this.rfCalPerformLRXReflectiveMenuVectorStar);

                rfCalPerformLRXLineMatchMenuVectorStar = new RFCalPerformLRXLineMatchMenuVectorStar();
                CreateDefaultMenuObject(rfCalPerformLRXLineMatchMenuVectorStar, "RFCalPerformLRXLineMatchMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformLRXLineMatchMenu", this.rfCalPerformLRXLineMatchMenuVectorStar);

                rfCalPerformReflectionResponseMenu = new RFCalPerformReflectionResponseMenu();
                CreateDefaultMenuObject(rfCalPerformReflectionResponseMenu, "RFCalPerformReflectionResponseMenu", "ResponseReflResponseOnePortMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformReflectionResponseMenu", this.rfCalPerformReflectionResponseMenu);

                rfCalPerform1Path2PortMenu = new RFCalPerform1Path2PortMenu();
                // The one-path two-port, 12-term and 12-term reflection menus each pass a single
                // fixed third string, whatever m_bIsMultiPortMode is.
                CreateDefaultMenuObject(rfCalPerform1Path2PortMenu, "RFCalPerform1Path2PortMenu", "1Path2PortFMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerform1Path2PortMenu", this.rfCalPerform1Path2PortMenu);

                rfCalPerform12TermCalMenu = new RFCalPerform12TermCalMenu();
                CreateDefaultMenuObject(rfCalPerform12TermCalMenu, "RFCalPerform12TermCalMenu", "12TermCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerform12TermCalMenu", this.rfCalPerform12TermCalMenu);

                rfCalPerform12TermCalReflMenu = new RFCalPerform12TermCalReflMenu();
                CreateDefaultMenuObject(rfCalPerform12TermCalReflMenu, "RFCalPerform12TermCalReflMenu", "ReflectionTwelveTermCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerform12TermCalReflMenu", this.rfCalPerform12TermCalReflMenu);
                
                rfCalPerformReflectionBothPortsMenu = new RFCalPerformReflectionBothPortsMenu();
                // The both-ports reflection menu is registered only for models other than Titan
                // and Krakatoa, alongside the sliding-load menus that follow.
                CreateDefaultMenuObject(rfCalPerformReflectionBothPortsMenu, "RFCalPerformReflectionBothPortsMenu", "ReflBothMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformReflectionBothPortsMenu", this.rfCalPerformReflectionBothPortsMenu);

                rfCalPerformSlidingLoadOnePortMenu = new RFCalPerformSlidingLoadOnePortMenu(); 
                // The one-port and two-port sliding-load menus take the same third string, for
                // example SlidingLoadMenu_4PortVNA in multiport mode for both, but they use
                // distinct keys. With the RFCalPerformSlidingLoadMenu entry from the closing else
                // branch, these models end up with three sliding-load keys.
                CreateDefaultMenuObject(rfCalPerformSlidingLoadOnePortMenu, "RFCalPerformSlidingLoadOnePortMenu", m_bIsMultiPortMode ? "SlidingLoadMenu_4PortVNA" : "SlidingLoadMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformSlidingLoadOnePortMenu", this.rfCalPerformSlidingLoadOnePortMenu);

                rfCalPerformSlidingLoadTwoPortMenu = new RFCalPerformSlidingLoadTwoPortMenu(); 
                CreateDefaultMenuObject(rfCalPerformSlidingLoadTwoPortMenu, "RFCalPerformSlidingLoadTwoPortMenu", m_bIsMultiPortMode ? "SlidingLoadMenu_4PortVNA" : "SlidingLoadMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformSlidingLoadTwoPortMenu", this.rfCalPerformSlidingLoadTwoPortMenu);
            }

            // Krakatoa's counterpart to the block above covers the calibration-method menu, the
            // options menu and both LRX menus under the same keys the other block uses. Only the
            // method menu is built from the same class. The options and LRX entries use
            // Krakatoa-specific classes.
            if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                //Calibration menu tree
                rfCalCalMethodMenu = new RFCalCalMethodMenu();
                // The arguments here match those of the first block, so RFCalCalMethodMenu has the
                // same setup on Krakatoa as on models other than Titan.
                CreateDefaultMenuObject(rfCalCalMethodMenu, "RFCalCalMethodMenu", m_bIsMultiPortMode ? "CalMethodMenu_4PortVNA" : "CalMethodMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalCalMethodMenu", this.rfCalCalMethodMenu);

                rfCalOptionsMenuKrakatoa = new RFCalOptionsMenuKrakatoa();
                CreateDefaultMenuObject(rfCalOptionsMenuKrakatoa, "RFCalOptionsMenu", m_bIsMultiPortMode ? "CalOptionsMenu_4PortVNA" : "CalOptionsMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalOptionsMenu", this.rfCalOptionsMenuKrakatoa);

                rfCalPerformLRXReflectiveMenuKrakatoa = new RFCalPerformLRXReflectiveMenuKrakatoa();
                CreateDefaultMenuObject(rfCalPerformLRXReflectiveMenuKrakatoa, "RFCalPerformLRXReflectiveMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformLRXReflectiveMenu", this.rfCalPerformLRXReflectiveMenuKrakatoa);

                rfCalPerformLRXLineMatchMenuKrakatoa = new RFCalPerformLRXLineMatchMenuKrakatoa();
                CreateDefaultMenuObject(rfCalPerformLRXLineMatchMenuKrakatoa, "RFCalPerformLRXLineMatchMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformLRXLineMatchMenu", this.rfCalPerformLRXLineMatchMenuKrakatoa);
            }

            // Created for every model, after both model-specific blocks above and before the
            // three-way chain. Its third argument, OnePortCalMenu, is also used by
            // RFCalPerform1PortCalMenu near the end.
            onePortRFCalSelMenu = new OnePortRFCalSelMenu();
            CreateDefaultMenuObject(onePortRFCalSelMenu, "OnePortRFCalSelMenu", "OnePortCalMenu", GUIEnum.FrontPanelKeys.Calibration);
            this.menuCollections.Add("OnePortRFCalSelMenu", this.onePortRFCalSelMenu);

            rfCalPerformIsolationMenu = new RFCalPerformIsolationMenu();
            // Also created for every model. This is one of the shared menus whose third argument
            // switches to the _4PortVNA variant in multiport mode, for example
            // IsolationMenu_4PortVNA when m_bIsMultiPortMode is true.
            CreateDefaultMenuObject(rfCalPerformIsolationMenu, "RFCalPerformIsolationMenu", m_bIsMultiPortMode ? "IsolationMenu_4PortVNA" : "IsolationMenu", GUIEnum.FrontPanelKeys.Calibration);
            this.menuCollections.Add("RFCalPerformIsolationMenu", this.rfCalPerformIsolationMenu);

            // Exactly one branch of this chain runs. Each branch registers the same twelve keys,
            // from RFCalAutoCalMenu through CalKitMenu, with model-specific classes:
            // Krakatoa-suffixed, unsuffixed for Titan, or VectorStar-suffixed for every other
            // model. Code that looks up one of these twelve keys therefore finds an entry whatever
            // the model.
            if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                rfCalAutoCalMenuKrakatoa = new RFCalAutoCalMenuKrakatoa();
                // The auto-cal menu passes AutoCalMenu in both modes. The perform-auto-cal menu
                // that follows switches between AutoCalPort_4PortVNA and AutoCalPortMenu instead.
                CreateDefaultMenuObject(rfCalAutoCalMenuKrakatoa, "RFCalAutoCalMenu", "AutoCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalAutoCalMenu", this.rfCalAutoCalMenuKrakatoa);

                rfCalPerformAutocalMenuKrakatoa = new RFCalPerformAutocalMenuKrakatoa();
                CreateDefaultMenuObject(rfCalPerformAutocalMenuKrakatoa, "RFCalPerformAutoCalMenu", m_bIsMultiPortMode ? "AutoCalPort_4PortVNA" : "AutoCalPortMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformAutoCalMenu", this.rfCalPerformAutocalMenuKrakatoa);

                rfCalCalibrateMenuKrakatoa = new RFCalCalibrateMenuKrakatoa();
                // In multiport mode the third argument is CalibrateMenu_4PortVNA, otherwise
                // CalibrateMenu. The same choice is made for this key in the Titan and VectorStar
                // branches.
                CreateDefaultMenuObject(rfCalCalibrateMenuKrakatoa, "RFCalCalibrateMenu", m_bIsMultiPortMode ? "CalibrateMenu_4PortVNA" : "CalibrateMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalCalibrateMenu", this.rfCalCalibrateMenuKrakatoa);

                rfCalModifyCalSetupMenuKrakatoa = new RFCalModifyCalSetupMenuKrakatoa();
                // The modify-setup and thru-reciprocal menus pass one fixed third string in both
                // modes, matching the other two branches.
                CreateDefaultMenuObject(rfCalModifyCalSetupMenuKrakatoa, "RFCalModifyCalSetupMenu", "CalSetupMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalModifyCalSetupMenu", this.rfCalModifyCalSetupMenuKrakatoa);

                rfCalPerform1PortCalSetupMenuKrakatoa = new RFCalPerform1PortCalSetupMenuKrakatoa();
                CreateDefaultMenuObject(rfCalPerform1PortCalSetupMenuKrakatoa, "RFCalPerform1PortCalSetupMenu", "Missing menu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerform1PortCalSetupMenu", this.rfCalPerform1PortCalSetupMenuKrakatoa);

                rfCalPerformReflectiveDeviceMenuKrakatoa = new RFCalPerformReflectiveDeviceMenuKrakatoa();
                CreateDefaultMenuObject(rfCalPerformReflectiveDeviceMenuKrakatoa, "RFCalPerformReflectiveDeviceMenu", m_bIsMultiPortMode ? "ReflDevicesMenu_4PortVNA" : "ReflDevicesMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformReflectiveDeviceMenu", this.rfCalPerformReflectiveDeviceMenuKrakatoa);

                rfCalPerformSlidingLoadMenuKrakatoa = new RFCalPerformSlidingLoadMenuKrakatoa();
                CreateDefaultMenuObject(rfCalPerformSlidingLoadMenuKrakatoa, "RFCalPerformSlidingLoadMenu", m_bIsMultiPortMode ? "SlidingLoadMenu_4PortVNA" : "SlidingLoadMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformSlidingLoadMenu", this.rfCalPerformSlidingLoadMenuKrakatoa);

                rfCalPerformCalMenuKrakatoa = new RFCalPerformCalMenuKrakatoa();
                // The perform-cal menu takes ManualCalMenu or ManualCalMenu_4PortVNA.
                // RFCalManualCalMenu, added for every model at the end, takes ManualCalMenu in
                // both modes.
                CreateDefaultMenuObject(rfCalPerformCalMenuKrakatoa, "RFCalPerformCalMenu", m_bIsMultiPortMode ? "ManualCalMenu_4PortVNA" : "ManualCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformCalMenu", this.rfCalPerformCalMenuKrakatoa);

                rfCalPerformThruRecipMenuKrakatoa = new RFCalPerformThruRecipMenuKrakatoa();
                CreateDefaultMenuObject(rfCalPerformThruRecipMenuKrakatoa, "RFCalPerformThruRecipMenu", "ThruRecipMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformThruRecipMenu", this.rfCalPerformThruRecipMenuKrakatoa);

                rfCalPerformThruUpdateMenuKrakatoa = new RFCalPerformThruUpdateMenuKrakatoa();
                CreateDefaultMenuObject(rfCalPerformThruUpdateMenuKrakatoa, "rfCalPerformThruUpdateMenu", m_bIsMultiPortMode ? "ThruUpdateMenu_4PortVNA" : "ThruUpdateMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformThruUpdateMenu", this.rfCalPerformThruUpdateMenuKrakatoa);

                rfCalTRMenuKrakatoa = new RFCalTRMenuKrakatoa();
                // The TR menu's third argument is CalibrationMenu, or CalibrationMenu_4PortVNA in
                // multiport mode, rather than a string built from its own key.
                CreateDefaultMenuObject(rfCalTRMenuKrakatoa, "RFCalTRMenu", m_bIsMultiPortMode ? "CalibrationMenu_4PortVNA" : "CalibrationMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalTRMenu", this.rfCalTRMenuKrakatoa);

                calKitMenuKrakatoa = new CalKitMenuKrakatoa();
                // The calibration kit menu pairs with CalKitAutoCalMenu, or its _4PortVNA form. It
                // is the last of the twelve keys this chain adds.
                CreateDefaultMenuObject(calKitMenuKrakatoa, "CalKitMenu", m_bIsMultiPortMode ? "CalKitAutoCalMenu_4PortVNA" : "CalKitAutoCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("CalKitMenu", this.calKitMenuKrakatoa);
            }
            else if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.Titan)
            {
                // Titan's branch uses the unsuffixed menu classes, with the same keys and
                // third-argument choices as the Krakatoa branch line for line.
                rfCalAutoCalMenu = new RFCalAutoCalMenu();
                CreateDefaultMenuObject(rfCalAutoCalMenu, "RFCalAutoCalMenu", "AutoCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalAutoCalMenu", this.rfCalAutoCalMenu);

                rfCalPerformAutocalMenu = new RFCalPerformAutocalMenu();
                // On Titan, for example, a multiport setup passes AutoCalPort_4PortVNA here and a
                // non-multiport setup passes AutoCalPortMenu.
                CreateDefaultMenuObject(rfCalPerformAutocalMenu, "RFCalPerformAutoCalMenu", m_bIsMultiPortMode ? "AutoCalPort_4PortVNA" : "AutoCalPortMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformAutoCalMenu", this.rfCalPerformAutocalMenu);

                rfCalCalibrateMenu = new RFCalCalibrateMenu();
                CreateDefaultMenuObject(rfCalCalibrateMenu, "RFCalCalibrateMenu", m_bIsMultiPortMode ? "CalibrateMenu_4PortVNA" : "CalibrateMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalCalibrateMenu", this.rfCalCalibrateMenu);

                rfCalModifyCalSetupMenu = new RFCalModifyCalSetupMenu();
                CreateDefaultMenuObject(rfCalModifyCalSetupMenu, "RFCalModifyCalSetupMenu", "CalSetupMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalModifyCalSetupMenu", this.rfCalModifyCalSetupMenu);

                rfCalPerform1PortCalSetupMenu = new RFCalPerform1PortCalSetupMenu();
                CreateDefaultMenuObject(rfCalPerform1PortCalSetupMenu, "RFCalPerform1PortCalSetupMenu", "Missing menu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerform1PortCalSetupMenu", this.rfCalPerform1PortCalSetupMenu);

                rfCalPerformReflectiveDeviceMenu = new RFCalPerformReflectiveDeviceMenu();
                CreateDefaultMenuObject(rfCalPerformReflectiveDeviceMenu, "RFCalPerformReflectiveDeviceMenu", m_bIsMultiPortMode ? "ReflDevicesMenu_4PortVNA" : "ReflDevicesMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformReflectiveDeviceMenu", this.rfCalPerformReflectiveDeviceMenu);

                rfCalPerformSlidingLoadMenu = new RFCalPerformSlidingLoadMenu();
                CreateDefaultMenuObject(rfCalPerformSlidingLoadMenu, "RFCalPerformSlidingLoadMenu", m_bIsMultiPortMode ? "SlidingLoadMenu_4PortVNA" : "SlidingLoadMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformSlidingLoadMenu", this.rfCalPerformSlidingLoadMenu);

                rfCalPerformCalMenu = new RFCalPerformCalMenu();
                CreateDefaultMenuObject(rfCalPerformCalMenu, "RFCalPerformCalMenu", m_bIsMultiPortMode ? "ManualCalMenu_4PortVNA" : "ManualCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformCalMenu", this.rfCalPerformCalMenu);

                rfCalPerformThruRecipMenu = new RFCalPerformThruRecipMenu();
                CreateDefaultMenuObject(rfCalPerformThruRecipMenu, "RFCalPerformThruRecipMenu", "ThruRecipMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformThruRecipMenu", this.rfCalPerformThruRecipMenu);

                rfCalPerformThruUpdateMenu = new RFCalPerformThruUpdateMenu();
                CreateDefaultMenuObject(rfCalPerformThruUpdateMenu, "rfCalPerformThruUpdateMenu", m_bIsMultiPortMode ? "ThruUpdateMenu_4PortVNA" : "ThruUpdateMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformThruUpdateMenu", this.rfCalPerformThruUpdateMenu);

                rfCalTRMenu = new RFCalTRMenu();
                CreateDefaultMenuObject(rfCalTRMenu, "RFCalTRMenu", m_bIsMultiPortMode ? "CalibrationMenu_4PortVNA" : "CalibrationMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalTRMenu", this.rfCalTRMenu);

                calKitMenu = new CalKitMenu();
                // After this branch Titan has its twelve chain keys and the shared menus. It has
                // no options or calibration-method entry from this method.
                CreateDefaultMenuObject(calKitMenu, "CalKitMenu", m_bIsMultiPortMode ? "CalKitAutoCalMenu_4PortVNA" : "CalKitAutoCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("CalKitMenu", this.calKitMenu);
            }

            else 
            {
                //VectorStar
                rfCalAutoCalMenuVectorStar = new RFCalAutoCalMenuVectorStar();
                // This branch runs under the same condition as the first block in this method.
                // Together they form the full calibration set for these models, with each key
                // added once.
                CreateDefaultMenuObject(rfCalAutoCalMenuVectorStar, "RFCalAutoCalMenu", "AutoCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalAutoCalMenu", this.rfCalAutoCalMenuVectorStar);

                rfCalPerformAutocalMenuVectorStar = new RFCalPerformAutocalMenuVectorStar();
                CreateDefaultMenuObject(rfCalPerformAutocalMenuVectorStar, "RFCalPerformAutoCalMenu", m_bIsMultiPortMode ? "AutoCalPort_4PortVNA" : "AutoCalPortMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformAutoCalMenu", this.rfCalPerformAutocalMenuVectorStar);

                rfCalCalibrateMenuVectorStar = new RFCalCalibrateMenuVectorStar();
                CreateDefaultMenuObject(rfCalCalibrateMenuVectorStar, "RFCalCalibrateMenu", m_bIsMultiPortMode ? "CalibrateMenu_4PortVNA" : "CalibrateMenu", GUIEnum.FrontPanelKeys.Calibration);
                // The key and arguments match the Krakatoa and Titan branches. Only the class
                // differs.
                this.menuCollections.Add("RFCalCalibrateMenu", this.rfCalCalibrateMenuVectorStar);

                rfCalModifyCalSetupMenuVectorStar = new RFCalModifyCalSetupMenuVectorStar();
                CreateDefaultMenuObject(rfCalModifyCalSetupMenuVectorStar, "RFCalModifyCalSetupMenu", "CalSetupMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalModifyCalSetupMenu", this.rfCalModifyCalSetupMenuVectorStar);

                rfCalPerform1PortCalSetupMenuVectorStar = new RFCalPerform1PortCalSetupMenuVectorStar();
                CreateDefaultMenuObject(rfCalPerform1PortCalSetupMenuVectorStar, "RFCalPerform1PortCalSetupMenu", "Missing menu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerform1PortCalSetupMenu", this.rfCalPerform1PortCalSetupMenuVectorStar);

                rfCalPerformReflectiveDeviceMenuVectorStar = new RFCalPerformReflectiveDeviceMenuVectorStar();
                CreateDefaultMenuObject(rfCalPerformReflectiveDeviceMenuVectorStar, "RFCalPerformReflectiveDeviceMenu", m_bIsMultiPortMode ? "ReflDevicesMenu_4PortVNA" : "ReflDevicesMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformReflectiveDeviceMenu", this.rfCalPerformReflectiveDeviceMenuVectorStar);

                rfCalPerformSlidingLoadMenuVectorStar = new RFCalPerformSlidingLoadMenuVectorStar();
                // This generic sliding-load key is added alongside the one-port and two-port
                // sliding-load keys from the first block. All three use the same third-string
                // choice.
                CreateDefaultMenuObject(rfCalPerformSlidingLoadMenuVectorStar, "RFCalPerformSlidingLoadMenu", m_bIsMultiPortMode ? "SlidingLoadMenu_4PortVNA" : "SlidingLoadMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformSlidingLoadMenu", this.rfCalPerformSlidingLoadMenuVectorStar);

                rfCalPerformCalMenuVectorStar = new RFCalPerformCalMenuVectorStar();
                CreateDefaultMenuObject(rfCalPerformCalMenuVectorStar, "RFCalPerformCalMenu", m_bIsMultiPortMode ? "ManualCalMenu_4PortVNA" : "ManualCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformCalMenu", this.rfCalPerformCalMenuVectorStar);

                rfCalPerformThruRecipMenuVectorStar = new RFCalPerformThruRecipMenuVectorStar();
                CreateDefaultMenuObject(rfCalPerformThruRecipMenuVectorStar, "RFCalPerformThruRecipMenu", "ThruRecipMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformThruRecipMenu", this.rfCalPerformThruRecipMenuVectorStar);

                rfCalPerformThruUpdateMenuVectorStar = new RFCalPerformThruUpdateMenuVectorStar();
                CreateDefaultMenuObject(rfCalPerformThruUpdateMenuVectorStar, "rfCalPerformThruUpdateMenu", m_bIsMultiPortMode ? "ThruUpdateMenu_4PortVNA" : "ThruUpdateMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalPerformThruUpdateMenu", this.rfCalPerformThruUpdateMenuVectorStar);

                rfCalTRMenuVectorStar = new RFCalTRMenuVectorStar();
                CreateDefaultMenuObject(rfCalTRMenuVectorStar, "RFCalTRMenu", m_bIsMultiPortMode ? "CalibrationMenu_4PortVNA" : "CalibrationMenu", GUIEnum.FrontPanelKeys.Calibration);
                this.menuCollections.Add("RFCalTRMenu", this.rfCalTRMenuVectorStar);

                calKitMenuVectorStar = new CalKitMenuVectorStar();
                CreateDefaultMenuObject(calKitMenuVectorStar, "CalKitMenu", m_bIsMultiPortMode ? "CalKitAutoCalMenu_4PortVNA" : "CalKitAutoCalMenu", GUIEnum.FrontPanelKeys.Calibration);
                // This completes the twelve chain keys for models other than Titan and Krakatoa.
                this.menuCollections.Add("CalKitMenu", this.calKitMenuVectorStar);
            }

            // The last four menus are created for every model, after the model-specific chain.
            // Their keys never depend on NIVNAModel.
            rfCalTwoPortTransmissionPortSelMenu = new RFCalTwoPortTransmissionPortSelMenu();
            CreateDefaultMenuObject(rfCalTwoPortTransmissionPortSelMenu, "RFCalTwoPortTransmissionPortSelMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Calibration);
            this.menuCollections.Add("RFCalTwoPortTransmissionPortSelMenu", this.rfCalTwoPortTransmissionPortSelMenu);

            rfCalPerform1PortCalMenu = new RFCalPerform1PortCalMenu();
            // This shares the OnePortCalMenu third argument with OnePortRFCalSelMenu, but the two
            // are registered under different keys.
            CreateDefaultMenuObject(rfCalPerform1PortCalMenu, "RFCalPerform1PortCalMenu", "OnePortCalMenu", GUIEnum.FrontPanelKeys.Calibration);
            this.menuCollections.Add("RFCalPerform1PortCalMenu", this.rfCalPerform1PortCalMenu);

            rfCalPerform2PortCalMenu = new RFCalPerform2PortCalMenu();
            // The two-port cal menu passes one fixed third string in both modes, like the
            // transmission port-selection menu before it.
            CreateDefaultMenuObject(rfCalPerform2PortCalMenu, "RFCalPerform2PortCalMenu", "Missing menu", GUIEnum.FrontPanelKeys.Calibration);
            this.menuCollections.Add("RFCalPerform2PortCalMenu", this.rfCalPerform2PortCalMenu);

            rfCalManualCalMenu = new RFCalManualCalMenu();
            // The last entry added. ManualCalMenu is passed in both modes, unlike the
            // model-specific perform-cal menus, which switch to ManualCalMenu_4PortVNA in
            // multiport mode.
            CreateDefaultMenuObject(rfCalManualCalMenu, "RFCalManualCalMenu", "ManualCalMenu", GUIEnum.FrontPanelKeys.Calibration);
            this.menuCollections.Add("RFCalManualCalMenu", this.rfCalManualCalMenu);

        }
    }
}
