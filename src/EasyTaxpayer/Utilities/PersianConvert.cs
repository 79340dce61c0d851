/*
 * Converts Gregorian DateTime values into Persian-calendar strings and integer keys and back,
 * switches digits between ASCII and a second digit range, and spells whole numbers and money
 * amounts as Persian words. Each calendar helper creates its own PersianCalendar, so the only
 * shared state is the three read-only word tables and the DisplayData settings read at call time.
 * Number spelling runs from NumberToWords through ThreeDigitsToWords into GetHundredsWord and
 * GetTwoDigitWord, and AmountToWords and ToPersianDateInWords both build on NumberToWords. Integer
 * encodings made here, such as year*100+month from GetPersianYearMonth, are the ones
 * FormatYearMonth splits back apart.
 */
using System;
using System.Drawing.Text;
using System.Globalization;
namespace EasyTaxpayer.Utilities
{
    /// <summary>
    /// Stateless static helpers; the word tables are the only fields and are never written after
    /// initialization.
    /// </summary>
    internal class PersianConvert
    {
        /// <summary>
        /// Indexed by digit value; index 0 is empty so a zero ones digit contributes no word.
        /// </summary>
        private static readonly string[] OnesWords = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه" };
        /// <summary>
        /// Indexed by the ones digit of 10–19, so "13" reads entry 3.
        /// </summary>
        private static readonly string[] TeensWords = { "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        /// <summary>
        /// Entries 0 and 1 are empty and never read, because GetTwoDigitWord handles tens digits 0
        /// and 1 through OnesWords and TeensWords.
        /// </summary>
        private static readonly string[] TensWords = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };

        /// <summary>
        /// Day and year are unpadded and the month is spelled out, for example Persian day 5 of
        /// month 2 gives "5" + month name + year.
        /// </summary>
        public static string ToPersianLongDate(DateTime c)
        {
            PersianCalendar pc = new PersianCalendar();
            string CurrentYear = pc.GetYear(c).ToString();
            string CurrentMonth = pc.GetMonth(c).ToString();
            string CurrentDay = pc.GetDayOfMonth(c).ToString();

            return CurrentDay + " " + GetMonthName(CurrentMonth) + " " + CurrentYear;
        }

        /// <summary>
        /// Expects year*100+month, the encoding GetPersianYearMonth produces; for example 140205
        /// splits into month 5 and year 1402. The month is passed as "5", not "05", which the month
        /// switch accepts either way.
        /// </summary>
        public static string FormatYearMonthAlt(int c)
        {
            int i = c / 100;
            return GetMonthNameAlt((c % 100).ToString()) + " " + i.ToString();
        }

        /// <summary>
        /// Expects year*10+period, so 14023 gives period "3" and year 1402. A period digit other
        /// than 1–4 yields an empty name followed by a space and the year.
        /// </summary>
        public static string FormatYearPeriodAlt(int c)
        {
            int i = c / 10;
            return GetPeriodNameAlt((c % 10).ToString()) + " " + i.ToString();
        }

        /// <summary>
        /// Same year*100+month split as FormatYearMonthAlt, but names the month through
        /// GetMonthName.
        /// </summary>
        public static string FormatYearMonth(int c)
        {
            int i = c / 100;
            return GetMonthName((c % 100).ToString()) + " " + i.ToString();
        }

        /// <summary>
        /// Same year*10+period split as FormatYearPeriodAlt, but GetPeriodName maps periods 1–4 to
        /// a different set of months.
        /// </summary>
        public static string FormatYearPeriod(int c)
        {
            int i = c / 10;
            return GetPeriodName((c % 10).ToString()) + " " + i.ToString();
        }

        /// <summary>
        /// Month and day are zero-padded, giving a fixed yyyy/MM/dd shape for four-digit years, the
        /// shape ParsePersianDate and IsValidPersianDate split on '/'.
        /// </summary>
        public static string ToPersianDateString(DateTime c)
        {
            PersianCalendar pc = new PersianCalendar();
            string CurrentYear = pc.GetYear(c).ToString();
            string CurrentMonth = pc.GetMonth(c).ToString("00");
            string CurrentDay = pc.GetDayOfMonth(c).ToString("00");

            return CurrentYear + "/" + CurrentMonth + "/" + CurrentDay;
        }

        /// <summary>
        /// Accepts a month number with or without a leading zero for 1–9; any other text, including
        /// "00" or "13", returns an empty string.
        /// </summary>
        public static string GetMonthName(string c)
        {
            string d = "";
            switch (c)
            {
                case "1":
                case "01":
                    d = "فروردین";
                    break;
                case "2":
                case "02":
                    d = "اردیبهشت";
                    break;
                case "3":
                case "03":
                    d = "خرداد";
                    break;
                case "4":
                case "04":
                    d = "تیر";
                    break;
                case "5":
                case "05":
                    d = "مرداد";
                    break;
                case "6":
                case "06":
                    d = "شهریور";
                    break;
                case "7":
                case "07":
                    d = "مهر";
                    break;
                case "8":
                case "08":
                    d = "آبان";
                    break;
                case "9":
                case "09":
                    d = "آذر";
                    break;
                case "10":
                    d = "دی";
                    break;
                case "11":
                    d = "بهمن";
                    break;
                case "12":
                    d = "اسفند";
                    break;
            }
            return d;
        }

        public static string GetMonthNameAlt(string c)
        {
            string d = "";
            switch (c)
            {
                case "1":
                case "01":
                    d = "فروردین";
                    break;
                case "2":
                case "02":
                    d = "اردیبهشت";
                    break;
                case "3":
                case "03":
                    d = "خرداد";
                    break;
                case "4":
                case "04":
                    d = "تیر";
                    break;
                case "5":
                case "05":
                    d = "مرداد";
                    break;
                case "6":
                case "06":
                    d = "شهریور";
                    break;
                case "7":
                case "07":
                    d = "مهر";
                    break;
                case "8":
                case "08":
                    d = "آبان";
                    break;
                case "9":
                case "09":
                    d = "آذر";
                    break;
                case "10":
                    d = "دی";
                    break;
                case "11":
                    d = "بهمن";
                    break;
                case "12":
                    d = "اسفند";
                    break;
            }
            return d;
        }

        /// <summary>
        /// Only the exact strings "1" to "4" match; a padded "01" or anything else returns an empty
        /// string.
        /// </summary>
        public static string GetPeriodName(string c)
        {
            string d = "";
            if (c == "1")
            {
                d = "دی";
            }
            else if (c == "2")
            {
                d = "بهمن";
            }
            else if (c == "3")
            {
                d = "اسفند";
            }
            else if (c == "4")
            {
                d = "فروردین";
            }
            return d;
        }

        public static string GetPeriodNameAlt(string c)
        {
            string d = "";
            if (c == "1")
            {
                d = "فروردین";
            }
            else if (c == "2")
            {
                d = "اردیبهشت";
            }
            else if (c == "3")
            {
                d = "خرداد";
            }
            else if (c == "4")
            {
                d = "تیر";
            }
            return d;
        }

        /// <summary>
        /// Reverse of GetMonthName; an unrecognized name also returns 1, so callers cannot tell it
        /// apart from the first month.
        /// </summary>
        public static int GetMonthNumber(string c)
        {
            switch (c)
            {
                case "فروردین":
                    return 1;
                case "اردیبهشت":
                    return 2;
                case "خرداد":
                    return 3;
                case "تیر":
                    return 4;
                case "مرداد":
                    return 5;
                case "شهریور":
                    return 6;
                case "مهر":
                    return 7;
                case "آبان":
                    return 8;
                case "آذر":
                    return 9;
                case "دی":
                    return 10;
                case "بهمن":
                    return 11;
                case "اسفند":
                    return 12;
            }
            return 1;
        }

        /// <summary>
        /// All seven DayOfWeek values are covered, so the result is empty only for an out-of-range
        /// enum value.
        /// </summary>
        public static string GetDayOfWeekName(DateTime c)
        {
            string d = "";
            switch (c.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    d = "جمعه";
                    break;
                case DayOfWeek.Monday:
                    d = "دوشنبه";
                    break;
                case DayOfWeek.Saturday:
                    d = "شنبه";
                    break;
                case DayOfWeek.Sunday:
                    d = "يکشنبه";
                    break;
                case DayOfWeek.Thursday:
                    d = "پنجشنبه";
                    break;
                case DayOfWeek.Tuesday:
                    d = "سه شنبه";
                    break;
                case DayOfWeek.Wednesday:
                    d = "چهارشنبه";
                    break;
            }
            return d;
        }

        /// <summary>
        /// With NumberLanguage 1 the digits become ASCII and '/' separators become '.'; otherwise
        /// digits are shifted to the second range and '.' becomes '/'. For example "1402/05/01"
        /// under setting 1 becomes "1402.05.01".
        /// </summary>
        public static string ConvertDateDigits(string f)
        {
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
                return ToLatinDigits(f).Replace('/', '.');

            else
                return ToPersianDigits(f).Replace('.', '/');
        }

        /// <summary>
        /// Digit-only counterpart of ConvertDateDigits; separators are left as they are.
        /// </summary>
        public static string ConvertDigits(string c)
        {
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
                return ToLatinDigits(c);
            else
                return ToPersianDigits(c);
        }

        /// <summary>
        /// Setting 1 formats with the current culture; the leading non-specifier letter in the
        /// pattern is copied literally. Any other value gives the Persian yyyy/MM/dd string.
        /// </summary>
        public static string ToDisplayDate(DateTime c)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                return c.ToString("دd MMMM yyyy");
            else
                return ToPersianDateString(c);
        }

        /// <summary>
        /// In these custom patterns '/' is the current culture's date separator, while the "/"
        /// added before the Persian date is a literal slash.
        /// </summary>
        public static string ToDisplayDateWithDay(DateTime c)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                return c.ToString("dddd/MM/yyyy");
            else
                return c.ToString("dddd-MM/dd/yyyy") + "/" + ToPersianDateString(c);
        }

        /// <summary>
        /// HH gives 24-hour time, which matches the "h:mm" shape TimeToMinutes splits.
        /// </summary>
        public static string ToTimeString(DateTime c)
        {
            return c.ToString("HH:mm");
        }

        /// <summary>
        /// Null or empty input returns "" rather than throwing. Each ASCII digit is shifted up by
        /// 1728, so '0' (48) becomes char 1776 and '9' (57) becomes 1785; all other characters pass
        /// through unchanged.
        /// </summary>
        public static string ToPersianDigits(string numberToChange)
        {
            if (string.IsNullOrEmpty(numberToChange))
                return "";
            string result = "";
            foreach (char c in numberToChange)
            {
                if (c >= '0' && c <= '9')
                    result += ((char)(c + 1728)).ToString();
                else
                    result += c.ToString();
            }
            return result;
        }

        /// <summary>
        /// Single-character form of the same +1728 shift.
        /// </summary>
        public static char ToPersianDigit(char c)
        {
            if (c >= '0' && c <= '9')
                return (char)(c + 1728);
            else
                return c;
        }

        /// <summary>
        /// Inverse of ToPersianDigits: only chars 1776–1785 are shifted down by 1728, so 1780
        /// becomes '4' (52); ASCII digits and other characters stay as they are.
        /// </summary>
        public static string ToLatinDigits(string numberToChange)
        {
            if (string.IsNullOrEmpty(numberToChange))
                return "";
            string result = "";
            foreach (char c in numberToChange)
            {
                if (c >= 1776 && c <= 1785)
                    result += ((char)(c - 1728)).ToString();
                else
                    result += c.ToString();
            }
            return result;
        }

        public static char ToLatinDigit(char c)
        {
            if (c >= 1776 && c <= 1785)
                return (char)(c - 1728);
            else
                return c;
        }

        /// <summary>
        /// Reads the text before and after the first ':' as hours and minutes, so "08:30" gives
        /// 8*60+30 = 510 and any seconds part is ignored. Without a ':' the t[1] lookup throws, and
        /// non-numeric parts make int.Parse throw.
        /// </summary>
        public static int TimeToMinutes(string c)
        {
            char[] d = new char[] {':'};
            string[] t = c.Split(d);
            int h = int.Parse(t[0]);
            int m = int.Parse(t[1]);
            return ((h * 60) + m); 
        }

        /// <summary>
        /// Inverse of TimeToMinutes for non-negative values: 510 gives "08:30". Hours are not
        /// wrapped at 24, so 1500 gives "25:00".
        /// </summary>
        public static string MinutesToTime(int c)
        {
            int h = c / 60;
            int m = c % 60;
            return h.ToString("00") + ":" + m.ToString("00"); 
        }

        /// <summary>
        /// Concatenates yyyyMMdd with no separators; with four-digit years, comparing these strings
        /// orders them by date.
        /// </summary>
        public static string ToPersianDateNumber(DateTime c)
        {
            PersianCalendar pc = new PersianCalendar();
            string CurrentYear = pc.GetYear(c).ToString();
            string CurrentMonth = pc.GetMonth(c).ToString("00");
            string CurrentDay = pc.GetDayOfMonth(c).ToString("00");
            return CurrentYear + CurrentMonth + CurrentDay;
        }

        /// <summary>
        /// Year and day are spelled with NumberToWords from their unpadded digits, while the month
        /// uses its name.
        /// </summary>
        public static string ToPersianDateInWords(DateTime c)
        {
            PersianCalendar pc = new PersianCalendar();
            string CurrentYear = pc.GetYear(c).ToString();
            string CurrentMonth = pc.GetMonth(c).ToString();
            string CurrentDay = pc.GetDayOfMonth(c).ToString();

            // Drops the leading "one" word before "thousand", so a year such as 1402 reads as
            // "thousand and four hundred and two" rather than "one thousand ...".
            CurrentYear = NumberToWords(CurrentYear).Replace("یک هزار", "هزار");
            CurrentDay = NumberToWords(CurrentDay);
            CurrentMonth = GetMonthName(CurrentMonth);

            string result = CurrentDay + " " + CurrentMonth + " " + CurrentYear;
            return result;
        }

        /// <summary>
        /// Expects year/month/day in Persian-calendar numbers; fewer than three parts, non-numeric
        /// parts or an impossible date all throw.
        /// </summary>
        public static DateTime ParsePersianDate(string s)
        {
            PersianCalendar pr = new PersianCalendar();
            char[] d = new char[] {'/'};
            string[] st = s.Split(d);
            return new DateTime(int.Parse(st[0]), int.Parse(st[1]), int.Parse(st[2]), pr);
        }

        /// <summary>
        /// Runs the same parse as ParsePersianDate; any exception, including one from a null
        /// string, is caught and reported as false.
        /// </summary>
        public static bool IsValidPersianDate(string s)
        {
            try
            {
                PersianCalendar pr = new PersianCalendar();
                char[] d = new char[] {'/'};
                string[] st = s.Split(d);
                DateTime dt = new DateTime(int.Parse(st[0]), int.Parse(st[1]), int.Parse(st[2]), pr);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Takes a single digit character; "0" and any unlisted string give an empty word.
        /// </summary>
        public static string GetHundredsWord(string c)
        {
            string b = "";
            switch (c)
            {
                case "0":
                    b = "";
                    break;
                case "1":
                    b = "صد";
                    break;
                case "2":
                    b = "دویست";
                    break;
                case "3":
                    b = "سیصد";
                    break;
                case "4":
                    b = "چهارصد";
                    break;
                case "5":
                    b = "پانصد";
                    break;
                case "6":
                    b = "ششصد";
                    break;
                case "7":
                    b = "هفتصد";
                    break;
                case "8":
                    b = "هشتصد";
                    break;
                case "9":
                    b = "نهصد";
                    break;
            }
            return b;
        }

        /// <summary>
        /// A one-character input is padded, so "7" is read as "07". Examples: "07" gives
        /// OnesWords[7], "15" gives TeensWords[5], "40" gives TensWords[4], "47" gives TensWords[4]
        /// + " و " + OnesWords[7], and "00" gives "". Input longer than two characters or holding a
        /// non-digit returns "".
        /// </summary>
        public static string GetTwoDigitWord(string c)
        {
            string d = "";
            if(c.Length==0)
                return "";
            if (c.Length == 1)
                c = "0" + c;
            if (c.Length == 2 && c[0] >= '0' && c[0] <= '9' && c[1] >= '0' && c[1] <= '9')
            {
                int tens = c[0] - '0';
                int ones = c[1] - '0';
                if (tens == 0)
                    d = OnesWords[ones];
                else if (tens == 1)
                    d = TeensWords[ones];
                else if (ones == 0)
                    d = TensWords[tens];
                else
                    d = TensWords[tens] + " و " + OnesWords[ones];
            }
            return d;
        }

        /// <summary>
        /// Pads to three digits, so "5" becomes "005". The joiner " و " goes between hundreds and
        /// the rest only when both are non-zero: "105" gives hundreds word + " و " + five, "300"
        /// gives only the hundreds word, and "045" gives only the two-digit word because the
        /// hundreds word for "0" is empty.
        /// </summary>
        public static string ThreeDigitsToWords(string c)
        {
            string d = "";
            if (c.Length == 0)
                return "";
            if (c.Length == 1)
                c = "0" + c;
            if (c.Length == 2)
                c = "0" + c;
            if (c == "000")
                return "";
            if (c.Substring(1, 2) != "00" && c.Substring(0, 1) != "0")
                d = " و ";
            return GetHundredsWord(c.Substring(0, 1)) + d + GetTwoDigitWord(c.Substring(1, 2));
        }

        /// <summary>
        /// Expects a string of ASCII digits only. It is left-padded to 15 digits and read as five
        /// groups of three: trillions, billions, millions, thousands and units. For example "2500"
        /// pads to 000000000002500 and gives "دو هزار و پانصد"-style output built from the group
        /// words. An empty string gives the zero word, while an all-zero string gives "". Input
        /// longer than 15 characters is not padded, and the Substring offsets assume exactly 15.
        /// </summary>
        public static string NumberToWords(string c)
        {
            // Each non-zero three-digit group adds its words and scale word, then a joiner if some
            // lower group is non-zero; for example "1000001" pads to 000000001000001 and gives
            // million words + " و " + one.
            string result = "";
            if (c.Length == 0)
                return "صفر";

            if (c.Length == 1)
                c = "00000000000000" + c;
            if (c.Length == 2)
                c = "0000000000000" + c;
            if (c.Length == 3)
                c = "000000000000" + c;
            if (c.Length == 4)
                c = "00000000000" + c;
            if (c.Length == 5)
                c = "0000000000" + c;
            if (c.Length == 6)
                c = "000000000" + c;
            if (c.Length == 7)
                c = "00000000" + c;
            if (c.Length == 8)
                c = "0000000" + c;
            if (c.Length == 9)
                c = "000000" + c;
            if (c.Length == 10)
                c = "00000" + c;
            if (c.Length == 11)
                c = "0000" + c;
            if (c.Length == 12)
                c = "000" + c;
            if (c.Length == 13)
                c = "00" + c;
            if (c.Length == 14)
                c = "0" + c;

            // A zero value padded to 15 digits yields "" here, unlike the empty-string case above.
            if (c == "000000000000000")
                return "";

            if (c.Substring(0, 3) != "000")
            {
                result = result + ThreeDigitsToWords(c.Substring(0, 3)) + " تریلیون";

                // The joining " و " is added here only if the billion group is also non-zero.
                // When that group is zero, the else branch below adds it if a later group is
                // non-zero.
                if (c.Substring(3, 12) != "000000000000" && c.Substring(3, 3) != "000")
                    result += " و ";
            }

            // The else branch covers a zero billion group after a non-zero trillion group, so the
            // trillion words still get a joiner when lower digits follow.
            if (c.Substring(3, 3) != "000")
            {
                result = result + ThreeDigitsToWords(c.Substring(3, 3)) + " میلیارد";
                if (c.Substring(6, 9) != "000000000")
                    result += " و ";
            }
            else if (c.Substring(0, 3) != "000" && c.Substring(6, 9) != "000000000")
                result += " و ";

            // The million group checks the six digits after it, so a joiner is added only when
            // thousands or units follow.
            if (c.Substring(6, 3) != "000")
            {
                result = result + ThreeDigitsToWords(c.Substring(6, 3)) + " میلیون";
                if (c.Substring(9, 6) != "000000")
                    result += " و ";
            }

            // Thousands get a joiner only when the units group is non-zero.
            if (c.Substring(9, 3) != "000")
            {
                result = result + ThreeDigitsToWords(c.Substring(9, 3)) + " هزار";
                if (c.Substring(12, 3) != "000")
                    result += " و ";
            }

            // The units group adds no scale word.
            if (c.Substring(12, 3) != "000")
                result += ThreeDigitsToWords(c.Substring(12, 3));

            // Removes a final three-character " و " so the result never ends in a joiner.
            if (result.EndsWith(" و "))
                return result.Substring(0, result.Length - 3);
            else
                return result;
        }

        /// <summary>
        /// A negative amount is made positive with the negative prefix added. FormatMoney sets the
        /// precision. When it is 0 or more, the amount is rounded to a whole number first, and
        /// then to a multiple of 10^FormatMoney; for example 1234 with 2 gives
        /// 1200.
        /// </summary>
        public static string AmountToWords(double h)
        {
            // Math.Round defaults to round-half-to-even here, so 2.5 becomes 2 and 3.5 becomes 4.
            // With a negative FormatMoney the fraction is kept for the decimal branch below.
            if (ValdaLor.Code.Utils.DisplayData.FormatMoney >= 0)
                h = (long)Math.Round(h);
            long o;
            string c = "";

            int d = ValdaLor.Code.Utils.DisplayData.FormatMoney;

            // The sign is taken off before either branch, so both branches only see non-negative
            // values and the negative prefix leads the words.
            if (h < 0)
            {
                h *= -1;
                c = "منفی ";
            }

            // A negative FormatMoney is the number of fractional digits. For 12.50 with -2, o is
            // 12 and f is round(0.50*100) = 50; the loop strips trailing zeros to f = 5, so the
            // words read twelve, the decimal word, five and the tenths suffix.
            if (d < 0)
            {
                o = (long)Math.Floor(h);
                long f = (long)Math.Round((h-Math.Floor(h)) * Math.Pow(10, d * -1),0);


                // The f!=0 check keeps a zero fraction from looping forever, since 0 % 10 is
                // always 0.
                while (f % 10 == 0 && f!=0)
                {
                    f /= 10;
                    d++;
                }

                c = c + NumberToWords(o.ToString());
                
                if (f > 0)
                {
                    
                    
                    c= c + " ممیز " + NumberToWords(f.ToString());

                    // The suffix comes from how many digits f has after trailing zeros are
                    // stripped; lengths 1 to 5 each get a place-value word, and a longer f gets
                    // none.
                    switch (f.ToString().Length)
                    {
                        case 1:
                            c += " دهم";
                            break;
                        case 2:
                            c += " صدم";
                            break;
                        case 3:
                            c += " هزارم";
                            break;
                        case 4:
                            c += " ده هزارم";
                            break;
                        case 5:
                            c += " صد هزارم";
                            break;
                    }

                }
            }
            else
            {
                // Rounds to a multiple of 10^d; with d = 0 the power is 1 and the whole amount is
                // kept, while 1250 with d = 2 gives 12.5, which rounds to even 12 and then 1200.
                o = (long)(Math.Round(h / Math.Pow(10, d), 0) * Math.Pow(10, d));

                c = c + NumberToWords(o.ToString());
            }

            return c;
        }

        /// <summary>
        /// Counts days from the first of month m to the first of the next month; month 12 rolls to
        /// month 1 of year y+1, so its length follows PersianCalendar's leap-year rule. An
        /// out-of-range m throws from the DateTime constructor.
        /// </summary>
        public static int GetDaysInMonth(int y, int m)
        {
            PersianCalendar PersianDate = new PersianCalendar();
            DateTime dt;
            dt = new DateTime(y, m, 1, PersianDate);
            DateTime NextMonth;
            NextMonth = m < 12 ? new DateTime(y, m + 1, 1, PersianDate) : new DateTime(y + 1, 1, 1, PersianDate);

            return (int)NextMonth.Subtract(dt).TotalDays;
        }

        /// <summary>
        /// Midnight on Persian day 1, the same instant GetMonthFirstDay returns.
        /// </summary>
        public static DateTime GetMonthStart(int y, int m)
        {
            PersianCalendar PersianDate = new PersianCalendar();
            return PersianDate.ToDateTime(y, m, 1, 0, 0, 0, 0);
        }

        /// <summary>
        /// f is day 1 and l is the last day, both at midnight, so a timestamp later on the last day
        /// is greater than l. Month 12 rolls over to year y+1 to find the end.
        /// </summary>
        public static void GetMonthRange(int y, int m, out DateTime? f, out DateTime? l)
        {
            PersianCalendar PersianDate = new PersianCalendar();
            f = new DateTime(y, m, 1, PersianDate);
            l = m < 12 ? new DateTime(y, m + 1, 1, PersianDate) : new DateTime(y + 1, 1, 1, PersianDate);
            l = l.Value.AddDays(-1);
        }

        /// <summary>
        /// Only exact one-character strings match; a longer string containing these letters returns
        /// false.
        /// </summary>
        public static bool IsArabicLetter(string c)
        {
            if ((c == "ي") || (c == "ي") || (c == "ي") || (c == "ك"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lower-cases with the current culture, then swaps the letter forms IsArabicLetter checks
        /// for their counterparts, so strings that differ only in those forms compare equal
        /// afterward. A null argument throws.
        /// </summary>
        public static string NormalizeText(string c)
        {
            return c.ToLower().Replace('ي','ی').Replace('ك','ک');
        }

        /// <summary>
        /// Fixed MM/dd/yyyy with literal slashes, independent of culture, which is the order
        /// ParseInvariantDate reads back.
        /// </summary>
        public static string ToInvariantDateString(DateTime c)
        {
            return c.Month.ToString("00") + "/" + c.Day.ToString("00") + "/" + c.Year.ToString("0000");
        }

        /// <summary>
        /// Reads part 2 as year, part 0 as month and part 1 as day. Any parse or range failure
        /// returns the fixed fallback date in the catch block instead of throwing.
        /// </summary>
        public static DateTime ParseInvariantDate(string c)
        {
            try
            {
                return new DateTime(int.Parse(c.Split('/')[2]), int.Parse(c.Split('/')[0]), int.Parse(c.Split('/')[1]));
            }
            catch
            {
                c.Split('/');
                return new DateTime(2017, 1, 1);
            }
        }

        public static int GetPersianYear(DateTime c)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetYear(c);
        }

        public static int GetPersianMonth(DateTime c)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetMonth(c);
        }

        /// <summary>
        /// Encodes as year*100+month by padding the month to two digits before parsing; this is the
        /// value FormatYearMonth and FormatYearMonthAlt take.
        /// </summary>
        public static int GetPersianYearMonth(DateTime c)
        {
            PersianCalendar pc = new PersianCalendar();
            string CurrentYear = pc.GetYear(c).ToString();
            string CurrentMonth = pc.GetMonth(c).ToString("00");
            return int.Parse(CurrentYear + CurrentMonth);
        }

        /// <summary>
        /// Maps the Persian month into one of four codes, 13 to 16, covering all twelve months, and
        /// returns year*100+code; for example month 04 gives year*100+13. Months sharing a code
        /// share a key within a year.
        /// </summary>
        public static int GetPersianMonthKey(DateTime c)
        {
            PersianCalendar pc = new PersianCalendar();
            string CurrentYear = pc.GetYear(c).ToString();
            string CurrentMonth = pc.GetMonth(c).ToString("00");
            string CurrentDay = "";
            if (CurrentMonth == "01" || CurrentMonth == "10" || CurrentMonth == "04")
            {
                CurrentDay = "13";
            }
            else if (CurrentMonth == "12" || CurrentMonth == "09" || CurrentMonth == "06")
            {
                CurrentDay = "14";
            }
            else if (CurrentMonth == "02" || CurrentMonth == "11" || CurrentMonth == "07")
            {
                CurrentDay = "15";
            }
            else if (CurrentMonth == "03" || CurrentMonth == "08" || CurrentMonth == "05")
            {
                CurrentDay = "16";
            }

            return int.Parse(CurrentYear + CurrentDay);
        }

        /// <summary>
        /// Same grouping as GetPersianMonthKey but on Gregorian year and month, with codes 01 to
        /// 04; for example month 03 gives year*100+4.
        /// </summary>
        public static int GetGregorianMonthKey(DateTime c)
        {
            string CurrentYear = c.Year.ToString();
            string CurrentMonth = c.Month.ToString("00");
            string CurrentDay = "";
            if (CurrentMonth == "01" || CurrentMonth == "10" || CurrentMonth == "04")
            {
                CurrentDay = "02";
            }
            else if (CurrentMonth == "12" || CurrentMonth == "09" || CurrentMonth == "06")
            {
                CurrentDay = "01";
            }
            else if (CurrentMonth == "02" || CurrentMonth == "11" || CurrentMonth == "07")
            {
                CurrentDay = "03";
            }
            else if (CurrentMonth == "03" || CurrentMonth == "08" || CurrentMonth == "05")
            {
                CurrentDay = "04";
            }

            return int.Parse(CurrentYear + CurrentDay);
        }

        /// <summary>
        /// Steps back one day from the first of the following month, giving midnight on the last
        /// day; month 12 uses month 1 of year y+1.
        /// </summary>
        public static DateTime GetMonthEnd(int y, int m)
        {
            PersianCalendar PersianDate = new PersianCalendar();
            DateTime NextMonth;
            NextMonth = m < 12 ? new DateTime(y, m + 1, 1, PersianDate) : new DateTime(y + 1, 1, 1, PersianDate);
            NextMonth = NextMonth.AddDays(-1);
            return NextMonth;
        }

        /// <summary>
        /// Builds the date through the DateTime constructor rather than ToDateTime, but yields the
        /// same midnight instant as GetMonthStart.
        /// </summary>
        public static DateTime GetMonthFirstDay(int y, int m)
        {
            PersianCalendar PersianDate = new PersianCalendar();
            return new DateTime(y, m, 1, PersianDate);
        }
    }
}
