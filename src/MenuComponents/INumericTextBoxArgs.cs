/*
 * Declares read-only settings for a numeric text box: the value as decimal and as DNumericValue,
 * the maximum and minimum, large and small increments, decimal places, terminator type and prefix,
 * increment units and a parameter label.
 */
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.MenuComponents
{
    public interface INumericTextBoxArgs
    {
        decimal LargeIncrement { get; }
        decimal SmallIncrement { get; }
        decimal NumericValue { get; }
        double DNumericValue { get;}
        decimal Maximum { get; }
        decimal Minimum { get; }
        int DecimalPlaces { get; }
        Terminator.TerminatorType TerminatorType { get; }
        Terminator.TerminatorPrefix TerminatorPrefix { get; }
        Terminator.TerminatorPrefix IncrementUnits{ get; }
        string ParamLabel { get;}
    }
}
