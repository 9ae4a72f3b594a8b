/*
 * Turns durations and numbers into short en-US display strings. The TimeSpan overload joins hours,
 * minutes and seconds with colons. The double and float overloads either print up to two decimals
 * or, for the "m", "k" and "f" styles, truncate to an int and pass the style on to the int
 * overload, which picks between the M suffix, the K suffix and plain grouping.
 */
using System;

namespace DravaRix {
    public static class ToDortanixFormatExtensions {
        /// <summary>
        /// Hours and minutes are left out while zero, and no part is zero-padded, so 1 h 2 min 5.25
        /// s gives "1:2:5.250" and 5.25 s gives "5.250".
        /// </summary>
        public static string ToDortanixFormat(this TimeSpan ts) {
            string str = "";
            if((int)ts.TotalHours > 0)
                str += ((int)ts.TotalHours).ToString() + ":";
            if(ts.Minutes > 0 || (int)ts.TotalHours > 0)
                str += ts.Minutes.ToString() + ":";
            if(ts.Seconds > 0)
                str += ts.Seconds.ToString();
            else
                str += "0";
            if(ts.Milliseconds > 0)
                str += "." + ts.Milliseconds.ToString();
            return str;
        }
        public static string ToDortanixFormat(this double d, string format = null) {
            var format2 = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
            format2.NumberDecimalDigits = 0;
            double d2 = Math.Abs(d);
            // The style is lower-cased, so "M" works like "m"; null or any other style goes to the
            // default branch.
            switch(format?.ToLower()) {
                case "m":
                case "k":
                case "f":
                    // Truncation is toward zero, so -2.7 becomes -2; magnitudes below 1 never
                    // reach the int overload.
                    if(d2 >= 1) return ((int)Math.Truncate(d)).ToDortanixFormat(format);
                    else if(d == 0) return "0";
                    else if(d > 0) return "<1";
                    else return "<0";
                default:
                    // For example 1234.567 gives "1,234.57" and 2.5 gives "2.5".
                    return d.ToString("#,##0.##", format2);
            }
        }
        public static string ToDortanixFormat(this float f, string format = null) {
            var format2 = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
            format2.NumberDecimalDigits = 0;
            float f2 = Math.Abs(f);
            switch(format?.ToLower()) {
                case "m":
                case "k":
                case "f":
                    if(f2 >= 1) return ((int)Math.Truncate(f)).ToDortanixFormat(format);
                    else if(f == 0) return "0";
                    else if(f > 0) return "<1";
                    else return "<0";
                default:
                    return f.ToString("#,##0.##", format2);
            }
        }
        public static string ToDortanixFormat(this int i, string format = null) {
            var format2 = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
            format2.NumberDecimalDigits = 0;
            int i2 = Math.Abs(i);
            switch(format?.ToLower()) {
                case "m":
                    // Integer division truncates, so 2,500,000 gives "2 M"; smaller magnitudes
                    // fall through to the "k" test and then to "f".
                    if(i2 >= 1000000) return (i / 1000000).ToString("N", format2) + " M";
                    else goto case "k";
                case "k":
                    if(i2 >= 1000) return (i / 1000).ToString("N", format2) + " K";
                    goto case "f";
                case "f":
                    // "N" with NumberDecimalDigits set to 0 prints grouped whole numbers, such as
                    // 999 or 1,234.
                    if(i2 >= 1) return i.ToString("N", format2);
                    else if(i == 0) return "0";
                    else if(i > 0) return "<1";
                    else return "<0";
                default:
                    return i.ToString("N", format2);
            }
        }
    }
}
