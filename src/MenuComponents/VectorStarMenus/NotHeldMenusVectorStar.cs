// Menus the menu controller creates whose files are not part of the first commit: each is an
// empty menu on the common base, with the members the program calls on it.

using AC_MiddleTierPublic.MTEnum;

namespace SolriFen.MenuComponents.VectorStarMenus
{
    public class AveragingMenuVectorStar : BaseMenuControl
    {
    }

    public class CalKitMenuVectorStar : BaseMenuControl
    {
        /// <summary>The items that open the user-defined cal kit editors.</summary>
        public CalKitMenuVectorStar()
        {
            Menus.LeadOnItems.AddDialogs(this, rMenuStrip, Menus.LeadOnItems.KitEditors);
        }
    }

    public class DiagnosticsMenuVectorStar : BaseMenuControl
    {
        /// <summary>The item that leads on to the troubleshooting menu.</summary>
        public DiagnosticsMenuVectorStar()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Trouble-shooting", "TroubleshootingMenu");
        }
    }

    public class DisplayMenuVectorStar : BaseMenuControl
    {
    }

    public class EditLimitLineMenuVectorStar : BaseMenuControl
    {
        /// <summary>The item that shows the limit-line table.</summary>
        public EditLimitLineMenuVectorStar()
        {
            Menus.LeadOnItems.AddTable(rMenuStrip, "Limit Table", "LimitLineTable");
        }
    }

    public class EditSegmentedSweepMenuVectorStar : BaseMenuControl
    {
    }

    public class FactoryCalMenuVectorStar : BaseMenuControl
    {
        /// <summary>The items that open the factory calibration dialogs.</summary>
        public FactoryCalMenuVectorStar()
        {
            Menus.LeadOnItems.AddDialogs(this, rMenuStrip, "RF Cal Setup", "FactoryRFCalSetup", "RF Cal", "FactoryRFCalCalibrateDlg", "Receiver Cal", "FactoryRcvrCalCalibrateDlg");
        }
    }

    public class HoldConditionsMenuVectorStar : BaseMenuControl
    {
    }

    public class HoldFunctionsMenuVectorStar : BaseMenuControl
    {
    }

    public class LimitMenuVectorStar : BaseMenuControl
    {
        /// <summary>The item that leads on to the limit-line editing menu.</summary>
        public LimitMenuVectorStar()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Edit Limit Line", "EditLimitLineMenu");
        }
    }

    public class LinLogFreqPowerMenuVectorStar : BaseMenuControl
    {
        /// <summary>The items that lead on to the power setup and external source menus.</summary>
        public LinLogFreqPowerMenuVectorStar()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Power Setup", "PowerSetupMenu", "External Source", "ExtSrcControlMenu");
        }
    }

    public class MainMenuVectorStar : BaseMenuControl
    {
        /// <summary>The family's main menu: one item for each menu the main-menu map of the menu controller names.</summary>
        public MainMenuVectorStar()
        {
            Menus.LeadOnItems.Add(rMenuStrip,
                "Frequency", "LinLogFrequencyMenu",
                "Channel", "ChannelMenu",
                "Chan. Layout", "ChanLayoutMenu",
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

    public class Marker2CwMenuVectorStar : BaseMenuControl
    {
    }

    public class Marker2MenuVectorStar : BaseMenuControl
    {
    }

    public class MarkerCwMenuVectorStar : BaseMenuControl
    {
    }

    public class MarkerMenuVectorStar : BaseMenuControl
    {
    }

    public class MarkerSearchMenuVectorStar : BaseMenuControl
    {
    }

    public class MarkerSetupMenuVectorStar : BaseMenuControl
    {
    }

    public class MeasurementTRMenuVectorStar : BaseMenuControl
    {
    }

    public class MultipleSourceSetupMenuVectorStar : BaseMenuControl
    {
    }

    public class PerformRcvrCalMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalAutoCalMenuVectorStar : BaseMenuControl
    {
        /// <summary>The item that opens the one-port AutoCal dialog.</summary>
        public RFCalAutoCalMenuVectorStar()
        {
            Menus.LeadOnItems.AddDialogs(this, rMenuStrip, "1-Port AutoCal", "AutoCalOnePortDlg");
        }
    }

    public class RFCalCalibrateMenuVectorStar : BaseMenuControl
    {
        /// <summary>The items that lead on to the AutoCal and cal setup menus, and the flexible cal dialogs.</summary>
        public RFCalCalibrateMenuVectorStar()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "AutoCal", "RFCalAutoCalMenu", "Modify Cal Setup", "RFCalModifyCalSetupMenu");
            Menus.LeadOnItems.AddDialogs(this, rMenuStrip, "Flexible Cal", "FlexibleCalDlg", "Flexible Cal MP", "FlexibleCalDlgMP");
        }
    }

    public class RFCalModifyCalSetupMenuVectorStar : BaseMenuControl
    {
        /// <summary>The items that open the cal setup dialogs, each for its line type and, the SSST ones, for SSST.</summary>
        public RFCalModifyCalSetupMenuVectorStar()
        {
            AddCalSetup("1-Port Coax SSST", "OnePortCoaxialSSSTDlg", CalMethod.SSST, LineType.Coax);
            AddCalSetup("1-Port Microstrip", "OnePortMicrostrip", CalMethod.CalNotSet, LineType.Microstrip);
            AddCalSetup("1-Port Mstrip SSST", "OnePortMicrostripSSST", CalMethod.SSST, LineType.Microstrip);
            AddCalSetup("2 of 4 Coax SSST", "TwoPortWFourPortCoaxialSSSTDlg", CalMethod.SSST, LineType.Coax);
            AddCalSetup("Trans. Microstrip", "TwoPortTransMcrstrpDialog", CalMethod.CalNotSet, LineType.Microstrip);
            AddCalSetup("3-Port Coax SSST", "ThreePortCalCoaxialSSSTDlg", CalMethod.SSST, LineType.Coax);
            AddCalSetup("4-Port Coax SSST", "FourPortCalCoaxialSSST", CalMethod.SSST, LineType.Coax);
            AddCalSetup("4-Port Microstrip", "FourPortCalMicrostrip", CalMethod.CalNotSet, LineType.Microstrip);
            AddCalSetup("4-Port Mstrip SSST", "FourPortCalMicrostripSSST", CalMethod.SSST, LineType.Microstrip);
            AddCalSetup("4-Port Waveguide", "FourPortCalWaveguide", CalMethod.CalNotSet, LineType.Waveguide);
        }

        private void AddCalSetup(string label, string dialogName, CalMethod calMethod, LineType lineType)
        {
            rMenuStrip.Items.Add(new Menus.CalSetupItem(this, label, dialogName, calMethod, lineType));
        }
    }

    public class RFCalOptionsMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalPerform1PortCalSetupMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalPerformCalMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalPerformLRXLineMatchMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalPerformLRXReflectiveMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalPerformReflectiveDeviceMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalPerformSlidingLoadMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalPerformThruRecipMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalPerformThruUpdateMenuVectorStar : BaseMenuControl
    {
    }

    public class RFCalTRMenuVectorStar : BaseMenuControl
    {
        /// <summary>The items that lead on to the calibrate and cal kit menus, and the adapter removal dialog.</summary>
        public RFCalTRMenuVectorStar()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Calibrate", "RFCalCalibrateMenu", "Cal Kit", "CalKitMenu");
            Menus.LeadOnItems.AddDialogs(this, rMenuStrip, "Adapter Removal", "ManualAdapterRemovalDlg");
        }
    }

    public class ReferencePlaneMenuVectorStar : BaseMenuControl
    {
    }

    public class ResponseMenuTrVectorStar : BaseMenuControl
    {
    }

    public class ResponseParamMenuVectorStar : BaseMenuControl
    {
    }

    public class ScaleMenuVectorStar : BaseMenuControl
    {
    }

    public class SweepSetupMenuVectorStar : BaseMenuControl
    {
    }

    public class SweepTypesMenuVectorStar : BaseMenuControl
    {
    }

    public class SystemMenuVectorStar : BaseMenuControl
    {
        /// <summary>The items that lead on to the diagnostics, remote interface and factory cal menus.</summary>
        public SystemMenuVectorStar()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Diagnostics", "DiagnosticsMenu", "Remote Interface", "SystemRemoteInterfaceMenu", "Factory Cal", "FactoryCalMenu");
        }
    }

    public class SystemUtilityMenuVectorStar : BaseMenuControl
    {
    }

    public class TraceFormatMenuVectorStar : BaseMenuControl
    {
        /// <summary>The item that leads on to the Smith chart menu.</summary>
        public TraceFormatMenuVectorStar()
        {
            Menus.LeadOnItems.Add(rMenuStrip, "Smith (R+jX)", "SmithImpedMenu");
        }

        /// <summary>Called once the menus exist; the menu's own content is not in the first commit.</summary>
        public void ListenToPresetEvent()
        {
        }
    }

    public class TraceLayoutMenuVectorStar : BaseMenuControl
    {
    }

    public class TraceMathMenuVectorStar : BaseMenuControl
    {
    }

    public class TriggerMenuVectorStar : BaseMenuControl
    {
    }

    public class TriggerSourceMenuVectorStar : BaseMenuControl
    {
    }

    public class UtilityAutoCalCharacterizationMenuVectorStar : BaseMenuControl
    {
    }

    public class ViewTraceMenuVectorStar : BaseMenuControl
    {
    }
}

namespace SolriFen.MenuComponents.VectorStarMenus.RFCalibration
{
    public class RFCalPerformAutocalMenuVectorStar : BaseMenuControl
    {
    }
}
