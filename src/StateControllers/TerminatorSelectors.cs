/*
 * Builds and parses unit strings such as "GHz". Each subclass fixes one unit type through the base
 * constructor. encodeTerminator and decodeTerminator then index the Terminator string tables by
 * that unit and by a prefix. Because the enum values are used directly as array indices, each
 * table must follow its enum's order.
 */
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.StateControllers
{
    /// <summary>
    /// Writes and reads the unit text of one unit with its prefix, as "GHz" or "ms".
    /// </summary>
    public abstract class BaseTerminatorSel
    {
        private readonly Terminator.TerminatorType unit;

        protected BaseTerminatorSel(Terminator.TerminatorType unit)
        {
            this.unit = unit;
        }

        public string encodeTerminator(Terminator.TerminatorPrefix prefix)
        {
            // Prefix text first, then unit text, both looked up by enum value; for example, a
            // prefix entry "G" and a unit entry "Hz" give "GHz".
            return Terminator.TerminatorPrefixString[(int)prefix] + Terminator.TerminatorTypeString[(int)unit];
        }

        /// <summary>The prefix of a unit text; a text without one, or not of this unit, gives none.</summary>
        public Terminator.TerminatorPrefix decodeTerminator(string text)
        {
            string unitText = Terminator.TerminatorTypeString[(int)unit];
            // The comparison is ordinal, so case and culture count: a lower-case unit text fails
            // the match.
            if (text == null || !text.EndsWith(unitText, System.StringComparison.Ordinal))
                return Terminator.TerminatorPrefix.None;
            // Whatever comes before the unit text must equal a prefix entry exactly; for example,
            // "kHz" against the unit "Hz" leaves "k".
            string prefix = text.Substring(0, text.Length - unitText.Length);
            // The search covers indices 1 through Femto's value and returns the first match, so
            // entry 0 and any prefix after Femto in the enum never match.
            for (int i = 1; i <= (int)Terminator.TerminatorPrefix.Femto; i++)
            {
                if (Terminator.TerminatorPrefixString[i] == prefix)
                    return (Terminator.TerminatorPrefix)i;
            }
            return Terminator.TerminatorPrefix.None;
        }
    }

    public class FreqTerminatorSel : BaseTerminatorSel
    {
        public FreqTerminatorSel() : base(Terminator.TerminatorType.Freq) { }
    }

    public class TimeTerminatorSel : BaseTerminatorSel
    {
        public TimeTerminatorSel() : base(Terminator.TerminatorType.Time) { }
    }

    public class DistanceTerminatorSel : BaseTerminatorSel
    {
        public DistanceTerminatorSel() : base(Terminator.TerminatorType.Distance) { }
    }

    public class AbsolutePowerTerminatorSel : BaseTerminatorSel
    {
        public AbsolutePowerTerminatorSel() : base(Terminator.TerminatorType.DBm) { }
    }

    public class RelativePowerTerminatorSel : BaseTerminatorSel
    {
        public RelativePowerTerminatorSel() : base(Terminator.TerminatorType.Db) { }
    }

    public class UnitLessTerminatorSel : BaseTerminatorSel
    {
        public UnitLessTerminatorSel() : base(Terminator.TerminatorType.Unitless) { }
    }

    public class AngleTerminatorSel : BaseTerminatorSel
    {
        public AngleTerminatorSel() : base(Terminator.TerminatorType.Angle) { }
    }

    public class OhmTerminatorSel : BaseTerminatorSel
    {
        public OhmTerminatorSel() : base(Terminator.TerminatorType.Ohm) { }
    }
}
