/*
 * Extends the calibration object with a load type and a load selection. The three SetComboBoxObj
 * overloads each take the standard-selection combo box, together with a check box, a group box, or
 * both.
 */
using System.Windows.Forms;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public interface IOnePortCalObj : IRFCalObj
    {
        MTEnum.LoadType LoadType
        { get; set;}
        MTEnum.LoadSelection LoadSelection
        { get; set;}

        void SetComboBoxObj(ComboBox stdSelection, CheckBox ch);
        void SetComboBoxObj(ComboBox stdSelection, GroupBox gr); 
        void SetComboBoxObj(ComboBox stdSelection, CheckBox ch
            , GroupBox gr);
    }
}
