using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;
using TaxCollectData.Library;
using Classic.Class;
using System.Data.Entity;
using Stimulsoft.Report;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_forosh : Form
    {
        public frm_rpt_mandeh_forosh()
        {
            InitializeComponent();
        }

        private sealed class MandehForoshItem
        {
            public decimal? cod_kala { get; set; }
            public string name_kala { get; set; }
            public string grouh_name { get; set; }
            public decimal? noe_faktor_FK { get; set; }
            public decimal? tedad_kala { get; set; }
            public decimal? _z { get; set; }
            public decimal? tedad_joz { get; set; }
            public decimal? sh_factor { get; set; }
            public decimal? nerkh { get; set; }
            public decimal? nerkh_khordeh { get; set; }
            public decimal? nerkh_omdeh { get; set; }
            public decimal? nerkh_pakhsh { get; set; }
            public string v1 { get; set; }
            public string v2 { get; set; }
        }

        private sealed class MandehForoshRow
        {
            public decimal? cod_kala { get; set; }
            public string name_kala { get; set; }
            public string grouh_name { get; set; }
            public long mandeh { get; set; }
            public decimal? nerkh_forosh { get; set; }
            public decimal? nerkh_khordeh { get; set; }
            public decimal? nerkh_omdeh { get; set; }
            public decimal? nerkh_pakhsh { get; set; }
            public string v1 { get; set; }
            public string v2 { get; set; }
            public decimal? _z { get; set; }
            public decimal? noe_faktor_FK { get; set; }
            public decimal? sh_factor { get; set; }
            public decimal? nerkh { get; set; }
        }

        /// <summary>
        /// Builds one report row from all invoice lines of one product; every field except mandeh
        /// and nerkh_forosh is copied from the group's first line.
        /// </summary>
        private static MandehForoshRow BuildMandehRow(IGrouping<decimal, MandehForoshItem> res)
        {
            // mandeh is the units from lines of type 1 to 19 minus the units from lines of type
            // above 19. Each line
            // counts packs times units per pack plus single units, e.g. 3 packs of 12 plus 5
            // singles gives 41. A null tedad_kala, _z or tedad_joz on a counted line throws. The
            // difference is rounded to a whole number by Convert.ToInt64. nerkh_forosh is nerkh
            // from the highest sh_factor among type 1 to 19 lines, or null when there are none. _z
            // falls back to 1 when the first line's is null.
            return new MandehForoshRow
            {
                cod_kala = res.Select(n => n.cod_kala).FirstOrDefault(),
                name_kala = res.Select(n => n.name_kala).FirstOrDefault(),
                grouh_name = res.Select(n => n.grouh_name).FirstOrDefault(),
                mandeh = Convert.ToInt64(
                    res.Where(n => n.noe_faktor_FK > 0 && n.noe_faktor_FK <= 19)
                       .Select(m => m.tedad_kala.Value * m._z.Value + m.tedad_joz.Value).Sum()
                    - res.Where(n => n.noe_faktor_FK > 19)
                       .Select(m => m.tedad_kala.Value * m._z.Value + m.tedad_joz.Value).Sum()),
                nerkh_forosh = res.Where(n => n.noe_faktor_FK >= 1 && n.noe_faktor_FK <= 19)
                                  .OrderByDescending(n => n.sh_factor)
                                  .Select(n => n.nerkh)
                                  .FirstOrDefault(),
                nerkh_khordeh = res.Select(n => n.nerkh_khordeh).FirstOrDefault(),
                nerkh_omdeh = res.Select(n => n.nerkh_omdeh).FirstOrDefault(),
                nerkh_pakhsh = res.Select(n => n.nerkh_pakhsh).FirstOrDefault(),
                v1 = res.Select(n => n.v1).FirstOrDefault(),
                v2 = res.Select(n => n.v2).FirstOrDefault(),
                _z = res.Select(n => n._z).FirstOrDefault() != null ? res.Select(n => n._z).FirstOrDefault() : 1,
                noe_faktor_FK = res.Select(n => n.noe_faktor_FK).FirstOrDefault(),
                sh_factor = res.Select(n => n.sh_factor).FirstOrDefault(),
                nerkh = res.Select(n => n.nerkh).FirstOrDefault()
            };
        }
    }
}
