/*
 * Declares a menu collection with a count, an enumerator, an object-keyed indexer and a
 * string-keyed dictionary, plus the next active menu name and text-box visibility helpers.
 */
using System.Collections.Generic;
using System.Collections;

namespace SolriFen.MenuComponents
{
    public interface IMenuCollections
    {
        int Count { get;}
        IEnumerator<IMenu> GetEnumerator();
        IMenu this[object key]
        { get; set;}
        IDictionary<string, IMenu> MenuCollection
        { get;}

        string NextActiveMenuName
        { get;}

        void HideTextBoxIfNeedTo();
        bool GetTextBoxVisible();
    }
}
