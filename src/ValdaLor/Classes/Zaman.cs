/*
 * Static helpers for time-of-day values and dates. A time of day is written as an "hh:mm" string
 * and stored either as whole minutes since midnight (SetTime/GetTime) or as decimal hours
 * (SetTimeH/GetTimeH), and ValidTime or ValidTimeH can check a string before it is parsed. The
 * Unix-time helpers convert between DateTime and seconds since 1970. The Hijri helpers build a
 * lunar date string with Persian month names and Arabic weekday names, and IsBetween tests a date
 * against optional bounds.
 */
using System;

namespace ValdaLor.Classes
{
    public static class Zaman
    {
        public static long GetUnixTime()
        {
            // Fractional seconds are truncated by the cast; UtcNow is measured directly against
            // the 1970 epoch.
            long UnixTime = ((long)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds));
            return UnixTime;
        }
        public static long GetUnixTime(DateTime dt)
        {
            // The ticks are relabelled as UTC without conversion, so a local DateTime is counted
            // as if its clock reading were already UTC.
            var dtUtc = new DateTime(dt.Ticks, DateTimeKind.Utc);
            long UnixTime = ((long)(dtUtc.Subtract(new DateTime(1970, 1, 1)).TotalSeconds));
            return UnixTime;
        }
        public static DateTime UnixTimeToDateTime(long unixTime)
        {
            DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            // The result is converted to the machine's local time zone: 0 gives midnight on 1
            // January 1970 UTC, shown as local time.
            dateTime = dateTime.AddSeconds(unixTime).ToLocalTime();
            return dateTime;
        }
        //زمان به ساعت و دقیقه
        public static int SetTime(string time)
        {
            // "02:30" gives 2*60+30 = 150 minutes. Input without a colon, or with non-numeric
            // parts, throws, so ValidTime is the check to call first.
            string[] val = time.Split(':');
            int h = int.Parse(val[0]);
            int m = int.Parse(val[1]);

            return h * 60 + m;
        }

        //زمان به ساعت
        public static string GetTime(int time)
        {
            // This reverses SetTime: 150 gives h=2, m=30 and "02:30". Hours above 99 print with
            // more digits.
            int h = time / 60;
            int m = time % 60;

            return h.ToString("00") + ":" + m.ToString("00");
        }

        public static bool ValidTime(string time)
        {
            // Both parts must parse as integers, and the minutes must be 0 to 59. Any parse or
            // split failure returns false.
            try
            {
                string[] val = time.Split(':');
                int.Parse(val[0]);
                int m = int.Parse(val[1]);

                return m >= 0 && m <= 59;
            }
            catch
            {
                return false;
            }
        }

        //زمان بصورت اعشاری
        public static double SetTimeH(string time)
        {
            // "1:30" gives 1 + 30/60 = 1.5 hours. Like SetTime, malformed input throws.
            string[] val = time.Split(':');
            double h = double.Parse(val[0]);
            double m = double.Parse(val[1]);

            return h + m / 60;
        }

        public static string GetTimeH(double time)
        {
            // Floor takes the whole hours, and the fractional part times 60 gives the minutes, so
            // 1.5 gives "01:30".
            int h = (int)Math.Floor(time);
            // Rounding can reach 60, which carries into the hour. For example, 1.999 gives "02:00".
            int m = (int)Math.Round((time % 1) * 60);
            if (m == 60) { h++; m = 0; }

            return h.ToString("00") + ":" + m.ToString("00");
        }

        public static bool ValidTimeH(string time)
        {
            // This is the same check as ValidTime. The hour only has to parse as an integer, so
            // "25:10" passes.
            try
            {
                string[] val = time.Split(':');
                int.Parse(val[0]);
                int m = int.Parse(val[1]);

                return m >= 0 && m <= 59;
            }
            catch
            {
                return false;
            }
        }

        public static double ConvertMinToHour(int time)
        {
            // The result equals time / 60.0: 90 gives 1 + 30/60 = 1.5.
            int h = time / 60;
            int m = time % 60;

            return h + m / 60d;
        }

        //دریافت رشته تاریخ قمری
        public static string GetLongQamariDate(DateTime dt)
        {
            System.Globalization.HijriCalendar hc = new System.Globalization.HijriCalendar();
            // Shifts the computed Hijri date back by one day.
            hc.HijriAdjustment = -1;

            string yr = hc.GetYear(dt).ToString();
            string mon = hc.GetMonth(dt).ToString();
            string d = hc.GetDayOfMonth(dt).ToString();

            // Day and month are plain numbers without leading zeros, so the month matches the
            // single-digit cases in GetQamariMonth.
            return d + " " + GetQamariMonth(mon) + " " + yr;
        }


        //دریافت ماه هجری قمری
        public static string GetQamariMonth(string str)
        {
            string res = "";
            // Month numbers are accepted with or without a leading zero; any other string returns
            // an empty string.
            switch (str)
            {
                case "1":
                case "01":
                    res = "محرم";
                    break;
                case "2":
                case "02":
                    res = "صفر";
                    break;
                case "3":
                case "03":
                    res = "ربیع الاول";
                    break;
                case "4":
                case "04":
                    res = "ربیع الثانی";
                    break;
                case "5":
                case "05":
                    res = "جمادی الاول";
                    break;
                case "6":
                case "06":
                    res = "جمادی الثانی";
                    break;
                case "7":
                case "07":
                    res = "رجب";
                    break;
                case "8":
                case "08":
                    res = "شعبان";
                    break;
                case "9":
                case "09":
                    res = "رمضان";
                    break;
                case "10":
                    res = "شوال";
                    break;
                case "11":
                    res = "ذیقعده";
                    break;
                case "12":
                    res = "ذیحجه";
                    break;
            }
            return res;
        }
        //دریافت نام روز قمری
        public static string GetQamariDay(System.DateTime dt)
        {

            string day = "";
            // Returns the Arabic weekday name, which depends only on the day of the week and not
            // on the Hijri calendar.
            switch (dt.DayOfWeek)
            {
                case System.DayOfWeek.Saturday:
                    day = "سبت";
                    break;
                case System.DayOfWeek.Sunday:
                    day = "أحد";
                    break;
                case System.DayOfWeek.Monday:
                    day = "إثنين";
                    break;
                case System.DayOfWeek.Tuesday:
                    day = "ثلاثاء";
                    break;
                case System.DayOfWeek.Wednesday:
                    day = "أربعاء";
                    break;
                case System.DayOfWeek.Thursday:
                    day = "خميس";
                    break;
                case System.DayOfWeek.Friday:
                    day = "جمعة";
                    break;
            }
            return day;
        }

        //بررسی زمان بین 2 تاریخ یا آزاد
        public static bool IsBetween(DateTime? dt, DateTime? from, DateTime? to)
        {
            // A missing date counts as inside the range.
            if (!dt.HasValue)
                return true;

            bool ok = true;

            // Each bound is checked only when given and is inclusive; with both bounds null, any
            // date passes.
            if (from.HasValue && dt < from.Value)
                ok = false;
            if (to.HasValue && dt > to.Value)
                ok = false;

            return ok;
        }
    }
}
