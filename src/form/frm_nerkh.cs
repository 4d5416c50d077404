/*
 * A price-picking dialog keeps its inputs and its result in static fields, so they are shared
 * across every instance of the form. On load, the left list gets up to four prices for the item in
 * `id`: retail, wholesale and distribution from `tbl_tafsil_end`, plus the last sale price to
 * party `cod_taraf` in the current fiscal year. The right list gets four matching labels in the
 * same order. The two lists keep the same selected index, and pressing Enter in either list stores
 * the selected price in `nerkh` and closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_nerkh : Form
    {
        public static decimal id = 0;
        public static decimal nerkh = 0;
        /// <summary>
        /// Holds a 1-based position in the lists, where 0 means the first entry; Load uses it as
        /// the initial selection.
        /// </summary>
        public static decimal nerkh_defulte = 0;
        public static decimal cod_taraf = 0;
        public static string nerkh_khordeh = "";
        public static string nerkh_omdeh = "";
        public static string nerkh_pakhsh = "";
        public static string akharin_forosh = "";
        /// <summary>
        /// Clears the chosen price, default position, party and label texts, so the next Load shows
        /// the built-in labels.
        /// </summary>
        public static void DefaultPrice()
        {
            nerkh = 0;
            nerkh = 0;
            nerkh_defulte = 0;
            cod_taraf = 0;

            nerkh_khordeh = "";
            nerkh_omdeh = "";
            nerkh_pakhsh = "";
            akharin_forosh = "";
        }

        /// <summary>
        /// Each form instance opens its own database context, which Load queries.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        public frm_nerkh()
        {
            InitializeComponent();
        }

        private void frm_nerkh_Load(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            listBox1.Items.Add(nerkh_khordeh != "" && nerkh_khordeh != null ? nerkh_khordeh : "نرخ خرده");
            listBox1.Items.Add(nerkh_omdeh != "" && nerkh_omdeh != null ? nerkh_omdeh : "نرخ عمـده");
            listBox1.Items.Add(nerkh_pakhsh != "" && nerkh_pakhsh != null ? nerkh_pakhsh : "نرخ پخش");
            listBox1.Items.Add(akharin_forosh != "" && akharin_forosh != null ? "نرخ آخرین فروش": "نرخ آخرین فروش");

            lstnerkh.Items.Clear();
            // With `id` at 0, the price list stays empty and only the labels are shown.
            if (id != 0)
            {
                // Joins factor items to their factors in the logged-in fiscal year, filtered to
                // this item and this party. It groups by item row id, sorts descending and keeps
                // each group's price, so the first result is the price on the row with the largest
                // id.
                var main_billakharin = db.tbl_factor_item
                  .Join(db.tbl_factor,
                  fi => fi.id_tbl_factor_FK,
                  f => f.id_tbl_factor,
                  (fi, f) => new { fi = fi, f = f })
                  .Where(h => h.fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                  .Where(h => h.f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                  .Where(h => h.fi.id_tbl_tafsili_Fk == id)
                  .Where(h => h.f.id_tbl_tafsili_Fk == cod_taraf)
                  .GroupBy(h => h.fi.id_tbl_faktor_item, h => h.fi)
                  .OrderByDescending(h => h.Key)
                  .Select(res => new
                  {
                      fi = res.Select(n => n.nerkh.Value).FirstOrDefault(),
                  }).ToList();
                if (main_billakharin.Count > 0)
                { akharin_forosh = Convert.ToDouble(main_billakharin.FirstOrDefault().fi).ToString(); }
                else
                {
                    // No earlier sale gives a last-sale price of "0" rather than leaving a stale
                    // value.
                    akharin_forosh = "0";
                }

                var tafsilab_nerkh = db.tbl_tafsil_end.Where(a => a.id_tbl_tafsil_FK == id).Where(a=>a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Select(a => new
                    {
                        price_khordeh = (a.price_khordeh != null ? a.price_khordeh.Value : 0),
                        price_omdeh = (a.price_omdeh != null ? a.price_omdeh.Value : 0),
                        price_pakhsh = (a.price_pakhsh != null ? a.price_pakhsh.Value : 0),
                    }).FirstOrDefault();
                if (tafsilab_nerkh != null)
                {
                    lstnerkh.Items.Add(tafsilab_nerkh.price_khordeh);
                    lstnerkh.Items.Add(tafsilab_nerkh.price_omdeh);
                    lstnerkh.Items.Add(tafsilab_nerkh.price_pakhsh);
                    lstnerkh.Items.Add(akharin_forosh);
                    // Converts the 1-based default to an index, so `nerkh_defulte` = 2 selects
                    // index 1 in both lists, the wholesale entry.
                    listBox1.SelectedIndex = nerkh_defulte != 0 ? int.Parse((nerkh_defulte - 1).ToString()) : 0;
                    lstnerkh.SelectedIndex = nerkh_defulte != 0 ? int.Parse((nerkh_defulte - 1).ToString()) : 0;
                }
            }

        }

        private void lstnerkh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Parses the selected price text, giving 0 when nothing is selected, and Escape
                // closes without changing `nerkh`.
                nerkh = lstnerkh.SelectedItem!=null?decimal.Parse(lstnerkh.SelectedItem.ToString()):0;
                this.Close();
            }
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lstnerkh_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Reads the price list, not the label list, because the two selections are kept in
                // step.
                nerkh = lstnerkh.SelectedItem != null ? decimal.Parse(lstnerkh.SelectedItem.ToString()) : 0;
                this.Close();
            }
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        private void listBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // The guard covers the case where the price list has fewer entries than the four
            // labels, for example none at all when no `tbl_tafsil_end` row exists.
            if (listBox1.SelectedIndex < lstnerkh.Items.Count)
                lstnerkh.SelectedIndex = listBox1.SelectedIndex;
        }

        private void lstnerkh_SelectedValueChanged(object sender, EventArgs e)
        {
            listBox1.SelectedIndex = lstnerkh.SelectedIndex;
        }
    }
}
