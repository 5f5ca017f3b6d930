// Tables the table controller creates whose content is not part of this program's files: each
// is an empty table with the members the controller sets.
using AC_MiddleTierPublic;
using SolriFen.TablesDialogsComponents.Tables;

namespace SolriFen.TablesDialogsComponents.KrakatoaTables
{
    public class MultiSouceTableKrakatoa : BaseTableControl
    {
    }

    public class SegmentedSweepSetupTableKrakatoa : BaseTableControl
    {
        public MTEnum.SegSweepType SegSweepType { get; set; }
    }

    public class AutoCalInstrucTableKrakatoa : BaseTableControl
    {
    }
}
