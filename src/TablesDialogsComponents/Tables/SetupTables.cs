// Tables the table controller creates whose content is not part of this program's files: each
// is an empty table with the members the controller sets.
using AC_MiddleTierPublic;

namespace SolriFen.TablesDialogsComponents.Tables
{
    public class MultiSouceTable : BaseTableControl
    {
    }

    public class SegmentedSweepSetupTable : BaseTableControl
    {
        public MTEnum.SegSweepType SegSweepType { get; set; }
    }

    public class AutoCalInstrucTable : BaseTableControl
    {
    }

    public class ProgramHardwareTable : BaseTableControl
    {
        public ProgramHardwareTable()
        {
            HBSAAtten = new int[4];
        }

        public int[] HBSAAtten { get; set; }
        public MTEnum.WriteLatchAddressEnum WriteLatchAddress { get; set; }
        public MTEnum.ReadLatchAddressEnum ReadLatchAddress { get; set; }
    }
}
