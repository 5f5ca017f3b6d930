/*
 * Holds the settings for a numeric text box: its value, its bounds, the number of decimal places,
 * small and large step sizes, and a terminator type and prefix from AC_MiddleTierPublic. Most
 * properties just store and return their backing field. The NumericValue setter is the exception:
 * it resets TerminatorPrefix to None whenever the value is zero. Unless told otherwise, the
 * constructors default to 14 decimal places, a range of 0 to 1,000,000 and steps of 1 and 5.
 * DNumericValue exposes the value as a double.
 */
using System;

namespace SolriFen.MenuComponents
{
    class NumericTextBoxArgs : INumericTextBoxArgs
    {
        private decimal maximum;
        private decimal minimum;
        private decimal largeIncrement;
        private decimal smallIncrement;
        private int decimalPlaces;
        /// <summary>
        /// No constructor assigns this, so it stays None unless IncrementUnits is set.
        /// </summary>
        private AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix incrementUnits = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.None;
        private AC_MiddleTierPublic.Utilities.Terminator.TerminatorType terminatorType;
        private decimal numericValue;
        private AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix terminatorPrefix;
        private string strParamLabel;

        #region INumericArgs Members
        public decimal LargeIncrement
        {
            get
            {
                return largeIncrement;
            }
            set
            {
                largeIncrement = value;
            }
        }

        public decimal SmallIncrement
        {
            get
            {
                return smallIncrement;
            }
            set
            {
                smallIncrement = value;
            }

        }

        public AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix IncrementUnits
        {
            get
            {
                return incrementUnits;
            }
            set
            {
                incrementUnits = value;
            }
        }

        public decimal NumericValue
        {

            set
            {
                numericValue = value;
                // The test is numeric, so 0, 0.0m and 0.000m all clear the prefix. A non-zero
                // value leaves the prefix as it was.
                if (value.CompareTo(0)==0)
                {
                    TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.None;
                }
            }

            get
            {
                return numericValue;
            }
        }

        public decimal Maximum
        {
            get
            {
                return maximum;
            }
            set
            {
                maximum = value;
            }
        }

        public decimal Minimum
        {
            get
            {
                return minimum;
            }
            set
            {
                minimum = value;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return decimalPlaces;
            }
            set
            {
                decimalPlaces = value;
            }
        }
        #endregion

        #region IBaseEditArgs Members

        public AC_MiddleTierPublic.Utilities.Terminator.TerminatorType TerminatorType
        {
            get
            {
                return terminatorType;
            }
            set
            {
                terminatorType = value;
            }
        }

        #endregion
        #region ITerminator Members

        public AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix TerminatorPrefix
        {
            get
            {
                return terminatorPrefix;
            }
            set
            {
                terminatorPrefix = value;
            }
        }

        #endregion

        public string ParamLabel
        {
            get
            {
                return strParamLabel;
            }
            set
            {
                strParamLabel = value;
            }
        }

        /// <summary>
        /// Setting NumericValue to 0 already clears the prefix through its setter, and the prefix
        /// is then set to None explicitly as well.
        /// </summary>
        public NumericTextBoxArgs()
        {
            DecimalPlaces = 14; Minimum = 0; Maximum = 1000000;
            NumericValue = 0;
            
            TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.DB;
            SmallIncrement = 1;
            LargeIncrement = 5;
            TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.None; 
        }

        /// <summary>
        /// NumericValue is assigned before TerminatorPrefix. With paramValue 0 and some prefix P,
        /// the setter first clears the prefix and the next assignment restores P. In the reverse
        /// order, a zero value would wipe the caller's prefix.
        /// </summary>
        public NumericTextBoxArgs(decimal paramValue,
            AC_MiddleTierPublic.Utilities.Terminator.TerminatorType terminatorType, AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix prefix)
        {
            DecimalPlaces = 14; Minimum = 0; Maximum = 1000000;
            NumericValue = paramValue;
            TerminatorType = terminatorType;
            TerminatorPrefix = prefix;
            SmallIncrement = 1;
            LargeIncrement = 5;
            
        }

        /// <summary>
        /// The arguments are stored as given: min, max, decPlaces and paramValue are not checked
        /// against each other. As in the other constructor, the prefix is assigned after the value
        /// so that a zero value cannot clear it.
        /// </summary>
        public NumericTextBoxArgs(decimal paramValue, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType terminatorType, decimal max, decimal min, int decPlaces,
            AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix prefix)
        {
            DecimalPlaces = decPlaces; Minimum = min; Maximum = max;
            NumericValue = paramValue;
            TerminatorType = terminatorType;
            SmallIncrement = 1;
            LargeIncrement = 5;
            TerminatorPrefix = prefix;
        }
     

        public double DNumericValue
        {
            get
            {
               // A decimal with more significant digits than a double holds is rounded in this
               // conversion.
               return System.Convert.ToDouble(NumericValue);
            }
        }
    }
}
