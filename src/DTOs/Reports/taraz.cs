/*
 * Groups five mutable row types under the static class taraz. tafsil, moin, col and group share
 * cod, name_sarfasl and the four decimals bed, bes, m_bed and m_bes, while Print_dg carries
 * id_tbl_tafsili_FK and name with bed, bes, mab_bed and mab_bes. No type computes anything, so
 * every figure holds only what the caller assigns.
 */
namespace Classic.DTOs.Reports
{
    public static class taraz
    {
        public class tafsil
        {
            public decimal cod { get; set; }
            /// <summary>
            /// Besides cod, tafsil has three extra decimals (mo, id_col, id_group), moin has one
            /// (col), col has one (gr) and group has none; nothing here checks that these values
            /// match another row's cod.
            /// </summary>
            public decimal mo { get; set; }
            public decimal id_col { get; set; }
            public decimal id_group { get; set; }
            public string name_sarfasl { get; set; }
            public decimal bed { get; set; }
            public decimal bes { get; set; }
            public decimal m_bed { get; set; }
            public decimal m_bes { get; set; }
        }
        public class moin
        {
            public decimal cod { get; set; }
            public decimal col { get; set; }
            public string name_sarfasl { get; set; }
            public decimal bed { get; set; }
            public decimal bes { get; set; }
            public decimal m_bed { get; set; }
            public decimal m_bes { get; set; }
        }
        public class col
        {
            public decimal cod { get; set; }
            public decimal gr { get; set; }
            public string name_sarfasl { get; set; }
            public decimal bed { get; set; }
            public decimal bes { get; set; }
            public decimal m_bed { get; set; }
            public decimal m_bes { get; set; }
        }
        public class group
        {
            public decimal cod { get; set; }
            public string name_sarfasl { get; set; }
            public decimal bed { get; set; }
            public decimal bes { get; set; }
            public decimal m_bed { get; set; }
            public decimal m_bes { get; set; }
        }
        public class Print_dg
        {
            public decimal id_tbl_tafsili_FK { get; set; }
            public string name { get; set; }

            /// <summary>
            /// Initializing these fields to 0 only restates the decimal default, so these
            /// properties behave like the auto-properties in the other classes.
            /// </summary>
            private decimal _bed = 0;

            public decimal bed
            {
                get { return _bed; }
                set { _bed = value; }
            }

            private decimal _bes = 0;

            public decimal bes
            {
                get { return _bes; }
                set { _bes = value; }
            }

            private decimal _mab_bed = 0;

            public decimal mab_bed
            {
                get { return _mab_bed; }
                set { _mab_bed = value; }
            }

            private decimal _mab_bes = 0;

            public decimal mab_bes
            {
                get { return _mab_bes; }
                set { _mab_bes = value; }
            }
        }
    }
}
