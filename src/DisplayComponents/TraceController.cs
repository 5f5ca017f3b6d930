/*
 * Keeps an ordered list of trace controls, looked up by a trace enum, and tracks which one is
 * active. Changing the active trace also tells the attached display trace collection. Enumeration
 * and Count read whichever list is current, and the setter can replace that list outright.
 */
using AC_MiddleTierPublic;

using System.Collections;
using System.Collections.Generic;

namespace SolriFen.DisplayComponents
{
    public class TraceController : ITraceController
    {
        List<ITraceControl> traceControls;
        bool displayAnnotations;
        AC_DisplayControl.ITraceCollection displayTraceCollection;

        public TraceController()
        {
            // The list starts empty, so Count is zero and ActiveTrace throws until controls are
            // added.
            traceControls = new List<ITraceControl>();
        }

        #region ITraceController Members

        public List<ITraceControl> TraceControls
        {
            get
            {
                return traceControls;
            }
            set { traceControls = value; }
        }

        public ITraceControl ActiveTrace
        {
            // Reads through the indexer, so it fails in the same way when the list has no entry
            // for the active trace.
            get { return this[ActiveTraceNum]; }
        }

        MTEnum.TraceEnum activeTraceNum = MTEnum.TraceEnum.Tr1;
        public MTEnum.TraceEnum ActiveTraceNum
        {get
            {
                return activeTraceNum;
            }
            set
            {
                // Only an actual change reaches the display; setting the same value again does
                // nothing.
                if (activeTraceNum != value)
                {
                    activeTraceNum = value;
                    // DisplayTraceCollection must be assigned before the active trace changes.
                    // Otherwise this throws after the field has already been updated.
                    DisplayTraceCollection.SetActiveTrace(value);
                }
            }
        }

        public ITraceControl this[MTEnum.TraceEnum index]
        {
            // The enum is cast to int and used as a list position, so the list order must match
            // the enum values. A missing position throws ArgumentOutOfRangeException.
            get { return traceControls[(int)index]; }
        }

        public int Count
        {
            get { return TraceControls.Count; }
        }

        #endregion

        #region IEnumerable<ITrace> Members

        public IEnumerator<ITraceControl> GetEnumerator()
        {
            return TraceControls.GetEnumerator();
        }

        #endregion
        public bool DisplayAnnotations
        {
            get
            {
                return displayAnnotations;
            }
            set
            {
                displayAnnotations = value;
            }
        }
        public AC_DisplayControl.ITraceCollection DisplayTraceCollection
        {
            get
            {
                return displayTraceCollection;
            }
            set
            {
                displayTraceCollection = value;
            }
        }

        /// <summary>
        /// Static, so setting MTSystem on any instance changes it for every TraceController.
        /// </summary>
        static AC_MiddleTierPublic.ISystemControl mtSystem;
        public AC_MiddleTierPublic.ISystemControl MTSystem
        {
            get
            {
                return mtSystem;
            }
            set
            {
                mtSystem= value;
            }
        }
    }
}
