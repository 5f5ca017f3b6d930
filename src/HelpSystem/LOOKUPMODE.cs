/*
 * Enumerates help lookup modes; DYNAMICTARGETALLOWED takes the value of BROWSE, so the two compare
 * equal.
 */
namespace SolriFen.HelpSystem
{
    enum LOOKUPMODE { SEARCH, INDEX, CONTENTS, FAVORITES, CONTEXTSENSITIVE, BROWSE, NOTASSIGNED, DYNAMICTARGETALLOWED = BROWSE };
}
