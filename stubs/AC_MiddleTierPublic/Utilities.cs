// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.Utilities): unit prefixes and
// units, and the conversions the GUI formats its labels with.
using System;
using System.Globalization;

namespace AC_MiddleTierPublic.Utilities
{
    public class Terminator
    {
        /// <summary>
        /// Units. The GUI's files name some units in several ways; those names are aliases of one
        /// value, and TerminatorTypeString is indexed by the value.
        /// </summary>
        public enum TerminatorType
        {
            Second, Frequency, Unitless, Power, Time, Time_Distance, Voltage, Degree, LogMagnitude, Ohm, dB_GHz, DownArrow,
            UnitLess = Unitless, None = Unitless, NONE = Unitless, tNoTerminator = Unitless, Int = Unitless, ABS = Unitless,
            Freq = Frequency, Hz = Frequency, DBm = Power, Db = LogMagnitude, DB = LogMagnitude,
            Distance = Time_Distance, Angle = Degree, Ohms = Ohm, Impedance = Ohm
        }

        /// <summary>
        /// Unit prefixes, then the keys that end an entry without a prefix (Centi to ohms).
        /// TerminatorPrefixString is indexed by the value.
        /// </summary>
        public enum TerminatorPrefix
        {
            None, Tera, Giga, Mega, Kilo, Milli, Micro, Nano, Pico, Femto, Centi, Return, Equals, ohms,
            NoPrefix = None, NONE = None
        }

        public static readonly string GreekOmega = "\u03A9";

        public const double FROM_METER_TO_MM = 1000.0;

        public static readonly string[] TerminatorTypeString = { "s", "Hz", "", "dBm", "s", "m", "V", "\u00B0", "dB", "\u03A9", "dB/GHz", "" };

        public static readonly string[] TerminatorPrefixString = { "", "T", "G", "M", "k", "m", "\u00B5", "n", "p", "f", "c", "", "", "" };

        internal static readonly double[] PrefixFactor = { 1, 1e12, 1e9, 1e6, 1e3, 1e-3, 1e-6, 1e-9, 1e-12, 1e-15, 1e-2, 1, 1, 1 };

    }

    public static class UnitConversion
    {
        private const double SpeedOfLight = 299792458.0;

        private static bool IsScaled(Terminator.TerminatorType type)
        {
            switch (type)
            {
                case Terminator.TerminatorType.Frequency:
                case Terminator.TerminatorType.Second:
                case Terminator.TerminatorType.Time:
                case Terminator.TerminatorType.Time_Distance:
                case Terminator.TerminatorType.Voltage:
                case Terminator.TerminatorType.Ohm:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Scales a base-unit value by the prefix that brings it into 1..1000.</summary>
        public static double ConvertToCurrentUnit(double value, Terminator.TerminatorType type, out Terminator.TerminatorPrefix prefix)
        {
            prefix = Terminator.TerminatorPrefix.None;
            if (!IsScaled(type) || value == 0 || double.IsNaN(value) || double.IsInfinity(value))
                return value;
            double magnitude = Math.Abs(value);
            Terminator.TerminatorPrefix[] order =
            {
                Terminator.TerminatorPrefix.Tera, Terminator.TerminatorPrefix.Giga, Terminator.TerminatorPrefix.Mega,
                Terminator.TerminatorPrefix.Kilo, Terminator.TerminatorPrefix.None, Terminator.TerminatorPrefix.Milli,
                Terminator.TerminatorPrefix.Micro, Terminator.TerminatorPrefix.Nano, Terminator.TerminatorPrefix.Pico,
                Terminator.TerminatorPrefix.Femto
            };
            foreach (Terminator.TerminatorPrefix candidate in order)
            {
                prefix = candidate;
                if (magnitude >= Terminator.PrefixFactor[(int)candidate] * 0.9999999999)
                    break;
            }
            return value / Terminator.PrefixFactor[(int)prefix];
        }

        public static float ConvertToCurrentUnit(float value, Terminator.TerminatorType type, out Terminator.TerminatorPrefix prefix)
        {
            return (float)ConvertToCurrentUnit((double)value, type, out prefix);
        }

        public static decimal ConvertToCurrentUnit(decimal value, Terminator.TerminatorType type, out Terminator.TerminatorPrefix prefix)
        {
            return (decimal)ConvertToCurrentUnit((double)value, type, out prefix);
        }

        /// <summary>The base-unit value of a value given with a prefix.</summary>
        public static decimal ConvertToMKSUnitRtnDec(Terminator.TerminatorPrefix prefix, decimal value, Terminator.TerminatorType type)
        {
            return value * (decimal)Terminator.PrefixFactor[(int)prefix];
        }

        public static int GetMaxDecimalPerTerminatorType(Terminator.TerminatorType type)
        {
            switch (type)
            {
                case Terminator.TerminatorType.Frequency:
                    return 9;
                case Terminator.TerminatorType.Power:
                case Terminator.TerminatorType.Degree:
                    return 2;
                default:
                    return 3;
            }
        }

        /// <summary>Decimals that keep a frequency shown with this prefix to the hertz.</summary>
        public static int GetCorrectFreqDecimals(Terminator.TerminatorPrefix prefix)
        {
            switch (prefix)
            {
                case Terminator.TerminatorPrefix.Tera: return 12;
                case Terminator.TerminatorPrefix.Giga: return 9;
                case Terminator.TerminatorPrefix.Mega: return 6;
                case Terminator.TerminatorPrefix.Kilo: return 3;
                default: return 0;
            }
        }

        /// <summary>Distance travelled in the given time in a medium of the given dielectric constant.</summary>
        public static double ConvertTimeToDistanceMKS(double time, double dielectric)
        {
            return time * SpeedOfLight / Math.Sqrt(dielectric <= 0 ? 1 : dielectric);
        }

        public static string GetAppropDisplayValueAndUnitsTrimZero(double value, Terminator.TerminatorType type)
        {
            Terminator.TerminatorPrefix prefix;
            double scaled = ConvertToCurrentUnit(value, type, out prefix);
            string text = scaled.ToString("F" + GetMaxDecimalPerTerminatorType(type), CultureInfo.InvariantCulture);
            if (text.Contains("."))
                text = text.TrimEnd('0').TrimEnd('.');
            if (text == "-0")
                text = "0";
            return text + Terminator.TerminatorPrefixString[(int)prefix] + Terminator.TerminatorTypeString[(int)type];
        }

        public static string GetAppropDisplayValueAndUnitsTrimZero(float value, Terminator.TerminatorType type)
        {
            return GetAppropDisplayValueAndUnitsTrimZero((double)value, type);
        }
    }
}
