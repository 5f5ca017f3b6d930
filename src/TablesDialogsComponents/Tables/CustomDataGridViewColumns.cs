using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Tables
{
    /// <summary>A text column with the limits and steps the numeric entry strip uses for its cells.</summary>
    public class CustomDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        public decimal MaximumVal { get; set; }
        public decimal MinimumVal { get; set; }
        public decimal SmallIncrement { get; set; }
        public decimal LargeIncrement { get; set; }
    }

    /// <summary>A button column with the limits and steps the numeric entry strip uses for its cells.</summary>
    public class CustomDataGridViewButtonColumn : DataGridViewButtonColumn
    {
        public decimal MaximumVal { get; set; }
        public decimal MinimumVal { get; set; }
        public decimal SmallIncrement { get; set; }
        public decimal LargeIncrement { get; set; }
    }
}
