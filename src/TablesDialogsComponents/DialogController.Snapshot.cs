/*
 * Captures the current measurement view to a bitmap file through a native export, and holds the
 * many dialog references this partial controller keeps. CreateMeasurementSnapshot first settles
 * the target path from m_strImageCache and DataPath. It then reads the marker-table state through
 * the SystemControl property and passes the path and that flag to write_bitmap. Because the marker
 * controller is reached only through SystemControl, that property has to be assigned before a
 * snapshot is taken. Any exception from the path step, the property chain or the native call is
 * caught and written to the event log rather than propagated.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SolriFen.TablesDialogsComponents.Dialogs;
using SolriFen.TablesDialogsComponents.KrakatoaDialogs;
using SolriFen.TablesDialogsComponents.VectorStarDialogs;
using AC_MiddleTierPublic;
using SolriFen.DisplayComponents;
using AC_MiddleTier;
using mtLib = AC_MiddleTierPublic.CommonConstants;
using System.Windows.Forms;
using AC_EventLog;
using System.Resources;

//---------------------------------------------------------------------------------------------

namespace SolriFen.TablesDialogsComponents
{
    public partial class DialogController : IDialogCollections
    {
        /// <summary>
        /// Static, so one channel collection is shared by every DialogController instance rather
        /// than held per object.
        /// </summary>
        private static IChannelCollection channels;
        /// <summary>
        /// Maps string keys to IDialog instances; as a Dictionary it throws on a second Add with an
        /// existing key and on indexer lookup of a missing key.
        /// </summary>
        private Dictionary<string, IDialog> dialogCollections;
        private bool frequencyBlanking;
        private DisplayController displayController;
        private IObjectFactory m_objectFactory;
        /// <summary>
        /// Windows Forms file pickers for saving and recalling, held as fields so a single instance
        /// of each can be reused across calls.
        /// </summary>
        private SaveFileDialog saveDialog;
        private OpenFileDialog recallDialog;
        /// <summary>
        /// One field per dialog type follows. Variants with suffixes such as VectorStar, Krakatoa
        /// or Vesuvius are distinct types, each with its own field, so changing one variant's
        /// instance does not affect the others.
        /// </summary>
        private OnePortCalSetupSOLXCoaxialDlg onePortSOLXCoaxDialog;
        private OnePortCalSetupTripleOffsetCoaxialDlg onePortSSSCoaxDialog;
        private OnePortCalSetupSOLXMicrostripDlg onePortSOLXMcrstrpDialog;
        private OnePortCalSetupTripleOffsetMicrostripDlg onePortSSSMcrstrpDialog;
        private OnePortCalSetupSOLXWaveguideDlg onePortSOLXWvgdDialog;
        private OnePortCalSetupTripleOffsetWaveguideDlg onePortSSSWvgdDialog;
        private OnePathTwoPortSOLXCoaxialDlg onePthTwoPrtSOLXCoaxDialog;
        private OnePathTwoPortSOLXMicrostripDlg onePthTwoPrtSOLXMcrstrpDialog;
        private OnePathTwoPortSOLXWaveguideDlg onePthTwoPrtSOLXWvgdDialog;
        private OnePathTwoPortTripleOffsetCoaxial onePthTwoPrtSSSCoaxDialog;
        private OnePathTwoPortTripleOffsetMicrostripDlg onePthTwoPrtSSSMcrstrpDialog;
        private OnePathTwoPortTripleOffsetWaveguideDlg onePthTwoPrtSSSWvgdDialog;
        private OnePortResponseCoaxDlg onePortRespCoaxDialog;
        private OnePortResponseMicrostripDlg onePortRespMcrstrpDialog;
        private OnePortResponseWaveguideDlg onePortRespWvgdDialog;
        private TwoPortCalSetupSOLXCoaxialDlg twoPortSOLXCoaxDialog;
        private TwoPortCalSetupTripleOffsetCoaxialDlg twoPortSSSCoaxDialog;
        private TwoPortCalSetupSOLXMicrostripDlg twoPortSOLXMcrstrpDialog;
        private TwoPortCalSetupTripleOffsetMicrostripDlg twoPortSSSMcrstrpDialog;
        private TwoPortCalSetupSOLXWaveguideDlg twoPortSOLXWvgdDialog;
        private TwoPortCalSetupTripleOffsetWaveguideDlg twoPortSSSWvgdDialog;
        private TwoPortCalSetupLRLCoaxialDlgVectorStar twoPortLRLCoaxDialogVectorStar;
        private TwoPortCalSetupLRLCoaxialDlgKrakatoa twoPortLRLCoaxDialogKrakatoa;
        private TwoPortCalSetupLRLMicrostripDlg twoPortLRLMcrstrpDialog;
        private TwoPortCalSetupLRLWaveguideDlg twoPortLRLWvgdDialog;
        private TwoPortReflectionSOLXCoaxialDlg twoPortReflSOLXCoaxDialog;
        private TwoPortReflectionSOLXMicrostripDlg twoPortReflSOLXMcrstrpDialog;
        private TwoPortReflectionSOLXWaveguideDlg twoPortReflSOLXWvgdDialog;
        private TwoPortReflectionTripleOffsetCoaxialDlg twoPortReflSSSCoaxDialog;
        private TwoPortReflectionTripleOffsetMicrostripDlg twoPortReflSSSMcrstrpDialog;
        private TwoPortReflectionTripleOffsetWaveguideDlg twoPortReflSSSWvgdDialog;
        private TwoPortTransmissionCoaxDlg twoPortTransCoaxDialog;
        private TwoPortTransmissionMicrostripDlg twoPortTransMcrstrpDialog;
        private UserDefineOverwriteDlg userDefineOverwriteDialog;
        private UserDefineSOLLDlg userDefineSOLLDialog;
        private UserDefineMatchDlg userDefineMatchDialog;
        private UserDefineSSLLDlg userDefineSSLLDialog;
        private UserDefineSSSDlg userDefineSSSDialog;
        private UserDefineOpenDlg userDefineOpenDialog;
        private UserDefineShortDlg userDefineShortDialog;
        private UserDefineWaveguideOpenDlg userDefineWvgdOpenDialog;
        private UserDefineWaveguideShortDlg userDefineWvgdShortDialog;
        private UserDefineWaveguideParamDlg userDefineWvgdParamDialog;
        private UserDefineMicrostripDlg userDefineMcrstrpDialog;
        private UserDefineWaveguideSOLLDlg userDefineWvgdSOLLDialog;
        private UserDefineWaveguideSSSDlg userDefineWvgdSSSDialog;
        private UserDefineWaveguideSSLLDlg userDefineWvgdSSLLDialog;
        private StandardInfoSOLXDlg stndrdInfoSOLXDialog;
        private StandardInfoOffsetShortDlg stndrdInfoSSLDialog;
        private StandardInfoTripleOffsetShortDlg stndrdInfoSSSDialog;
        private MicrostripInfoDlg mcrstrpInfoDialog;
        private WaveguideInfoSSLDlg wvgdInfoSSLDialog;
        private WaveguideInfoSSSDlg wvgdInfoSSSDialog;
        private ConvertpsTOmmDlg convertPsToMmDialog;
        private CalKitInfoDlg calKitInfoDialog;
        private CalKitInfoDlgVectorStar calKitInfoDialogVectorStar;
        private CalKitInfoDlgKrakatoa calKitInfoDialogKrakatoa;
        private RestoreFactoryCoefDlg rstrFctryCoefDialog;
        private RestoreFactoryCoefDlgKrakatoa rstrFctryCoefDialogKrakatoa;
        private RestoreFactoryCoefDlgVectorStar rstrFctryCoefDialogVectorStar;
        private InstallCalKit1Dlg installCalKitDialog1;
        private InstallCalKit2Dlg installCalKitDialog2;
        private InstallCalKit3Dlg installCalKitDialog3;
        private InstallCalKit1DlgVectorStar installCalKitDialog1VectorStar;
        private InstallCalKit3DlgVectorStar installCalKitDialog3VectorStar;
        private InstallCalKit1DlgKrakatoa installCalKitDialog1Krakatoa;
        private InstallCalKit3DlgKrakatoa installCalKitDialog3Krakatoa;
        private SaveCalKitDlg saveCalKitDialog;
        private SaveCalKitDlgKrakatoa saveCalKitDialogKrakatoa;
        private SaveCalKitDlgVectorStar saveCalKitDialogVectorStar;
        private SelfTestDlg selfTestDialog;
        private SelfTestDlgVesuvius selfTestDialogVesuvius;
        private TwoPortResponseCoaxDlg twoPortRespCoaxDialog;
        private TwoPortResponseMicrostripDlg twoPortRespMcrstrpDialog;
        private TwoPortResponseWaveguideDlg twoPortRespWvgdDialog;
        private SourceCalDlg srcCalDialog;
        private TenMHzAutomaticCalDlg tenMHzAutoCalDialog;
        private TenMHzManualCalDlg tenMHzManualCalDialog;
        private OneBandABAlcCalDlgKrakatoa oneBndABAlcCalDialogKrakatoa;
        private OneBandABMBBAlcCalDlg oneBndABMBbAlcCalDialog;
        private TwoBandABAlcCalDlg twoBndABAlcCalDialog;
        private TwoBandABAlcCalDlgKrakatoa twoBndABAlcCalDialogKrakatoa;
        private FlatPowerCalDlg flatPwrCalDialog;
        private LinearPowerCalDlg linearPwrCalDialog;
        private LinearPowerCalRemoteDlg linearPwrCalRemoteDialog;
        private OneBandLOLevelCalDlg oneBndLvlCalDialog;
        private OneBandLOLevelCalDlgKrakatoa oneBndLvlCalDialogKrakatoa;
        private TwoBandLOLevelCalDlg twoBndLvlCalDialog;
        private PowerMeterNotDetectedDlg pwrMtrNotDetectDialog;
        private ThruInfoDlg thruInfoDialog;
        private AutoCalModifyCalSetupDlg autoCalModCalSetupDialog;
        private AutoCalAbortDlg autoCalAbortDialog;
        private AutoCalAbortDlgVectorStar autoCalAbortDialogVectorStar;
        private AutoCalAbortDlgKrakatoa autoCalAbortDialogKrakatoa;
        private Embed2PortNetworkDlg embed2PortNtwkDialog;
        private AutoCalModuleOrientationDlg autoCalModuleOrientDialog;
        private ReinitializeFreqTableDlg reinitializeFreqTableDialog;
        private ChangeSweepModeDlg changeSweepModeDialog;
        private SrcALCLevelDACAbortDlg srcALCLvlDACAbortDialog;
        private SrcALCLeveLDACSweepDlg srcALCLvlDACSweepDialog;
        private SrcALCVerificationDlg srcALCVerificationDialog;
        /// <summary>
        /// Typed as the base control rather than a concrete dialog, so it can hold an instance of
        /// any class derived from it.
        /// </summary>
        private BaseHardwareCalDialogControl baseHardwareCalDialogControl;
        private AboutDlg aboutDialog;
        private ModifySourceEquationDlg modifySrcEqnDialog;
        private EditRPoutputModeDlg editRPoutputModeDialog;
        private ColorSetupDlg colorSetupDialog;
        private OneBandModularBBLOLevelCalDlg oneBndModularBBCalDialog;
        private TwoBandModularBBLOLevelCalDlg twoBndModularBBCalDialog;

        /// <summary>
        /// Native export that writes the image. The MarshalAs attribute overrides CharSet.Auto for
        /// the path, so it is marshalled as a null-terminated ANSI string. If the DLL or entry
        /// point cannot be loaded, the first call throws, and CreateMeasurementSnapshot's catch
        /// handles that.
        /// </summary>
        [DllImport("lorbeRo_cajabmp.dll", CharSet = CharSet.Auto)]
        public static extern bool write_bitmap([MarshalAs(UnmanagedType.LPStr)] string path, bool table);

        /// <summary>
        /// Plain pass-through to systemControl with no validation. A null value is accepted here
        /// and only fails later, when a snapshot dereferences MarkerController, where the failure
        /// is logged instead of thrown.
        /// </summary>
        public ISystemControl SystemControl
        {
            get
            {
                return systemControl;
            }
            set
            {
                systemControl = value;
            }
        }

        public void CreateMeasurementSnapshot()
        {
            // The try wraps path setup, the property chain and the native call, so a failure in
            // any of them ends up in the same catch.
            try
            {
                // The default location is assigned only when the cached path compares equal to the
                // empty string. A path already stored in m_strImageCache is kept unchanged, so
                // later calls reuse it. For example, with DataPath set to C:\Data the path becomes
                // C:\Data\Temp\image.bmp.
                if (m_strImageCache.Equals(""))
                {
                    m_strImageCache = DataPath + @"\Temp\image.bmp";
                }
                // The table argument is the negation of MarkerTable. When MarkerTable is true the
                // native call receives false, and when it is false the call receives true.
                write_bitmap(m_strImageCache, !SystemControl.MarkerController.MarkerTable);

            }
            catch (Exception e)
            {
                // The exception is logged with a fixed prefix and the method then returns
                // normally, so callers get no signal that no image was written.
                WriteErrorToEventLog("write_bitmap failed. ", e);
            }
        }
    }
}
