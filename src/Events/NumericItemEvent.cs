using System;

namespace SolriFen.Events
{
    /// <summary>A value entered for a numeric item, in base units.</summary>
    public class NumericItemEvent : EventArgs
    {
        public decimal NumericVal { get; set; }
    }
}
