using System;

namespace Classic
{
    /// <summary>
    /// Small conversions the search screens share.
    /// </summary>
    public static class Class_BasicOperation
    {
        /// <summary>
        /// A Shamsi date typed as "yyyy/MM/dd" as a Miladi DateTime at midnight; null when the
        /// text is not a valid date, so a range compared with it matches nothing.
        /// </summary>
        public static DateTime? _date_from_text(string text)
        {
            return Class_pelvevio.ConvertShamsiToMiladi_new_ctrl((text ?? "").Trim(), TimeSpan.Zero);
        }
    }
}
