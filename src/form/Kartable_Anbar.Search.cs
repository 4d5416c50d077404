/*
 * Searches invoices and fills the grid with the matching rows, and handles the other buttons and
 * keys of the Kartable_Anbar form. _btn_select_Click reloads cached data through GetAllData when
 * ChangeData is set. It reads the code, customer and type bounds from the text boxes into fields.
 * It then narrows lst_tbl_factor by type, date, customer, description, time and invoice number,
 * and projects each invoice into a kartable_anbar_Dto that is stored in lst_ and bound to dg. The
 * KeyDown handlers move focus with Enter and end at the search. The help button reports warehouse
 * units and accounts that have no identifier.
 */
using Classic.DTOs.kartable_anbar;
using Classic.Models;
using Classic.Result.ConstData;
using static Classic.class_report;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;

namespace Classic.form
{
    public partial class Kartable_Anbar : Form
    {
        private void _btn_select_Click(object sender, EventArgs e)
        {
            // GetAllData runs only when ChangeData is set, and the flag is cleared afterwards.
            // Later searches reuse the loaded data until something sets the flag again.
            if (this.ChangeData)
                using (DatabaseContext databaseContext = new DatabaseContext())
                {
                    this.GetAllData(databaseContext);
                    this.ChangeData = false;
                }
            if (chk_allItems.Checked)
                chk_allItems.Checked = false;

            // An invoice type is required. Without one the method shows an info message and
            // returns before any field or the grid changes.
            if (string.IsNullOrEmpty(txt_noe_factor.Text) || string.IsNullOrWhiteSpace(txt_noe_factor.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا نوع فاکتور مورد نظر را مشخص نمائید");
                return;
            }
            // Empty code boxes fall back to the defaults az_cod_ and ta_cod_, and empty customer
            // bounds fall back to 0 and Const_app.ta_cod_taraf. Non-numeric text makes
            // decimal.Parse throw a FormatException.
            az_cod = txt_az_cod_kala.Text.Length > 0 ? decimal.Parse(txt_az_cod_kala.Text) : az_cod_;
            ta_cod = txt_ta_cod_kala.Text.Length > 0 ? decimal.Parse(txt_ta_cod_kala.Text) : ta_cod_;
            cod_anbar = (txt_code_anbar.Text.Length > 0 ? decimal.Parse(txt_code_anbar.Text) : 0);
            az_cod_moshtari = txt_az_code_moshtari.Text.Length > 0 ? decimal.Parse(txt_az_code_moshtari.Text) : 0;
            ta_cod_moshtari = txt_ta_code_moshtari.Text.Length > 0 ? decimal.Parse(txt_ta_code_moshtari.Text) : Const_app.ta_cod_taraf;
            noe_factor = txt_noe_factor.Text != string.Empty ? decimal.Parse(txt_noe_factor.Text) : 100;

            string _system = string.Empty;
            string zir_system = string.Empty;

            // Labels are set only for types 21 and 2. Any other type leaves both strings empty.
            if (noe_factor == 21)
            {
                _system = "فروش";
                zir_system = "فاکتور فروش";
            }
            if (noe_factor == 2)
            {
                _system = "فروش";
                zir_system = "فاکتور برگشت از فروش";
            }

            using (var context = new DatabaseContext())
            {

                // Base filter: the chosen invoice type, a start date at or after the from date,
                // and an end date at or before the to date. Both dates are converted from text by
                // Class_BasicOperation._date_from_text inside the lambdas, so the conversion is
                // evaluated for each row.
                var lst = lst_tbl_factor.Where(n => n.noe_faktor_FK == noe_factor).Where(n => n.az_tarikh >= Class_BasicOperation._date_from_text(txt_az_date.Text)).Where(n => n.ta_tarikh <= Class_BasicOperation._date_from_text(txt_ta_date.Text));
                // بر حسب کد مشتری
                if (txt_az_code_moshtari.Text != string.Empty && txt_ta_code_moshtari.Text != string.Empty)
                {
                    // The customer range on id_tbl_tafsili_Fk applies only when both customer
                    // boxes have text. The fallback bounds set above are not used here.
                    lst = lst.Where(n => n.id_tbl_tafsili_Fk >= az_cod_moshtari && n.id_tbl_tafsili_Fk <= ta_cod_moshtari);
                }
                //  بر حسب شرج
                if (txt_sharh.Text != string.Empty && !string.IsNullOrWhiteSpace(txt_sharh.Text))
                {
                    // The description filter is a substring match with Contains. It is skipped
                    // when the box is empty or only whitespace.
                    lst = lst.Where(n => n.DesFactor.Contains(txt_sharh.Text));
                }
                if (txt_az_Time.Text != string.Empty || !string.IsNullOrWhiteSpace(txt_ta_Time.Text))
                {
                    // A missing time bound is widened to cover the whole day. For example, a from
                    // time of 08:30 with no to time keeps rows whose Time lies between 08:30 and
                    // 23:59:59.
                    TimeSpan start = txt_az_Time.Text != string.Empty ? TimeSpan.Parse(txt_az_Time.Text) : TimeSpan.Parse("00:00");
                    TimeSpan tatime = txt_ta_Time.Text != string.Empty ? TimeSpan.Parse(txt_ta_Time.Text) : TimeSpan.Parse("23:59:59");
                    lst = lst.Where(n => n.Time >= start);
                    lst = lst.Where(n => n.Time <= tatime);
                }
                if (!string.IsNullOrWhiteSpace(txt_az_sh_factor.Text) && !string.IsNullOrEmpty(txt_az_sh_factor.Text))
                {
                    decimal az__sh_factor = decimal.Parse(txt_az_sh_factor.Text);
                    // The lower and upper invoice-number bounds are parsed and applied separately,
                    // so either one can be given alone. For example, a from value of 100 alone
                    // keeps every sh_factor of 100 or more.
                    lst = lst.Where(n => n.sh_factor >= az__sh_factor);
                }
                if (!string.IsNullOrWhiteSpace(txt_ta_sh_factor.Text) && !string.IsNullOrEmpty(txt_ta_sh_factor.Text))
                {
                    decimal ta__sh_factor = decimal.Parse(txt_ta_sh_factor.Text);
                    lst = lst.Where(n => n.sh_factor <= ta__sh_factor);
                }

                // Each invoice is combined with four lookups keyed by its id_tbl_factor:
                // GetNamekala_id_tafsili, GetNamekalaGrouh, GetCodekala_id_tafsili and
                // GetCodeKalaGrouh. The results go into a kartable_anbar_Dto together with the
                // invoice row itself.
                var klm = lst.Select(n => new
                {
                    n,
                    namekala = GetNamekala_id_tafsili(n.id_tbl_factor)
                }).Select(x => new
                {
                    x,
                    namegrouh = GetNamekalaGrouh(x.n.id_tbl_factor)
                }).Select(y => new kartable_anbar_Dto
                {
                    Ma = y.x.n,
                    Mb = y.x.namekala,
                    Mc = GetCodekala_id_tafsili(y.x.n.id_tbl_factor),
                    Md = y.namegrouh,
                    Me = GetCodeKalaGrouh(y.x.n.id_tbl_factor)
                });

                // ToList runs the whole deferred chain, so the filters and all four lookups are
                // executed at this point.
                var lst1 = klm.ToList();
                // lst_ is replaced on every search rather than appended to, so results from an
                // earlier search never remain.
                lst_ = new List<kartable_anbar_Dto>();
                if (lst1.Any()) lst_.AddRange(lst1);

                // The grid is unbound first and rebound only when rows were found. An empty result
                // leaves dg with no data source.
                dg.DataSource = null;
                dg.AutoGenerateColumns = false;
                dg.EndEdit();
                if (lst_.Count > 0) dg.DataSource = lst_;
            }
            dg.Focus();
        }

        private void dg_Click(object sender, EventArgs e)
        {

        }

        private void txt_az_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus along a fixed order: item codes, customer codes, dates, time,
            // invoice numbers, groups, invoice type and description.
            if (e.KeyData == Keys.Enter) txt_ta_cod_kala.Focus();
        }

        private void txt_ta_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_az_code_moshtari.Focus();
        }

        private void txt_az_cod_kala_Leave(object sender, EventArgs e)
        {
            // On leaving the box, its text is replaced by what Class_pelvevio.return_az_cod
            // returns for it. The other bound boxes use return_ta_cod in the same way.
            txt_az_cod_kala.Text = Class_pelvevio.return_az_cod(txt_az_cod_kala.Text);
        }

        private void txt_ta_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_ta_cod_kala.Text = Class_pelvevio.return_ta_cod(txt_ta_cod_kala.Text);
        }

        private void txt_az_code_moshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_ta_code_moshtari.Focus();
        }

        private void txt_az_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_az_code_moshtari.Text = Class_pelvevio.return_az_cod(txt_az_code_moshtari.Text);
        }

        private void txt_ta_code_moshtari_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the upper customer box sends focus back to the lower customer box rather
            // than on to the date boxes.
            if (e.KeyData == Keys.Enter) txt_az_code_moshtari.Focus();
        }

        private void txt_ta_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_ta_code_moshtari.Text = Class_pelvevio.return_ta_cod(txt_ta_code_moshtari.Text);
        }

        private void txt_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_ta_date.Focus();
        }

        private void txt_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_az_Time.Focus();
        }

        private void txt_ta_Time_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_az_sh_factor.Focus();
        }

        private void txt_az_sh_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_ta_sh_factor.Focus();
        }

        private void txt_ta_sh_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_az_grouh.Focus();
        }

        private void txt_az_grouh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_ta_grouh.Focus();
        }

        private void txt_ta_grouh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_noe_factor.Focus();
        }

        private void txt_noe_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) txt_sharh.Focus();
        }

        private void txt_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                _btn_select.Focus();
                // Enter in the description box runs the search directly. Passing null for sender
                // and args works because the handler never reads them.
                _btn_select_Click(null, null);
            }
        }

        private void btn_noe_factor_Click(object sender, EventArgs e)
        {
            using (var context = new DatabaseContext())
            {
                Frm_Search frm_Search = new Frm_Search();
                // Invoice types come from the tbl_setting rows for frm_login.id_tbl_sale_mali that
                // have a noe_faktor of 0 or more. Each is mapped to an rpt_search with the type as
                // its id and name_vorodi_or_khoroji as its name.
                var lst = context.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Where(a => a.noe_faktor >= 0).Select(a => new rpt_search
                    {
                        id_tbl_tafsil = a.noe_faktor,
                        name = a.name_vorodi_or_khoroji
                    }).ToList();
                if (lst.Count != 0)
                {
                    frm_Search.lst_search_filter.Clear();
                    frm_Search.lst_search_filter.AddRange(lst);

                    frm_Search.dgv_search.DataSource = null;
                    frm_Search.dgv_search.DataSource = lst;
                    frm_Search.dgv_search.AutoGenerateColumns = false;
                    frm_Search.dgv_search.EndEdit();

                    // ShowDialog blocks until the search form closes. The chosen code and name are
                    // then read from static members of Frm_Search, so whatever those members hold
                    // after the dialog closes is written into txt_noe_factor and lbl.
                    frm_Search.ShowDialog();
                    frm_Search.lst_search_filter.Clear();
                    txt_noe_factor.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    // An empty settings list leaves the type box unchanged and shows an alert.
                    Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
                }
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            using (var context = new DatabaseContext())
            {
                // Every warehouse unit of the current fiscal period whose Mu is null or empty
                // produces its own info message naming the unit.
                var lst_vahd_anbar = context.tbl_vahed_anbar.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                if (lst_vahd_anbar != null)
                {
                    foreach (var ii in lst_vahd_anbar)
                    {
                        if (ii.Mu == null || ii.Mu == "" || string.IsNullOrEmpty(ii.Mu))
                        {
                            Class_pelvevio.msg_mirilor_info("واحد انبار به نام " + ii.name_vahed + " شناسه آن تعریف نشده است. لطفا ابتدا شناسه آن را تعریف کنید.");
                        }
                    }
                }
                decimal az_cod_anbar = Class_pelvevio.az_cod_anbar();
                decimal ta_cod_anbar = Class_pelvevio.ta_cod_anbar();
                // Accounts whose id falls inside the storage code range from Class_pelvevio are
                // checked for a missing shenaseh. Each one found gets its own message.
                var lst_tafsil = lst_tbl_tafsil_end.Where(n => n.id_tbl_tafsil_FK >= az_cod_anbar && n.id_tbl_tafsil_FK <= ta_cod_anbar).ToList();
                if (lst_tafsil.Any())
                {
                    foreach (var ii in lst_tafsil)
                    {
                        if (ii.shenaseh == null || ii.shenaseh == "" || string.IsNullOrEmpty(ii.shenaseh))
                        {
                            Class_pelvevio.msg_mirilor_info(string.Format(" سرفصل  {0} شناسه آن تعریف نشده است. لطفا ابتدا شناسه آن را تعریف کنید.", ii.id_tbl_tafsil_FK));
                        }
                    }
                }
            }
            // These two general messages are shown on every click, whether or not any missing
            // identifiers were reported above.
            Class_pelvevio.msg_mirilor_info("از طریق ایجاد سرفصل در قسمت جزییات کالا یا از طریق منوی گزارشات فروش و لیست انبار لطفا شناسه کالا را وارد کنید");
            Class_pelvevio.msg_mirilor_info("مطمئن باشید جدول مربوط به سامانه  تنظیم باشد");
        }
    }
}
