namespace SolriFen.Options_Framework
{
    /// <summary>
    /// Creates the options of one model.
    /// </summary>
    abstract class VectorStarOptionFactoryBase
    {
    }
}
