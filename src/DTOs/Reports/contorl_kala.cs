/*
 * Declares GetAll, a mutable row nested in the static class contorl_kala. Its decimals default to
 * 0 except zirvahed, and no property is derived from another, so values such as tedad_kol or
 * mablagh hold only what the caller sets.
 */
namespace Classic.DTOs.Reports
{
    public static class contorl_kala
    {
        public class GetAll
        {
            public decimal cod_kala { get; set; }
            public string name_kala { get; set; }
            /// <summary>
            /// The explicit backing fields behave like auto-properties: the 0 initializer restates
            /// the decimal default, and the setters store any value without checks, negatives
            /// included.
            /// </summary>
            private decimal _tedad_kala = 0;

            public decimal tedad_kala
            {
                get { return _tedad_kala; }
                set { _tedad_kala = value; }
            }
            /// <summary>
            /// This is the only non-zero default, so a row created without setting it carries 1.
            /// </summary>
            public decimal zirvahed { get; set; } = 1;
            public decimal sh_factor { get; set; }
            public string date_factor { get; set; }
            private decimal _tedad_joz = 0;

            public decimal tedad_joz
            {
                get { return _tedad_joz; }
                set { _tedad_joz = value; }
            }

            private decimal _nerkh = 0;

            public decimal nerkh
            {
                get { return _nerkh; }
                set { _nerkh = value; }
            }
            public decimal noe_faktor_FK { get; set; }
            public decimal id_tbl_faktor_item { get; set; }
            private decimal _tedad_kol = 0;

            public decimal tedad_kol
            {
                get { return _tedad_kol; }
                set { _tedad_kol = value; }
            }

            private decimal _mot_nerkh = 0;

            public decimal mot_nerkh
            {
                get { return _mot_nerkh; }
                set { _mot_nerkh = value; }
            }
            private decimal _mablagh = 0;

            public decimal mablagh
            {
                get { return _mablagh; }
                set { _mablagh = value; }
            }

        }
    }
}
