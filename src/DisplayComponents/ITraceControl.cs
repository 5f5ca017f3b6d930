/*
 * Defines the contract for one trace shown on a display: its graph type, response, colour,
 * reference value and line, resolution, and links to a display trace, a middle-tier trace and the
 * system control. It also offers an event for channel status updates of the active trace,
 * read-only TD range values with a terminator type, and methods to refresh scale information and
 * subscribe to events.
 */
using System;
using System.Drawing;
using AC_DisplayControl;
using AC_MiddleTierPublic;

using AC_MiddleTierPublic.Utilities;

namespace SolriFen.DisplayComponents
{
    public interface ITraceControl
    {
        MTEnum.GraphTypeEnum GraphType
        {
            get;
            set;
        }

        MTEnum.ResponseEnum ResponseName
        {
            get;
            set;
        }

        Color TraceColor
        {
            get;
            set;
        }

        float ReferenceValue
        {
            get;
            set;
        }

        int ReferenceLine
        {
            get;
            set;
        }

        float Resolution
        {
            get;
            set;
        }

        /// <summary>
        /// Both imported namespaces declare ITrace, so each property names its namespace in full;
        /// an unqualified ITrace would not compile.
        /// </summary>
        AC_DisplayControl.ITrace DisplayTrace
        {
            get;
            set;
        }

        AC_MiddleTierPublic.ITrace MTTrace
        {
            get;
            set;
        }

        void SubscribeEvents(Boolean subscribe);

        ISystemControl MTSystem
        {
            get;
            set;
        }
        event EventHandler UpdateChannelStatusEventForActiveTrace;

        bool TimeDomainXAxisMode { get; }
        double TDStartRange { get; }
        double TDStopRange { get; }
        Terminator.TerminatorType TDRangeType { get; }

        void UpdateScaleInfo();
        void SubscribeToTDEventsIfNeedTo(bool tdOption);
    }
}
