using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Stimulsoft.Report;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        // Set while CalculateAll refreshes the net total, which calls CalculateAll again in edit mode.
        bool calculating_all = false;

        /// <summary>A grid cell as a number; null, DBNull, blank or non-numeric text count as 0.</summary>
        static decimal cell_decimal(DataGridViewRow r, string col)
        {
            object v = r.Cells[col].Value;
            if (v == null || v == DBNull.Value) return 0;
            if (v is decimal d) return d;
            decimal.TryParse(v.ToString().Replace(",", "").Replace("٬", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
            return d;
        }

        /// <summary>A row's discount in rials: a percentage of its amount with darsad_har_record, else the amount typed.</summary>
        decimal takhfif_satr(DataGridViewRow r, decimal mablagh)
        {
            decimal mab_takh = cell_decimal(r, "dg_mab_takh");
            return darsad_takhfif_har_record ? mablagh * mab_takh / 100 : mab_takh;
        }

        /// <summary>
        /// Recomputes the rows of item id (the current row when id is 0): amount = (quantity × sub-units
        /// + sub-quantity) × rate, less the row discount, plus the row tax.
        /// </summary>
        private void CalculateRowTotal(decimal zirvahed, decimal id)
        {
            if (zirvahed <= 0) zirvahed = 1;
            foreach (DataGridViewRow r in dg_factor.Rows)
            {
                if (r.IsNewRow) continue;
                if (id == 0 ? r != dg_factor.CurrentRow : cell_decimal(r, "dg_id_tbl_tafsili_Fk") != id) continue;
                decimal mablagh = (cell_decimal(r, "dg_tedad") * zirvahed + cell_decimal(r, "dg_tedad_joz")) * cell_decimal(r, "dg_nerkh");
                decimal bad_takh = mablagh - takhfif_satr(r, mablagh);
                r.Cells["dg_mablagh"].Value = mablagh;
                r.Cells["dg_mab_bad_takh"].Value = bad_takh;
                r.Cells["dg_mablagh_khales"].Value = bad_takh + cell_decimal(r, "dg_maliyat");
            }
        }

        /// <summary>Recomputes every row that has an item code, before the invoice is saved.</summary>
        private void check_ing_calculate_row_totals()
        {
            foreach (DataGridViewRow r in dg_factor.Rows)
            {
                if (r.IsNewRow) continue;
                decimal cod = cell_decimal(r, "dg_id_tbl_tafsili_Fk");
                if (cod != 0) CalculateRowTotal(Class_pelvevio.select_zirvahed(cod), cod);
            }
            sum_takhfif_satri();
        }

        /// <summary>
        /// Sums the rows into the footer: gross amount (with the rows' tax) into txt_mablagh_nakhales,
        /// the rows' net into mablagh_khales_factor, the quantity into lbl_tedad; then refreshes the
        /// net total. Returns the gross amount.
        /// </summary>
        private decimal CalculateAll()
        {
            decimal nakhales = 0, khales = 0, tedad = 0;
            foreach (DataGridViewRow r in dg_factor.Rows)
            {
                if (r.IsNewRow) continue;
                nakhales += cell_decimal(r, "dg_mablagh") + cell_decimal(r, "dg_maliyat");
                khales += cell_decimal(r, "dg_mablagh_khales");
                tedad += cell_decimal(r, "dg_tedad");
            }
            mablagh_khales_factor = khales;
            txt_mablagh_nakhales.Text = Class_pelvevio.seh_noghteh(nakhales);
            lbl_tedad.Text = Class_pelvevio.seh_noghteh(tedad);
            if (!calculating_all)
            {
                calculating_all = true;
                try { control_vorodi_ya_khoroji_factor(); }
                finally { calculating_all = false; }
            }
            return nakhales;
        }

        /// <summary>Totals the row discounts into txt_sum_takh_satri, which carries them into the discounts box.</summary>
        private void sum_takhfif_satri()
        {
            decimal sum = 0;
            foreach (DataGridViewRow r in dg_factor.Rows)
                if (!r.IsNewRow) sum += takhfif_satr(r, cell_decimal(r, "dg_mablagh"));
            txt_sum_takh_satri.Text = Class_pelvevio.seh_noghteh(sum);
        }

        /// <summary>
        /// After a quantity is typed: shows the item's sub-units and carries whole units out of the
        /// sub-quantity (e.g. 14 pieces at 12 a box become 1 box and 2 pieces).
        /// </summary>
        private void contorl_vahed_and_zirvahed()
        {
            DataGridViewRow r = dg_factor.CurrentRow;
            if (r == null) return;
            decimal cod = cell_decimal(r, "dg_id_tbl_tafsili_Fk");
            if (cod == 0) return;
            decimal z = Class_pelvevio.select_zirvahed(cod);
            if (z <= 0) z = 1;
            lbl_zirvahed.Text = z.ToString();
            decimal joz = cell_decimal(r, "dg_tedad_joz");
            if (z > 1 && joz >= z)
            {
                r.Cells["dg_tedad"].Value = cell_decimal(r, "dg_tedad") + Math.Floor(joz / z);
                r.Cells["dg_tedad_joz"].Value = joz % z;
            }
        }

        /// <summary>Profit per unit of the current item: the row's rate (else the last sale) less the average purchase.</summary>
        private void cal_mu()
        {
            decimal nerkh = dg_factor.CurrentRow != null ? cell_decimal(dg_factor.CurrentRow, "dg_nerkh") : 0;
            if (nerkh == 0) decimal.TryParse(lbl_forosh.Text.Replace(",", ""), NumberStyles.Any, CultureInfo.InvariantCulture, out nerkh);
            decimal.TryParse(lbl_mot_kharid.Text.Replace(",", ""), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal motevaset);
            lbl_mu.Text = nerkh != 0 && motevaset != 0 ? Class_pelvevio.seh_noghteh(nerkh - motevaset) : string.Empty;
        }

        /// <summary>
        /// Removes the stored voucher rows numbered sh_sanad_in_tbl_hesab in this fiscal year that
        /// belong to invoices of this type (to this invoice, fid, once it has one; a voucher may
        /// gather several invoices), before the voucher is written again or dropped.
        /// </summary>
        private void delete_by_sh_sanad_and_noe_factor_in_database()
        {
            if (sh_sanad_in_tbl_hesab == 0) return;
            decimal sal = frm_login.id_tbl_sale_mali, id_factor = fid;
            var ids = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == sal && n.noe_faktor_FK == noe_faktor).Select(n => (decimal?)n.id_tbl_factor);
            var rows = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad_in_tbl_hesab
                && (id_factor == 0 ? ids.Contains(n.id_tbl_factor_Fk) : (n.id_tbl_factor_Fk == id_factor || n.id_tbl_factor_multicod == id_factor))).ToList();
            if (!rows.Any()) return;
            db.tbl_hesab.RemoveRange(rows);
            db.SaveChanges();
        }

        /// <summary>True (after telling the user) when another machine holds this invoice number on the network.</summary>
        private bool ctrl_sh_factor_in_net_IsExist()
        {
            if (!net_contrl) return false;
            decimal sh = txt_sh_factor.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_factor.Text) : 0;
            if (sh == 0) return false;
            string mashin = Environment.MachineName;
            tbl_net net = db.tbl_net.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_factor_FK == noe_faktor && n.sh_factor == sh && n.mashin != mashin);
            if (net == null) return false;
            Class_pelvevio.rad_alert("فاکتور شماره " + sh + " در سیستم " + net.mashin + " توسط " + net.karbar + " در حال ثبت است");
            return true;
        }

        /// <summary>Prints the invoice on screen with the template set for its type (tbl_factor_print), else ReportFactors.</summary>
        private void print_by_class()
        {
            decimal sh = txt_sh_factor.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_factor.Text) : 0;
            List<class_report.Print> lst = new List<class_report.Print>();
            foreach (DataGridViewRow r in dg_factor.Rows)
            {
                decimal cod = r.IsNewRow ? 0 : cell_decimal(r, "dg_id_tbl_tafsili_Fk");
                if (cod == 0) continue;
                decimal z = Class_pelvevio.select_zirvahed(cod);
                decimal mab = cell_decimal(r, "dg_mablagh"), bad = cell_decimal(r, "dg_mab_bad_takh");
                lst.Add(new class_report.Print
                {
                    id_tbl_factor = fid,
                    id_tbl_tafsili_Fk = cod,
                    name = Convert.ToString(r.Cells["dg_name_tbl_tafsili_Fk"].Value),
                    tedad = cell_decimal(r, "dg_tedad"),
                    tedad_joz = cell_decimal(r, "dg_tedad_joz"),
                    zirvahed = z <= 0 ? 1 : z,
                    vahed1 = Class_pelvevio.select_tbl_tafsili_end_by_id(cod)?.vahed1,
                    nerkh = cell_decimal(r, "dg_nerkh"),
                    _mab = mab,
                    mab_takh = mab - bad,
                    _mab_bad_az_takh = bad,
                    maliyat = cell_decimal(r, "dg_maliyat"),
                    des_record = r.Cells["dg_des_record"].Value as string,
                    _mab_khales = cell_decimal(r, "dg_mablagh_khales"),
                    time = DateTime.Now.TimeOfDay
                });
            }
            if (!lst.Any())
            {
                frm_example.message_empty_data();
                return;
            }
            string chap = db.tbl_factor_print.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_factor == noe_faktor)
                .Select(a => a.shomare_chap_factor).FirstOrDefault();
            if (string.IsNullOrWhiteSpace(chap)) chap = "ReportFactors";
            var company = db.tbl_company.FirstOrDefault(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            decimal cod_taraf = lbl_cod_taraf.Text.Trim().Length > 0 ? decimal.Parse(lbl_cod_taraf.Text) : 0;
            var taraf = Class_pelvevio.select_tbl_tafsili_end_by_id(cod_taraf);

            StiReport report = new StiReport();
            report.Load(Application.StartupPath + "\\Report\\" + chap.Replace(".mrt", "") + ".mrt");
            report.Compile();
            report["@sh_factor"] = sh;
            report["@noe_faktor_FK"] = noe_faktor;
            report["sh_factor"] = sh.ToString();
            report["time"] = lst[0].time;
            report["cod_karbar"] = frm_login.cod_karbar_tbl_sale_mali;
            report["adress_kharidar"] = taraf?.adress ?? string.Empty;
            report["sh_meli_or_eghtesadi"] = taraf?.sh_meli_or_eghtesadi ?? string.Empty;
            report["description"] = txtNote.Text;
            report["company_name"] = company?.co_name;
            report["tel1"] = company?.co_tel_1;
            report["tel2"] = company?.co_tel_2;
            report["adress"] = company?.co_adress;
            report["mob"] = company?.co_mob;
            report["cod_meli"] = company?.sh_eghtesadi_or_cod_meli;
            report["date_factor"] = txt_date_factor.Text;
            report["factor_name"] = gp_header.Text.Replace("اصلاح فاکتور", "").Replace("ثبت", "").Trim();
            report["txt_taraf_hesab"] = txt_name_sarfasl.Text;
            report["_sum_takhfifat"] = txt_sum_takhfifat.Text;
            report["_hazineh"] = txt_haml_kala.Text;
            report["_karmozd"] = txt_karmozd.Text;
            report["_maliyat"] = txt_maliyat.Text;
            report["_sum_khales"] = txt_sum_khales.Text;
            Class_pelvevio.print(report, lst.AsQueryable());
        }

        /// <summary>Next invoice of this type (Ctrl+Right while editing).</summary>
        private void btn_redo_Click(object sender, EventArgs e)
        {
            decimal sh = txt_sh_factor.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_factor.Text) : 0;
            decimal? next = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_faktor && n.sh_factor > sh)
                .Min(n => n.sh_factor);
            if (next.HasValue) show_factor_by_sh(next.Value);
        }

        /// <summary>Previous invoice of this type (Ctrl+Left while editing).</summary>
        private void btn_Undo_Click(object sender, EventArgs e)
        {
            decimal sh = txt_sh_factor.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_factor.Text) : 0;
            decimal? prev = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_faktor && n.sh_factor < sh)
                .Max(n => n.sh_factor);
            if (prev.HasValue) show_factor_by_sh(prev.Value);
        }

        /// <summary>
        /// Leaving the number box (Enter moves on) loads the invoice typed or picked from the
        /// temporary list (Shift+F3), unless it is the one already shown.
        /// </summary>
        private void txt_sh_factor_Leave(object sender, EventArgs e)
        {
            decimal.TryParse(txt_sh_factor.Text.Trim(), out decimal sh);
            if (sh == 0 || (dg_factor.DataSource != null && sh == sh_factor)) return;
            show_factor_by_sh(sh);
        }

        /// <summary>
        /// Shows the saved invoice number sh of this type: header, footer and rows. While editing
        /// any invoice; in a new-invoice form only a temporary one, to be finished and saved.
        /// </summary>
        private void show_factor_by_sh(decimal sh)
        {
            tbl_factor f = db.tbl_factor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_faktor && n.sh_factor == sh);
            if (f == null || !(is_edit || f.factor_movaghat)) return;
            delete_contorol_in_net_by_factor();
            bool keep = cod_taraf_not_clear;
            cod_taraf_not_clear = false;
            clear_data_in_factor();
            cod_taraf_not_clear = keep;

            DataTable t = new DataTable();
            foreach (string c in new[] { "id_tbl_tafsili_Fk", "tedad", "tedad_joz", "nerkh", "mablagh", "mab_takhfif", "mab_bad_takh", "maliyat", "maliyat_darsad", "mablagh_khales", "id_anbar_fk", "id_tbl_faktor_item" })
                t.Columns.Add(c, typeof(decimal));
            t.Columns.Add("name_kala", typeof(string));
            t.Columns.Add("des_record", typeof(string));
            decimal takh_satri = 0;
            foreach (tbl_factor_item i in db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == f.id_tbl_factor).OrderBy(n => n.id_tbl_faktor_item).ToList())
            {
                decimal cod = i.id_tbl_tafsili_Fk ?? 0, z = Class_pelvevio.select_zirvahed(cod);
                decimal mablagh = ((i.tedad ?? 0) * (z <= 0 ? 1 : z) + (i.tedad_joz ?? 0)) * (i.nerkh ?? 0);
                decimal takh = darsad_takhfif_har_record ? mablagh * (i.mab_takh ?? 0) / 100 : (i.mab_takh ?? 0);
                takh_satri += takh;
                t.Rows.Add(cod, i.tedad ?? 0, i.tedad_joz ?? 0, i.nerkh ?? 0, mablagh, i.mab_takh ?? 0, mablagh - takh, i.maliyat ?? 0, 0,
                    mablagh - takh + (i.maliyat ?? 0), i.id_tbl_anbar_FK, i.id_tbl_faktor_item, Class_pelvevio.name_by_id_in_tbl_tafsili(cod), i.des_record);
            }
            dg_factor.AutoGenerateColumns = false;
            dg_factor.DataSource = t;

            sh_factor = sh;
            fid = f.id_tbl_factor;
            txt_sh_factor.Text = sh.ToString();
            txt_date_factor.Text = f.date_factor;
            lbl_cod_taraf.Text = f.id_tbl_tafsili_Fk.ToString();
            txtNote.Text = (f.factor_movaghat ? f.des_movaghat : f.des_factor_bedun_sanad) ?? string.Empty;
            txt_haml_kala.Text = (f.haml_kala ?? 0).ToString();
            txt_karmozd.Text = (f.karmozd ?? 0).ToString();
            txt_maliyat.Text = (f.maliyat ?? 0).ToString();
            txt_rial_takhfif.Text = Class_pelvevio.seh_noghteh((f.takhfifat ?? 0) - takh_satri);
            txt_sum_takh_satri.Text = Class_pelvevio.seh_noghteh(takh_satri);
            CalculateAll();
            insert_to_tbl_Net();
            lbl_kol_record.Text = t.Rows.Count.ToString();
        }
    }
}
