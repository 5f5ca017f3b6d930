// Dialogs the dialog controller creates whose files are not part of the first commit: each is an
// empty dialog on the common base, with the members the program calls on it.
using SolriFen.TablesDialogsComponents.Dialogs;

namespace SolriFen.TablesDialogsComponents.KrakatoaDialogs
{
    public class AutoCalAbortDlgKrakatoa : BaseDialogControl
    {
    }

    public class AutoCalOnePortWTwoPortsDlgKrakatoa : BaseDialogControl
    {
    }

    public class AutoCalTwoPortWTwoPortsDlgKrakatoa : BaseDialogControl
    {
    }

    public class CalKitInfoDlgKrakatoa : BaseDialogControl
    {
    }

    public class InstallCalKit1DlgKrakatoa : BaseDialogControl
    {
    }

    public class InstallCalKit3DlgKrakatoa : BaseDialogControl
    {
    }

    public class OneBandABAlcCalDlgKrakatoa : BaseDialogControl
    {
    }

    public class OneBandLOLevelCalDlgKrakatoa : BaseDialogControl
    {
    }

    public class OnePortTwoPortCoaxialDlgKrakatoa : BaseDialogControl
    {
    }

    public class ResponseTwoPortCoaxDlgKrakatoa : BaseDialogControl
    {
    }

    public class RestoreFactoryCoefDlgKrakatoa : BaseDialogControl
    {
    }

    public class SaveCalKitDlgKrakatoa : BaseDialogControl
    {
    }

    public class TFRTwoPortCoaxDlgKrakatoa : BaseDialogControl
    {
    }

    public class TimeBaseCalDlgKrakatoa : BaseDialogControl
    {
    }

    public class TwoBandABAlcCalDlgKrakatoa : BaseDialogControl
    {
    }

    public class TwoPortWTwoPortCoaxialDlgKrakatoa : BaseDialogControl
    {
    }
}
