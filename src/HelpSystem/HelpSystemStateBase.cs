namespace SolriFen.HelpSystem
{
    /// <summary>
    /// One state of the help system, handed between the help controller's states.
    /// </summary>
    abstract class HelpSystemStateBase
    {
    }
}
