/*
 * Converts a number from one unit to another and formats the result as text, with the unit data
 * for seven groups kept in the static Units table. ConvertString calls Convert and passes its
 * result to ToSuperscriptScientificNotation, which uses ConvertToSuperscript to write the
 * exponent. Convert sends temperature units to ConvertTemperature by name and scales every other
 * unit by the ratio of the two coefficients. Units is built when the type is first used, and it
 * reads UnitGroup.UnitGroups at indexes 0 to 6.
 */
using System;
using System.Collections.Generic;

namespace ValdaLor.Classes
{
    /// <summary>
    /// One instance describes one unit: its group, English and Persian names, display symbol and
    /// scale factor. Instances are mutable through the public setters.
    /// </summary>
    public class UnitConverter
    {
        private UnitGroup _group;

        private string _unitName;

        private string _unitPersianName;

        private string _unitSymbol;

        /// <summary>
        /// For entries in Units, this is the unit's size measured in its list's shared scale. The
        /// temperature entries all carry 1.0 because ConvertTemperature ignores coefficients.
        /// </summary>
        private double _coefficient;
        public UnitGroup Group
        {
            get
            {
                return _group;
            }
            set
            {
                _group = value;
            }
        }

        public string UnitName
        {
            get
            {
                return _unitName;
            }
            set
            {
                _unitName = value;
            }
        }

        public string UnitPersianName
        {
            get
            {
                return _unitPersianName;
            }
            set
            {
                _unitPersianName = value;
            }
        }

        public string UnitSymbol
        {
            get
            {
                return _unitSymbol;
            }
            set
            {
                _unitSymbol = value;
            }
        }

        public double Coefficient
        {
            get
            {
                return _coefficient;
            }
            set
            {
                _coefficient = value;
            }
        }

        /// <summary>
        /// Assigns through the property setters without checks, so null names or a zero coefficient
        /// are stored as given.
        /// </summary>
        public UnitConverter(UnitGroup group, string unitName, string unitPersianName, string unitSymbol, double coefficient)
        {
            Group = group;
            UnitName = unitName;
            UnitPersianName = unitPersianName;
            UnitSymbol = unitSymbol;
            Coefficient = coefficient;
        }

        /// <summary>
        /// Joins the Persian name, English name and symbol with " - ", giving "متر - Meter - m" for
        /// the first length entry.
        /// </summary>
        public override string ToString()
        {
            return UnitPersianName + " - " + UnitName + " - " + UnitSymbol;
        }

        /// <summary>
        /// Exceptions from Convert, such as an unknown temperature unit name, propagate to the
        /// caller and are not caught.
        /// </summary>
        public static string ConvertString(double value, UnitConverter fromUnit, UnitConverter toUnit)
        {
            return ToSuperscriptScientificNotation(Convert(value, fromUnit, toUnit));
        }

        public static double Convert(double value, UnitConverter fromUnit, UnitConverter toUnit)
        {
            // Both branches overwrite this value, so the 0.0 is never returned.
            double num = 0.0;
            // Only the source unit's group name is compared with the literal, and the comparison
            // is exact. When it matches, the target's UnitName must be one of the three names
            // ConvertTemperature accepts. A null fromUnit or Group throws before any conversion.
            if (fromUnit.Group.Name == "دما")
            {
                num = ConvertTemperature(value, fromUnit.UnitName, toUnit.UnitName);
            }
            else
            {
                // The coefficient is the unit's size in the group's base unit, usually the entry with
                // coefficient 1.0. For example, 2 km to m is 2 * 1000 / 1 = 2000. Only fromUnit's
                // group is checked, so both units must come from the same list. A zero target
                // coefficient gives Infinity or NaN rather than an exception.
                num = value * fromUnit.Coefficient / toUnit.Coefficient;
            }

            return num;
        }

        /// <summary>
        /// Picks the output form by magnitude, with 7 decimals by default. Both forms use the
        /// current culture's number formatting because no format provider is passed.
        /// </summary>
        public static string ToSuperscriptScientificNotation(double value, int decimalPlaces = 7)
        {
            // Any magnitude above 1,000,000, or a nonzero magnitude below 0.000001, goes to
            // scientific form. Exactly 1,000,000 and zero stay fixed. NaN fails both comparisons
            // and so takes the fixed branch.
            if (Math.Abs(value) > 1000000.0 || (Math.Abs(value) < 1E-06 && value != 0.0))
            {
                // The "E7" format writes a 7-decimal mantissa and a signed exponent of at least
                // three digits. For example, 12345678 gives "1.2345678E+007".
                string text = value.ToString($"E{decimalPlaces}");
                int num = text.IndexOf('E');
                // If the formatted text has no 'E', it is returned unchanged instead of being
                // split.
                if (num == -1)
                {
                    return text;
                }

                string arg = text.Substring(0, num);
                // int.TryParse accepts the leading sign and zeros, so "+007" parses to 7 and
                // "-009" to -9. Text that does not parse is returned as formatted.
                if (!int.TryParse(text.Substring(num + 1), out var result))
                {
                    return text;
                }

                string arg2 = ConvertToSuperscript(result);
                // Puts a times sign and ten, written in Persian digits, after the mantissa, then
                // the superscript exponent. The example above becomes "1.2345678×۱۰⁷".
                return $"{arg}{string.Format("×۱۰{0}", arg2)}";
            }

            // Trims trailing zeros and then the dot. For example, 2000 becomes "2000.0000000",
            // then "2000.", then "2000", and 0.5 ends as "0.5". Zero becomes "0".
            return value.ToString($"F{decimalPlaces}").TrimEnd('0').TrimEnd('.');
        }

        /// <summary>
        /// Maps each character of the integer's default text to its superscript form. Because the
        /// text comes from int.ToString, a positive exponent has no sign and no leading zeros: -12
        /// becomes "⁻¹²" and 7 becomes "⁷".
        /// </summary>
        public static string ConvertToSuperscript(int exponent)
        {
            string text = exponent.ToString();
            char[] array = text.ToCharArray();
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            char[] array2 = array;
            foreach (char c in array2)
            {
                switch (c)
                {
                    case '-':
                        stringBuilder.Append('⁻');
                        break;
                    case '+':
                        stringBuilder.Append('⁺');
                        break;
                    case '0':
                        stringBuilder.Append('⁰');
                        break;
                    case '1':
                        stringBuilder.Append('¹');
                        break;
                    case '2':
                        stringBuilder.Append('²');
                        break;
                    case '3':
                        stringBuilder.Append('³');
                        break;
                    case '4':
                        stringBuilder.Append('⁴');
                        break;
                    case '5':
                        stringBuilder.Append('⁵');
                        break;
                    case '6':
                        stringBuilder.Append('⁶');
                        break;
                    case '7':
                        stringBuilder.Append('⁷');
                        break;
                    case '8':
                        stringBuilder.Append('⁸');
                        break;
                    case '9':
                        stringBuilder.Append('⁹');
                        break;
                    // Any character without a mapping is appended unchanged.
                    default:
                        stringBuilder.Append(c);
                        break;
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Converts through Celsius in two steps: the source value goes to Celsius, then Celsius
        /// goes to the target. For example, 212 Fahrenheit becomes (212 - 32) * 5 / 9 = 100
        /// Celsius, and then 100 + 273.15 = 373.15 Kelvin. Names must match exactly, including
        /// case.
        /// </summary>
        private static double ConvertTemperature(double value, string fromUnitName, string toUnitName)
        {
            double num = fromUnitName switch
            {
                "Celsius" => value,
                "Fahrenheit" => (value - 32.0) * 5.0 / 9.0,
                "Kelvin" => value - 273.15,
                _ => throw new ArgumentException("Invalid source unit: " + fromUnitName),
            };
            return (toUnitName switch
            {
                "Celsius" => num,
                "Fahrenheit" => num * 9.0 / 5.0 + 32.0,
                "Kelvin" => num + 273.15,
                _ => throw new ArgumentException("Invalid target unit: " + toUnitName),
            });
        }

        /// <summary>
        /// Holds seven lists, and list i is built with UnitGroup.UnitGroups[i]. UnitGroups
        /// therefore needs at least seven entries, or the type fails to initialize on first use.
        /// Conversions are only meaningful between units of the same list, because Convert divides
        /// one coefficient by another. The field is public and not readonly, so callers can replace
        /// lists or entries.
        /// </summary>
        public static List<UnitConverter>[] Units = new List<UnitConverter>[7]
        {
        (new List<UnitConverter>
        {
            (new UnitConverter(UnitGroup.UnitGroups[0], "Meter", "متر", "m", 1.0)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Kilometer", "کیلومتر", "km", 1000.0)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Decimeter", "دسیمتر", "۱۰⁻¹۰", 0.1)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Centimeter", "سانتیمتر", "۱۰⁻²", 0.01)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Millimeter", "میلیمتر", "۱۰⁻³", 0.001)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Micrometer", "میکرومتر", "۱۰⁻⁶", 1E-06)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Nanometer", "نانومتر", "۱۰⁻⁹", 1E-09)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Picometer", "پیکومتر", "۱۰⁻¹²", 1E-12)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Femtometre", "فمتومتر", "۱۰⁻¹", 1E-15)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Mile", "مایل", "mile", 1609.344)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Yard", "یارد", "yd", 0.9144)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Foot", "فوت", "ft", 0.3048)),
            (new UnitConverter(UnitGroup.UnitGroups[0], "Inch", "اینچ", "in", 0.0254))
        }),
        (new List<UnitConverter>
        {
            (new UnitConverter(UnitGroup.UnitGroups[1], "Kilogram", "کیلوگرم", "kg", 1.0)),
            (new UnitConverter(UnitGroup.UnitGroups[1], "Gram", "گرم", "g", 0.001)),
            (new UnitConverter(UnitGroup.UnitGroups[1], "Milligram", "میلی گرم", "m", 1E-06)),
            (new UnitConverter(UnitGroup.UnitGroups[1], "Microgram", "میکرو گرم", "m", 1E-09)),
            (new UnitConverter(UnitGroup.UnitGroups[1], "Nanogram", "نانو گرم", "m", 1E-12)),
            (new UnitConverter(UnitGroup.UnitGroups[1], "Pound", "پوند", "lb", 0.45359237)),
            (new UnitConverter(UnitGroup.UnitGroups[1], "Ounce", "اونس", "oz", 0.02834952)),
            (new UnitConverter(UnitGroup.UnitGroups[1], "DarachmGive", "درام گویی", "", 0.004608)),
            (new UnitConverter(UnitGroup.UnitGroups[1], "Dram", "درام", "dr", 0.0017718451953125)),
            (new UnitConverter(UnitGroup.UnitGroups[1], "Scruple", "اسکروپول", "sc", 0.0012959782))
        }),
        (new List<UnitConverter>
        {
            (new UnitConverter(UnitGroup.UnitGroups[2], "Square Millimeter", "میلی متر مربع", "m^2", 1E-06)),
            (new UnitConverter(UnitGroup.UnitGroups[2], "Square Kilometer", "کیلومتر مربع", "km^2", 1000000.0)),
            (new UnitConverter(UnitGroup.UnitGroups[2], "Square Centimeter", "سانتی متر مربع", "m^2", 0.0001)),
            (new UnitConverter(UnitGroup.UnitGroups[2], "Square Micrometer", "میکرومتر مربع", "m^2", 1E-12)),
            (new UnitConverter(UnitGroup.UnitGroups[2], "Hectare", "هکتار", "Ha", 10000.0)),
            (new UnitConverter(UnitGroup.UnitGroups[2], "Acre", "ایکر", "Ac", 4046.8564224)),
            (new UnitConverter(UnitGroup.UnitGroups[2], "Square Mile", "مایل مربع", "mi^2", 2589988.110336)),
            (new UnitConverter(UnitGroup.UnitGroups[2], "Square Feet", "فوت مربع", "ft^2", 0.09290304)),
            (new UnitConverter(UnitGroup.UnitGroups[2], "Square Yard", "یارد مربع", "yd^2", 0.83612736)),
            (new UnitConverter(UnitGroup.UnitGroups[2], "Square Inch", "اینچ مربع", "in^2", 0.00064516))
        }),
        (new List<UnitConverter>
        {
            (new UnitConverter(UnitGroup.UnitGroups[3], "Mole", "مول", "n", 1.0)),
            (new UnitConverter(UnitGroup.UnitGroups[3], "Kilomole", "کیلومول", "n", 1000.0)),
            (new UnitConverter(UnitGroup.UnitGroups[3], "Millimole", "میلی مول", "nm", 0.001)),
            (new UnitConverter(UnitGroup.UnitGroups[3], "Pound Mole", "پوند مول", "lb", 453.59237)),
            (new UnitConverter(UnitGroup.UnitGroups[3], "Poundmole", "پوند مول", "pmol", 453.59237)),
            (new UnitConverter(UnitGroup.UnitGroups[3], "Nanomole", "نانومول", "nmol", 1E-09))
        }),
        (new List<UnitConverter>
        {
            (new UnitConverter(UnitGroup.UnitGroups[4], "Second", "ثانیه", "s", 1.0)),
            (new UnitConverter(UnitGroup.UnitGroups[4], "Millisecond", "میلی ثانیه", "ms", 0.001)),
            (new UnitConverter(UnitGroup.UnitGroups[4], "Microsecond", "میکرو ثانیه", "μs", 1E-06)),
            (new UnitConverter(UnitGroup.UnitGroups[4], "Minute", "دقیقه", "min", 60.0)),
            (new UnitConverter(UnitGroup.UnitGroups[4], "Hour", "ساعت", "h", 3600.0)),
            (new UnitConverter(UnitGroup.UnitGroups[4], "Day", "روز", "d", 86400.0)),
            (new UnitConverter(UnitGroup.UnitGroups[4], "Week", "هفته", "dw", 604800.0))
        }),
        (new List<UnitConverter>
        {
            (new UnitConverter(UnitGroup.UnitGroups[5], "Pascal", "پاسکال", "Pa", 1.0)),
            (new UnitConverter(UnitGroup.UnitGroups[5], "Bar", "بار", "BAR", 100000.0)),
            (new UnitConverter(UnitGroup.UnitGroups[5], "Hectopascal", "هکتوپاسکال", "hPa", 100.0)),
            (new UnitConverter(UnitGroup.UnitGroups[5], "PascalPoundSquareInch", "پوند بر اینچ مربع", "psi", 6894.7572931)),
            (new UnitConverter(UnitGroup.UnitGroups[5], "Gigapascal", "گایگاپاسکال", "GPa", 1000000000.0)),
            (new UnitConverter(UnitGroup.UnitGroups[5], "Megapascal", "مگاپاسکال", "MPa", 1000000.0)),
            (new UnitConverter(UnitGroup.UnitGroups[5], "Kilopascal", "کیلو پاسکال", "kPa", 1000.0)),
            (new UnitConverter(UnitGroup.UnitGroups[5], "Atmosphere", "اتمسفر", "atm", 101325.0)),
            (new UnitConverter(UnitGroup.UnitGroups[5], "TorrmmHg", "تورmmHg", "torr", 133.32238742)),
            (new UnitConverter(UnitGroup.UnitGroups[5], "Millibar", "میلی بار", "mbar", 100.0))
        }),
        (new List<UnitConverter>
        {
            (new UnitConverter(UnitGroup.UnitGroups[6], "Celsius", "سلسیوس", "°C", 1.0)),
            (new UnitConverter(UnitGroup.UnitGroups[6], "Kelvin", "کلوین", "K", 1.0)),
            (new UnitConverter(UnitGroup.UnitGroups[6], "Fahrenheit", "فارنهایت", "°F", 1.0))
        })
        };
    }
}
