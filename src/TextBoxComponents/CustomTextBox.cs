using System;
using System.Globalization;
using System.Windows.Forms;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.TextBoxComponents
{
    /// <summary>
    /// A numeric text box edited through the numeric entry strip. Its text may carry a prefixed
    /// unit, as in "5 kHz"; Value is the number in base units (5000).
    /// </summary>
    public class CustomTextBox : TextBox
    {
        private decimal value;

        public CustomTextBox()
        {
            Maximum = 100;
            SmallIncrement = 1;
            LargeIncrement = 10;
            DisplayLable = "";
        }

        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }
        public decimal SmallIncrement { get; set; }
        public decimal LargeIncrement { get; set; }
        public int DecimalPlaces { get; set; }
        public string DisplayLable { get; set; }

        /// <summary>The last number the text held; text that is no number leaves it as it was.</summary>
        public decimal Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Text = Math.Round(value, DecimalPlaces).ToString(CultureInfo.CurrentCulture);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string[] parts = Text.Trim().Split(' ');
            decimal number;
            if (decimal.TryParse(parts[0], NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                if (parts.Length > 1)
                    number = UnitConversion.ConvertToMKSUnitRtnDec(PrefixOf(parts[1]), number, Terminator.TerminatorType.None);
                value = number;
            }
            base.OnTextChanged(e);
        }

        /// <summary>The prefix in front of the unit, as "k" in "kHz".</summary>
        private static Terminator.TerminatorPrefix PrefixOf(string unitText)
        {
            for (int i = 1; i <= (int)Terminator.TerminatorPrefix.Femto; i++)
            {
                string prefix = Terminator.TerminatorPrefixString[i];
                if (unitText.Length > prefix.Length && unitText.StartsWith(prefix, StringComparison.Ordinal)
                    && Array.IndexOf(Terminator.TerminatorTypeString, unitText.Substring(prefix.Length)) >= 0)
                    return (Terminator.TerminatorPrefix)i;
            }
            return Terminator.TerminatorPrefix.None;
        }
    }
}
