// Stand-in for Stimulsoft Reports.Net (not served): a rendered page (title, variable lines, one slice of rows).
using System.Collections.Generic;
using System.Linq;

namespace Stimulsoft.Report.Components
{
    public class StiPage
    {
        internal string Title = "";
        internal List<KeyValuePair<string, string>> Header = new List<KeyValuePair<string, string>>();
        internal string[] Columns = new string[0];
        internal List<string[]> Rows = new List<string[]>();

        // Persian/Arabic text lays the table out right to left.
        internal bool RightToLeft =>
            IsRtl(Title) || Columns.Any(IsRtl) || Header.Any(h => IsRtl(h.Key)) || Rows.Any(r => r.Any(IsRtl));

        internal static bool IsRtl(string s) => s != null && s.Any(c => c >= '\u0600' && c <= '\u06FF');
    }

    public class StiPagesCollection : List<StiPage>
    {
    }
}
