// Dialogs the dialog controller creates whose files are not part of the first commit: each is an
// empty dialog on the common base, with the members the program calls on it.

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// This class and every other class here except ColorSetupDlg declare no constructor, so C#
    /// gives each a public parameterless one that runs BaseDialogControl's.
    /// </summary>
    public class ALRMMatchInfoDlg : BaseDialogControl
    {
    }

    public class ALRMTwoBandsMatchInfoDlg : BaseDialogControl
    {
    }

    public class ALRMTwoBandsMatchInfoTwoCalDlg : BaseDialogControl
    {
    }

    public class AutoCalAbortDlg : BaseDialogControl
    {
    }

    public class AutoCalFourPortDlg : BaseDialogControl
    {
    }

    public class AutoCalModifyCalSetupDlg : BaseDialogControl
    {
    }

    public class AutoCalModuleOrientationDlg : BaseDialogControl
    {
    }

    public class AutoCalOnePortWTwoPortsForVesuviusDlg : BaseDialogControl
    {
    }

    public class AutoCalTwoPortDlg : BaseDialogControl
    {
    }

    public class AutoCalTwoPortWTwoPortsForVesuviusDlg : BaseDialogControl
    {
    }

    public class BaseHardwareCalDialogControl : BaseDialogControl
    {
    }

    public class CalKitInfoDlg : BaseDialogControl
    {
    }

    public class CalMergeDlg : BaseDialogControl
    {
    }

    public class ChangeSweepModeDlg : BaseDialogControl
    {
    }

    /// <summary>
    /// Of its update methods, only updateBackGround changes anything, so applying a colour scheme
    /// affects just the display's background.
    /// </summary>
    public class ColorSetupDlg : BaseDialogControl
    {
        /// <summary>
        /// The model is taken but not kept. Declaring this constructor removes the implicit
        /// parameterless one, so the dialog can only be created with a model.
        /// </summary>
        public ColorSetupDlg(AC_MiddleTierPublic.MTEnum.NIVNAModel model)
        {
        }

        /// <summary>Puts the normal (black) or inverted (white) ground behind the display.</summary>
        public void applyColor(bool invert, AC_DisplayControl.VnaDisplayControl display)
        {
            // Only the background is updated here; none of the other update methods is called.
            updateBackGround(invert, display);
        }

        public void updateBackGround(bool invert, AC_DisplayControl.VnaDisplayControl display)
        {
            // true gives White and false gives Black. A null display throws NullReferenceException
            // here.
            display.BackgroundColor = invert ? System.Drawing.Color.White : System.Drawing.Color.Black;
        }

        // The display engine's stand-in draws no graticule, limit lines, traces, markers or
        // gain-compression indicator, so these colours have nothing to change.
        public void updateGraticule(bool invert)
        {
        }

        public void updateLimitLine(bool invert)
        {
        }

        /// <summary>
        /// The trace number is not read, so any value, negative or beyond the trace count, has no
        /// effect; the same holds for updateMemTrace.
        /// </summary>
        public void updateTrace(bool invert, int trace)
        {
        }

        public void updateMemTrace(bool invert, int trace)
        {
        }

        public void updateMarker(bool invert)
        {
        }

        public void updateGCIndicator(bool invert)
        {
        }
    }

    public class ConfigMultiportTestSetDlg : BaseDialogControl
    {
    }

    public class DefineThruInfoDlg : BaseDialogControl
    {
    }

    public class DiagnosticPasswordDlg : BaseDialogControl
    {
        /// <summary>Called once the dialogs exist; the dialog's own content is not in the first commit.</summary>
        public void ListenToPresetEvent()
        {
        }
    }

    public class EditRPoutputModeDlg : BaseDialogControl
    {
    }

    public class Embed2PortNetworkDlg : BaseDialogControl
    {
    }

    public class EmbedDeembedDlg : BaseDialogControl
    {
    }

    public class EnabledTDDlg : BaseDialogControl
    {
    }

    public class EnterMFGCModeDlg : BaseDialogControl
    {
    }

    public class FlatPowerCalDlg : BaseDialogControl
    {
    }

    public class FourPortCalLRLCoaxialDlg : BaseDialogControl
    {
    }

    public class FourPortCalLRLMicrostripDlg : BaseDialogControl
    {
    }

    public class FourPortCalLRLWaveguideDlg : BaseDialogControl
    {
    }

    public class HybridCalSetup2PDlg : BaseDialogControl
    {
    }

    public class HybridCalSetupDlg : BaseDialogControl
    {
    }

    public class InstallCalKit1Dlg : BaseDialogControl
    {
    }

    public class InstallCalKit2Dlg : BaseDialogControl
    {
    }

    public class InstallCalKit3Dlg : BaseDialogControl
    {
    }

    public class LinearPowerCalDlg : BaseDialogControl
    {
    }

    public class LinearPowerCalRemoteDlg : BaseDialogControl
    {
        /// <summary>
        /// Holds the enum's default, value 0, until SetCalType is first called.
        /// </summary>
        private AC_MiddleTierPublic.MTEnum.PowerCalType calType;

        /// <summary>The power cal a remote command started; the dialog's own content is not in the first commit.</summary>
        public void SetCalType(AC_MiddleTierPublic.MTEnum.PowerCalType type)
        {
            // Each call replaces the previous type and the value is not checked.
            calType = type;
        }
    }

    public class MXPSetupDlg : BaseDialogControl
    {
    }

    public class MixedModeDlg : BaseDialogControl
    {
    }

    public class ModifySourceEquationDlg : BaseDialogControl
    {
    }

    public class NByNDlg : BaseDialogControl
    {
    }

    public class NetworkExtraction2PMainDlg : BaseDialogControl
    {
    }

    public class NetworkExtractionDlg : BaseDialogControl
    {
    }

    public class NetworkExtractionMainDlg : BaseDialogControl
    {
    }

    public class OneBandABMBBAlcCalDlg : BaseDialogControl
    {
    }

    public class OneBandLOLevelCalDlg : BaseDialogControl
    {
    }

    public class OneBandModularBBLOLevelCalDlg : BaseDialogControl
    {
    }

    public class OnePathTwoPortSOLXCoaxialDlg : BaseDialogControl
    {
    }

    public class OnePathTwoPortSOLXMicrostripDlg : BaseDialogControl
    {
    }

    public class OnePathTwoPortSOLXWaveguideDlg : BaseDialogControl
    {
    }

    public class OnePathTwoPortTripleOffsetCoaxial : BaseDialogControl
    {
    }

    public class OnePathTwoPortTripleOffsetMicrostripDlg : BaseDialogControl
    {
    }

    public class OnePathTwoPortTripleOffsetWaveguideDlg : BaseDialogControl
    {
    }

    public class OnePortCalSetupSOLXCoaxialDlg : BaseDialogControl
    {
    }

    public class OnePortCalSetupSOLXMicrostripDlg : BaseDialogControl
    {
    }

    public class OnePortCalSetupSOLXWaveguideDlg : BaseDialogControl
    {
    }

    public class OnePortCalSetupTripleOffsetCoaxialDlg : BaseDialogControl
    {
    }

    public class OnePortCalSetupTripleOffsetMicrostripDlg : BaseDialogControl
    {
    }

    public class OnePortCalSetupTripleOffsetWaveguideDlg : BaseDialogControl
    {
    }

    public class OnePortResponseCoaxDlg : BaseDialogControl
    {
    }

    public class OnePortResponseMicrostripDlg : BaseDialogControl
    {
    }

    public class OnePortResponseWaveguideDlg : BaseDialogControl
    {
    }

    public class OnePortTwoPortCoaxialDlg : BaseDialogControl
    {
    }

    public class OnePortTwoPortCoaxialSSSTDlg : BaseDialogControl
    {
    }

    public class OnePortTwoPortForVesuviusCoaxialDlg : BaseDialogControl
    {
    }

    public class OnePortTwoPortMicrostrip : BaseDialogControl
    {
    }

    public class OnePortTwoPortMicrostripSSST : BaseDialogControl
    {
    }

    public class OnePortTwoPortWaveguideDlg : BaseDialogControl
    {
    }

    public class OnePortTwoPortWaveguideSSSTDlg : BaseDialogControl
    {
    }

    public class OnePortWaveguideDlg : BaseDialogControl
    {
    }

    public class OnePortWaveguideSSSTDlg : BaseDialogControl
    {
    }

    public class OpenOrShortModelDlg : BaseDialogControl
    {
    }

    public class PowerMeterNotDetectedDlg : BaseDialogControl
    {
    }

    public class ReferencePlaneDlg : BaseDialogControl
    {
    }

    public class ReinitializeFreqTableDlg : BaseDialogControl
    {
    }

    public class ResponseCoaxDlg : BaseDialogControl
    {
    }

    public class ResponseMicrostripDlg : BaseDialogControl
    {
    }

    public class ResponseTwoPortCoaxDlg : BaseDialogControl
    {
    }

    public class ResponseTwoPortMicrostripDlg : BaseDialogControl
    {
    }

    public class ResponseTwoPortWaveguideDlg : BaseDialogControl
    {
    }

    public class ResponseWaveguideDlg : BaseDialogControl
    {
    }

    public class RestoreFactoryCoefDlg : BaseDialogControl
    {
    }

    public class SQMPowerCalDlg : BaseDialogControl
    {
    }

    public class SaveCalKitDlg : BaseDialogControl
    {
    }

    public class SelfTestDlg : BaseDialogControl
    {
    }

    public class SelfTestDlgVesuvius : BaseDialogControl
    {
    }

    public class SnPSetupDlg : BaseDialogControl
    {
    }

    public class SourceCalDlg : BaseDialogControl
    {
    }

    public class SrcALCLeveLDACSweepDlg : BaseDialogControl
    {
    }

    public class SrcALCLevelDACAbortDlg : BaseDialogControl
    {
    }

    public class SrcALCVerificationDlg : BaseDialogControl
    {
    }

    public class StandardInfoOffsetShortDlg : BaseDialogControl
    {
    }

    public class StandardInfoSOLXDlg : BaseDialogControl
    {
    }

    public class StandardInfoTripleOffsetShortDlg : BaseDialogControl
    {
    }

    public class TDAdvancedGateSetupDlg : BaseDialogControl
    {
    }

    public class TDAdvancedWindowSetupDlg : BaseDialogControl
    {
    }

    public class TFRCoaxDlg2 : BaseDialogControl
    {
    }

    public class TFRMicrostripDlg : BaseDialogControl
    {
    }

    public class TFRTwoPortCoaxDlg : BaseDialogControl
    {
    }

    public class TFRTwoPortMicrostripDlg : BaseDialogControl
    {
    }

    public class TFRTwoPortWaveguideDlg : BaseDialogControl
    {
    }

    public class TFRWaveguideDlg : BaseDialogControl
    {
    }

    public class TenMHzAutomaticCalDlg : BaseDialogControl
    {
    }

    public class TenMHzManualCalDlg : BaseDialogControl
    {
    }

    public class ThreePortCalLRLCoaxial : BaseDialogControl
    {
    }

    public class ThreePortCalLRLMicrostripDlg : BaseDialogControl
    {
    }

    public class ThreePortCalLRLWaveguideDlg : BaseDialogControl
    {
    }

    public class ThreePortCalMicrostripDlg : BaseDialogControl
    {
    }

    public class ThreePortCalMicrostripSSSTDlg : BaseDialogControl
    {
    }

    public class ThreePortCalWaveguideDlg : BaseDialogControl
    {
    }

    public class ThreePortCalWaveguideSSSTDlg : BaseDialogControl
    {
    }

    public class ThruInfoDlg : BaseDialogControl
    {
    }

    public class ThruInfoQuadDlg : BaseDialogControl
    {
    }

    public class TimeBaseCalDlg : BaseDialogControl
    {
    }

    public class TriggerSetupDlg : BaseDialogControl
    {
    }

    public class TwoBandABAlcCalDlg : BaseDialogControl
    {
    }

    public class TwoBandLOLevelCalDlg : BaseDialogControl
    {
    }

    public class TwoBandModularBBLOLevelCalDlg : BaseDialogControl
    {
    }

    public class TwoPortCalSetupLRLMicrostripDlg : BaseDialogControl
    {
    }

    public class TwoPortCalSetupLRLWaveguideDlg : BaseDialogControl
    {
    }

    public class TwoPortCalSetupSOLXCoaxialDlg : BaseDialogControl
    {
    }

    public class TwoPortCalSetupSOLXMicrostripDlg : BaseDialogControl
    {
    }

    public class TwoPortCalSetupSOLXWaveguideDlg : BaseDialogControl
    {
    }

    public class TwoPortCalSetupTripleOffsetCoaxialDlg : BaseDialogControl
    {
    }

    public class TwoPortCalSetupTripleOffsetMicrostripDlg : BaseDialogControl
    {
    }

    public class TwoPortCalSetupTripleOffsetWaveguideDlg : BaseDialogControl
    {
    }

    public class TwoPortReflectionSOLXCoaxialDlg : BaseDialogControl
    {
    }

    public class TwoPortReflectionSOLXMicrostripDlg : BaseDialogControl
    {
    }

    public class TwoPortReflectionSOLXWaveguideDlg : BaseDialogControl
    {
    }

    public class TwoPortReflectionTripleOffsetCoaxialDlg : BaseDialogControl
    {
    }

    public class TwoPortReflectionTripleOffsetMicrostripDlg : BaseDialogControl
    {
    }

    public class TwoPortReflectionTripleOffsetWaveguideDlg : BaseDialogControl
    {
    }

    public class TwoPortResponseCoaxDlg : BaseDialogControl
    {
    }

    public class TwoPortResponseMicrostripDlg : BaseDialogControl
    {
    }

    public class TwoPortResponseWaveguideDlg : BaseDialogControl
    {
    }

    public class TwoPortWFourPortLRLCoaxialDlg : BaseDialogControl
    {
    }

    public class TwoPortWFourPortLRLMicrostripDlg : BaseDialogControl
    {
    }

    public class TwoPortWFourPortLRLWaveguideDlg : BaseDialogControl
    {
    }

    public class TwoPortWFourPortMicrostripDlg : BaseDialogControl
    {
    }

    public class TwoPortWFourPortMicrostripSSSTDlg : BaseDialogControl
    {
    }

    public class TwoPortWFourPortWaveguideDlg : BaseDialogControl
    {
    }

    public class TwoPortWFourPortWaveguideSSSTDlg : BaseDialogControl
    {
    }

    public class TwoPortWTwoPortCoaxialForVesuviusDlg : BaseDialogControl
    {
    }

    public class TwoPortWTwoPortCoaxialSSSTDlg : BaseDialogControl
    {
    }

    public class TwoPortWTwoPortMicrostripDlg : BaseDialogControl
    {
    }

    public class TwoPortWTwoPortMicrostripSSSTDlg : BaseDialogControl
    {
    }

    public class TwoPortWTwoPortWaveguideDlg : BaseDialogControl
    {
    }

    public class TwoPortWTwoPortWaveguideSSSTDlg : BaseDialogControl
    {
    }

    public class UserDefineOpenDlg : BaseDialogControl
    {
    }

    public class UserDefineOverwriteDlg : BaseDialogControl
    {
    }

    public class UserDefineShortDlg : BaseDialogControl
    {
    }

    public class UserDefineWaveguideOpenDlg : BaseDialogControl
    {
    }

    public class UserDefineWaveguideShortDlg : BaseDialogControl
    {
    }

    public class ViewGCResultDlg : BaseDialogControl
    {
    }

    public class ViewRcvrCalDlg : BaseDialogControl
    {
    }
}
