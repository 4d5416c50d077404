using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Linq;
namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        public frm_rpt_poorsant() {}

        private void ItemPanel3_Click(object sender, EventArgs e) {
            // Rows with zero tedad_forosh are dropped before grouping, so a product with only
            // returns never appears. mablagh_poorsant sums each row's product, so rows at 2 and
            // 3 rates give 40*2 + 60*3.
            var result = list_satr.Where(n => n.tedad_forosh != 0).GroupBy(n => n.cod_kala).OrderBy(res => res.Key).Select(res => new {
                cod_kala = res.Key,
                name_kala = res.Select(n => n.name_kala).FirstOrDefault(),
                tedad_poorsheti = res.Sum(n => n.tedad_forosh),
                tedad_bargashti = res.Sum(n => n.tedad_barghashti),
                tedad_khales = res.Sum(n => n.tedad_khales),
                nerkh_forosh = res.Sum(n => n.nerkh_forosh),
                mab_forosh = res.Sum(n => n.mab_forosh),
                mab_bargashti = res.Sum(n => n.mab_bargashti),
                mab_khales = res.Sum(n => n.mab_khales),
                poorsant = res.Sum(n => n.poorsant),
                mablagh_poorsant = res.Sum(n => n.mab_khales * n.poorsant)
            });
        }
    }
}
