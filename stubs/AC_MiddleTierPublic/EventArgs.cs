// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): the argument types of its
// change events, as the GUI casts to them.
using System;

namespace AC_MiddleTierPublic
{
    public class ThreeParamEventArgs<T> : EventArgs
    {
        public ThreeParamEventArgs(T paramValue)
        {
            ParamValue = paramValue;
        }

        public T ParamValue { get; }
    }

    public class OneParamEventArg<T> : EventArgs
    {
        public OneParamEventArg(T arg1)
        {
            Arg1 = arg1;
        }

        public T Arg1 { get; }
    }

    public class SweepRangeEventArgs<T> : EventArgs
    {
        public SweepRangeEventArgs(T start, T stop, T center, T span)
        {
            Start = start;
            Stop = stop;
            Center = center;
            Span = span;
        }

        public T Start { get; }
        public T Stop { get; }
        public T Center { get; }
        public T Span { get; }
    }

    public class TwoParamEventArgs<T1, T2> : EventArgs
    {
        public TwoParamEventArgs(T1 arg1, T2 arg2)
        {
            Arg1 = arg1;
            Arg2 = arg2;
        }

        public T1 Arg1 { get; }
        public T2 Arg2 { get; }
    }
}
