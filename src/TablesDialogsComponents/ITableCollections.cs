/*
 * Declares a table collection with a count, an enumerator, an object-keyed indexer and a
 * string-keyed dictionary, plus a collection-level visibility flag and a system control.
 */
using System.Collections.Generic;
using System.Collections;

namespace SolriFen.TablesDialogsComponents
{
    public interface ITableCollections
    {
        int TableCount { get; }
        IEnumerator<ITable> GetEnumerator();
        ITable this[object key]
        { get; set; }
        IDictionary<string, ITable> TableCollection
        { get; }
        bool TableVisible
        { get; set; }
        AC_MiddleTierPublic.ISystemControl SystemControl
        { get; set; }
    }
}
