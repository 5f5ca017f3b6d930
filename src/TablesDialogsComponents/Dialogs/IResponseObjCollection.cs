/*
 * Declares a collection of response calibration objects with a count, an enumerator and an indexer
 * keyed by port number.
 */
using System.Collections.Generic;
using AC_MiddleTierPublic;
using System.Collections;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public interface IResponseObjCollection
    {
        int Count { get; }
        IResponseObj this[MTEnum.PortNumberEnum key]
        { get; set; }
        IEnumerator<IResponseObj> GetEnumerator();
    }

}
