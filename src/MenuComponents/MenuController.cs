/*
 * Declares the menu objects and collaborator state for one part of the partial MenuController user
 * control. Each menu field is built by its own initializer whenever a MenuController is
 * constructed, so every base, VectorStarMenus and KrakatoaMenus instance declared here exists at
 * once, whether or not it is ever shown. Many menus appear as a set of a base type plus one or
 * both variants, while others exist in only one form. The fields at the end have no initializers,
 * so they start as null or false and must be assigned before they are used. Within this part the
 * initializers run top to bottom, but C# does not specify their order relative to field
 * initializers in other parts of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolriFen.MenuComponents.Menus;
using SolriFen.Container;
using SolriFen.Events;
using SolriFen.ContainerEventArg;
using SolriFen.MenuComponents.Menus.Marker;
using SolriFen.TextBoxComponents;
using SolriFen.TextBoxComponents.TextBoxMenus;
using SolriFen.DisplayComponents;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.TableDialogEventArg;
using AC_MiddleTierPublic;
using AC_FrontPanel;
using SolriFen.MenuComponents.Menus.FrequencyCw;
using SolriFen.MenuComponents.Menus.PowerCw;
using SolriFen.MenuComponents.Menus.SweepTime;
using SolriFen.MenuComponents.Menus.Display.DisplayArea;
using SolriFen.MenuComponents.Menus.ExtSrc;
using SolriFen.MenuComponents.Menus.SystemUtility;
using SolriFen.MenuComponents.Menus.Preset;
using SolriFen.MenuComponents.Menus.Scale;
using SolriFen.MenuComponents.SystemSetupMenus;
using SolriFen.MenuComponents.Menus.Timedomain;
using SolriFen.MenuComponents.Menus.TimeDomain.Shape;
using SolriFen.MenuComponents.Menus.TimeDomain;
using SolriFen;
using SolriFen.MenuComponents.Menus.StoreAndRecall;
using SolriFen.MenuComponents.Menus.RcvrCal;
using SolriFen.MenuComponents.Menus.Misc;
using SolriFen.DisplayComponents;
using SolriFen.MenuComponents.Menus.Power;
using SolriFen.MenuComponents.Menus.Power.PowerCalibration;
using SolriFen.MenuComponents.Menus.Power.PowerCalibration.RcvrCal;
using SolriFen.MenuComponents.Menus.Trigger;
using SolriFen.TablesDialogsComponents;
using SolriFen.MenuComponents.Menus.Compression;
using SolriFen.MenuComponents.Menus.Display.GainCompression;
using SolriFen.MenuComponents.Menus.Response;
using SolriFen.MenuComponents.Menus.RFCalibration;
using SolriFen.MenuComponents.Menus.SegmentedSweep;

namespace SolriFen.MenuComponents
{
    public partial class MenuController : UserControl, IMenuCollections
    {
        /// <summary>
        /// Field initializers run when the object is created, before the base UserControl
        /// constructor and before any constructor body, so this menu exists before any
        /// MenuController code can touch it. The short name ChanLayoutMenu is matched against the
        /// imported namespaces only after SolriFen.MenuComponents and SolriFen have been searched.
        /// A type with the same name added to either of those would be picked instead, and the
        /// compiler would then reject the line unless that type converts to the declared one.
        /// </summary>
        private MenuComponents.Menus.ChanLayoutMenu channelLayoutMenu = new ChanLayoutMenu();
        /// <summary>
        /// This is the base main menu. Its VectorStarMenus and KrakatoaMenus counterparts follow,
        /// and all three are built for each controller. The construction cost of each one falls on
        /// creating the controller, whichever variant ends up being used.
        /// </summary>
        private MenuComponents.Menus.MainMenu mainMenu = new MenuComponents.Menus.MainMenu();
        /// <summary>
        /// VectorStarMenus and KrakatoaMenus are not imported, so every variant from those
        /// namespaces is written with its namespace. Inside SolriFen.MenuComponents, the prefixes
        /// MenuComponents.Menus and Menus both name SolriFen.MenuComponents.Menus. Adding a nested
        /// namespace or type called MenuComponents or Menus under SolriFen.MenuComponents would
        /// change what these prefixes resolve to. The fields are not readonly, so other parts of
        /// this partial class may replace any of these instances.
        /// </summary>
        private MenuComponents.VectorStarMenus.MainMenuVectorStar mainMenuVectorStar = new MenuComponents.VectorStarMenus.MainMenuVectorStar();
        /// <summary>
        /// An exception thrown by this constructor, or by any other menu constructor in this list,
        /// propagates out of the MenuController constructor. No partially built controller is then
        /// handed back to the caller.
        /// </summary>
        private MenuComponents.KrakatoaMenus.MainMenuKrakatoa mainMenuKrakatoa = new MenuComponents.KrakatoaMenus.MainMenuKrakatoa();
        /// <summary>
        /// The right-hand name ChannelMenu is unqualified while the declared type is qualified. If
        /// another imported namespace, such as one of the Menus sub-namespaces, also declared a
        /// ChannelMenu, this reference would become ambiguous and stop compiling.
        /// </summary>
        private MenuComponents.Menus.ChannelMenu channelMenu = new ChannelMenu();
        /// <summary>
        /// Averaging is kept as a set of three: this base type and the two variants on the next
        /// lines. Each is a separate instance with its own state, so a setting changed on one is
        /// not seen by the others unless some code copies it.
        /// </summary>
        private MenuComponents.Menus.AveragingMenu averagingMenu = new AveragingMenu();
        private MenuComponents.VectorStarMenus.AveragingMenuVectorStar averagingMenuVectorStar = new MenuComponents.VectorStarMenus.AveragingMenuVectorStar();
        private MenuComponents.KrakatoaMenus.AveragingMenuKrakatoa averagingMenuKrakatoa = new MenuComponents.KrakatoaMenus.AveragingMenuKrakatoa();
        private MenuComponents.Menus.DisplayMenu displayMenu = new DisplayMenu();
        private MenuComponents.VectorStarMenus.DisplayMenuVectorStar displayMenuVectorStar = new MenuComponents.VectorStarMenus.DisplayMenuVectorStar();
        private MenuComponents.KrakatoaMenus.DisplayMenuKrakatoa displayMenuKrakatoa = new MenuComponents.KrakatoaMenus.DisplayMenuKrakatoa();
        private MenuComponents.Menus.TraceLayoutMenu traceLayoutMenu = new TraceLayoutMenu();
        private MenuComponents.VectorStarMenus.TraceLayoutMenuVectorStar traceLayoutMenuVectorStar = new MenuComponents.VectorStarMenus.TraceLayoutMenuVectorStar();
        private MenuComponents.KrakatoaMenus.TraceLayoutMenuKrakatoa traceLayoutMenuKrakatoa = new MenuComponents.KrakatoaMenus.TraceLayoutMenuKrakatoa();
        private MenuComponents.Menus.MeasurementTRMenu measurementTRMenu = new MeasurementTRMenu();
        private MenuComponents.VectorStarMenus.MeasurementTRMenuVectorStar measurementTRMenuVectorStar = new MenuComponents.VectorStarMenus.MeasurementTRMenuVectorStar();
        private MenuComponents.KrakatoaMenus.MeasurementTRMenuKrakatoa measurementTRMenuKrakatoa = new MenuComponents.KrakatoaMenus.MeasurementTRMenuKrakatoa();
        /// <summary>
        /// This menu is declared only in its base form; no VectorStarMenus or KrakatoaMenus field
        /// exists beside it.
        /// </summary>
        private MenuComponents.Menus.PostProcessingOrderMenu postProcessingOrderMenu = new PostProcessingOrderMenu();
        private MenuComponents.Menus.SweepSetupMenu sweepSetupMenu = new SweepSetupMenu();
        private MenuComponents.VectorStarMenus.SweepSetupMenuVectorStar sweepSetupMenuVectorStar = new MenuComponents.VectorStarMenus.SweepSetupMenuVectorStar();
        private MenuComponents.KrakatoaMenus.SweepSetupMenuKrakatoa sweepSetupMenuKrakatoa = new MenuComponents.KrakatoaMenus.SweepSetupMenuKrakatoa();
        /// <summary>
        /// Trigger setup has only a base form, while trigger source on the next line comes as a
        /// full set of three. Neighbouring menus do not all follow one pattern, so check each name
        /// before assuming a variant exists.
        /// </summary>
        private MenuComponents.Menus.TriggerSetupMenu triggerSetupMenu = new TriggerSetupMenu();
        private MenuComponents.Menus.TriggerSourceMenu triggerSourceMenu = new TriggerSourceMenu();
        private MenuComponents.VectorStarMenus.TriggerSourceMenuVectorStar triggerSourceMenuVectorStar = new MenuComponents.VectorStarMenus.TriggerSourceMenuVectorStar();
        private MenuComponents.KrakatoaMenus.TriggerSourceMenuKrakatoa triggerSourceMenuKrakatoa = new MenuComponents.KrakatoaMenus.TriggerSourceMenuKrakatoa();
        /// <summary>
        /// Hold conditions exist only as the VectorStarMenus and KrakatoaMenus variants; there is
        /// no base HoldConditionsMenu field. Compare hold functions further down, which has all
        /// three forms.
        /// </summary>
        private MenuComponents.VectorStarMenus.HoldConditionsMenuVectorStar holdConditionsMenuVectorStar = new MenuComponents.VectorStarMenus.HoldConditionsMenuVectorStar();
        private MenuComponents.KrakatoaMenus.HoldConditionsMenuKrakatoa holdConditionsMenuKrakatoa = new MenuComponents.KrakatoaMenus.HoldConditionsMenuKrakatoa();
        /// <summary>
        /// This starts a full set of three trigger menus. The base type's short name is again
        /// matched through the imports, while both variants are written with their namespace.
        /// </summary>
        private MenuComponents.Menus.TriggerMenu triggerMenu = new TriggerMenu();
        private MenuComponents.VectorStarMenus.TriggerMenuVectorStar triggerMenuVectorStar = new MenuComponents.VectorStarMenus.TriggerMenuVectorStar();
        private MenuComponents.KrakatoaMenus.TriggerMenuKrakatoa triggerMenuKrakatoa = new MenuComponents.KrakatoaMenus.TriggerMenuKrakatoa();
        /// <summary>
        /// This starts a set of three sweep-type menus. The variants live in different namespaces,
        /// but their type names differ only by suffix, so each one is found by the prefix written
        /// on its line.
        /// </summary>
        private MenuComponents.Menus.SweepTypesMenu sweepTypesMenu = new SweepTypesMenu();
        private MenuComponents.VectorStarMenus.SweepTypesMenuVectorStar sweepTypesMenuVectorStar = new MenuComponents.VectorStarMenus.SweepTypesMenuVectorStar();
        private MenuComponents.KrakatoaMenus.SweepTypesMenuKrakatoa sweepTypesMenuKrakatoa = new MenuComponents.KrakatoaMenus.SweepTypesMenuKrakatoa();
        /// <summary>
        /// The power-sweep and linear segmented frequency menus on this line and the next have only
        /// base forms.
        /// </summary>
        private MenuComponents.Menus.PowerSweepFrequencyMenu powerSweepFrequencyMenu = new PowerSweepFrequencyMenu();
        private MenuComponents.Menus.LinSegSweepFrequencyMenu linSegSweepFrequencyMenu = new LinSegSweepFrequencyMenu();
        private MenuComponents.Menus.IFBWMenu ifbwMenu = new IFBWMenu();
        private MenuComponents.Menus.TraceMenu traceMenu = new TraceMenu();
        private MenuComponents.Menus.ScaleMenu scaleMenu = new ScaleMenu();
        private MenuComponents.VectorStarMenus.ScaleMenuVectorStar scaleMenuVectorStar = new MenuComponents.VectorStarMenus.ScaleMenuVectorStar();
        private MenuComponents.KrakatoaMenus.ScaleMenuKrakatoa scaleMenuKrakatoa = new MenuComponents.KrakatoaMenus.ScaleMenuKrakatoa();
        /// <summary>
        /// The user-defined numerator and denominator menus and the two external analog input menus
        /// that follow are all base-only.
        /// </summary>
        private MenuComponents.Menus.UserDefinedNumeratorMenu userDefinedNumeratorMenu = new UserDefinedNumeratorMenu();
        private MenuComponents.Menus.UserDefinedDenominatorMenu userDefinedDenominatorMenu = new UserDefinedDenominatorMenu();
        private MenuComponents.Menus.ExternalAnalogIn1Menu externalAnalogIn1Menu = new ExternalAnalogIn1Menu();
        private MenuComponents.Menus.ExternalAnalogIn2Menu externalAnalogIn2Menu = new ExternalAnalogIn2Menu();
        private MenuComponents.Menus.TraceFormatMenu traceFormatMenu = new TraceFormatMenu();
        private MenuComponents.VectorStarMenus.TraceFormatMenuVectorStar traceFormatMenuVectorStar = new MenuComponents.VectorStarMenus.TraceFormatMenuVectorStar();
        private MenuComponents.KrakatoaMenus.TraceFormatMenuKrakatoa traceFormatMenuKrakatoa = new MenuComponents.KrakatoaMenus.TraceFormatMenuKrakatoa();
        /// <summary>
        /// In this set the KrakatoaMenus variant comes first, unlike most sets. The field names use
        /// viewTraces while the type names use ViewTrace, so a text search for one spelling will
        /// not find the other.
        /// </summary>
        private MenuComponents.KrakatoaMenus.ViewTraceMenuKrakatoa viewTracesMenuKrakatoa = new MenuComponents.KrakatoaMenus.ViewTraceMenuKrakatoa();
        private MenuComponents.VectorStarMenus.ViewTraceMenuVectorStar viewTracesMenuVectorStar = new MenuComponents.VectorStarMenus.ViewTraceMenuVectorStar();
        /// <summary>
        /// A field initializer in C# cannot read another instance field. The order of these lines
        /// therefore changes only the order in which the menu constructors run, not which object
        /// each field ends up holding.
        /// </summary>
        private MenuComponents.Menus.ViewTraceMenu viewTracesMenu = new ViewTraceMenu();
        private MenuComponents.Menus.LinearPolarMenu linearPolarMenu = new LinearPolarMenu();
        private MenuComponents.Menus.DataTraceOperationMenu dataTraceOperationMenu = new DataTraceOperationMenu();
        /// <summary>
        /// This starts a set of three limit menus; the edit-limit-line set follows the same pattern
        /// on the next three lines.
        /// </summary>
        private MenuComponents.Menus.LimitMenu limitMenu = new LimitMenu();
        private MenuComponents.VectorStarMenus.LimitMenuVectorStar limitMenuVectorStar = new MenuComponents.VectorStarMenus.LimitMenuVectorStar();
        private MenuComponents.KrakatoaMenus.LimitMenuKrakatoa limitMenuKrakatoa = new MenuComponents.KrakatoaMenus.LimitMenuKrakatoa();
        private MenuComponents.Menus.EditLimitLineMenu editLimitLineMenu = new EditLimitLineMenu();
        private MenuComponents.VectorStarMenus.EditLimitLineMenuVectorStar editLimitLineMenuVectorStar = new MenuComponents.VectorStarMenus.EditLimitLineMenuVectorStar();
        private MenuComponents.KrakatoaMenus.EditLimitLineMenuKrakatoa editLimitLineMenuKrakatoa = new MenuComponents.KrakatoaMenus.EditLimitLineMenuKrakatoa();
        private MenuComponents.Menus.ApplicationMenu applicationMenu = new ApplicationMenu();
        private MenuComponents.Menus.LinLogFrequencyMenu linLogFrequencyMenu = new LinLogFrequencyMenu();
        /// <summary>
        /// Multiple-source setup exists only as the two variants; there is no base field for it.
        /// </summary>
        private MenuComponents.VectorStarMenus.MultipleSourceSetupMenuVectorStar multipleSourceSetupMenuVectorStar = new MenuComponents.VectorStarMenus.MultipleSourceSetupMenuVectorStar();
        private MenuComponents.KrakatoaMenus.MultipleSourceSetupMenuKrakatoa multipleSourceSetupMenuKrakatoa = new MenuComponents.KrakatoaMenus.MultipleSourceSetupMenuKrakatoa();
        private MenuComponents.Menus.LinLogFreqPowerMenu linLogFreqPowerMenu = new LinLogFreqPowerMenu();
        private MenuComponents.VectorStarMenus.LinLogFreqPowerMenuVectorStar linLogFreqPowerMenuVectorStar = new MenuComponents.VectorStarMenus.LinLogFreqPowerMenuVectorStar();
        private MenuComponents.KrakatoaMenus.LinLogFreqPowerMenuKrakatoa linLogFreqPowerMenuKrakatoa = new MenuComponents.KrakatoaMenus.LinLogFreqPowerMenuKrakatoa();
        /// <summary>
        /// The segmented-sweep power, power-sweep power and MFGC power menus here and on the next
        /// two lines are base-only.
        /// </summary>
        private MenuComponents.Menus.SegmentedSweepPowerMenu segmentedSweepPowerMenu = new SegmentedSweepPowerMenu();
        private MenuComponents.Menus.PowerSweepPowerMenu powerSweepPowerMenu = new PowerSweepPowerMenu();
        private MenuComponents.Menus.MFGCPowerMenu mfgcPowerMenu = new MFGCPowerMenu();
        /// <summary>
        /// Perform-receiver-cal exists only as the VectorStarMenus and KrakatoaMenus variants.
        /// </summary>
        private MenuComponents.VectorStarMenus.PerformRcvrCalMenuVectorStar performRcvrCalMenuVectorStar = new MenuComponents.VectorStarMenus.PerformRcvrCalMenuVectorStar();
        private MenuComponents.KrakatoaMenus.PerformRcvrCalMenuKrakatoa performRcvrCalMenuKrakatoa = new MenuComponents.KrakatoaMenus.PerformRcvrCalMenuKrakatoa();
        /// <summary>
        /// This starts a set of three response menus. A separate ResponseMenuTr2 is declared
        /// further down in base form only, so it is a different type, not a fourth variant.
        /// </summary>
        private MenuComponents.Menus.ResponseMenuTr responseMenuTr = new ResponseMenuTr();
        private MenuComponents.VectorStarMenus.ResponseMenuTrVectorStar responseMenuTrVectorStar = new MenuComponents.VectorStarMenus.ResponseMenuTrVectorStar();
        private MenuComponents.KrakatoaMenus.ResponseMenuTrKrakatoa responseMenuTrKrakatoa = new MenuComponents.KrakatoaMenus.ResponseMenuTrKrakatoa();
        private MenuComponents.Menus.OnePortRFCalSelMenu onePortRFCalSelMenu = new OnePortRFCalSelMenu();
        private MenuComponents.Menus.EditSegmentedSweepMenu editSegmentedSweepMenu = new EditSegmentedSweepMenu();
        private MenuComponents.VectorStarMenus.EditSegmentedSweepMenuVectorStar editSegmentedSweepMenuVectorStar = new MenuComponents.VectorStarMenus.EditSegmentedSweepMenuVectorStar();
        private MenuComponents.KrakatoaMenus.EditSegmentedSweepMenuKrakatoa editSegmentedSweepMenuKrakatoa = new MenuComponents.KrakatoaMenus.EditSegmentedSweepMenuKrakatoa();
        /// <summary>
        /// The external and GPIB trigger setup menus on this line and the next are base-only. A
        /// manual and a back-plane trigger setup menu are declared separately further down.
        /// </summary>
        private MenuComponents.Menus.TriggerExternalSetupMenu triggerExternalSetupMenu = new TriggerExternalSetupMenu();
        private MenuComponents.Menus.TriggerGPIBSetupMenu triggerGPIBSetupMenu = new TriggerGPIBSetupMenu();
        private MenuComponents.Menus.ReferencePlaneMenu referencePlaneMenu = new ReferencePlaneMenu();
        private MenuComponents.VectorStarMenus.ReferencePlaneMenuVectorStar referencePlaneMenuVectorStar = new MenuComponents.VectorStarMenus.ReferencePlaneMenuVectorStar();
        private MenuComponents.KrakatoaMenus.ReferencePlaneMenuKrakatoa referencePlaneMenuKrakatoa = new MenuComponents.KrakatoaMenus.ReferencePlaneMenuKrakatoa();
        private MenuComponents.Menus.RefPlaneDielectricMenu refPlaneDielectricMenu = new RefPlaneDielectricMenu();
        private MenuComponents.Menus.MixerSetupMenu mixerSetupMenu = new MixerSetupMenu();
        /// <summary>
        /// This starts a set of three system menus.
        /// </summary>
        private MenuComponents.Menus.SystemMenu systemMenu = new SystemMenu();
        private MenuComponents.VectorStarMenus.SystemMenuVectorStar systemMenuVectorStar = new MenuComponents.VectorStarMenus.SystemMenuVectorStar();
        private MenuComponents.KrakatoaMenus.SystemMenuKrakatoa systemMenuKrakatoa = new MenuComponents.KrakatoaMenus.SystemMenuKrakatoa();
        private MenuComponents.Menus.TimeDomainMenu timeDomainMenu = new TimeDomainMenu();
        /// <summary>
        /// From here to the perform-cal set, the RF calibration perform menus are base-only. The
        /// set of three starts with RFCalPerformCalMenu.
        /// </summary>
        private MenuComponents.Menus.RFCalManualCalMenu rfCalManualCalMenu = new RFCalManualCalMenu();
        private MenuComponents.Menus.SystemSetupMenu systemSetupMenu = new SystemSetupMenu();
        private MenuComponents.Menus.RFCalPerform12TermCalMenu rfCalPerform12TermCalMenu = new RFCalPerform12TermCalMenu();
        private MenuComponents.Menus.RFCalPerform2PortCalMenu rfCalPerform2PortCalMenu = new RFCalPerform2PortCalMenu();
        private MenuComponents.Menus.RFCalPerform1PortCalMenu rfCalPerform1PortCalMenu = new RFCalPerform1PortCalMenu();
        private MenuComponents.Menus.RFCalPerform12TermCalReflMenu rfCalPerform12TermCalReflMenu = new RFCalPerform12TermCalReflMenu();
        private MenuComponents.Menus.RFCalPerformCalMenu rfCalPerformCalMenu = new RFCalPerformCalMenu();
        /// <summary>
        /// This is the VectorStarMenus counterpart of the RFCalPerformCalMenu declared just above.
        /// The KrakatoaMenus counterpart follows.
        /// </summary>
        private MenuComponents.VectorStarMenus.RFCalPerformCalMenuVectorStar rfCalPerformCalMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalPerformCalMenuVectorStar();
        private MenuComponents.KrakatoaMenus.RFCalPerformCalMenuKrakatoa rfCalPerformCalMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalPerformCalMenuKrakatoa();
        private MenuComponents.Menus.DiagnosticsMenu diagnosticsMenu = new DiagnosticsMenu();
        private MenuComponents.VectorStarMenus.DiagnosticsMenuVectorStar diagnosticsMenuVectorStar = new MenuComponents.VectorStarMenus.DiagnosticsMenuVectorStar();
        private MenuComponents.KrakatoaMenus.DiagnosticsMenuKrakatoa diagnosticsMenuKrakatoa = new MenuComponents.KrakatoaMenus.DiagnosticsMenuKrakatoa();
        /// <summary>
        /// Troubleshooting has a base form and a KrakatoaMenus form only, with no VectorStarMenus
        /// variant.
        /// </summary>
        private MenuComponents.Menus.TroubleshootingMenu troubleshootingMenu = new TroubleshootingMenu();
        private MenuComponents.KrakatoaMenus.TroubleshootingMenuKrakatoa troubleshootingMenuKrakatoa = new MenuComponents.KrakatoaMenus.TroubleshootingMenuKrakatoa();
        /// <summary>
        /// This base hardware calibration menu is a separate type from the ForVesuvius and
        /// ForKrakatoa hardware calibration menus declared near the end. All three are built
        /// independently.
        /// </summary>
        private MenuComponents.Menus.HardwareCalibrationMenu hardwareCalibrationMenu = new HardwareCalibrationMenu();
        private MenuComponents.Menus.ImpedanceTransformationMenu impedanceTransformationMenu = new ImpedanceTransformationMenu();
        private MenuComponents.Menus.MaxDataPointSetupMenu maxDataPointSetupMenu = new MaxDataPointSetupMenu();
        private MenuComponents.Menus.PresetSetupMenu presetSetupMenu = new PresetSetupMenu();
        private MenuComponents.Menus.PowerOnSetupMenu powerOnSetupMenu = new PowerOnSetupMenu();
        private MenuComponents.Menus.RFCalLineTypeMenu rfCalLineTypeMenu = new RFCalLineTypeMenu();
        private MenuComponents.Menus.RFCalCalMethodMenu rfCalCalMethodMenu = new RFCalCalMethodMenu();
        /// <summary>
        /// Smith admittance is base-only, while Smith impedance on the following lines comes as a
        /// set of three.
        /// </summary>
        private MenuComponents.Menus.SmithAdmittanceMenu smithAdmittanceMenu = new SmithAdmittanceMenu();
        private MenuComponents.Menus.SmithImpedMenu smithImpedMenu = new SmithImpedMenu();
        private MenuComponents.VectorStarMenus.SmithImpedMenuVectorStar smithImpedMenuVectorStar = new MenuComponents.VectorStarMenus.SmithImpedMenuVectorStar();
        private MenuComponents.KrakatoaMenus.SmithImpedMenuKrakatoa smithImpedMenuKrakatoa = new MenuComponents.KrakatoaMenus.SmithImpedMenuKrakatoa();
        private MenuComponents.Menus.RFCalCalibrateMenu rfCalCalibrateMenu = new RFCalCalibrateMenu();
        private MenuComponents.VectorStarMenus.RFCalCalibrateMenuVectorStar rfCalCalibrateMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalCalibrateMenuVectorStar();
        private MenuComponents.KrakatoaMenus.RFCalCalibrateMenuKrakatoa rfCalCalibrateMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalCalibrateMenuKrakatoa();
        /// <summary>
        /// The marker menu and the second marker menu each come as a set of three, on this line
        /// through the next five.
        /// </summary>
        private MenuComponents.Menus.MarkerMenu markerMenu = new MarkerMenu();
        private MenuComponents.VectorStarMenus.MarkerMenuVectorStar markerMenuVectorStar = new MenuComponents.VectorStarMenus.MarkerMenuVectorStar();
        private MenuComponents.KrakatoaMenus.MarkerMenuKrakatoa markerMenuKrakatoa = new MenuComponents.KrakatoaMenus.MarkerMenuKrakatoa();
        private MenuComponents.Menus.Marker2Menu marker2Menu = new Marker2Menu();
        private MenuComponents.VectorStarMenus.Marker2MenuVectorStar marker2MenuVectorStar = new MenuComponents.VectorStarMenus.Marker2MenuVectorStar();
        private MenuComponents.KrakatoaMenus.Marker2MenuKrakatoa marker2MenuKrakatoa = new MenuComponents.KrakatoaMenus.Marker2MenuKrakatoa();
        /// <summary>
        /// Clearing markers is handled by a base-only menu.
        /// </summary>
        private MenuComponents.Menus.MarkerClearMenu markerClearMenu = new MarkerClearMenu();
        private MenuComponents.Menus.RFCalTwoPortTransmissionPortSelMenu rfCalTwoPortTransmissionPortSelMenu = new RFCalTwoPortTransmissionPortSelMenu();
        private MenuComponents.Menus.RFCalTRMenu rfCalTRMenu = new RFCalTRMenu();
        private MenuComponents.VectorStarMenus.RFCalTRMenuVectorStar rfCalTRMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalTRMenuVectorStar();
        private MenuComponents.KrakatoaMenus.RFCalTRMenuKrakatoa rfCalTRMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalTRMenuKrakatoa();
        private MenuComponents.Menus.RFCalPerform1Path2PortMenu rfCalPerform1Path2PortMenu = new RFCalPerform1Path2PortMenu();
        private MenuComponents.Menus.RFCalPerformReflectionBothPortsMenu rfCalPerformReflectionBothPortsMenu = new RFCalPerformReflectionBothPortsMenu();
        private MenuComponents.Menus.RFCalPerformTransFreqRespCalMenu rfCalPerformTransFreqRespCalMenu = new RFCalPerformTransFreqRespCalMenu();
        private MenuComponents.Menus.RFCalModifyCalSetupMenu rfCalModifyCalSetupMenu = new RFCalModifyCalSetupMenu();
        private MenuComponents.VectorStarMenus.RFCalModifyCalSetupMenuVectorStar rfCalModifyCalSetupMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalModifyCalSetupMenuVectorStar();
        private MenuComponents.KrakatoaMenus.RFCalModifyCalSetupMenuKrakatoa rfCalModifyCalSetupMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalModifyCalSetupMenuKrakatoa();
        private MenuComponents.Menus.IntraTraceOperationMenu intraTraceOperationMenu = new IntraTraceOperationMenu();
        private MenuComponents.Menus.TraceMathMenu traceMathMenu = new TraceMathMenu();
        private MenuComponents.VectorStarMenus.TraceMathMenuVectorStar traceMathMenuVectorStar = new MenuComponents.VectorStarMenus.TraceMathMenuVectorStar();
        private MenuComponents.KrakatoaMenus.TraceMathMenuKrakatoa traceMathMenuKrakatoa = new MenuComponents.KrakatoaMenus.TraceMathMenuKrakatoa();
        private MenuComponents.Menus.ConversionMenu conversionMenu = new ConversionMenu();
        private MenuComponents.Menus.RFCalPerformReflectionResponseMenu rfCalPerformReflectionResponseMenu = new RFCalPerformReflectionResponseMenu();
        private MenuComponents.Menus.RFCalPerformSlidingLoadTwoPortMenu rfCalPerformSlidingLoadTwoPortMenu = new RFCalPerformSlidingLoadTwoPortMenu();
        private MenuComponents.Menus.RFCalPerformSlidingLoadOnePortMenu rfCalPerformSlidingLoadOnePortMenu = new RFCalPerformSlidingLoadOnePortMenu();
        private MenuComponents.Menus.ExternalSrcSelectionMenu externalSrcSelectionMenu = new ExternalSrcSelectionMenu();
        private MenuComponents.Menus.ExternalSrcSetupMenu externalSrcSetupMenu = new ExternalSrcSetupMenu();
        private MenuComponents.Menus.PowerCalibrationMenu powerCalibrationMenu = new PowerCalibrationMenu();
        private MenuComponents.Menus.PerformFlatnessCalMenu performFlatnessCalMenu = new PerformFlatnessCalMenu();
        private MenuComponents.Menus.PerformPowerCalMenu performPowerCalMenu = new PerformPowerCalMenu();
        /// <summary>
        /// ALC calibration has a base form and a KrakatoaMenus form, but no VectorStarMenus
        /// variant.
        /// </summary>
        private MenuComponents.Menus.AlcCalibrationMenu alcCalibrationMenu = new AlcCalibrationMenu();
        private MenuComponents.KrakatoaMenus.AlcCalibrationMenuKrakatoa alcCalibrationMenuKrakatoa = new MenuComponents.KrakatoaMenus.AlcCalibrationMenuKrakatoa();
        private MenuComponents.Menus.TenMhzCalMenu tenMhzCalMenu = new TenMhzCalMenu();
        /// <summary>
        /// This type lives in KrakatoaMenus, yet neither the field nor the type carries the
        /// Krakatoa suffix. A search on that suffix will miss it.
        /// </summary>
        private MenuComponents.KrakatoaMenus.HundredMhzCalMenu hundredMhzCalMenu = new MenuComponents.KrakatoaMenus.HundredMhzCalMenu();
        /// <summary>
        /// This starts a set of three cal-kit menus.
        /// </summary>
        private MenuComponents.Menus.CalKitMenu calKitMenu = new CalKitMenu();
        private MenuComponents.VectorStarMenus.CalKitMenuVectorStar calKitMenuVectorStar = new MenuComponents.VectorStarMenus.CalKitMenuVectorStar();
        private MenuComponents.KrakatoaMenus.CalKitMenuKrakatoa calKitMenuKrakatoa = new MenuComponents.KrakatoaMenus.CalKitMenuKrakatoa();
        /// <summary>
        /// The RFCalibration namespace is imported, but both sides still name the full path. The
        /// line therefore keeps pointing at this type even if another imported namespace declares
        /// the same name.
        /// </summary>
        private MenuComponents.Menus.RFCalibration.RFCalPerformTwoPortReflectionResponseMenu rfCalPerformTwoPortReflectionResponseMenu = new MenuComponents.Menus.RFCalibration.RFCalPerformTwoPortReflectionResponseMenu();
        private MenuComponents.Menus.AlcCalCalPhaseMenu alcCalCalPhaseMenu = new AlcCalCalPhaseMenu();
        private MenuComponents.Menus.AlcCalCalFreqMenu alcCalCalFreqMenu = new AlcCalCalFreqMenu();
        /// <summary>
        /// SweepSetup is not among the imported namespaces, so the full path is required on both
        /// sides here. The same applies to Diagnostics on the next line.
        /// </summary>
        private MenuComponents.Menus.SweepSetup.SweepDelayTypeMenu sweepDelayTypeMenu = new MenuComponents.Menus.SweepSetup.SweepDelayTypeMenu();
        private MenuComponents.Menus.Diagnostics.PeripheralTestMenu peripheralTestMenu = new MenuComponents.Menus.Diagnostics.PeripheralTestMenu();
        /// <summary>
        /// Hold functions come as a full set of three, unlike hold conditions, which has no base
        /// form.
        /// </summary>
        private MenuComponents.Menus.HoldFunctionsMenu holdFunctionsMenu = new MenuComponents.Menus.HoldFunctionsMenu();
        private MenuComponents.VectorStarMenus.HoldFunctionsMenuVectorStar holdFunctionsMenuVectorStar = new MenuComponents.VectorStarMenus.HoldFunctionsMenuVectorStar();
        private MenuComponents.KrakatoaMenus.HoldFunctionsMenuKrakatoa holdFunctionsMenuKrakatoa = new MenuComponents.KrakatoaMenus.HoldFunctionsMenuKrakatoa();
        private MenuComponents.Menus.SweepTimeSetupMenu sweepTimeSetupMenu = new MenuComponents.Menus.SweepTimeSetupMenu();
        private MenuComponents.Menus.DisplayAreaSetupMenu displayAreaSetupMenu = new MenuComponents.Menus.DisplayAreaSetupMenu();
        private MenuComponents.Menus.ExtSrcControlMenu extSrcControlMenu = new MenuComponents.Menus.ExtSrcControlMenu();
        /// <summary>
        /// This type also lives in KrakatoaMenus without the suffix. The external-source control
        /// menu just above it has only a base form.
        /// </summary>
        private MenuComponents.KrakatoaMenus.IntSrcControlMenu intSrcControlMenu = new MenuComponents.KrakatoaMenus.IntSrcControlMenu();
        private MenuComponents.Menus.SystemUtilityMenu systemUtilityMenu = new MenuComponents.Menus.SystemUtilityMenu();
        private MenuComponents.VectorStarMenus.SystemUtilityMenuVectorStar systemUtilityMenuVectorStar = new MenuComponents.VectorStarMenus.SystemUtilityMenuVectorStar();
        private MenuComponents.KrakatoaMenus.SystemUtilityMenuKrakatoa systemUtilityMenuKrakatoa = new MenuComponents.KrakatoaMenus.SystemUtilityMenuKrakatoa();
        /// <summary>
        /// Both Timedomain and TimeDomain are imported, and C# treats names that differ only in
        /// case as different namespaces. These time-domain menus are all written with their full
        /// path, so they do not depend on either import.
        /// </summary>
        private MenuComponents.Menus.TDGateFunctionMenu tdGateFunctionMenu = new MenuComponents.Menus.TDGateFunctionMenu();
        private MenuComponents.Menus.TDGateShapeMenu tdGateShapeMenu = new MenuComponents.Menus.TDGateShapeMenu();
        private MenuComponents.Menus.TDGateSetupMenu tdGateSetupMenu = new MenuComponents.Menus.TDGateSetupMenu();
        private MenuComponents.Menus.TDRangeSetupMenu tdRangeSetupMenu = new MenuComponents.Menus.TDRangeSetupMenu();
        private MenuComponents.Menus.TDWindowShapeMenu tdWindowShapeMenu = new MenuComponents.Menus.TDWindowShapeMenu();
        private MenuComponents.Menus.TDExtrapMethodMenu tdExtrapMethodMenu = new MenuComponents.Menus.TDExtrapMethodMenu();
        private MenuComponents.Menus.TDDCTermMenu tddcTermMenu = new MenuComponents.Menus.TDDCTermMenu();
        private MenuComponents.Menus.TDTimeZoomMenu tdTimeZoomMenu = new MenuComponents.Menus.TDTimeZoomMenu();
        private MenuComponents.Menus.ImpedanceGrphMenu impedanceGrphMenu = new MenuComponents.Menus.ImpedanceGrphMenu();
        private MenuComponents.Menus.LogPolarMenu logPolarMenu = new MenuComponents.Menus.LogPolarMenu();
        /// <summary>
        /// The LRX line-match and LRX reflective perform menus, on this line through the next
        /// three, exist only as VectorStarMenus and KrakatoaMenus variants.
        /// </summary>
        private MenuComponents.VectorStarMenus.RFCalPerformLRXLineMatchMenuVectorStar rfCalPerformLRXLineMatchMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalPerformLRXLineMatchMenuVectorStar();
        private MenuComponents.KrakatoaMenus.RFCalPerformLRXLineMatchMenuKrakatoa rfCalPerformLRXLineMatchMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalPerformLRXLineMatchMenuKrakatoa();
        private MenuComponents.VectorStarMenus.RFCalPerformLRXReflectiveMenuVectorStar rfCalPerformLRXReflectiveMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalPerformLRXReflectiveMenuVectorStar();
        private MenuComponents.KrakatoaMenus.RFCalPerformLRXReflectiveMenuKrakatoa rfCalPerformLRXReflectiveMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalPerformLRXReflectiveMenuKrakatoa();
        private MenuComponents.Menus.TDTimeDefinitionMenu tdTimeDefinitionMenu = new MenuComponents.Menus.TDTimeDefinitionMenu();
        private MenuComponents.Menus.IntraTraceSelectOpMenu intraTraceSelectOpMenu = new MenuComponents.Menus.IntraTraceSelectOpMenu();
        private MenuComponents.Menus.LOLevelCalMenu loLevelCalMenu = new MenuComponents.Menus.LOLevelCalMenu();
        /// <summary>
        /// This starts a set of three auto-cal menus in which the KrakatoaMenus variant is declared
        /// before the VectorStarMenus one.
        /// </summary>
        private MenuComponents.Menus.RFCalAutoCalMenu rfCalAutoCalMenu = new MenuComponents.Menus.RFCalAutoCalMenu();
        private MenuComponents.KrakatoaMenus.RFCalAutoCalMenuKrakatoa rfCalAutoCalMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalAutoCalMenuKrakatoa();
        private MenuComponents.VectorStarMenus.RFCalAutoCalMenuVectorStar rfCalAutoCalMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalAutoCalMenuVectorStar();
        /// <summary>
        /// This starts a set of three thru-update menus. The utility auto-cal characterization set
        /// follows the same three-part pattern.
        /// </summary>
        private MenuComponents.Menus.RFCalPerformThruUpdateMenu rfCalPerformThruUpdateMenu = new MenuComponents.Menus.RFCalPerformThruUpdateMenu();
        private MenuComponents.VectorStarMenus.RFCalPerformThruUpdateMenuVectorStar rfCalPerformThruUpdateMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalPerformThruUpdateMenuVectorStar();
        private MenuComponents.KrakatoaMenus.RFCalPerformThruUpdateMenuKrakatoa rfCalPerformThruUpdateMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalPerformThruUpdateMenuKrakatoa();
        private MenuComponents.Menus.UtilityAutoCalCharacterizationMenu utilityAutoCalCharacterizationMenu = new MenuComponents.Menus.UtilityAutoCalCharacterizationMenu();
        private MenuComponents.VectorStarMenus.UtilityAutoCalCharacterizationMenuVectorStar utilityAutoCalCharacterizationMenuVectorStar = new MenuComponents.VectorStarMenus.UtilityAutoCalCharacterizationMenuVectorStar();
        private MenuComponents.KrakatoaMenus.UtilityAutoCalCharacterizationMenuKrakatoa utilityAutoCalCharacterizationMenuKrakatoa = new MenuComponents.KrakatoaMenus.UtilityAutoCalCharacterizationMenuKrakatoa();
        private MenuComponents.Menus.EmbeddingDeembeddingMenu embeddingDeembeddingMenu = new MenuComponents.Menus.EmbeddingDeembeddingMenu();
        /// <summary>
        /// This starts a set of three marker setup menus. The marker function menu that follows has
        /// only a base form.
        /// </summary>
        private MenuComponents.Menus.MarkerSetupMenu markerSetupMenu = new MenuComponents.Menus.MarkerSetupMenu();
        private MenuComponents.VectorStarMenus.MarkerSetupMenuVectorStar markerSetupMenuVectorStar = new MenuComponents.VectorStarMenus.MarkerSetupMenuVectorStar();
        private MenuComponents.KrakatoaMenus.MarkerSetupMenuKrakatoa markerSetupMenuKrakatoa = new MenuComponents.KrakatoaMenus.MarkerSetupMenuKrakatoa();
        private MenuComponents.Menus.MarkerFunctionMenu markerFunctionMenu = new MenuComponents.Menus.MarkerFunctionMenu();
        /// <summary>
        /// This starts a set of three marker search menus. The filter-parameter, peak, range and
        /// target search menus after it are base-only.
        /// </summary>
        private MenuComponents.Menus.MarkerSearchMenu markerSearchMenu = new MenuComponents.Menus.MarkerSearchMenu();
        private MenuComponents.VectorStarMenus.MarkerSearchMenuVectorStar markerSearchMenuVectorStar = new MenuComponents.VectorStarMenus.MarkerSearchMenuVectorStar();
        private MenuComponents.KrakatoaMenus.MarkerSearchMenuKrakatoa markerSearchMenuKrakatoa = new MenuComponents.KrakatoaMenus.MarkerSearchMenuKrakatoa();
        private MenuComponents.Menus.MarkerFilterParametersMenu markerFilterParametersMenu = new MenuComponents.Menus.MarkerFilterParametersMenu();
        private MenuComponents.Menus.MarkerSearchPeakMenu markerSearchPeakMenu = new MenuComponents.Menus.MarkerSearchPeakMenu();
        private MenuComponents.Menus.MarkerSearchRangeMenu markerSearchRangeMenu = new MenuComponents.Menus.MarkerSearchRangeMenu();
        private MenuComponents.Menus.MarkerSearchTargetMenu markerSearchTargetMenu = new MenuComponents.Menus.MarkerSearchTargetMenu();
        /// <summary>
        /// The marker CW and second marker CW menus each come as a set of three, on this line
        /// through the next five.
        /// </summary>
        private MenuComponents.Menus.MarkerCwMenu markerCwMenu = new MenuComponents.Menus.MarkerCwMenu();
        private MenuComponents.VectorStarMenus.MarkerCwMenuVectorStar markerCwMenuVectorStar = new MenuComponents.VectorStarMenus.MarkerCwMenuVectorStar();
        private MenuComponents.KrakatoaMenus.MarkerCwMenuKrakatoa markerCwMenuKrakatoa = new MenuComponents.KrakatoaMenus.MarkerCwMenuKrakatoa();
        private MenuComponents.Menus.Marker2CwMenu marker2CwMenu = new MenuComponents.Menus.Marker2CwMenu();
        private MenuComponents.VectorStarMenus.Marker2CwMenuVectorStar marker2CwMenuVectorStar = new MenuComponents.VectorStarMenus.Marker2CwMenuVectorStar();
        private MenuComponents.KrakatoaMenus.Marker2CwMenuKrakatoa marker2CwMenuKrakatoa = new MenuComponents.KrakatoaMenus.Marker2CwMenuKrakatoa();
        private MenuComponents.Menus.BBorMMWaveSetupMenu bBorMMWaveSetupMenu = new MenuComponents.Menus.BBorMMWaveSetupMenu();
        private MenuComponents.Menus.SaveLoadDataFileMenu saveLoadDataFileMenu = new MenuComponents.Menus.SaveLoadDataFileMenu();
        private MenuComponents.Menus.HardwareCalApplyMenu hardwareCalApplyMenu = new MenuComponents.Menus.HardwareCalApplyMenu();
        /// <summary>
        /// RF cal options exist only as the VectorStarMenus and KrakatoaMenus variants.
        /// </summary>
        private MenuComponents.VectorStarMenus.RFCalOptionsMenuVectorStar rfCalOptionsMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalOptionsMenuVectorStar();
        private MenuComponents.KrakatoaMenus.RFCalOptionsMenuKrakatoa rfCalOptionsMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalOptionsMenuKrakatoa();
        private MenuComponents.Menus.SingleCwFrequencyMenu singleCwFrequencyMenu = new MenuComponents.Menus.SingleCwFrequencyMenu();
        /// <summary>
        /// BroadBandMMWave is not imported, so this menu can only be reached through its full path.
        /// </summary>
        private MenuComponents.Menus.BroadBandMMWave.ExternalModuleMenu externalModuleMenu = new MenuComponents.Menus.BroadBandMMWave.ExternalModuleMenu();
        private MenuComponents.Menus.SystemRemoteInterfaceMenu systemRemoteInterfaceMenu = new MenuComponents.Menus.SystemRemoteInterfaceMenu();
        private MenuComponents.Menus.RemoteLanguageSelectionMenu remoteLanguageSelectionMenu = new MenuComponents.Menus.RemoteLanguageSelectionMenu();
        private MenuComponents.Menus.ExtSrcAddressSetupMenu extSrcAddressSetupMenu = new MenuComponents.Menus.ExtSrcAddressSetupMenu();
        private MenuComponents.Menus.NetworkInterfaceMenu networkInterfaceMenu = new MenuComponents.Menus.NetworkInterfaceMenu();
        private MenuComponents.Menus.LinIndexedSegSweepFrequencyMenu linIndexedSegSweepFrequencyMenu = new MenuComponents.Menus.LinIndexedSegSweepFrequencyMenu();
        private MenuComponents.Menus.SystemRearPanelMenu systemRearPanelMenu = new MenuComponents.Menus.SystemRearPanelMenu();
        /// <summary>
        /// This starts a set of three response-parameter menus.
        /// </summary>
        private MenuComponents.Menus.ResponseParamMenu responseParamMenu = new MenuComponents.Menus.ResponseParamMenu();
        private MenuComponents.VectorStarMenus.ResponseParamMenuVectorStar responseParamMenuVectorStar = new MenuComponents.VectorStarMenus.ResponseParamMenuVectorStar();
        private MenuComponents.KrakatoaMenus.ResponseParamMenuKrakatoa responseParamMenuKrakatoa = new MenuComponents.KrakatoaMenus.ResponseParamMenuKrakatoa();
        /// <summary>
        /// The index-based marker menus on this line and the next are base-only.
        /// </summary>
        private MenuComponents.Menus.MarkerIndexBasedMenu markerIndexBasedMenu = new MenuComponents.Menus.MarkerIndexBasedMenu();
        private MenuComponents.Menus.Marker2IndexBasedMenu marker2IndexBasedMenu = new MenuComponents.Menus.Marker2IndexBasedMenu();
        private MenuComponents.Menus.FileMenu fileMenu = new MenuComponents.Menus.FileMenu();
        /// <summary>
        /// Here the initializer uses the short name MiscSetupMenu, while
        /// SolriFen.MenuComponents.Menus.Misc is also imported. If that namespace declared its own
        /// MiscSetupMenu, the reference would be ambiguous and this line would not compile.
        /// </summary>
        private MenuComponents.Menus.MiscSetupMenu miscSetupMenu = new MiscSetupMenu();
        private MenuComponents.Menus.PowerSetupMenu powerSetupMenu = new MenuComponents.Menus.PowerSetupMenu();
        /// <summary>
        /// MultipleSource is not imported, so the path starting at Menus is the only way this type
        /// is reached here.
        /// </summary>
        private Menus.MultipleSource.ExtModuleCtrlMenu extModuleCtrlMenu = new Menus.MultipleSource.ExtModuleCtrlMenu();
        /// <summary>
        /// These base save and recall hardware-cal menus are separate from the ForVesuvius and
        /// ForKrakatoa save and recall menus declared at the end.
        /// </summary>
        private Menus.SaveHardwareCalMenu saveHardwareCalMenu = new Menus.SaveHardwareCalMenu();
        private Menus.RecallHardwareCalMenu recallHardwareCalMenu = new Menus.RecallHardwareCalMenu();
        private Menus.RcvrCalUtilitiesMenu rcvrCalUtilitiesMenu = new Menus.RcvrCalUtilitiesMenu();
        private Menus.SystemAttenuatorsMenu systemAttenuatorsMenu = new Menus.SystemAttenuatorsMenu();
        private Menus.PowerSweepPortPowerMenu powerSweepPortPowerMenu = new Menus.PowerSweepPortPowerMenu();
        /// <summary>
        /// Both SolriFen.MenuComponents.Menus.RcvrCal and
        /// SolriFen.MenuComponents.Menus.Power.PowerCalibration.RcvrCal are imported. The full path
        /// on both sides keeps this reference tied to one of them regardless of what the other
        /// holds.
        /// </summary>
        private Menus.Power.PowerCalibration.RcvrCal.ReceiverSetupMenu receiverSetupMenu = new MenuComponents.Menus.Power.PowerCalibration.RcvrCal.ReceiverSetupMenu();
        /// <summary>
        /// From here on, the declared types start at Menus, VectorStarMenus or KrakatoaMenus, while
        /// the initializers start at MenuComponents. The two sides must still name the same type,
        /// or a type the initializer's type converts to, or the line fails to compile.
        /// </summary>
        private Menus.MFGCSetupMenu mfgcSetupMenu = new MenuComponents.Menus.MFGCSetupMenu();
        private Menus.PowerLinearFlatnessCalibrationMenu powerLinearFlatnessCalibrationMenu = new MenuComponents.Menus.PowerLinearFlatnessCalibrationMenu();
        private Menus.TriggerManualSetupMenu triggerManualSetupMenu = new MenuComponents.Menus.TriggerManualSetupMenu();
        private Menus.SnpSetupMenu snpSetupMenu = new MenuComponents.Menus.SnpSetupMenu();
        private Menus.PowerSweepSinglePowerMenu powerSweepSinglePowerMenu = new MenuComponents.Menus.PowerSweepSinglePowerMenu();
        private Menus.MarkerSearchMultiPeakMenu markerSearchMultiPeakMenu = new MenuComponents.Menus.MarkerSearchMultiPeakMenu();
        private Menus.MarkerSearchMultiTargetMenu markerSearchMultiTargetMenu = new MenuComponents.Menus.MarkerSearchMultiTargetMenu();
        private Menus.MarkerNotchParamMenu markerNotchParamMenu = new MenuComponents.Menus.MarkerNotchParamMenu();
        private Menus.MarkerAdvancedSearchMenu markerAdvancedSearchMenu = new MenuComponents.Menus.MarkerAdvancedSearchMenu();
        /// <summary>
        /// Factory cal exists only in a VectorStarMenus form; no base or KrakatoaMenus field is
        /// declared for it.
        /// </summary>
        private VectorStarMenus.FactoryCalMenuVectorStar factoryCalMenuVectorStar = new MenuComponents.VectorStarMenus.FactoryCalMenuVectorStar();
        /// <summary>
        /// Display.GainCompression is imported, but the full path is still written here. This keeps
        /// the reference fixed even if another import brings in a ResponseSelMenu.
        /// </summary>
        private Menus.Display.GainCompression.ResponseSelMenu responseSelMenu = new MenuComponents.Menus.Display.GainCompression.ResponseSelMenu();
        private Menus.ExtTestSetSetupMenu extTestSetSetupMenu = new MenuComponents.Menus.ExtTestSetSetupMenu();
        private Menus.ResponseMenuTr2 responseMenuTr2 = new MenuComponents.Menus.ResponseMenuTr2();
        private Menus.TracesResponseSetupMenu tracesResponseSetupMenu = new MenuComponents.Menus.TracesResponseSetupMenu();
        /// <summary>
        /// This set of three places each type in an RFCalibration sub-namespace under its own root:
        /// Menus, KrakatoaMenus and VectorStarMenus. A type with the same name in one root's
        /// sub-namespace does not clash with the others.
        /// </summary>
        private Menus.RFCalibration.RFCalPerformAutocalMenu rfCalPerformAutocalMenu = new MenuComponents.Menus.RFCalibration.RFCalPerformAutocalMenu();
        private KrakatoaMenus.RFCalibration.RFCalPerformAutocalMenuKrakatoa rfCalPerformAutocalMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalibration.RFCalPerformAutocalMenuKrakatoa();
        private VectorStarMenus.RFCalibration.RFCalPerformAutocalMenuVectorStar rfCalPerformAutocalMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalibration.RFCalPerformAutocalMenuVectorStar();
        /// <summary>
        /// MixedModeTwoPortMenuTr comes from the Response sub-namespace. It is distinct from the
        /// response menus declared directly in Menus.
        /// </summary>
        private Menus.Response.MixedModeTwoPortMenuTr mixedModeTwoPortMenuTr = new MenuComponents.Menus.Response.MixedModeTwoPortMenuTr();

        /// <summary>
        /// The blank-line-separated groups from here on are sets of three in base, VectorStarMenus
        /// and KrakatoaMenus order. This one covers one-port cal setup.
        /// </summary>
        private Menus.RFCalPerform1PortCalSetupMenu rfCalPerform1PortCalSetupMenu = new MenuComponents.Menus.RFCalPerform1PortCalSetupMenu();
        private VectorStarMenus.RFCalPerform1PortCalSetupMenuVectorStar rfCalPerform1PortCalSetupMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalPerform1PortCalSetupMenuVectorStar();
        private KrakatoaMenus.RFCalPerform1PortCalSetupMenuKrakatoa rfCalPerform1PortCalSetupMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalPerform1PortCalSetupMenuKrakatoa();

        /// <summary>
        /// This is a set of three for the reflective-device perform menu, in the same order as the
        /// group above.
        /// </summary>
        private Menus.RFCalPerformReflectiveDeviceMenu rfCalPerformReflectiveDeviceMenu = new MenuComponents.Menus.RFCalPerformReflectiveDeviceMenu();
        private VectorStarMenus.RFCalPerformReflectiveDeviceMenuVectorStar rfCalPerformReflectiveDeviceMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalPerformReflectiveDeviceMenuVectorStar();
        private KrakatoaMenus.RFCalPerformReflectiveDeviceMenuKrakatoa rfCalPerformReflectiveDeviceMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalPerformReflectiveDeviceMenuKrakatoa();

        /// <summary>
        /// This is a set of three for the sliding-load perform menu. It is separate from the
        /// one-port and two-port sliding-load menus declared earlier.
        /// </summary>
        private Menus.RFCalPerformSlidingLoadMenu rfCalPerformSlidingLoadMenu = new MenuComponents.Menus.RFCalPerformSlidingLoadMenu();
        private VectorStarMenus.RFCalPerformSlidingLoadMenuVectorStar rfCalPerformSlidingLoadMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalPerformSlidingLoadMenuVectorStar();
        private KrakatoaMenus.RFCalPerformSlidingLoadMenuKrakatoa rfCalPerformSlidingLoadMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalPerformSlidingLoadMenuKrakatoa();

        /// <summary>
        /// This is a set of three for the thru-reciprocal perform menu.
        /// </summary>
        private Menus.RFCalPerformThruRecipMenu rfCalPerformThruRecipMenu = new MenuComponents.Menus.RFCalPerformThruRecipMenu();
        private VectorStarMenus.RFCalPerformThruRecipMenuVectorStar rfCalPerformThruRecipMenuVectorStar = new MenuComponents.VectorStarMenus.RFCalPerformThruRecipMenuVectorStar();
        private KrakatoaMenus.RFCalPerformThruRecipMenuKrakatoa rfCalPerformThruRecipMenuKrakatoa = new MenuComponents.KrakatoaMenus.RFCalPerformThruRecipMenuKrakatoa();

        /// <summary>
        /// The isolation and hybrid perform menus on this line and the next are base-only.
        /// </summary>
        private Menus.RFCalPerformIsolationMenu rfCalPerformIsolationMenu = new MenuComponents.Menus.RFCalPerformIsolationMenu();
        private Menus.RFCalPerformHybridCalMenu rfCalPerformHybridCalMenu = new MenuComponents.Menus.RFCalPerformHybridCalMenu();
        /// <summary>
        /// The MBB ALC calibration menus here and on the next line are base-only. They are separate
        /// from the ALC calibration set declared earlier.
        /// </summary>
        private Menus.AlcCalCalFreqMBBMenu alcCalCalFreqMBBMenu = new MenuComponents.Menus.AlcCalCalFreqMBBMenu();
        private Menus.AlcCalibrationMBBMenu alcCalibrationMBBMenu = new MenuComponents.Menus.AlcCalibrationMBBMenu();
        /// <summary>
        /// ALC cal selection has a base form and a KrakatoaMenus form only.
        /// </summary>
        private Menus.AlcCalSelectionMenu alcCalSelectionMenu = new MenuComponents.Menus.AlcCalSelectionMenu();
        private KrakatoaMenus.AlcCalSelectionMenuKrakatoa alcCalSelectionMenuKrakatoa = new MenuComponents.KrakatoaMenus.AlcCalSelectionMenuKrakatoa();
        private Menus.WrapSetupMenu wrapSetupMenu = new MenuComponents.Menus.WrapSetupMenu();

        /// <summary>
        /// The ForVesuvius and ForKrakatoa hardware calibration menus are separate types rather
        /// than members of a VectorStarMenus or KrakatoaMenus set. The suffix sits inside the type
        /// name.
        /// </summary>
        private Menus.HardwareCalibrationForVesuviusMenu hardwareCalibrationForVesuviusMenu = new MenuComponents.Menus.HardwareCalibrationForVesuviusMenu();
        private KrakatoaMenus.HardwareCalibrationForKrakatoaMenu hardwareCalibrationForKrakatoaMenu = new MenuComponents.KrakatoaMenus.HardwareCalibrationForKrakatoaMenu();
        /// <summary>
        /// Back-plane trigger setup is base-only.
        /// </summary>
        private Menus.TriggerBackPlaneSetupMenu triggerBackPlaneSetupMenu = new MenuComponents.Menus.TriggerBackPlaneSetupMenu();

        /// <summary>
        /// The recall menus on this line and the next form a ForVesuvius and ForKrakatoa pair,
        /// matching the hardware calibration pair above.
        /// </summary>
        private Menus.RecallHardwareCalForVesuviusMenu recallHardwareCalForVesuviusMenu = new MenuComponents.Menus.RecallHardwareCalForVesuviusMenu();
        private KrakatoaMenus.RecallHardwareCalForKrakatoaMenu recallHardwareCalForKrakatoaMenu = new MenuComponents.KrakatoaMenus.RecallHardwareCalForKrakatoaMenu();

        /// <summary>
        /// The save menus on this line and the next form a ForVesuvius and ForKrakatoa pair.
        /// </summary>
        private Menus.SaveHardwareCalForVesuviusMenu saveHardwareCalForVesuviusMenu = new MenuComponents.Menus.SaveHardwareCalForVesuviusMenu();
        private KrakatoaMenus.SaveHardwareCalForKrakatoaMenu saveHardwareCalForKrakatoaMenu = new MenuComponents.KrakatoaMenus.SaveHardwareCalForKrakatoaMenu();

        /// <summary>
        /// The qualifier AC_MiddleTier is not among the imports; only AC_MiddleTierPublic and
        /// AC_FrontPanel are. It therefore resolves by its own name. Like every field below, it has
        /// no initializer and starts as null.
        /// </summary>
        private AC_MiddleTier.IObjectFactory m_objectFactory;
        /// <summary>
        /// This stays null until some member of the class assigns it. Any member access through it
        /// before then throws NullReferenceException.
        /// </summary>
        private IChannelCollection channels;
        /// <summary>
        /// This stays null until assigned, like the fields around it.
        /// </summary>
        private TextBoxToolStrip numericTextBoxStrip;
        /// <summary>
        /// The menu fields above are not put into this dictionary by being declared; only code that
        /// adds them fills it. With Dictionary, Add throws ArgumentException on a duplicate key,
        /// the indexer throws KeyNotFoundException on a missing key, and TryGetValue returns false
        /// instead of throwing.
        /// </summary>
        private Dictionary<string, IMenu> menuCollections;
        /// <summary>
        /// As a bool with no initializer, this starts as false on every new controller.
        /// </summary>
        private bool frequencyBlanking;
        /// <summary>
        /// This starts as null and is unrelated to the DisplayMenu fields above, which are separate
        /// objects.
        /// </summary>
        private DisplayController displayController;
        /// <summary>
        /// Delegate fields start as null. Invoking a null delegate throws NullReferenceException,
        /// while += on a null field produces a delegate that holds only the added handler.
        /// </summary>
        private EventHandler displayEventHandler;
        /// <summary>
        /// This starts as null until assigned.
        /// </summary>
        private TableDialogController tableDialogController;
        /// <summary>
        /// This starts as null until assigned.
        /// </summary>
        private ISystemControl systemControl;
        /// <summary>
        /// This starts as null until assigned.
        /// </summary>
        private IFrontPanelKeyBoardFilter keyBoardFilter;
        /// <summary>
        /// A single field holds one object at a time. If the same instance is reused for several
        /// notifications, a handler that keeps a reference to it will see later changes to its
        /// contents.
        /// </summary>
        private MenuItemEventObject menuEventArg;
        /// <summary>
        /// This starts as null. A multicast delegate calls its handlers in the order they were
        /// added, and an exception in one handler stops the ones after it.
        /// </summary>
        private EventHandler menuItemEventHandler;
        /// <summary>
        /// This starts as null. Removing a handler with -= that was never added leaves the delegate
        /// unchanged and does not throw.
        /// </summary>
        private EventHandler menuExitEventHandler;
    }
}
