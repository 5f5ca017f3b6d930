/*
 * Names three label kinds, Status, SWVersion and DSPVersion, with values 0 to 2.
 */
namespace SolriFen.Startup
{
    public enum LabelType 
    {
        Status, SWVersion, DSPVersion
    }
}
