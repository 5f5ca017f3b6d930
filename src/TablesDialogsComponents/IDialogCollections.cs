/*
 * Declares a dialog collection with a count, an enumerator, an object-keyed indexer and a
 * string-keyed dictionary.
 */
using System.Collections.Generic;
using System.Collections;

namespace SolriFen.TablesDialogsComponents
{
    public interface IDialogCollections
    {
        int DialogCount { get; } 
        IEnumerator<IDialog> GetEnumerator();
        IDialog this[object key]
        { get; set; }
        IDictionary<string, IDialog> DialogCollection
        { get; }
    }

}
