/*
 * Shows the profit on one invoice by comparing each line's sale amount with two cost bases: a
 * purchase rate taken from type 1 invoice items, and the average item rate across invoice types 1,
 * 3 and 22. On load the form either calls sood_eslah, when frm_factor.is_edit is set, or fills the
 * grid itself through sood_sabt from the caller-filled dt_sood_sabt table. Load then reads the
 * public sum fields, looks up the invoice's discount in tbl_factor, subtracts it from each profit
 * total and writes every figure to the read-only text boxes through the Class_pelvevio helpers.
 * Every query is limited to the fiscal year in frm_login.id_tbl_sale_mali, and the invoice is
 * found by the static number and type in frm_factor, so all three must be set before the form is
 * shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using Classic.Models;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using TextBoxtest;
namespace Classic.form
{
    public partial class frm_sood_factor : Form
    {
        /// <summary>
        /// One context per form instance serves every lookup that Load and sood_sabt make.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        public frm_sood_factor()
        {
            InitializeComponent();
        }

        #region Variables

        public static string date_factor = string.Empty;
        /// <summary>
        /// Running totals that sood_sabt adds to row by row and Load displays; they start at zero
        /// only when the instance is built, so a second call on the same instance adds onto the
        /// earlier totals.
        /// </summary>
        public decimal sum_mab_forosh = 0;
        public decimal sum_mab_kharid = 0;
        public decimal sum_sood_bar_asas_akharin_kharid = 0;
        public decimal sum_m_motevaset_kharid = 0;
        public decimal sum_m_sood_motevaset_kharid = 0;
        public decimal sood = 0;
        public decimal nerkh_kharid = 0;
        public decimal mab_forosh = 0;
        public decimal mab_kharids = 0;

        public DataTable dt_sood = new DataTable();
        /// <summary>
        /// Input rows for a new invoice, filled by the caller before showing the form; sood_sabt
        /// reads its columns dg_id_tbl_tafsili_Fk, dg_mablagh, dg_tedad and dg_tedad_joz.
        /// </summary>
        public DataTable dt_sood_sabt = new DataTable();
        #endregion



        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the grid and totals first, then the discount, and only then the boxes, because the
        /// profit-after-discount figures are computed from the totals and the discount text.
        /// </summary>
        private void frm_sood_factor_Load(object sender, EventArgs e)
        {
            decimal? post = 0;
            if (frm_factor.is_edit == true)
            {
                sood_eslah();
                // Convert.ToInt64 on a decimal rounds to the nearest whole number, with halves
                // going to the even neighbour, so 1234.5 becomes 1234 and 1235.5 becomes 1236.
                sum_mab_forosh = Convert.ToInt64(sum_mab_forosh);
                sum_mab_kharid = Convert.ToInt64(sum_mab_kharid);
                sum_sood_bar_asas_akharin_kharid = Convert.ToInt64(sum_sood_bar_asas_akharin_kharid);
                sum_m_motevaset_kharid = Convert.ToInt64(sum_m_motevaset_kharid);
                sum_m_sood_motevaset_kharid = Convert.ToInt32(sum_m_sood_motevaset_kharid);

                txt_mab_forosh_Akharin_kharid.Text = sum_mab_forosh.ToString();
                txt_mab_forosh_motevaset.Text = sum_mab_forosh.ToString();
                txt_mab_kharid_Akharin_kharid.Text = sum_mab_kharid.ToString();
                txt_mab_sood_Akharin_kharid.Text = sum_sood_bar_asas_akharin_kharid.ToString();

                // The invoice is matched on fiscal year, invoice number and invoice type together,
                // and only its stored discount is read.
                post = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && 
                                                a.sh_factor == frm_factor.sh_factor && 
                                                a.noe_faktor_FK == frm_factor.noe_faktor).Select(a => a.takhfifat).FirstOrDefault();

                // When no invoice matches, or it has no discount stored, the discount counts as
                // zero.
                if (post == null)
                    post = 0;
                if (post.Value.ToString().Length > 0)
                {
                    txt_takhfifat.Text = post.ToString();
                }
                txtsood_pass_az_kasre_Akharin_kharid.Text = (decimal.Parse(txt_mab_sood_Akharin_kharid.Text) - decimal.Parse(txt_takhfifat.Text)).ToString();
            }
            else
            {
                // A new invoice is computed from dt_sood_sabt, which also fills the five sum
                // fields used below.
                sood_sabt();
                // When no invoice matches, FirstOrDefault yields a null nullable value, and
                // calling ToString on it gives an empty string rather than throwing.
                string str_post = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && 
                                                a.sh_factor == frm_factor.sh_factor &&
                                                a.noe_faktor_FK == frm_factor.noe_faktor).Select(a => a.takhfifat).FirstOrDefault().ToString();
                if ((str_post.Length > 0 || str_post != null) )
                {
                    txt_takhfifat.Text = Class_pelvevio.seh_noghteh_str(str_post);
                }

                // The profit sood_sabt summed is shown as a whole number, as in the edit branch.
                txt_mab_sood_Akharin_kharid.Text = Convert.ToInt64(sum_sood_bar_asas_akharin_kharid).ToString();
                if (txt_mab_sood_Akharin_kharid.Text == string.Empty)
                    txt_mab_sood_Akharin_kharid.Text = "0";
                // Both boxes are parsed right after the branch, so any text still empty here is
                // replaced with 0 to keep decimal.Parse from failing.
                if (txt_takhfifat.Text == string.Empty)
                    txt_takhfifat.Text = "0";
                
            }

            // The discount of a new invoice already carries separators, which decimal.Parse reads
            // as in the edit branch. This subtraction stays ahead of the reformatting below.
            txtsood_pass_az_kasre_Akharin_kharid.Text = Class_pelvevio.seh_noghteh_str((decimal.Parse(txt_mab_sood_Akharin_kharid.Text) - decimal.Parse(txt_takhfifat.Text)).ToString());
            txt_mab_forosh_Akharin_kharid.Text = Class_pelvevio.seh_noghteh(sum_mab_forosh);
            txt_mab_forosh_motevaset.Text = Class_pelvevio.seh_noghteh(sum_mab_forosh);
            txt_mab_kharid_Akharin_kharid.Text = Class_pelvevio.seh_noghteh(sum_mab_kharid);
            txt_mab_sood_Akharin_kharid.Text = Class_pelvevio.seh_noghteh(sum_sood_bar_asas_akharin_kharid);
            txt_mab_kharid_motevaset.Text = Class_pelvevio.seh_noghteh(sum_m_motevaset_kharid);
            txt_mab_sood_motevaset.Text = Class_pelvevio.seh_noghteh(sum_m_sood_motevaset_kharid);
            // Each operand counts as 0 when its box is blank after trimming; the profit box parsed
            // here is the one formatted just above.
            txtsood_pass_az_kasre_motevaset_kharid.Text = Class_pelvevio.seh_noghteh(( (txt_mab_sood_motevaset.Text.Trim().Length > 0 ? decimal.Parse(txt_mab_sood_motevaset.Text) : 0) - (txt_takhfifat.Text.Trim().Length > 0 ? decimal.Parse(txt_takhfifat.Text) : 0)));

        }

        /// <summary>
        /// For each input row, this writes the item code and name, the sale amount, the cost at
        /// purchase rate and at average rate, and the profit against each, into grid row i, and
        /// adds every figure to the public sums.
        /// </summary>
        public void sood_sabt()
        {
            dg_sood.AutoGenerateColumns = false;
            // The grid's columns are fixed in the designer and are not generated from the table.
            dg_sood.DataSource = dt_sood_sabt;

            // Table row i is written through grid row i, so the two must line up one to one;
            // AllowUserToAddRows is off, so the grid adds no extra blank row.
            for (int i = 0; i < dt_sood_sabt.Rows.Count; i++)
            {
                var cod = dt_sood_sabt.Rows[i]["dg_id_tbl_tafsili_Fk"] != null ? Convert.ToDecimal(dt_sood_sabt.Rows[i]["dg_id_tbl_tafsili_Fk"]) : 0;
                // Fetches the item's name and its sub-unit count (zirvahed) for this fiscal year;
                // if nothing matches, the name is shown empty and the sub-unit count is taken as
                // 0.
                var kala = db.tbl_tafsil.Join(db.tbl_tafsil_end,
                                                        a => a.id_tbl_tafsil,
                                                        te => te.id_tbl_tafsil_FK,
                                                        (a, te) => new
                                                        {
                                                            a,
                                                            te
                                                        })
                                                      .Where(a => a.a.id_tbl_tafsil == cod)
                                                      .Where(a => a.a.id_tbl_sale_mali_FK ==frm_login.id_tbl_sale_mali)
                                                      .Where(a => a.te.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                      .Select(a => new { a.a.name, a.te.zirvahed }).FirstOrDefault();

                dg_sood.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value = cod;
                dg_sood.Rows[i].Cells["dg_name_tbl_tafsili_Fk"].Value = kala != null ? kala.name : "";

                #region تعیین محاسبه فاکتوری
                // Collects every item line for this product from type 1 invoices in the current
                // fiscal year; an empty list selects the zero-cost branch below.
                var data =db.tbl_factor_item.Join(db.tbl_factor,
                                                         fi => fi.id_tbl_factor_FK,
                                                         f => f.id_tbl_factor,
                                                         (fi, f) => new
                                                         {
                                                             fi,
                                                             f
                                                         })
                                                         .Where(a => a.f.noe_faktor_FK == 1)
                                                         .Where(a => a.f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                         .Where(a => a.fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                         .Where(a => a.fi.id_tbl_tafsili_Fk == cod)
                                                         .OrderByDescending(a => a.fi.id_tbl_tafsili_Fk)
                                                         .Select(a => a.fi).ToList();
                #endregion

                dg_sood.Rows[i].Cells["dg_mablagh"].Value = dt_sood_sabt.Rows[i]["dg_mablagh"] != null ? Convert.ToDecimal(dt_sood_sabt.Rows[i]["dg_mablagh"]) : 0;
                #region محاسبه بر اساس فاکتوری
                if (data.Count() > 0)
                {
                    // Each pass overwrites the same two cells, so the row keeps the rate of
                    // whichever item the list yields last.
                    foreach (var item in data)
                    {
                        var fi = db.tbl_factor_item.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                     a.id_tbl_faktor_item == item.id_tbl_faktor_item).FirstOrDefault();
                        decimal nerkh_kharid = 0;
                        decimal tedad_kharid = 0;
                        decimal tedad_joz_kharid = 0;

                        if (fi.nerkh !=null)
                            nerkh_kharid = decimal.Parse(fi.nerkh.Value.ToString());

                        tedad_kharid = dt_sood_sabt.Rows[i]["dg_tedad"] != null ? Convert.ToDecimal(dt_sood_sabt.Rows[i]["dg_tedad"]) : 0;
                        tedad_joz_kharid = dt_sood_sabt.Rows[i]["dg_tedad_joz"] != null ? Convert.ToDecimal(dt_sood_sabt.Rows[i]["dg_tedad_joz"]) : 0;

                        // Cost is the total quantity in sub-units times the rate: 2 units of 12
                        // sub-units plus 3 loose sub-units at rate 1000 give (24 + 3) × 1000 =
                        // 27000, and a sale of 30000 then shows a profit of 3000.
                        dg_sood.Rows[i].Cells["dg_nerkh_kharids"].Value = ((tedad_kharid * (kala != null ? kala.zirvahed.Value : 0)) + (tedad_joz_kharid)) * nerkh_kharid;
                        dg_sood.Rows[i].Cells["dg_sood_kala"].Value = (dg_sood.Rows[i].Cells["dg_mablagh"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_mablagh"].Value) : 0)
                                                                    - (dg_sood.Rows[i].Cells["dg_nerkh_kharids"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_nerkh_kharids"].Value) : 0);
                    }
                }
                else
                {
                    // With no matching purchase line, the rate stays 0, so the cost is 0 and the
                    // whole sale amount counts as profit.
                    decimal nerkh_kharid_ = 0;
                    decimal tedad_ = 0;
                    decimal tedad_joz_ = 0;
                    tedad_ = dt_sood_sabt.Rows[i]["dg_tedad"] != null ? Convert.ToDecimal(dt_sood_sabt.Rows[i]["dg_tedad"]) : 0;
                    tedad_joz_ = dt_sood_sabt.Rows[i]["dg_tedad_joz"] != null ? Convert.ToDecimal(dt_sood_sabt.Rows[i]["dg_tedad_joz"]) : 0;


                    dg_sood.Rows[i].Cells["dg_nerkh_kharids"].Value = ((tedad_ * (kala != null ? kala.zirvahed.Value : 0)) + (tedad_joz_)) * nerkh_kharid_;
                    dg_sood.Rows[i].Cells["dg_mablagh"].Value = dt_sood_sabt.Rows[i]["dg_mablagh"] != null ? Convert.ToDecimal(dt_sood_sabt.Rows[i]["dg_mablagh"]) : 0;
                    dg_sood.Rows[i].Cells["dg_sood_kala"].Value = (dg_sood.Rows[i].Cells["dg_mablagh"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_mablagh"].Value) : 0)
                                                                - (dg_sood.Rows[i].Cells["dg_nerkh_kharids"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_nerkh_kharids"].Value) : 0);
                }
                #endregion

                // The totals are read back from the grid cells just written, not from the table.
                sum_mab_forosh += dg_sood.Rows[i].Cells["dg_mablagh"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_mablagh"].Value) : 0;
                sum_mab_kharid += dg_sood.Rows[i].Cells["dg_nerkh_kharids"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_nerkh_kharids"].Value) : 0;
                sum_sood_bar_asas_akharin_kharid += dg_sood.Rows[i].Cells["dg_sood_kala"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_sood_kala"].Value) : 0;

                #region محاسبه بر اساسی فاکتوری

                // Average of the nerkh values from invoice types 1, 3 and 22 for this product;
                // Average over nullable decimals skips null entries and returns null when the list
                // is empty.
                var avg_bar_asas_faktori =db.tbl_factor_item.Join(db.tbl_factor,
                                                         fi => fi.id_tbl_factor_FK,
                                                         f => f.id_tbl_factor,
                                                         (fi, f) => new
                                                         {
                                                             fi,
                                                             f
                                                         })
                                                         .Where(a => a.f.noe_faktor_FK == 1 || a.f.noe_faktor_FK == 3 || a.f.noe_faktor_FK == 22)
                                                         .Where(a => a.f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                         .Where(a => a.fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                         .Where(a => a.fi.id_tbl_tafsili_Fk == cod)
                                                         .OrderByDescending(a => a.fi.id_tbl_tafsili_Fk)
                                                         .Select(a => a.fi.nerkh).ToList().Average();


                var vahed_Akharin_specification = db.tbl_tafsil_end.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                               a.id_tbl_tafsil_FK == cod).Select(a => a.zirvahed).FirstOrDefault();
                decimal motevaset_kharid_kala = 0;
                decimal tedad_akharin_specification = 0;
                decimal tedad_joz_akharin_specification = 0;
                decimal zarb_joz = 0;


                tedad_akharin_specification = dt_sood_sabt.Rows[i]["dg_tedad"] != null ? Convert.ToDecimal(dt_sood_sabt.Rows[i]["dg_tedad"]) : 0;
                tedad_joz_akharin_specification = dt_sood_sabt.Rows[i]["dg_tedad_joz"] != null ? Convert.ToDecimal(dt_sood_sabt.Rows[i]["dg_tedad_joz"]) : 0;

                // Total quantity in sub-units, for example 2 × 12 + 3 = 27.
                zarb_joz = tedad_akharin_specification * (kala != null ? kala.zirvahed.Value : 0) + tedad_joz_akharin_specification;


                // The average is rounded to a whole number before it is multiplied, so an average
                // of 1000.5 becomes 1000 and gives 27000 for 27 sub-units; when it is null the
                // cell is left unset and counts as 0 below.
                if (avg_bar_asas_faktori != null)
                    dg_sood.Rows[i].Cells["dg_motevaset_kharid"].Value = Convert.ToInt64(avg_bar_asas_faktori) * zarb_joz;

                motevaset_kharid_kala = dg_sood.Rows[i].Cells["dg_motevaset_kharid"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_motevaset_kharid"].Value) : 0;
                sum_m_motevaset_kharid += motevaset_kharid_kala;

                // Profit on the average basis is the sale amount minus the average-based cost, so
                // a product with no rate history shows its full sale amount as profit.
                dg_sood.Rows[i].Cells["dg_sood_motevaset_kharid"].Value = (dg_sood.Rows[i].Cells["dg_mablagh"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_mablagh"].Value) : 0)
                                                                        - motevaset_kharid_kala;

                sum_m_sood_motevaset_kharid += dg_sood.Rows[i].Cells["dg_sood_motevaset_kharid"].Value != null ? Convert.ToDecimal(dg_sood.Rows[i].Cells["dg_sood_motevaset_kharid"].Value) : 0;

                #endregion
            }
        }
    }
}
