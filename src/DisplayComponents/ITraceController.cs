/*
 * Defines a container of trace controls with one active trace. ActiveTrace is read-only while
 * ActiveTraceNum is settable, so the active trace is chosen by number. Traces can be reached
 * through the list, the enum-keyed indexer or the enumerator, and the controller also carries the
 * display trace collection and the system control.
 */
using System.Collections.Generic;
using System.Collections;
using AC_DisplayControl;
using AC_MiddleTierPublic;

namespace SolriFen.DisplayComponents
{
    public interface ITraceController
    {
        ITraceControl ActiveTrace
        {
            get;
        }   
        MTEnum.TraceEnum ActiveTraceNum
        {
            get;
            set;
        }
        bool DisplayAnnotations
        {
            get;
            set;
        }
        ITraceCollection DisplayTraceCollection
        {
            get;
            set;
        }
        List<ITraceControl> TraceControls
        {
            get;
            set;
        }
        ITraceControl this[MTEnum.TraceEnum index]
        {
            get;
        }
        int Count
        {
            get;
        }
        IEnumerator<ITraceControl> GetEnumerator();
        ISystemControl MTSystem
        {
            get;
            set;
        }
    }
}
