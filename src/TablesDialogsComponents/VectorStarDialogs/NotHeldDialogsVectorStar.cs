// Dialogs the dialog controller creates whose files are not part of the first commit: each is an
// empty dialog on the common base, with the members the program calls on it.
using SolriFen.TablesDialogsComponents.Dialogs;

namespace SolriFen.TablesDialogsComponents.VectorStarDialogs
{
    public class AutoCalAbortDlgVectorStar : BaseDialogControl
    {
    }

    public class AutoCalOnePortWTwoPortsDlgVectorStar : BaseDialogControl
    {
    }

    public class AutoCalTwoPortWTwoPortsDlgVectorStar : BaseDialogControl
    {
    }

    public class CalKitInfoDlgVectorStar : BaseDialogControl
    {
    }

    public class InstallCalKit1DlgVectorStar : BaseDialogControl
    {
    }

    public class InstallCalKit3DlgVectorStar : BaseDialogControl
    {
    }

    public class OnePortTwoPortCoaxialDlgVectorStar : BaseDialogControl
    {
    }

    public class ResponseTwoPortCoaxDlgVectorStar : BaseDialogControl
    {
    }

    public class RestoreFactoryCoefDlgVectorStar : BaseDialogControl
    {
    }

    public class SaveCalKitDlgVectorStar : BaseDialogControl
    {
    }

    public class TFRTwoPortCoaxDlgVectorStar : BaseDialogControl
    {
    }

    public class TwoPortCalSetupLRLCoaxialDlgVectorStar : BaseDialogControl
    {
    }

    public class TwoPortWTwoPortCoaxialDlgVectorStar : BaseDialogControl
    {
    }
}
