namespace SolriFen.DisplayComponents
{
    /// <summary>
    /// The display of one channel, as the display controller and the menus drive it.
    /// </summary>
    public interface IDisplayControl
    {
        ITraceController TraceController { get; }
        void SubscribeEvents(bool subscribe);
        bool BlankFrequency { set; }
        bool DisplayFrequencyLabel { set; }
        void TraceMax();
        void SetTraceMax();
        void SetTraceNormal();
        bool isTraceMax();
    }
}
