/*
 * One account-heading row with code, name and numeric balance Mandeh. Mandehview formats Mandeh
 * through Class_pelvevio.seh_noghteh, and that text, not the number, carries the heading and
 * Summable attributes.
 */
using Classic._Utils;

namespace Classic.Services.Reports.YesterdayReport
{
    public class Sarfsal_Dto
    {
        [PersianName("کد سرفصل", Order = 1, Align = ColumnAlign.Left)]
        public decimal CodSarfasl { get; set; }

        [PersianName("نام سرفصل", Order = 2, Align = ColumnAlign.Right)]
        public string NameSarfasl { get; set; }

        public decimal Mandeh { get; set; }

        [PersianName("مانده سرفصل", Order = 3, Align = ColumnAlign.Center)]
        [Summable("جمع کل")]
        public string Mandehview => Class_pelvevio.seh_noghteh(Mandeh);
    }
}
