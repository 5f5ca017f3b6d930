/*
 * Immutable event data that pairs a trace with its time-domain start and stop range, its
 * terminator type and whether time domain applies. Every value is set once in the constructor and
 * is read-only afterwards.
 */
using System;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.Events
{
    /// <summary>
    /// Carries a trace's time-domain range to the channel status lines.
    /// </summary>
    public class TDRangeInChannelStatusEventArg : EventArgs
    {
        /// <summary>
        /// The arguments are stored exactly as given, with no range or order check.
        /// </summary>
        public TDRangeInChannelStatusEventArg(double startRange, double stopRange, Terminator.TerminatorType terminatorType,
            MTEnum.TraceEnum traceId, bool timeDomainApply)
        {
            StartRange = startRange;
            StopRange = stopRange;
            TerminatorType = terminatorType;
            TraceId = traceId;
            TimeDomainApply = timeDomainApply;
        }

        public double StartRange { get; }
        public double StopRange { get; }
        public Terminator.TerminatorType TerminatorType { get; }
        public MTEnum.TraceEnum TraceId { get; }
        public bool TimeDomainApply { get; }
    }
}
