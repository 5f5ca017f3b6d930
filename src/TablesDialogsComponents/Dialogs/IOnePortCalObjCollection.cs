/*
 * Declares a collection of one-port calibration objects with a count, an enumerator and an indexer
 * keyed by port number.
 */
using System.Collections.Generic;
using System.Collections;
using AC_MiddleTierPublic;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public interface IOnePortCalObjCollection
    {
        int Count { get; }
        IOnePortCalObj this[MTEnum.PortNumberEnum key]
        { get; set; }
        IEnumerator<IOnePortCalObj> GetEnumerator();
    }
}
