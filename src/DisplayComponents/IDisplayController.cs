namespace SolriFen.DisplayComponents
{
    /// <summary>
    /// What a channel display asks of the controller that owns it.
    /// </summary>
    public interface IDisplayController
    {
        /// <summary>
        /// True until the controller has built and initialized every channel display.
        /// </summary>
        bool IsInInitialization { get; }
    }
}
