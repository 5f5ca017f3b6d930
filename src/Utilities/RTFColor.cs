namespace SolriFen.Utilities
{
    /// <summary>
    /// This defines the string color names that are specified when writing
    /// a command message as an RTF text stream. 
    /// </summary>
    public enum RtfColor
    {
        /// <summary>
        /// Order matters if the names are written into the RTF colour table by position.
        /// </summary>
        Black,
        Maroon,
        Green,
        Olive,
        Navy,
        Purple,
        Teal,
        Gray,
        Silver,
        Red,
        Lime,
        Yellow,
        Blue,
        Fuchsia,
        Aqua,
        White
    }
}
