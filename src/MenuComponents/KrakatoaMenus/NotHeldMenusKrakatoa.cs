// Menus the menu controller creates whose files are not part of the first commit: each is an
// empty menu on the common base, with the members the program calls on it.

namespace SolriFen.MenuComponents.KrakatoaMenus
{
    public class AlcCalSelectionMenuKrakatoa : BaseMenuControl
    {
    }

    public class AlcCalibrationMenuKrakatoa : BaseMenuControl
    {
    }

    public class AveragingMenuKrakatoa : BaseMenuControl
    {
    }

    public class CalKitMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The items that open the user-defined cal kit editors.</summary>
        public CalKitMenuKrakatoa()
        {
            Menus.LeadOnItems.AddDialogs(this, rMenuStrip, Menus.LeadOnItems.KitEditors);
        }
    }

    public class DiagnosticsMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that leads on to the troubleshooting menu.</summary>
        public DiagnosticsMenuKrakatoa()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Trouble-shooting", "TroubleshootingMenuKrakatoa");
        }
    }

    public class DisplayMenuKrakatoa : BaseMenuControl
    {
    }

    public class EditLimitLineMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that shows the limit-line table.</summary>
        public EditLimitLineMenuKrakatoa()
        {
            Menus.LeadOnItems.AddTable(rMenuStrip, "Limit Table", "LimitLineTable");
        }
    }

    public class EditSegmentedSweepMenuKrakatoa : BaseMenuControl
    {
    }

    public class HardwareCalibrationForKrakatoaMenu : BaseMenuControl
    {
    }

    public class HoldConditionsMenuKrakatoa : BaseMenuControl
    {
    }

    public class HoldFunctionsMenuKrakatoa : BaseMenuControl
    {
    }

    public class HundredMhzCalMenu : BaseMenuControl
    {
    }

    public class IntSrcControlMenu : BaseMenuControl
    {
    }

    public class LimitMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that leads on to the limit-line editing menu.</summary>
        public LimitMenuKrakatoa()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Edit Limit Line", "EditLimitLineMenu");
        }
    }

    public class LinLogFreqPowerMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that leads on to the power setup menu.</summary>
        public LinLogFreqPowerMenuKrakatoa()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Power Setup", "PowerSetupMenu");
        }
    }

    public class MainMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The family's main menu: one item for each menu the main-menu map of the menu controller names.</summary>
        public MainMenuKrakatoa()
        {
            Menus.LeadOnItems.Add(rMenuStrip,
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
                "Application", "ApplicationMenu",
                "System", "SystemMenu");
        }
    }

    public class Marker2CwMenuKrakatoa : BaseMenuControl
    {
    }

    public class Marker2MenuKrakatoa : BaseMenuControl
    {
    }

    public class MarkerCwMenuKrakatoa : BaseMenuControl
    {
    }

    public class MarkerMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that leads on to the marker setup menu.</summary>
        public MarkerMenuKrakatoa()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Marker Setup", "MarkerSetupMenu");
        }
    }

    public class MarkerSearchMenuKrakatoa : BaseMenuControl
    {
    }

    public class MeasurementTRMenuKrakatoa : BaseMenuControl
    {
    }

    public class MultipleSourceSetupMenuKrakatoa : BaseMenuControl
    {
    }

    public class PerformRcvrCalMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalAutoCalMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalCalibrateMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that leads on to the cal setup menu.</summary>
        public RFCalCalibrateMenuKrakatoa()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Modify Cal Setup", "RFCalModifyCalSetupMenu");
        }
    }

    public class RFCalModifyCalSetupMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that opens the LRL cal setup dialog.</summary>
        public RFCalModifyCalSetupMenuKrakatoa()
        {
            Menus.LeadOnItems.AddDialogs(this, rMenuStrip, "2-Port LRL Coax", "TwoPortLRLCoaxDialogKrakatoa");
        }
    }

    public class RFCalOptionsMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalPerform1PortCalSetupMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalPerformCalMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalPerformLRXLineMatchMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalPerformLRXReflectiveMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalPerformReflectiveDeviceMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalPerformSlidingLoadMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalPerformThruRecipMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalPerformThruUpdateMenuKrakatoa : BaseMenuControl
    {
    }

    public class RFCalTRMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The items that lead on to the calibrate and cal kit menus, and the adapter removal dialog.</summary>
        public RFCalTRMenuKrakatoa()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Calibrate", "RFCalCalibrateMenu", "Cal Kit", "CalKitMenu");
            Menus.LeadOnItems.AddDialogs(this, rMenuStrip, "Adapter Removal", "ManualAdapterRemovalDlg");
        }
    }

    public class RecallHardwareCalForKrakatoaMenu : BaseMenuControl
    {
    }

    public class ReferencePlaneMenuKrakatoa : BaseMenuControl
    {
    }

    public class ResponseMenuTrKrakatoa : BaseMenuControl
    {
    }

    public class ResponseParamMenuKrakatoa : BaseMenuControl
    {
    }

    public class SaveHardwareCalForKrakatoaMenu : BaseMenuControl
    {
    }

    public class ScaleMenuKrakatoa : BaseMenuControl
    {
    }

    public class SweepSetupMenuKrakatoa : BaseMenuControl
    {
    }

    public class SweepTypesMenuKrakatoa : BaseMenuControl
    {
    }

    public class SystemMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that leads on to the diagnostics menu.</summary>
        public SystemMenuKrakatoa()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Diagnostics", "DiagnosticsMenu");
        }
    }

    public class SystemUtilityMenuKrakatoa : BaseMenuControl
    {
    }

    public class TraceFormatMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that leads on to the Smith chart menu.</summary>
        public TraceFormatMenuKrakatoa()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Smith (R+jX)", "SmithImpedMenu");
        }

        /// <summary>Called once the menus exist; the menu's own content is not in the first commit.</summary>
        public void ListenToPresetEvent()
        {
        }
    }

    public class TraceLayoutMenuKrakatoa : BaseMenuControl
    {
    }

    public class TraceMathMenuKrakatoa : BaseMenuControl
    {
    }

    public class TriggerMenuKrakatoa : BaseMenuControl
    {
    }

    public class TriggerSourceMenuKrakatoa : BaseMenuControl
    {
    }

    public class TroubleshootingMenuKrakatoa : BaseMenuControl
    {
        /// <summary>The item that shows the program-hardware table.</summary>
        public TroubleshootingMenuKrakatoa()
        {
            Menus.LeadOnItems.AddTable(rMenuStrip, "Program Hardware", "ProgramHardwareTableKrakatoa");
        }
    }

    public class UtilityAutoCalCharacterizationMenuKrakatoa : BaseMenuControl
    {
    }

    public class ViewTraceMenuKrakatoa : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.KrakatoaMenus.RFCalibration
{
    public class RFCalPerformAutocalMenuKrakatoa : BaseMenuControl
    {
    }
}
