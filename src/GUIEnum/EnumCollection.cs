namespace SolriFen.GUIEnum
{
    /// <summary>
    /// Tells a return-button listener which return strip raised the notice.
    /// </summary>
    public enum ReturnStripType { }

    /// <summary>
    /// The instrument family the GUI is dressed for; the InstrumentType setting holds its value.
    /// </summary>
    public enum InstrumentType { VectorStar = 0, Vesuvius, VesuviusT }
}
