/*
 * Declares an internal interface with one parameterless void method, PerformAndReport.
 */
namespace SolriFen.Startup
{
    interface IServiceBox
    {
        void PerformAndReport();
    }
}
