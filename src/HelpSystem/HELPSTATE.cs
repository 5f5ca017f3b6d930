/*
 * Enumerates help display states, including NOTASSIGNED, with implicit values counting up from
 * zero.
 */
namespace SolriFen.HelpSystem
{
    public enum HELPSTATE { SHOW, HIDE, LOOKUP, HIDE_VESUVIUS, NOTASSIGNED, WELCOMEDYNAMIC };
}
