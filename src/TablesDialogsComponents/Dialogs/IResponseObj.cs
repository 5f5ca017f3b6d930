/*
 * Extends the calibration object with a second combo box for calibration selection and a response
 * calibration type. Every SetComboBoxObj overload takes both combo boxes, alone or with a check
 * box or a group box, and SetGroupBox sets a group box by itself.
 */
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public interface IResponseObj : IRFCalObj
    {
        ComboBox CalCompSel
        { get; set;}
        MTEnum.ResponseCalType ResponseType
        { get; set;}

        void SetComboBoxObj(ComboBox stdSelection
            , ComboBox calSelection);
        void SetComboBoxObj(ComboBox stdSelection
            , ComboBox calSelection, CheckBox ch);
        void SetComboBoxObj(ComboBox stdSelection
            , ComboBox calSelection, GroupBox gr);
        void SetGroupBox(GroupBox gr);
    }
}
