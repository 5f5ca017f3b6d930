namespace SolriFen.MenuComponents
{
    /// <summary>
    /// A soft-key menu as the menu controller keeps it by name.
    /// </summary>
    public interface IMenu
    {
        bool Visible { get; set; }
        bool FrequencyBlanking { get; set; }
        bool SwitchfromToolBar { get; set; }
        string TopicString { get; }
        string NextMenuName { get; set; }
        string PrevMenuName { get; set; }
        void ServiceRemoteStateChange(bool state);
    }
}
