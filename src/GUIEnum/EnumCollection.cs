namespace SolriFen.GUIEnum
{
    /// <summary>
    /// Tells a return-button listener which return strip raised the notice.
    /// </summary>
    public enum ReturnStripType { }
}
