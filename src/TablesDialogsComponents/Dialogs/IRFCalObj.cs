/*
 * Declares the calibration-object contract that IOnePortCalObj and IResponseObj extend. It covers
 * the standard-selection combo box, SOLX, SSLT and SSST connector IDs, connector sex, port
 * selection, a read-only label, and the test-port check box and group box.
 */
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public interface IRFCalObj
    {
        ComboBox StandardSel
        { get; set;}
        CalKitConst.SOLXConnectorId SOLXId
        { get; set;}
        CalKitConst.SSLTConnectorId SSLTId
        { get; set; }
        CalKitConst.SSSTConnectorId SSSTId
        { get; set;}
        MTEnum.ConnectorSex ConnectorSex
        { get; set; }
        MTEnum.PortNumberEnum PortSelection
        { get; set; }

        string Label
        { get; }

        CheckBox TestPortCheckBox
        { get; set; }

        GroupBox TestPortGroupBox
        { get; set;}

    }
}
