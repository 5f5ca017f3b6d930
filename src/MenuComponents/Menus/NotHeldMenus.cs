// Menus the menu controller creates whose files are not part of the first commit: each is an
// empty menu on the common base, with the members the program calls on it.

namespace SolriFen.MenuComponents.Menus
{
    /// <summary>
    /// Fills a menu the first commit does not hold with the items that lead on from it: sub-menu
    /// items given as pairs of item label and menu name, an item that shows a table, or items
    /// that open a dialog.
    /// </summary>
    internal static class LeadOnItems
    {
        /// <summary>The user-defined cal kit editors, as label and dialog name pairs; every family's cal kit menu opens them.</summary>
        internal static readonly string[] KitEditors =
        {
            "User SOLT/SOLR", "UserDefineSOLLDialog", "User SSLT", "UserDefineSSLLDialog", "User SSST", "UserDefineSSSDialog"
        };

        /// <summary>
        /// Appends one item that stands for a table rather than a sub-menu. It gets TableName and
        /// HasAssociatedTable but no SubMenuName. This method leaves ShowHasSubMenu alone, so
        /// BaseRMenuItem.OnPaint draws no "&gt;" marker unless the item's own type sets it. The
        /// item goes after whatever the strip already holds. For example, AddTable(strip, "Limit
        /// Table", "LimitLineTable") adds an item named "LimitLineTableItem" with the caption
        /// "Limit Table".
        /// </summary>
        internal static void AddTable(System.Windows.Forms.ToolStrip strip, string label, string tableName)
        {
            SubRMenuItem item = new SubRMenuItem();
            // The Name is built from the table name, not the label, so a key lookup on strip.Items
            // by "LimitLineTableItem" finds it whatever caption it shows.
            item.Name = tableName + "Item";
            // ParamLabel is the first line BaseRMenuItem.OnPaint draws; while it is null the
            // item's Text is drawn instead, so setting it here decides the caption.
            item.ParamLabel = label;
            // HasAssociatedTable and TableName are set as a pair. On click, BaseRMenuItem.OnClick
            // hands this item to the enclosing BaseMenuControl's ItemClick, which receives both
            // values together.
            item.HasAssociatedTable = true;
            item.TableName = tableName;
            strip.Items.Add(item);
        }

        /// <summary>Items given as pairs of item label and dialog name; each opens its dialog.</summary>
        internal static void AddDialogs(BaseMenuControl menu, System.Windows.Forms.ToolStrip strip, params string[] labelsAndDialogs)
        {
            // Arguments must come in label, dialog pairs. With an odd count, reading the missing
            // name at i + 1 throws IndexOutOfRangeException, and by then the earlier pairs are
            // already on the strip. Example: KitEditors holds 6 strings, so i runs 0, 2, 4 and
            // three DialogItems are added, the first labelled "User SOLT/SOLR" opening
            // "UserDefineSOLLDialog".
            for (int i = 0; i < labelsAndDialogs.Length; i += 2)
                strip.Items.Add(new DialogItem(menu, labelsAndDialogs[i], labelsAndDialogs[i + 1]));
        }

        /// <summary>
        /// Adds one sub-menu item for each label, menu-name pair, in the order given, appended
        /// after the strip's existing items. An odd count throws on the last read of i + 1, as in
        /// AddDialogs. Example: MainMenu passes 26 strings, so i runs 0, 2, … 24 and 13 items are
        /// added, from "Frequency" to "System".
        /// </summary>
        internal static void Add(System.Windows.Forms.ToolStrip strip, params string[] labelsAndMenus)
        {
            for (int i = 0; i < labelsAndMenus.Length; i += 2)
            {
                SubRMenuItem item = new SubRMenuItem();
                // The Name comes from the target menu, not the label: the pair "Edit Limit Line",
                // "EditLimitLineMenu" gives an item named "EditLimitLineMenuSub".
                item.Name = labelsAndMenus[i + 1] + "Sub";
                item.ParamLabel = labelsAndMenus[i];
                // The menu name is stored exactly as given, with no check that such a menu exists.
                // The clicked item, carrying this name, is what BaseRMenuItem.OnClick passes to
                // ItemClick.
                item.SubMenuName = labelsAndMenus[i + 1];
                // This makes BaseRMenuItem.OnPaint draw ">" at x = 198 − 16 = 182, about mid
                // height, to mark that the item leads on to another menu.
                item.ShowHasSubMenu = true;
                strip.Items.Add(item);
            }
        }
    }

    /// <summary>An item that opens a dialog, as the Application menu's N-by-N item does.</summary>
    internal class DialogItem : SubRMenuItem
    {
        /// <summary>
        /// This is the menu given at construction (AddDialogs passes the menu that builds the
        /// item), not one found by walking the parents. It is protected so CalSetupItem can reach
        /// Channels through it.
        /// </summary>
        protected BaseMenuControl menu;
        /// <summary>
        /// Used both to build the item's Name and as the key handed to ChangeDialog on every click.
        /// </summary>
        private string dialogName;

        /// <summary>
        /// Sets no sub-menu name, table or "&gt;" marker, so on screen the item is only its
        /// caption. Example: ("Fast Trigger", "ExtSrcFastTriggerDlg") gives an item named
        /// "ExtSrcFastTriggerDlgItem".
        /// </summary>
        internal DialogItem(BaseMenuControl menu, string label, string dialogName)
        {
            this.menu = menu;
            this.dialogName = dialogName;
            this.Name = dialogName + "Item";
            this.ParamLabel = label;
        }

        protected override void OnClick(System.EventArgs e)
        {
            // The inherited click handling runs first, so Click handlers and anything the base
            // passes on happen before the dialog changes.
            base.OnClick(e);
            // Switches dialogs through the stored menu's TableDialogController by name, each time
            // the item is clicked.
            menu.TableDialogController.ChangeDialog(dialogName);
        }
    }

    /// <summary>
    /// An item that opens a cal setup dialog after setting its line type and cal method (CalNotSet
    /// keeps the calibrator's) on the calibrator, as the calibration menus would; the dialog reads them.
    /// </summary>
    internal class CalSetupItem : DialogItem
    {
        /// <summary>
        /// Fixed per item at construction. CalNotSet here means a click leaves the calibrator's
        /// current method as it is.
        /// </summary>
        private AC_MiddleTierPublic.MTEnum.CalMethod calMethod;
        /// <summary>
        /// Unlike the method, the line type has no "leave as is" value, so every click writes it.
        /// </summary>
        private AC_MiddleTierPublic.MTEnum.LineType lineType;

        /// <summary>
        /// Only stores the two settings; nothing touches the calibrator until the item is clicked.
        /// </summary>
        internal CalSetupItem(BaseMenuControl menu, string label, string dialogName, AC_MiddleTierPublic.MTEnum.CalMethod calMethod, AC_MiddleTierPublic.MTEnum.LineType lineType)
            : base(menu, label, dialogName)
        {
            this.calMethod = calMethod;
            this.lineType = lineType;
        }

        /// <summary>
        /// The calibrator settings are written before base.OnClick, which is where the dialog is
        /// changed. In the other order the dialog would open on the previous method and line type.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            // The active channel is looked up at click time, so the settings go to whichever
            // channel is active then, not the one active when the item was built.
            AC_MiddleTierPublic.PostProcessing.IRFCalibrator calibrator = menu.Channels.ActiveChannel.TransmisionReflection.RFCalibrator;
            // Example: an item built with CalNotSet and some line type writes only LineType, so a
            // method chosen earlier survives the click.
            if (calMethod != AC_MiddleTierPublic.MTEnum.CalMethod.CalNotSet)
                calibrator.CalMethod = calMethod;
            calibrator.LineType = lineType;
            // This runs DialogItem.OnClick: the inherited click handling, then ChangeDialog with
            // this item's dialog name.
            base.OnClick(e);
        }
    }

    /// <summary>
    /// This and the other classes below with empty bodies declare nothing of their own. An instance
    /// has only what BaseMenuControl gives every menu.
    /// </summary>
    public class AlcCalCalFreqMBBMenu : BaseMenuControl
    {
    }

    public class AlcCalCalFreqMenu : BaseMenuControl
    {
    }

    public class AlcCalCalPhaseMenu : BaseMenuControl
    {
    }

    public class AlcCalSelectionMenu : BaseMenuControl
    {
    }

    public class AlcCalibrationMBBMenu : BaseMenuControl
    {
    }

    public class AlcCalibrationMenu : BaseMenuControl
    {
    }

    public class AveragingMenu : BaseMenuControl
    {
    }

    public class BBorMMWaveSetupMenu : BaseMenuControl
    {
    }

    public class CalKitMenu : BaseMenuControl
    {
        /// <summary>The items that open the user-defined cal kit editors.</summary>
        public CalKitMenu()
        {
            // The KitEditors array is passed as the params array itself; AddDialogs only reads it.
            // This gives three editor items, with this menu as the owner of their dialog changes.
            LeadOnItems.AddDialogs(this, rMenuStrip, LeadOnItems.KitEditors);
        }
    }

    public class ChanLayoutMenu : BaseMenuControl
    {
    }

    public class ChannelMenu : BaseMenuControl
    {
    }

    public class ConversionMenu : BaseMenuControl
    {
    }

    public class DataTraceOperationMenu : BaseMenuControl
    {
    }

    public class DiagnosticsMenu : BaseMenuControl
    {
        /// <summary>The item that leads on to the troubleshooting menu.</summary>
        public DiagnosticsMenu()
        {
            // This forms a chain: SystemMenu leads here, and this item, named
            // "TroubleshootingMenuSub", leads to TroubleshootingMenu, whose constructor adds the
            // Program Hardware table item.
            LeadOnItems.Add(rMenuStrip, "Trouble-shooting", "TroubleshootingMenu");
        }
    }

    public class DisplayAreaSetupMenu : BaseMenuControl
    {
    }

    public class DisplayMenu : BaseMenuControl
    {
    }

    public class EditLimitLineMenu : BaseMenuControl
    {
        /// <summary>The item that shows the limit-line table.</summary>
        public EditLimitLineMenu()
        {
            // This runs after the BaseMenuControl constructor, so the table item follows anything
            // that constructor put on rMenuStrip. Its name is "LimitLineTableItem".
            LeadOnItems.AddTable(rMenuStrip, "Limit Table", "LimitLineTable");
        }
    }

    public class EditSegmentedSweepMenu : BaseMenuControl
    {
    }

    public class EmbeddingDeembeddingMenu : BaseMenuControl
    {
    }

    public class ExtSrcAddressSetupMenu : BaseMenuControl
    {
    }

    public class ExtSrcControlMenu : BaseMenuControl
    {
        /// <summary>The item that opens the external source fast trigger dialog.</summary>
        public ExtSrcControlMenu()
        {
            // One pair gives one DialogItem. Because this menu is passed as its owner, a click
            // calls this menu's TableDialogController.ChangeDialog("ExtSrcFastTriggerDlg").
            LeadOnItems.AddDialogs(this, rMenuStrip, "Fast Trigger", "ExtSrcFastTriggerDlg");
        }
    }

    public class ExtTestSetSetupMenu : BaseMenuControl
    {
    }

    public class ExternalAnalogIn1Menu : BaseMenuControl
    {
    }

    public class ExternalAnalogIn2Menu : BaseMenuControl
    {
    }

    public class ExternalSrcSelectionMenu : BaseMenuControl
    {
    }

    public class ExternalSrcSetupMenu : BaseMenuControl
    {
    }

    public class FileMenu : BaseMenuControl
    {
    }

    public class HardwareCalApplyMenu : BaseMenuControl
    {
    }

    public class HardwareCalibrationForVesuviusMenu : BaseMenuControl
    {
    }

    public class HardwareCalibrationMenu : BaseMenuControl
    {
    }

    public class HoldFunctionsMenu : BaseMenuControl
    {
    }

    public class IFBWMenu : BaseMenuControl
    {
    }

    public class ImpedanceGrphMenu : BaseMenuControl
    {
    }

    public class ImpedanceTransformationMenu : BaseMenuControl
    {
    }

    public class IntraTraceOperationMenu : BaseMenuControl
    {
    }

    public class IntraTraceSelectOpMenu : BaseMenuControl
    {
    }

    public class LOLevelCalMenu : BaseMenuControl
    {
    }

    public class LimitMenu : BaseMenuControl
    {
        /// <summary>The item that leads on to the limit-line editing menu.</summary>
        public LimitMenu()
        {
            // This gives an item named "EditLimitLineMenuSub" with a ">" marker. It leads to
            // EditLimitLineMenu, whose constructor adds the limit-table item.
            LeadOnItems.Add(rMenuStrip, "Edit Limit Line", "EditLimitLineMenu");
        }
    }

    public class LinIndexedSegSweepFrequencyMenu : BaseMenuControl
    {
    }

    public class LinLogFreqPowerMenu : BaseMenuControl
    {
    }

    public class LinLogFrequencyMenu : BaseMenuControl
    {
    }

    public class LinSegSweepFrequencyMenu : BaseMenuControl
    {
    }

    public class LinearPolarMenu : BaseMenuControl
    {
    }

    public class LogPolarMenu : BaseMenuControl
    {
    }

    public class MFGCPowerMenu : BaseMenuControl
    {
    }

    public class MFGCSetupMenu : BaseMenuControl
    {
    }

    public class MainMenu : BaseMenuControl
    {
        /// <summary>The family's main menu: one item for each menu the main-menu map of the menu controller names.</summary>
        public MainMenu()
        {
            // There are 13 pairs and so 13 items, in this order down the strip. The CR LF in
            // "Sweep\r\nSetup" makes DrawString split that caption over two lines starting at y =
            // 6.
            LeadOnItems.Add(rMenuStrip,
                "Frequency", "LinLogFrequencyMenu",
                "Power", "LinLogFreqPowerMenu",
                "Sweep\r\nSetup", "SweepSetupMenu",
                "Averaging", "AveragingMenu",
                "Trace Layout", "TraceLayoutMenu",
                "Trace", "TraceMenu",
                "Response", "ResponseMenuTr",
                "Display", "DisplayMenu",
                "Scale", "ScaleMenu",
                "Marker", "MarkerMenu",
                "Calibration", "RFCalTRMenu",
                "Measurement", "MeasurementTRMenu",
                "System", "SystemMenu");
        }
    }

    public class Marker2CwMenu : BaseMenuControl
    {
    }

    public class Marker2IndexBasedMenu : BaseMenuControl
    {
    }

    public class Marker2Menu : BaseMenuControl
    {
    }

    public class MarkerAdvancedSearchMenu : BaseMenuControl
    {
    }

    public class MarkerClearMenu : BaseMenuControl
    {
    }

    public class MarkerCwMenu : BaseMenuControl
    {
    }

    public class MarkerFilterParametersMenu : BaseMenuControl
    {
    }

    public class MarkerFunctionMenu : BaseMenuControl
    {
    }

    public class MarkerIndexBasedMenu : BaseMenuControl
    {
    }

    public class MarkerMenu : BaseMenuControl
    {
    }

    public class MarkerNotchParamMenu : BaseMenuControl
    {
    }

    public class MarkerSearchMenu : BaseMenuControl
    {
    }

    public class MarkerSearchMultiPeakMenu : BaseMenuControl
    {
    }

    public class MarkerSearchMultiTargetMenu : BaseMenuControl
    {
    }

    public class MarkerSearchPeakMenu : BaseMenuControl
    {
    }

    public class MarkerSearchRangeMenu : BaseMenuControl
    {
    }

    public class MarkerSearchTargetMenu : BaseMenuControl
    {
    }

    public class MarkerSetupMenu : BaseMenuControl
    {
    }

    public class MaxDataPointSetupMenu : BaseMenuControl
    {
    }

    public class MeasurementTRMenu : BaseMenuControl
    {
    }

    public class MiscSetupMenu : BaseMenuControl
    {
    }

    public class MixerSetupMenu : BaseMenuControl
    {
    }

    public class OnePortRFCalSelMenu : BaseMenuControl
    {
    }

    public class PerformFlatnessCalMenu : BaseMenuControl
    {
    }

    public class PerformPowerCalMenu : BaseMenuControl
    {
    }

    public class PostProcessingOrderMenu : BaseMenuControl
    {
    }

    public class PowerCalibrationMenu : BaseMenuControl
    {
    }

    public class PowerLinearFlatnessCalibrationMenu : BaseMenuControl
    {
    }

    public class PowerOnSetupMenu : BaseMenuControl
    {
    }

    public class PowerSweepFrequencyMenu : BaseMenuControl
    {
    }

    public class PowerSweepPortPowerMenu : BaseMenuControl
    {
    }

    public class PowerSweepPowerMenu : BaseMenuControl
    {
    }

    public class PowerSweepSinglePowerMenu : BaseMenuControl
    {
    }

    public class PresetSetupMenu : BaseMenuControl
    {
    }

    public class RFCalAutoCalMenu : BaseMenuControl
    {
    }

    public class RFCalCalMethodMenu : BaseMenuControl
    {
    }

    public class RFCalCalibrateMenu : BaseMenuControl
    {
    }

    public class RFCalLineTypeMenu : BaseMenuControl
    {
    }

    public class RFCalManualCalMenu : BaseMenuControl
    {
    }

    public class RFCalModifyCalSetupMenu : BaseMenuControl
    {
    }

    public class RFCalPerform12TermCalMenu : BaseMenuControl
    {
    }

    public class RFCalPerform12TermCalReflMenu : BaseMenuControl
    {
    }

    public class RFCalPerform1Path2PortMenu : BaseMenuControl
    {
    }

    public class RFCalPerform1PortCalMenu : BaseMenuControl
    {
    }

    public class RFCalPerform1PortCalSetupMenu : BaseMenuControl
    {
    }

    public class RFCalPerform2PortCalMenu : BaseMenuControl
    {
    }

    public class RFCalPerformCalMenu : BaseMenuControl
    {
    }

    public class RFCalPerformHybridCalMenu : BaseMenuControl
    {
    }

    public class RFCalPerformIsolationMenu : BaseMenuControl
    {
    }

    public class RFCalPerformReflectionBothPortsMenu : BaseMenuControl
    {
    }

    public class RFCalPerformReflectionResponseMenu : BaseMenuControl
    {
    }

    public class RFCalPerformReflectiveDeviceMenu : BaseMenuControl
    {
    }

    public class RFCalPerformSlidingLoadMenu : BaseMenuControl
    {
    }

    public class RFCalPerformSlidingLoadOnePortMenu : BaseMenuControl
    {
    }

    public class RFCalPerformSlidingLoadTwoPortMenu : BaseMenuControl
    {
    }

    public class RFCalPerformThruRecipMenu : BaseMenuControl
    {
    }

    public class RFCalPerformThruUpdateMenu : BaseMenuControl
    {
    }

    public class RFCalPerformTransFreqRespCalMenu : BaseMenuControl
    {
    }

    public class RFCalTRMenu : BaseMenuControl
    {
        /// <summary>The item that leads on to the cal kit menu.</summary>
        public RFCalTRMenu()
        {
            // This is the single item of this menu, named "CalKitMenuSub". It leads to CalKitMenu,
            // whose constructor adds the three user cal kit editor items.
            LeadOnItems.Add(rMenuStrip, "Cal Kit", "CalKitMenu");
        }
    }

    public class RFCalTwoPortTransmissionPortSelMenu : BaseMenuControl
    {
    }

    public class RcvrCalUtilitiesMenu : BaseMenuControl
    {
    }

    public class RecallHardwareCalForVesuviusMenu : BaseMenuControl
    {
    }

    public class RecallHardwareCalMenu : BaseMenuControl
    {
    }

    public class RefPlaneDielectricMenu : BaseMenuControl
    {
    }

    public class ReferencePlaneMenu : BaseMenuControl
    {
    }

    public class ResponseMenuTr : BaseMenuControl
    {
    }

    public class ResponseMenuTr2 : BaseMenuControl
    {
    }

    public class ResponseParamMenu : BaseMenuControl
    {
    }

    public class SaveHardwareCalForVesuviusMenu : BaseMenuControl
    {
    }

    public class SaveHardwareCalMenu : BaseMenuControl
    {
    }

    public class SaveLoadDataFileMenu : BaseMenuControl
    {
    }

    public class ScaleMenu : BaseMenuControl
    {
    }

    public class SegmentedSweepPowerMenu : BaseMenuControl
    {
    }

    public class SingleCwFrequencyMenu : BaseMenuControl
    {
    }

    public class SmithAdmittanceMenu : BaseMenuControl
    {
    }

    public class SnpSetupMenu : BaseMenuControl
    {
    }

    public class SweepSetupMenu : BaseMenuControl
    {
    }

    public class SweepTimeSetupMenu : BaseMenuControl
    {
    }

    public class SweepTypesMenu : BaseMenuControl
    {
    }

    public class SystemAttenuatorsMenu : BaseMenuControl
    {
    }

    public class SystemMenu : BaseMenuControl
    {
        /// <summary>The item that leads on to the diagnostics menu.</summary>
        public SystemMenu()
        {
            // This is the start of the System → Diagnostics → Trouble-shooting → Program Hardware
            // chain built by these constructors.
            LeadOnItems.Add(rMenuStrip, "Diagnostics", "DiagnosticsMenu");
        }
    }

    public class SystemRearPanelMenu : BaseMenuControl
    {
    }

    public class SystemRemoteInterfaceMenu : BaseMenuControl
    {
        /// <summary>The items that lead on to the remote language and network interface menus.</summary>
        public SystemRemoteInterfaceMenu()
        {
            // Two pairs give two items, "Remote Language" above "Network Interface", named
            // "RemoteLanguageSelectionMenuSub" and "NetworkInterfaceMenuSub".
            LeadOnItems.Add(rMenuStrip, "Remote Language", "RemoteLanguageSelectionMenu", "Network Interface", "NetworkInterfaceMenu");
        }
    }

    public class SystemSetupMenu : BaseMenuControl
    {
    }

    public class SystemUtilityMenu : BaseMenuControl
    {
    }

    public class TDDCTermMenu : BaseMenuControl
    {
    }

    public class TDExtrapMethodMenu : BaseMenuControl
    {
    }

    public class TDGateFunctionMenu : BaseMenuControl
    {
        /// <summary>Called once the menus exist; the menu's own content is not in the first commit.</summary>
        public void ListenToPresetEvent()
        {
        }
    }

    public class TDGateSetupMenu : BaseMenuControl
    {
    }

    public class TDGateShapeMenu : BaseMenuControl
    {
    }

    public class TDRangeSetupMenu : BaseMenuControl
    {
    }

    public class TDTimeDefinitionMenu : BaseMenuControl
    {
    }

    public class TDTimeZoomMenu : BaseMenuControl
    {
    }

    public class TDWindowShapeMenu : BaseMenuControl
    {
        /// <summary>Called once the menus exist; the menu's own content is not in the first commit.</summary>
        public void ListenToPresetEvent()
        {
        }
    }

    public class TenMhzCalMenu : BaseMenuControl
    {
    }

    public class TimeDomainMenu : BaseMenuControl
    {
    }

    public class TraceFormatMenu : BaseMenuControl
    {
        /// <summary>The item that leads on to the Smith chart menu.</summary>
        public TraceFormatMenu()
        {
            // The parentheses and plus sign are only part of the caption. The item's Name,
            // "SmithImpedMenuSub", comes from the menu name.
            LeadOnItems.Add(rMenuStrip, "Smith (R+jX)", "SmithImpedMenu");
        }

        /// <summary>Called once the menus exist; the menu's own content is not in the first commit.</summary>
        public void ListenToPresetEvent()
        {
        }
    }

    public class TraceLayoutMenu : BaseMenuControl
    {
    }

    public class TraceMathMenu : BaseMenuControl
    {
    }

    public class TracesResponseSetupMenu : BaseMenuControl
    {
    }

    public class TriggerBackPlaneSetupMenu : BaseMenuControl
    {
    }

    public class TriggerExternalSetupMenu : BaseMenuControl
    {
    }

    public class TriggerGPIBSetupMenu : BaseMenuControl
    {
    }

    public class TriggerManualSetupMenu : BaseMenuControl
    {
    }

    public class TriggerMenu : BaseMenuControl
    {
    }

    public class TriggerSetupMenu : BaseMenuControl
    {
    }

    public class TriggerSourceMenu : BaseMenuControl
    {
    }

    public class TroubleshootingMenu : BaseMenuControl
    {
        /// <summary>The item that shows the program-hardware table.</summary>
        public TroubleshootingMenu()
        {
            // This ends the diagnostics chain: a table item named "ProgramHardwareTableItem", with
            // no ">" marker since AddTable does not set one.
            LeadOnItems.AddTable(rMenuStrip, "Program Hardware", "ProgramHardwareTable");
        }
    }

    public class UserDefinedDenominatorMenu : BaseMenuControl
    {
    }

    public class UserDefinedNumeratorMenu : BaseMenuControl
    {
    }

    public class UtilityAutoCalCharacterizationMenu : BaseMenuControl
    {
    }

    public class ViewTraceMenu : BaseMenuControl
    {
    }

    public class WrapSetupMenu : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.Menus.BroadBandMMWave
{
    /// <summary>
    /// Each class from here on sits in its own nested namespace, so code that creates it needs that
    /// namespace imported or the full name.
    /// </summary>
    public class ExternalModuleMenu : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.Menus.Diagnostics
{
    public class PeripheralTestMenu : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.Menus.Display.GainCompression
{
    public class ResponseSelMenu : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.Menus.MultipleSource
{
    public class ExtModuleCtrlMenu : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.Menus.Power.PowerCalibration.RcvrCal
{
    public class ReceiverSetupMenu : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.Menus.RFCalibration
{
    /// <summary>
    /// This is a separate type from the one of the same simple name that may exist elsewhere. Only
    /// the namespace tells them apart, so a full name or the matching using picks which one is
    /// meant.
    /// </summary>
    public class RFCalPerformAutocalMenu : BaseMenuControl
    {
    }

    public class RFCalPerformTwoPortReflectionResponseMenu : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.Menus.Response
{
    public class MixedModeTwoPortMenuTr : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.Menus.SweepSetup
{
    public class SweepDelayTypeMenu : BaseMenuControl
    {
    }
}
