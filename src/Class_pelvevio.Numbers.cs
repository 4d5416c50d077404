/*
 * Numeric text, account codes and Shamsi dates for the forms. Amounts are parsed, grouped by
 * thousands and spelled as Persian words by splitting the digits into three-digit groups. Account
 * codes are padded to eight digits to form range bounds. Every date method goes through
 * parse_shamsi and writes the fixed-width form "yyyy/MM/dd", so dates can be compared as plain
 * strings. az_date and ta_date take the fiscal-year bounds from the login state first, then from
 * the database.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Classic.form;
using Classic.Models;

namespace Classic
{
    /// <summary>
    /// Numbers, account codes and Shamsi dates. Account codes are eight digits; dates are "yyyy/MM/dd".
    /// </summary>
    public static partial class Class_pelvevio
    {
        /// <summary>
        /// Target width for pad_right; a code already this long or longer is left unchanged.
        /// </summary>
        const int cod_length = 8;
        /// <summary>
        /// Shared by every date method here and by hash_date_maliyati.
        /// </summary>
        static readonly PersianCalendar pc = new PersianCalendar();

        #region numbers
        /// <summary>A number box's text as a number; text that is not a number counts as 0.</summary>
        public static decimal to_decimal(string s)
        {
            decimal d;
            // Parses with the current culture and default number style, unlike the invariant
            // parsing elsewhere here; null, empty or unparseable text gives 0.
            return decimal.TryParse(s, out d) ? d : 0;
        }

        public static string seh_noghteh(decimal number)
        {
            // Groups thousands, keeps at least one integer digit and up to ten decimals with
            // trailing zeros dropped: 1234567.50 gives "1,234,567.5" and 0 gives "0".
            return number.ToString("#,0.##########", CultureInfo.InvariantCulture);
        }

        public static string seh_noghteh(decimal? number)
        {
            // A null amount shows as "0".
            return seh_noghteh(number ?? 0m);
        }

        public static string seh_noghteh(string number)
        {
            return seh_noghteh_str(number);
        }

        /// <summary>Separates thousands in typed text; text that is not a number comes back as it was.</summary>
        public static string seh_noghteh_str(string number)
        {
            // Blank text comes back unchanged, so an empty box stays empty.
            if (string.IsNullOrWhiteSpace(number)) return number;
            // Both the ASCII comma and the Arabic thousands separator are stripped before
            // reparsing.
            string raw = number.Replace(",", "").Replace("٬", "").Trim();
            int dot = raw.IndexOf('.');
            string sahih = dot < 0 ? raw : raw.Substring(0, dot);
            // A lone "-" or text that starts with "." comes back as typed, so the user can go on
            // typing.
            if (sahih == "-" || sahih == "") return number;
            if (!decimal.TryParse(sahih, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out decimal d)) return number;
            // The fraction must be all digits; an empty fraction passes, so "1234." keeps its dot.
            if (dot >= 0 && !raw.Substring(dot + 1).All(char.IsDigit)) return number;
            // The fraction is appended exactly as typed, so "-1234.50" gives "-1,234.50". Because
            // parsing "-0" yields zero, the minus is added back explicitly, so "-0.5" keeps its
            // sign.
            return (sahih.StartsWith("-") && d == 0 ? "-" : "") + seh_noghteh(d) + (dot < 0 ? "" : raw.Substring(dot));
        }

        /// <summary>A typed "+" stands for three zeros, as on the amount boxes.</summary>
        public static string seh_sefr(string number)
        {
            // Each "+" becomes "000": "12+" gives "12000" and "1++" gives "1000000".
            return number == null ? number : number.Replace("+", "000");
        }

        /// <summary>
        /// The same padding as return_az_cod and return_ta_cod.
        /// </summary>
        public static string return_ziro(string cod) { return pad_right(cod, '0'); }
        public static string return_nine(string cod) { return pad_right(cod, '9'); }

        /// <summary>Lower bound of a code range: "101" gives "10100000".</summary>
        public static string return_az_cod(string cod) { return pad_right(cod, '0'); }

        /// <summary>Upper bound of a code range: "101" gives "10199999".</summary>
        public static string return_ta_cod(string cod) { return pad_right(cod, '9'); }

        /// <summary>
        /// Null gives an empty string. Text that is not all digits comes back trimmed but unpadded.
        /// </summary>
        static string pad_right(string cod, char c)
        {
            if (cod == null) return string.Empty;
            string t = cod.Trim();
            if (t.Length == 0 || !t.All(char.IsDigit)) return t;
            return t.Length >= cod_length ? t : t.PadRight(cod_length, c);
        }

        public static string return_tree_ziro(string cod) { return pad_left(cod, 3); }
        public static string return_five_ziro(string cod) { return pad_left(cod, 5); }

        /// <summary>
        /// Zero-fills on the left to len: "7" gives "007" for length 3. Null or blank gives all
        /// zeros, and longer text is kept as is.
        /// </summary>
        static string pad_left(string cod, int len)
        {
            string t = (cod ?? string.Empty).Trim();
            return t.Length >= len ? t : t.PadLeft(len, '0');
        }

        public static decimal? return_decimal(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            // Unlike to_decimal, blank or unparseable text gives null rather than 0. Parsing uses
            // the invariant culture after commas are removed.
            return decimal.TryParse(text.Replace(",", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : null;
        }

        /// <summary>Rounds to the nearest multiple of 10^digits (3 rounds to thousands).</summary>
        public static decimal round_number(decimal number, int digits)
        {
            // Zero or negative digits only round to a whole number, with halves going away from
            // zero.
            if (digits <= 0) return Math.Round(number, 0, MidpointRounding.AwayFromZero);
            decimal step = 1m;
            for (int i = 0; i < digits; i++) step *= 10m;
            // With digits 3: 1500 becomes 1.5, then 2, then 2000; -2500 becomes -3000.
            return Math.Round(number / step, 0, MidpointRounding.AwayFromZero) * step;
        }

        /// <summary>
        /// Truncation goes toward zero, so -1.7 gives -1.
        /// </summary>
        public static decimal TruncateDecimal(decimal number) { return Math.Truncate(number); }
        public static decimal? TruncateDecimal(decimal? number) { return number.HasValue ? Math.Truncate(number.Value) : null; }

        /// <summary>
        /// Word tables indexed by digit. Index 0 of dahgan and sadgan is empty because a zero digit
        /// adds no word.
        /// </summary>
        static readonly string[] yekan = { "صفر", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه" };
        static readonly string[] dahgan = { "", "ده", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        static readonly string[] dah_ta_bist = { "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        static readonly string[] sadgan = { "", "یکصد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        /// <summary>
        /// Scale word for each three-digit group, counted from the right: group 1 is thousands,
        /// group 2 millions, and so on.
        /// </summary>
        static readonly string[] vahedha = { "", "هزار", "میلیون", "میلیارد", "تریلیون", "کوادریلیون" };

        /// <summary>Spells a number in Persian words; separators are ignored, decimals are dropped.</summary>
        public static string num2str(string number)
        {
            string raw = (number ?? string.Empty).Replace(",", "").Replace("٬", "").Trim();
            // Text that is not a number gives an empty string.
            if (!decimal.TryParse(raw, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d)) return string.Empty;
            // Decimals are dropped, so "12.9" is spelled as twelve.
            d = Math.Truncate(d);
            if (d == 0) return yekan[0];
            string sign = d < 0 ? "منفی " : "";
            string digits = Math.Abs(d).ToString(CultureInfo.InvariantCulture);
            var parts = new System.Collections.Generic.List<string>();
            int group = 0;
            // Walks the digits from the right, three at a time. For "1002015" the groups are 15,
            // then 2 with the thousands word, then 1 with the millions word.
            for (int end = digits.Length; end > 0; end -= 3, group++)
            {
                int start = Math.Max(0, end - 3);
                int n = int.Parse(digits.Substring(start, end - start));
                // All-zero groups are skipped, so 1002015 has no word for its middle zeros.
                if (n == 0) continue;
                string words = se_raghami(n);
                // A group beyond the last entry of vahedha gets no scale word.
                if (group > 0) words += " " + (group < vahedha.Length ? vahedha[group] : "");
                parts.Insert(0, words.Trim());
            }
            // Groups are joined with " و " in order from most to least significant, with "منفی "
            // in front for a negative number.
            return sign + string.Join(" و ", parts);
        }

        public static string num2str(decimal number) { return num2str(number.ToString(CultureInfo.InvariantCulture)); }

        /// <summary>
        /// Spells 1 to 999. For 215, the hundreds word is followed by dah_ta_bist[5], since 15
        /// falls in the 10 to 19 table.
        /// </summary>
        static string se_raghami(int n)
        {
            var w = new System.Collections.Generic.List<string>();
            if (n >= 100) { w.Add(sadgan[n / 100]); n %= 100; }
            if (n >= 20) { w.Add(dahgan[n / 10]); n %= 10; if (n > 0) w.Add(yekan[n]); }
            else if (n >= 10) w.Add(dah_ta_bist[n - 10]);
            else if (n > 0) w.Add(yekan[n]);
            return string.Join(" و ", w);
        }
        #endregion

        #region dates
        /// <summary>Parses "1402/1/5", "1402-01-05" or "14020105" into year, month, day; false when no such Shamsi day.</summary>
        static bool parse_shamsi(string date, out int y, out int m, out int d)
        {
            y = m = d = 0;
            if (string.IsNullOrWhiteSpace(date)) return false;
            // "-" and "." become "/", and "_" characters are removed before splitting.
            string t = date.Trim().Replace("-", "/").Replace(".", "/").Replace("_", "");
            string[] p = t.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            // An eight-digit run is split into 4, 2 and 2 digits: "14020105" gives 1402, 01 and
            // 05.
            if (p.Length == 1 && p[0].Length == 8 && p[0].All(char.IsDigit))
                p = new[] { p[0].Substring(0, 4), p[0].Substring(4, 2), p[0].Substring(6, 2) };
            if (p.Length != 3 || !int.TryParse(p[0], out y) || !int.TryParse(p[1], out m) || !int.TryParse(p[2], out d)) return false;
            // The range checks keep GetDaysInMonth within the years PersianCalendar accepts.
            if (y < 1000 || y > 9377 || m < 1 || m > 12 || d < 1) return false;
            // Checks the day against the real month length, so "1402/12/30" is accepted only in a
            // year where Esfand has 30 days.
            return d <= pc.GetDaysInMonth(y, m);
        }

        static string shamsi_text(int y, int m, int d)
        {
            // Zero-padded fixed width, so ordinal string comparison follows date order.
            return y.ToString("0000") + "/" + m.ToString("00") + "/" + d.ToString("00");
        }

        public static string MiladiToShamsiNew(DateTime date)
        {
            // The time of day is dropped.
            return shamsi_text(pc.GetYear(date), pc.GetMonth(date), pc.GetDayOfMonth(date));
        }

        public static string ToShamsi(string miladi)
        {
            DateTime dt;
            // Tries the current culture, then the invariant culture; text neither can read becomes
            // today's date.
            if (!DateTime.TryParse(miladi, out dt) && !DateTime.TryParse(miladi, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                dt = DateTime.Now;
            return MiladiToShamsiNew(dt);
        }

        /// <summary>The Gregorian date of a Shamsi date, as text (yyyy-MM-dd) that Convert.ToDateTime reads.</summary>
        public static string ConvertShamsiToMiladi(string shamsi)
        {
            // An invalid date throws the FormatException raised by miladi.
            return miladi(shamsi).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        static DateTime miladi(string shamsi)
        {
            if (!parse_shamsi(shamsi, out int y, out int m, out int d))
                throw new FormatException("تاریخ نامعتبر: " + shamsi);
            // Returns midnight of that day; ConvertShamsiToMiladi_new adds the time of day
            // afterwards.
            return pc.ToDateTime(y, m, d, 0, 0, 0, 0);
        }

        public static DateTime ConvertShamsiToMiladi_new(string shamsi, TimeSpan time)
        {
            return miladi(shamsi).Add(time);
        }

        /// <summary>As ConvertShamsiToMiladi_new, but null for a date that is not valid.</summary>
        public static DateTime? ConvertShamsiToMiladi_new_ctrl(string shamsi, TimeSpan time)
        {
            // The same conversion as miladi, but it returns null instead of throwing.
            if (!parse_shamsi(shamsi, out int y, out int m, out int d)) return null;
            return pc.ToDateTime(y, m, d, 0, 0, 0, 0).Add(time);
        }

        public static bool CheckingDate(string date)
        {
            return parse_shamsi(date, out _, out _, out _);
        }

        /// <summary>Normalises a typed date to "yyyy/MM/dd"; an invalid date comes back unchanged.</summary>
        public static string contorol_format_tarikh(string date)
        {
            return parse_shamsi(date, out int y, out int m, out int d) ? shamsi_text(y, m, d) : date;
        }

        /// <summary>True and the normalised date when valid; otherwise false and an empty string.</summary>
        public static bool contorol_format_tarikh_new(string date, out string tarikh)
        {
            if (parse_shamsi(date, out int y, out int m, out int d))
            {
                tarikh = shamsi_text(y, m, d);
                return true;
            }
            tarikh = string.Empty;
            return false;
        }

        /// <summary>One part of a Shamsi date: "sal", "mah" or "rooz".</summary>
        public static string splite_date(string date, string part)
        {
            // An invalid date gives an empty string for any part.
            if (!parse_shamsi(date, out int y, out int m, out int d)) return string.Empty;
            switch (part)
            {
                case "sal": return y.ToString("0000");
                case "mah": return m.ToString("00");
                case "rooz": return d.ToString("00");
                // An unknown part name gives the whole normalised date.
                default: return shamsi_text(y, m, d);
            }
        }

        static tbl_sale_mali sale_mali_jari()
        {
            // Opens a new context on each call, reads without tracking, and gives null when no row
            // matches the fiscal year chosen at login.
            using (var db = new DatabaseContext())
                return db.tbl_sale_mali.AsNoTracking().FirstOrDefault(n => n.id_tbl_sale_mali == frm_login.id_tbl_sale_mali);
        }

        /// <summary>First day of the fiscal year chosen at login.</summary>
        public static string az_date()
        {
            string s = frm_login.date_aval_doreh;
            // The database is read only when the login value is null or empty.
            if (string.IsNullOrEmpty(s)) s = sale_mali_jari()?.start_date;
            // The fallback to Farvardin 1 of the current Shamsi year applies only when both values
            // are null; Substring(0, 5) keeps "yyyy/".
            return contorol_format_tarikh(s ?? MiladiToShamsiNew(DateTime.Now).Substring(0, 5) + "01/01");
        }

        /// <summary>Last day of the fiscal year chosen at login.</summary>
        public static string ta_date()
        {
            string s = frm_login.date_payan_doreh;
            if (string.IsNullOrEmpty(s)) s = sale_mali_jari()?.end_date;
            // Same order of sources as az_date; the last fallback is Esfand 29 of the current
            // year.
            return contorol_format_tarikh(s ?? MiladiToShamsiNew(DateTime.Now).Substring(0, 5) + "12/29");
        }

        /// <summary>True when the date is valid and lies inside the current fiscal year.</summary>
        public static bool _date_in_doreh_mali_voojood_darad(string date)
        {
            // Invalid dates are rejected before any fiscal-year lookup is made.
            if (!contorol_format_tarikh_new(date, out string t)) return false;
            string az = az_date(), ta = ta_date();
            // Inclusive at both ends, so the first and last days of the fiscal year both count as
            // inside.
            return string.CompareOrdinal(t, az) >= 0 && string.CompareOrdinal(t, ta) <= 0;
        }

        /// <summary>Code range of stock items: the setting row of type 21 (from / to account).</summary>
        public static decimal az_cod_anbar()
        {
            // Takes the "from" value of the first type-21 setting row; no row or a null value
            // gives 0.
            return select_tbl_setting(21).Select(n => n.id_tbl_tafsili_Fk).FirstOrDefault() ?? 0m;
        }

        public static decimal ta_cod_anbar()
        {
            return select_tbl_setting(21).Select(n => n.ta_id_tbl_tafsili_FK).FirstOrDefault() ?? 0m;
        }

        public static bool cod_anbar_in_tbl_setting_vojood_darad()
        {
            // True only when some type-21 row has both its "from" and "to" values set.
            return select_tbl_setting(21).Any(n => n.id_tbl_tafsili_Fk.HasValue && n.ta_id_tbl_tafsili_FK.HasValue);
        }
        #endregion
    }
}
