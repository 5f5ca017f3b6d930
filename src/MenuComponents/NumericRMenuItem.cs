using System;
using AC_MiddleTierPublic.Utilities;
using SolriFen.Events;

namespace SolriFen.MenuComponents
{
    /// <summary>
    /// A menu item holding a number, edited through the numeric entry strip. Setting the value
    /// from code raises nothing; a value entered on the strip raises NumericValueChanged.
    /// </summary>
    public class NumericRMenuItem : BaseRMenuItem, INumericRMenuItem
    {
        private decimal numericVal;

        public NumericRMenuItem()
        {
            SmallIncrement = 1;
            LargeIncrement = 5;
        }

        /// <summary>The value in the unit of TerminatorPrefix and TerminatorType.</summary>
        public decimal NumericVal
        {
            get { return numericVal; }
            set { numericVal = value; Invalidate(); }
        }

        /// <summary>The value as a double.</summary>
        public double DNumericVal
        {
            get { return (double)numericVal; }
            set { NumericVal = (decimal)value; }
        }

        public string DecimalPlacesStr { get; set; }
        public double DielectricVal { get; set; }
        public string LabelTrailingString { get; set; }
        public string PreceedingString { get; set; }
        public string TrailingString { get; set; }
        public int DecimalPlaces { get; set; }
        public decimal MinimumVal { get; set; }
        public decimal MaximumVal { get; set; }
        public decimal SmallIncrement { get; set; }
        public decimal LargeIncrement { get; set; }
        public string ParamLabelVal { get; set; }
        public Terminator.TerminatorType TerminatorType { get; set; }
        public Terminator.TerminatorPrefix TerminatorPrefix { get; set; }

        /// <summary>Raised with a NumericItemEvent holding the entered value in base units.</summary>
        public event EventHandler NumericValueChanged;

        public INumericTextBoxArgs Settings
        {
            get
            {
                NumericTextBoxArgs settings = new NumericTextBoxArgs(NumericVal, TerminatorType, MaximumVal, MinimumVal, DecimalPlaces, TerminatorPrefix);
                settings.SmallIncrement = SmallIncrement;
                settings.LargeIncrement = LargeIncrement;
                settings.ParamLabel = ParamLabel;
                return settings;
            }
        }

        protected override string ValueText
        {
            get
            {
                // A trailing string stands in place of the unit (the slope's " dB/GHz").
                string unit = TrailingString;
                if (string.IsNullOrEmpty(unit))
                    unit = " " + Terminator.TerminatorPrefixString[(int)TerminatorPrefix] + Terminator.TerminatorTypeString[(int)TerminatorType];
                return PreceedingString + numericVal.ToString("F" + Math.Min(DecimalPlaces, 28)) + unit;
            }
        }

        public void TextBoxValueChanged(NumericItemEvent args)
        {
            Terminator.TerminatorPrefix prefix;
            NumericVal = UnitConversion.ConvertToCurrentUnit(args.NumericVal, TerminatorType, out prefix);
            TerminatorPrefix = prefix;
            if (NumericValueChanged != null)
                NumericValueChanged(this, args);
        }
    }
}
