/*
 * Lets the user move item quantities (cod_kala, name_kala, tedad) from one tbl_anbarha record
 * (mabda) to another (maghsad) and saves the move under a single sh_factor. Load resolves
 * cod_teraf through tbl_setting_soods, tbl_moien and tbl_tafsil, builds the DataTable bound to
 * dg_, and proposes the next free sh_factor. ProcessCmdKey drives Enter-key entry in the grid and
 * calls fill_footer to show remaining quantities. Btn_ok_Click first deletes anything already
 * stored under that number, then writes a pair of tbl_sefaresh rows for each valid grid row, and
 * finally groups them into two tbl_factor headers with tbl_factor_item lines. Leaving
 * txt_sh_factor with an existing number reloads that transfer through fill_dg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BehComponents;

namespace Classic.form
{
    public partial class frm_enteghal_anbar : Form
    {
        /// <summary>
        /// Every query and save in the form goes through this one context, so entities added or
        /// removed across the steps of Btn_ok_Click stay tracked until each SaveChanges.
        /// </summary>
        Models.DatabaseContext db = new Models.DatabaseContext();

        //متغیر های اصلی

        decimal anbar_mabda = 0;
        /// <summary>
        /// anbar_mabda and anbar_maghsad hold the tbl_anbarha ids chosen with btn_search_ and
        /// buttonX1. A value of 0 means none is chosen yet, and fill_footer and Btn_ok_Click then
        /// copy the id from lbl_cod_mabda or lbl_cod_maghsad.
        /// </summary>
        decimal anbar_maghsad = 0;
        /// <summary>
        /// Shared number for every tbl_sefaresh row of one transfer. It is set from txt_sh_factor,
        /// used to delete and insert in Btn_ok_Click, and incremented after a save.
        /// </summary>
        decimal sh_factor = 0;
        /// <summary>
        /// Filled only when Load finds the whole tbl_setting_soods → tbl_moien → tbl_tafsil chain.
        /// If Load returns early it stays 0. It becomes id_tbl_tafsili_Fk on both tbl_factor
        /// headers.
        /// </summary>
        decimal cod_teraf = 0;
        decimal noe_factor_vorodi = 0;
        decimal noe_factor_khoroji = 0;

         

        /// <summary>
        /// Backing table for dg_. Its column names match the designer columns' DataPropertyName
        /// values, and ProcessCmdKey and the menu handlers index its rows by the grid's current row
        /// index.
        /// </summary>
        DataTable dt;

        #region FormSazande

        public frm_enteghal_anbar()
        {
            InitializeComponent();
        } 

        #endregion

        #region FormLoad

        /// <summary>
        /// Each failed lookup in the cod_teraf chain shows a message and returns before dt is built
        /// or the number and date are filled in.
        /// </summary>
        private void Frm_enteghal_anbar_Load(object sender, EventArgs e)
        {
            // Takes cod_taraf from the first tbl_setting_soods row of the current year with
            // tanzimat == 1. The result is null when no such row exists.
            var findcod_sood_va_ziyan_col = db.tbl_setting_soods.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.tanzimat == 1)
                .Select(m => m.cod_taraf).FirstOrDefault();
            if (findcod_sood_va_ziyan_col == null)
            {
                Class_pelvevio.msg_mirilor_info("لطفا کد سود وزیان خود را در جدول تنظیمات مشخص نمائید");
                return;
            }

            // First tbl_moien of the year whose id_tbl_col_fk equals the cod_taraf found above.
            var findcod_sood_va_ziyan_moin = db.tbl_moien.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                     n.id_tbl_col_fk == findcod_sood_va_ziyan_col);
            if (findcod_sood_va_ziyan_moin != null)
            {
                // FirstOrDefault on a numeric id returns 0 when the moien has no tbl_tafsil row,
                // which is why the next test compares against 0 rather than null.
                var q = db.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_moien_fk == findcod_sood_va_ziyan_moin.id_tbl_moien).
                    Select(a => a.id_tbl_tafsil).FirstOrDefault();

                if (q != 0)
                {
                    cod_teraf = q;
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لطفا در معین سود و زیان جاری کد تفصیلی آن تعریف شود");
                    return;
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("لطفا ، معین سود و زیان جاری تعریف شود");
                return;
            }

            // With auto-generation off, binding dt shows only the three designer columns, matched
            // by DataPropertyName.
            dg_.AutoGenerateColumns = false;

            // Company name for the current year. A null result falls back to fixed captions.
            string name = db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(m => m.co_name).FirstOrDefault();
            if (name != null)
            {
                this.Text = "فرم انتقال  " + name;
                lbl_name.Text = name;
            }
            else
            {
                this.Text = "فرم انتقال ";
                lbl_name.Text = "ثبت";
            }
            // cod_kala and tedad are decimal columns, so a non-numeric entry is rejected by the
            // binding instead of being stored as text.
            dt = new DataTable();
            dt.Columns.Add("cod_kala", typeof(decimal));

            dt.Columns.Add("name_kala", typeof(string));
            // One empty row is added up front because the designer sets AllowUserToAddRows to
            // false. New rows come only from ProcessCmdKey or the reset code.
            dt.Columns.Add("tedad", typeof(decimal)); dt.Rows.Add(dt.NewRow());
            dg_.DataSource = dt;
            //_________________________________________________________________
            var max_sh_factor = find_MaxShFactor();
            // Convert.ToInt32 drops the decimal scale for display. For example, a stored 42.00
            // becomes 42, so the box shows "42" and not "42.00".
            max_sh_factor = Convert.ToInt32(max_sh_factor);
            sh_factor = max_sh_factor.Value;
            txt_sh_factor.Text = max_sh_factor.Value.ToString();
            // The default date comes from the static frm_main.start_date.
            txt_date_factor.Text = frm_main.start_date;
            //__________________________________________________________________
        } 

        #endregion

        #region FunctionHa

        /// <summary>
        /// Returns the highest tbl_sefaresh.sh_factor of the current year plus one, or 1 when the
        /// year has no rows or its maximum is 0. For example, a maximum of 41 gives 42.
        /// </summary>
        private decimal? find_MaxShFactor()
        {
            int? valInit = 1;

            var max = db.tbl_sefaresh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.sh_factor).Max();
            if (max == 0 || max == null)
                max = valInit;
            else
                max = max + 1;

            return max;
        }

        /// <summary>
        /// Consumes Enter by returning true, so the key never reaches the control. The date box
        /// turns Enter into Tab. In the grid, Enter validates the current cell, fills names and the
        /// footer, and moves on. Down and Up refresh the footer and are then passed on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                //_____________________________________________________________

                if (txt_date_factor.Focused == true) // اینتر ریلم در فحرم بر اساس تکست باکس تاریخ
                {
                    // SendKeys queues the Tab, so it is processed after this method returns.
                    SendKeys.Send("{tab}");
                    return true;
                }
                //_____________________________________________________________
                else if (ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl)) //دیتاگرید فعال باشد
                {
                    // Ending the edit first commits the typed text into dt, so the Value read
                    // below is the new entry and not the old one.
                    dg_.EndEdit();
                    //_____________________________________________________________
                    if (dg_.CurrentCell.ColumnIndex == 0) //کد یا نام سرفصل  

                    {
                        // An empty, DBNull or "0" code opens the item search instead of
                        // validating.
                        if (dg_.CurrentRow.Cells["cod_kala"].Value == null || dg_.CurrentRow.Cells["cod_kala"].Value == DBNull.Value || dg_.CurrentRow.Cells["cod_kala"].Value.ToString() == "0")
                        {
                            //فرم کالا
                            Frm_Search.mahdodeh_anbar = true;
                            // The static Frm_Search.mahdodeh_anbar flag is raised only while the
                            // dialog is open and cleared right after it closes. The chosen code
                            // comes back through the static CodSarfaslDgvFrmSearch.
                            new Frm_Search().ShowDialog();
                            Frm_Search.mahdodeh_anbar = false;

                            // Writes through dt at the grid's row index, which assumes dt row
                            // order matches the grid row order.
                            this.dt.Rows[this.dg_.CurrentCell.RowIndex]["cod_kala"] = Frm_Search.CodSarfaslDgvFrmSearch;
                            dg_.DataSource = dt;
                            //_________________________________________________________
                            if (dg_[0, dg_.CurrentRow.Index].Value.ToString() != "0" && dg_[0, dg_.CurrentRow.Index].Value != null)
                            {
                                // Re-reads the cell after rebinding, so the code checked here is
                                // the one just returned by the search.
                                decimal cod_fer_dar = decimal.Parse(dg_[0, dg_.CurrentRow.Index].Value.ToString());

                                if (Class_pelvevio.vojood_darad(cod_fer_dar)) // همان کد کالایی که وارد کرده است برایش در سرفصل تعریف وجود دارد یا ندارد
                                {
                                    // Execution continues after this Tab to fill name_kala.
                                    // Because the final else branch below queues a second Tab, a
                                    // code picked through the search moves focus two cells, from
                                    // cod_kala to tedad, while a typed code gets only one Tab.
                                    SendKeys.Send("{tab}"); // اره که وجود دارد
                                }
                                else  //نه چون وجود ندارد اول بس انتخاب کن و بعد تاب بزن
                                {
                                    // Reselects the cod_kala cell and reopens editing so the user
                                    // has to enter a valid code. Returning true swallows the Enter
                                    // key.
                                    this.dg_.CurrentRow.Selected = true;
                                    this.dg_.CurrentCell = this.dg_.CurrentRow.Cells[0];
                                    dg_.BeginEdit(true);
                                    return true;
                                }
                            }
                            else
                            {
                                this.dg_.CurrentRow.Selected = true;
                                this.dg_.CurrentCell = this.dg_.CurrentRow.Cells[0];
                                dg_.BeginEdit(true);
                                return true;
                            }
                        }
                        // A null cell gives 0, which vojood_darad is then asked about like any
                        // other code.
                        var cod_sarfasl = dg_.CurrentRow.Cells["cod_kala"].Value != null ?
                            Convert.ToDecimal(dg_.CurrentRow.Cells["cod_kala"].Value) : 0;

                        // The name shown in name_kala comes from name_by_id_in_tbl_tafsili for a
                        // code that passes vojood_darad.
                        if (Class_pelvevio.vojood_darad(cod_sarfasl))
                        {
                            dt.Rows[this.dg_.CurrentCell.RowIndex]["name_kala"]
                                = Class_pelvevio.name_by_id_in_tbl_tafsili(cod_sarfasl);
                            dg_.DataSource = dt;
                        }
                        else
                        {
                            // The alert includes the rejected code, and focus returns to the
                            // cod_kala cell for correction.
                            Class_pelvevio.rad_alert("سرفصل مربوطه در سیستم شما تعریف نشده لطفا دقت فرمائید" + "\n" + cod_sarfasl);
                            this.dg_.CurrentRow.Selected = true;
                            this.dg_.CurrentCell = this.dg_.CurrentRow.Cells[0];
                            dg_.BeginEdit(true);
                            return true;
                        }
                        //________________________________________________________

                        fill_footer();
                    }
                    //_____________________________________________________________
                    if (dg_.CurrentCell.ColumnIndex == 2)  //تعداد
                    {
                        // An empty tedad sends focus back to the row's cod_kala cell, not to
                        // tedad.
                        if (dg_.CurrentRow.Cells["tedad"].Value == null ||
                        dg_.CurrentRow.Cells["tedad"].Value.ToString().Trim() == "" || dg_.CurrentRow.Cells["tedad"].Value == DBNull.Value)
                        {
                            Class_pelvevio.rad_alert("تعداد مربوطه در ردیف جاری تعریف نشده لطفا دقت فرمائید" + "\n");
                            this.dg_.CurrentRow.Selected = true;
                            this.dg_.CurrentCell = this.dg_.CurrentRow.Cells[0];
                            dg_.BeginEdit(true);
                            return true;
                        }

                        // The footer is refreshed before leaving the row, so the remaining
                        // quantities match the item just confirmed.
                        fill_footer();
                        // Enter on the tedad cell of the last row appends a new dt row and jumps
                        // to its cod_kala cell. For example, with rows 0 to 2, Enter on row 2
                        // creates row 3.
                        if (dg_.CurrentRow.Index == dg_.Rows.Count - 1)
                        {
                            dt.Rows.Add(dt.NewRow());
                            dg_.DataSource = dt;
                            dg_.CurrentCell = dg_.Rows[dg_.Rows.Count - 1].Cells[0];
                            return true;
                        }
                        else
                        {
                            // In a row that is not the last, Enter on tedad just moves on with
                            // Tab.
                            SendKeys.Send("{tab}");
                            return true;
                        }
                    }
                    //_____________________________________________________________
                    else
                    {
                        // Also reached after a valid cod_kala, since the column index is still 0
                        // when the queued Tab has not been processed yet.
                        SendKeys.Send("{tab}");
                        return true;
                    }
                }
            }

            // Down and Up are not consumed. fill_footer runs before the key reaches the grid, so
            // it reads the row that is current when the key is pressed.
            if (keyData == Keys.Down)
            {
                dg_focus();
                fill_footer();
            }

            if (keyData == Keys.Up)
            {
                dg_focus();
                fill_footer();
            }

            // Every other key, and Down and Up after the footer refresh, goes through normal
            // command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Shows the total remaining quantity of the current row's item in lbl_col and its
        /// remaining quantity in each chosen anbar in lbl_mabda and lbl_maghsad. A zero prints as
        /// "0", and any other value is formatted by seh_noghteh.
        /// </summary>
        private void fill_footer()
        {
            if (dg_.Rows.Count == 0) return;
            dg_.EndEdit();
            //_________________________________________________________________

            if (anbar_mabda == 0)
            {
                // The ids are copied from the labels only while the fields are still 0, so a value
                // already set by a search handler or fill_dg is kept.
                if (lbl_cod_mabda.Text != string.Empty)
                {
                    anbar_mabda = Convert.ToInt32(lbl_cod_mabda.Text);
                }
            }
            if (anbar_maghsad == 0)
            {
                if (lbl_cod_maghsad.Text != string.Empty)
                {
                    anbar_maghsad = Convert.ToInt32(lbl_cod_maghsad.Text);
                }
            }
            //_________________________________________________________________
            decimal cod_kala = 0;

            // A cell that cannot be converted, such as text, counts as code 0.
            try
            {
                cod_kala = dg_["cod_kala", dg_.CurrentRow.Index].Value != null ?
                    Convert.ToDecimal(dg_["cod_kala", dg_.CurrentRow.Index].Value) : 0;
            }
            catch
            {
                cod_kala = 0;
            }
            // With no usable code, the labels keep whatever they showed before.
            if (cod_kala > 0)
            {
                // With anbar_mabda or anbar_maghsad still 0, the per-anbar query is made with id
                // 0.
                var kol = Class_pelvevio.mandeh_tedadi_kala(cod_kala);
                lbl_col.Text = Class_pelvevio.seh_noghteh(kol) ?? "";
                lbl_maghsad.Text = Class_pelvevio.mandeh_tedadi_kala_seleted_by_anbar(cod_kala, anbar_maghsad) == 0 ? "0"
                        : Class_pelvevio.seh_noghteh(Class_pelvevio.mandeh_tedadi_kala_seleted_by_anbar(cod_kala, anbar_maghsad));

                lbl_mabda.Text = Class_pelvevio.mandeh_tedadi_kala_seleted_by_anbar(cod_kala, anbar_mabda) == 0 ? "0"
                        : Class_pelvevio.seh_noghteh(Class_pelvevio.mandeh_tedadi_kala_seleted_by_anbar(cod_kala, anbar_mabda));
            }
        }

        private void remover_dg_rows_null()
        {
            for (int i = 0; i < dg_.RowCount - 1; i++)
            {
                if (dg_.Rows[i].Cells[0].Value == null || Convert.ToDecimal(dg_.Rows[i].Cells[0].Value.ToString()) == 0)
                {
                    dg_.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Acts only when the grid has more than one row. It commits any open edit and gives the
        /// grid focus, so the arrow key that follows moves between rows.
        /// </summary>
        private void dg_focus()
        {
            if (dg_.Rows.Count > 1)
            {
                dg_.EndEdit();
                dg_.EditMode = DataGridViewEditMode.EditOnEnter;
                dg_.EndEdit();
                dg_.Focus();
            }
        } 

        #endregion

        #region Button_Hayeh_Form
        /// <summary>
        /// Validates the anbar pair, the number and the quantities. It then removes anything stored
        /// under the same sh_factor, writes two tbl_sefaresh rows per valid grid row, and builds
        /// one tbl_factor with items for each side. evn and exp are the noe_faktor_FK values for
        /// the two sides: evn rows carry id_tbl_anbar_FK_mabda and exp rows carry
        /// id_tbl_anbar_FK_maghsad.
        /// </summary>
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            //________________________________________________________________
            int evn = 23, exp = 4;
            //________________________________________________________________
            //________________________________________________________________
            if (dg_.Rows.Count == 0)
            {
                // Reached only after every row has been deleted from the menu, since Load and the
                // reset steps always keep at least one row.
                Class_pelvevio.msg_mirilor_info("لطفا کالایی را جهت انتقال ابتدا انتخاب کنید");
                dg_.Focus();
                return;
            }
            // "0" is rejected as well as empty because Txt_mabda_TextChanged writes "0" when no
            // anbar matches the typed name.
            if (string.IsNullOrEmpty(lbl_cod_mabda.Text) || lbl_cod_mabda.Text == "0")
            {
                Class_pelvevio.msg_mirilor_info("لطفا کد انبار مبدا را انتخاب کنیـــد");
                btn_search_.Focus();
                return;
            }

            // Same rule for the maghsad id. Focus goes to buttonX1, which picks the maghsad anbar.
            if (string.IsNullOrEmpty(lbl_cod_maghsad.Text) || lbl_cod_maghsad.Text == "0")
            {
                Class_pelvevio.msg_mirilor_info("لطفا کد انبار مقصد را انتخاب کنیـــد");
                buttonX1.Focus();
                return;
            }
            //_________________________________________________________________
            //_________________________________________________________________
            if (anbar_mabda == 0)
            {
                if (lbl_cod_mabda.Text != string.Empty)
                {
                    // Fills the field only if neither search handler nor fill_dg set it first.
                    anbar_mabda = Convert.ToInt32(lbl_cod_mabda.Text);
                }
            }
            if (anbar_maghsad == 0)
            {
                if (lbl_cod_maghsad.Text != string.Empty)
                {
                    anbar_maghsad = Convert.ToInt32(lbl_cod_maghsad.Text);
                }
            }
            //_________________________________________________________________

            if (Convert.ToInt32(lbl_cod_mabda.Text) == Convert.ToInt32(lbl_cod_maghsad.Text))
            {
                // Reached when both labels parse to the same id, for example "3" and "3". Nothing
                // has been written at this point.
                Class_pelvevio.rad_alert("انبار مبدا و مقصد با هم برابر است لطفا دقت کنید");
                return;
            }

            // A blank or "0" number is replaced with the next free one, for example 42 when the
            // year's maximum is 41.
            if (string.IsNullOrEmpty(txt_sh_factor.Text) || string.IsNullOrWhiteSpace(txt_sh_factor.Text) || txt_sh_factor.Text == "0")
            {
                sh_factor = Convert.ToDecimal(find_MaxShFactor());
                txt_sh_factor.Text = Convert.ToInt32(sh_factor).ToString();
            }

            //_________________________________________________________________

            fill_footer();

            // This value keys both the delete of earlier records and every row inserted below.
            sh_factor = Convert.ToDecimal(txt_sh_factor.Text);

            //  بررسی خالی نبودن عددی کالا که ان موجوداست
            for (var w = 0; w < dg_.Rows.Count; w++)
            {
                decimal kala = 0;

                // Empty, DBNull and "0" codes all become 0, which vojood_darad is expected to
                // reject.
                kala = dg_.Rows[w].Cells["cod_kala"].Value != DBNull.Value && dg_.Rows[w].Cells["cod_kala"].Value != null &&
                    dg_.Rows[w].Cells["cod_kala"].Value.ToString() != "0" ? Convert.ToDecimal(dg_.Rows[w].Cells["cod_kala"].Value.ToString()) : 0;

                // Only rows whose code passes vojood_darad are checked here. The same test in the
                // insert loop means rows that fail it are neither checked nor saved.
                if (Class_pelvevio.vojood_darad(kala) == true)
                {
                    // A missing or "0" tedad on a valid row stops the whole save before anything
                    // is deleted or written.
                    if (dg_.Rows[w].Cells["tedad"].Value == null || dg_.Rows[w].Cells["tedad"].Value == DBNull.Value || dg_.Rows[w].Cells["tedad"].Value.ToString() == "0")
                    {
                        // Selects the offending tedad cell and opens it for editing before the
                        // alert is shown.
                        dg_.Rows[w].Selected = true;
                        dg_.CurrentCell = dg_.Rows[w].Cells["tedad"];
                        dg_.BeginEdit(true);
                        Class_pelvevio.rad_alert("لطفا تعدادی را وارد نمائید");
                        return;
                    }
                }
            }

            //حذف های مروبط به فرم انبار

            var findall = db.tbl_sefaresh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
              a.sh_factor == sh_factor).ToList();
            // Saving under an existing number replaces it. Each tbl_sefaresh row with this
            // sh_factor is removed together with the tbl_factor it points to and that factor's
            // items.
            if (findall.Count > 0)
            {
                foreach (var delete in findall)
                {
                    //حذف فاکتور اصلی در فرم حذف انبار

                    var q = db.tbl_factor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                               n.noe_faktor_FK == delete.noe_faktor_FK &&
                                 n.sh_factor == delete.sh_factor_sabti_in_factor);
                    // The factor is found through noe_faktor_FK and sh_factor_sabti_in_factor,
                    // which the factor-building steps below write back onto each tbl_sefaresh row.
                    if (q != null)
                    {
                        var dgv = db.tbl_factor_item.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                            n.id_tbl_factor_FK == q.id_tbl_factor).ToList();
                        if (dgv.Count > 0)
                            db.tbl_factor_item.RemoveRange(dgv);

                        db.tbl_factor.Remove(q);
                    }
                    db.tbl_sefaresh.Remove(delete);
                }
                // The deletes are committed before any new row is added, so the queries that
                // select by this number later see only rows from this save.
                db.SaveChanges();
            }

            //__________________________________________________________________

            //****ثبت فاکتور جدید
            for (var w = 0; w < dg_.RowCount; w++)
            {
                decimal kala = 0;
                decimal tedad = 0;
                kala = dg_.Rows[w].Cells["cod_kala"].Value != DBNull.Value && dg_.Rows[w].Cells["cod_kala"].Value != null &&
                    dg_.Rows[w].Cells["cod_kala"].Value.ToString() != "0" ? Convert.ToDecimal(dg_.Rows[w].Cells["cod_kala"].Value.ToString()) : 0;
                if (Class_pelvevio.vojood_darad(kala) == true)
                {
                    // A "0" tedad gives 0.
                    tedad = (dg_.Rows[w].Cells["tedad"].Value.ToString() != "0" && dg_.Rows[w].Cells["tedad"].Value != null) ?
                        Convert.ToDecimal(dg_.Rows[w].Cells["tedad"].Value.ToString()) : 0;

                    // Zero quantities produce no records.
                    if (tedad != 0)
                    {
                        // nerkh is the value from mab_motevaset_har_sarfasl_ta_tarikh_new for this
                        // date and item. A result of 0 becomes 1, and any other value is rounded
                        // with Math.Round's default to-even rule. For example, 1250.5 becomes 1250
                        // and 1251.5 becomes 1252.
                        decimal kartabaye = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, kala)
                            == 0 ? 1 : Math.Round(class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, kala));

                        #region ورودی

                        // evn-side row: it carries id_tbl_anbar_FK_mabda and leaves
                        // id_tbl_anbar_FK_maghsad unset. fill_dg later reads the grid back from
                        // these rows only.
                        Models.tbl_sefaresh tbl_Anbargardani_vorodi = new Models.tbl_sefaresh
                        {
                            id_tbl_tafsili_Fk = kala,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            tedad = tedad,
                            date_factor = txt_date_factor.Text,
                            nerkh = kartabaye,
                            noe_faktor_FK = evn,
                            sh_factor = sh_factor,
                            id_tbl_anbar_FK_mabda = anbar_mabda
                        };
                        db.tbl_sefaresh.Add(tbl_Anbargardani_vorodi);

                        #region  ثبت فاکتور در فرم انبارگردانی ورودی    

                        // exp-side row: it has the same item, quantity, date, rate and number, and
                        // carries id_tbl_anbar_FK_maghsad.
                        Models.tbl_sefaresh tbl_Anbargardani_Khoroji = new Models.tbl_sefaresh
                        {
                            id_tbl_tafsili_Fk = kala,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            tedad = tedad,
                            date_factor = txt_date_factor.Text,
                            nerkh = kartabaye,
                            noe_faktor_FK = exp,
                            sh_factor = sh_factor,
                            id_tbl_anbar_FK_maghsad = anbar_maghsad
                        };
                        db.tbl_sefaresh.Add(tbl_Anbargardani_Khoroji);
                        // Each grid row's pair is committed before the next row is handled.
                        db.SaveChanges();
                        #endregion

                        #endregion

                    }
                }

            }
            //*******

            Class_pelvevio.rad_alert("برای مشاهده کسری و اضافات ثبت شده با توجه به تاریخ وشماره ثبت به آخرین ورودی و یا خروجی انتقالی بروید");

            //____________________________________________________________________________________________________________________

            #region فاکتور برای ورودی

            var tbl_sefaresh1 = db.tbl_sefaresh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
              a.sh_factor == sh_factor && a.noe_faktor_FK == exp).ToList();
            // All exp rows under this number go into one tbl_factor. Its sh_factor comes from
            // find_max_sh_factor_by_noe_faktor_FK(exp), a separate series that is not tied to the
            // transfer's sh_factor.
            if (tbl_sefaresh1.Count > 0)
            {
                decimal max_sh_factor_SefareshHa = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(exp);
                // The header takes year, date and type from the first exp row. cod_teraf supplies
                // its id_tbl_tafsili_Fk, and the description joins the two anbar names from the
                // text boxes.
                Models.tbl_factor factor1 = new Models.tbl_factor
                {
                    id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                    id_tbl_tafsili_Fk = cod_teraf,
                    id_tbl_sale_mali_FK = tbl_sefaresh1.FirstOrDefault().id_tbl_sale_mali_FK,
                    sh_factor = max_sh_factor_SefareshHa,
                    date_factor = tbl_sefaresh1.FirstOrDefault().date_factor,
                    noe_faktor_FK = tbl_sefaresh1.FirstOrDefault().noe_faktor_FK,
                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                    factor_movaghat = false,
                    des_kol = "ثبت ورودی انتقالی بر اساس  انتقال  " + txt_mabda.Text + " به انبار مقصد بنام " + txt_maghsad.Text
                };

                // The tax, carriage, commission and discount totals are set to zero.
                factor1.maliyat = 0;
                factor1.haml_kala = 0;
                factor1.karmozd = 0;
                factor1.takhfifat = 0;
                db.tbl_factor.Add(factor1);
                foreach (var VARIABLE in tbl_sefaresh1)
                {
                    // Stores the factor's number on each source row. The delete step at the start
                    // of Btn_ok_Click relies on this link to find the factor again on a later save
                    // under the same number.
                    VARIABLE.sh_factor_sabti_in_factor = factor1.sh_factor;
                }
                db.SaveChanges();

                foreach (var VARIABLE in tbl_sefaresh1)
                {
                    // Each item copies quantity and rate from its tbl_sefaresh row.
                    // id_tbl_anbar_FK_maghsad.Value is set on every exp row, because the only exp
                    // rows left under this number are the ones just created.
                    Models.tbl_factor_item factor2_1 = new Models.tbl_factor_item()
                    {
                        id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(),
                        id_tbl_factor_FK = factor1.id_tbl_factor,
                        id_tbl_tafsili_Fk = VARIABLE.id_tbl_tafsili_Fk,
                        id_tbl_sale_mali_FK = VARIABLE.id_tbl_sale_mali_FK,
                        tedad = VARIABLE.tedad,
                        avarez_behdasht = 0,
                        avarez_tolid = 0,
                        mab_takh = 0,
                        maliyat = 0,
                        tedad_joz = 0,
                        nerkh = VARIABLE.nerkh,
                        id_tbl_anbar_FK = VARIABLE.id_tbl_anbar_FK_maghsad.Value
                    };
                    db.tbl_factor_item.Add(factor2_1);
                    // Each item is committed as soon as it is added.
                    db.SaveChanges();
                }
            } 
            #endregion


            //_____________________________________________________________________________________________________________________

            #region فاکتور برای خروجی
            var tbl_sefaresh2 = db.tbl_sefaresh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
              a.sh_factor == sh_factor && a.noe_faktor_FK == evn).ToList();
            // Mirror of the exp block for the evn rows, with its own
            // find_max_sh_factor_by_noe_faktor_FK(evn) number. The items take
            // id_tbl_anbar_FK_mabda.
            if (tbl_sefaresh2.Count > 0)
            {
                decimal id_ = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(evn);
                Models.tbl_factor factor2 = new Models.tbl_factor
                {
                    id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                    id_tbl_tafsili_Fk = cod_teraf,
                    id_tbl_sale_mali_FK = tbl_sefaresh2.FirstOrDefault().id_tbl_sale_mali_FK,
                    sh_factor = id_,
                    date_factor = tbl_sefaresh2.FirstOrDefault().date_factor,
                    noe_faktor_FK = tbl_sefaresh2.FirstOrDefault().noe_faktor_FK,
                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                    factor_movaghat = false,
                    des_kol = "ثبت خروجی انتقالی بر اساس  انتقال  " + txt_mabda.Text + " به انبار مقصد بنام " + txt_maghsad.Text
                };
                factor2.maliyat = 0;
                factor2.haml_kala = 0;
                factor2.karmozd = 0;
                factor2.takhfifat = 0;
                db.tbl_factor.Add(factor2);
                foreach (var VARIABLE in tbl_sefaresh2)
                {
                    VARIABLE.sh_factor_sabti_in_factor = factor2.sh_factor;
                }
                db.SaveChanges();
                foreach (var VARIABLE in tbl_sefaresh2)
                {
                    Models.tbl_factor_item factor2_2 = new Models.tbl_factor_item()
                    {
                        id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(),
                        id_tbl_factor_FK = factor2.id_tbl_factor,
                        id_tbl_tafsili_Fk = VARIABLE.id_tbl_tafsili_Fk,
                        id_tbl_sale_mali_FK = VARIABLE.id_tbl_sale_mali_FK,
                        tedad = VARIABLE.tedad,
                        avarez_behdasht = 0,
                        avarez_tolid = 0,
                        mab_takh = 0,
                        maliyat = 0,
                        tedad_joz = 0,
                        nerkh = VARIABLE.nerkh,
                        id_tbl_anbar_FK = VARIABLE.id_tbl_anbar_FK_mabda.Value
                    };
                    db.tbl_factor_item.Add(factor2_2);
                    db.SaveChanges();
                }

            } 
            #endregion

            //_____________________________________________________________________________________________________________________
            db.SaveChanges();
            // Success message, then the grid is reset to a single empty row.
            frm_example.message_save();
            dt.Rows.Clear();
            dt.Rows.Add(dt.NewRow());
            dg_.DataSource = dt;
            // Moves on to the next number, for example 42 to 43. Focus returns to txt_sh_factor,
            // whose Leave handler runs fill_dg when the user leaves the box.
            sh_factor++;
            txt_sh_factor.Text = Convert.ToInt32(sh_factor).ToString();
            txt_sh_factor.Focus();
            //_____________________________
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            // Nothing on the form is saved when it closes.
            Close();
        }
        #endregion

        #region ButtonJostoju

        /// <summary>
        /// Opens frm_search_anbar only when the current year has at least one anbar. The choice is
        /// read back through the dialog's static name and id.
        /// </summary>
        private void Btn_search__Click(object sender, EventArgs e)
        {
            //****
            if (db.tbl_anbarha.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
            {
                new frm_search_anbar().ShowDialog();
                // Setting this text fires Txt_mabda_TextChanged. If the label is still empty, it
                // is filled by a name lookup and then overwritten on the next line with the
                // dialog's id.
                this.txt_mabda.Text = frm_search_anbar.name;
                this.lbl_cod_mabda.Text = frm_search_anbar.id.ToString();
                this.anbar_mabda = frm_search_anbar.id;
                this.buttonX1.Focus();
            }
            else
            {
                Class_pelvevio.rad_alert("شما هنوز انباری در این سال مالی تعریف نکرده اید");
            }
        }
        #endregion

        #region ####

        /// <summary>
        /// Removes the dt row at the grid's current row index after a yes/no prompt. Removing the
        /// last remaining row leaves an empty grid, which Btn_ok_Click rejects.
        /// </summary>
        private void حذفیکرکوردToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                int row = -1;
                row = this.dg_.CurrentCell.RowIndex;
                if (row >= 0)
                {
                    this.dt.Rows.RemoveAt(row);
                    this.dg_.DataSource = dt;
                }
            }
        }

        /// <summary>
        /// Looks up the id by exact name only while lbl_cod_mabda is empty. FirstOrDefault yields 0
        /// when no name matches, so the label becomes "0", which Btn_ok_Click treats as not chosen.
        /// </summary>
        private void Txt_mabda_TextChanged(object sender, EventArgs e)
        {
            if (this.lbl_cod_mabda.Text == String.Empty)
            {
                var sodo = db.tbl_anbarha.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_anbar == this.txt_mabda.Text)
                    .Select(n => n.id_tbl_anbar).FirstOrDefault();
                this.lbl_cod_mabda.Text = sodo.ToString();
            }
        }

        /// <summary>
        /// Opens frm_rpt_kardex, passing the current row's item code through the static id when
        /// vojood_darad accepts it and 0 otherwise. The static is cleared again afterwards.
        /// </summary>
        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal cod_kala = this.dg_.CurrentRow != null && this.dg_.CurrentRow.Cells[0].Value != DBNull.Value && this.dg_.CurrentRow.Cells[0].Value != null ?
                Convert.ToDecimal(this.dg_.CurrentRow.Cells[0].Value.ToString()) : 0;

            if (this.dg_.Rows.Count > 0)
            {
                if (Class_pelvevio.vojood_darad(cod_kala))
                {
                    frm_rpt_kardex.id = cod_kala;
                    new frm_rpt_kardex().ShowDialog();
                    frm_rpt_kardex.id = 0;
                }
                else
                {
                    frm_rpt_kardex.id = 0;
                    new frm_rpt_kardex().ShowDialog();
                }
            }
            else
            {
                frm_rpt_kardex.id = 0;
                new frm_rpt_kardex().ShowDialog();
            }
            frm_rpt_kardex.id = 0;
        }

        /// <summary>
        /// Mirror of Txt_mabda_TextChanged for the maghsad name and lbl_cod_maghsad.
        /// </summary>
        private void Txt_maghsad_TextChanged(object sender, EventArgs e)
        {
            if (this.lbl_cod_maghsad.Text == String.Empty)
            {
                var sodo = db.tbl_anbarha.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_anbar == this.txt_maghsad.Text)
                    .Select(n => n.id_tbl_anbar).FirstOrDefault();
                this.lbl_cod_maghsad.Text = sodo.ToString();
            }
        }

        /// <summary>
        /// Clears every row after confirmation, then adds one empty row back so the grid still has
        /// a cell to type into.
        /// </summary>
        private void حذفکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                dt.Rows.Clear();
                dt.Rows.Add(dt.NewRow());
                dg_.DataSource = dt;
                dg_.AutoGenerateColumns = false;
            }
        }

        /// <summary>
        /// Mirror of Btn_search__Click for the maghsad anbar. It also moves focus to btn_ok,
        /// colours btn_ok GreenYellow when that focus takes, and prompts for confirmation when both
        /// names are filled.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            //****
            if (db.tbl_anbarha.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
            {
                new frm_search_anbar().ShowDialog();
                this.txt_maghsad.Text = frm_search_anbar.name;
                this.lbl_cod_maghsad.Text = frm_search_anbar.id.ToString();
                this.anbar_maghsad = frm_search_anbar.id;
                this.btn_ok.Focus();

                if(btn_ok.Focused)
                {
                    btn_ok.BackColor = System.Drawing.Color.GreenYellow;
                    if(!string.IsNullOrEmpty(txt_mabda.Text) && !string.IsNullOrEmpty(txt_maghsad.Text))
                    {
                        Class_pelvevio.rad_alert("لطفا تایید کنید تا عملیات انتقال انجام شود");
                    }
                    
                }
                else
                {
                    btn_ok.BackColor = System.Drawing.Color.Transparent;
                }

            }
            else
            {
                Class_pelvevio.rad_alert("شما هنوز انباری در این سال مالی تعریف نکرده اید");
            }
        }

        /// <summary>
        /// Any non-blank number triggers fill_dg, which does nothing when no tbl_sefaresh row uses
        /// that number.
        /// </summary>
        private void Txt_sh_factor_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_sh_factor.Text) && !string.IsNullOrWhiteSpace(txt_sh_factor.Text))
            {
                fill_dg();
            }
        }
        #endregion

        #region funscion_FillDg
        /// <summary>
        /// Reloads a saved transfer. It runs only for a number already in tbl_sefaresh, requires a
        /// tbl_login row with mojavez for the current user, and asks before replacing the grid.
        /// Answering No keeps the grid while the existing number stays in the box, so a later save
        /// replaces the stored records.
        /// </summary>
        private void fill_dg()
        {
            sh_factor = Convert.ToDecimal(txt_sh_factor.Text);

            if (db.tbl_sefaresh.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_factor == sh_factor))
            {
                // Permission means the current year has a tbl_login row whose username equals
                // frm_login.cod_karbar_tbl_sale_mali and whose mojavez is true.
                if (!db.tbl_login.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                  n.username == frm_login.cod_karbar_tbl_sale_mali && n.mojavez))
                {
                    Class_pelvevio.rad_alert("شما مجوز اصلاح را ندارید \nتنها کاربرانی که ادمین میباشند مجوز اصلاح را دارند");
                    // Without permission, the box is reset to the next free number and the default
                    // date.
                    var max_sh_factor = find_MaxShFactor();
                    max_sh_factor = Convert.ToInt32(max_sh_factor);
                    sh_factor = max_sh_factor.Value;
                    txt_sh_factor.Text = max_sh_factor.Value.ToString();
                    txt_sh_factor.Focus();
                    txt_date_factor.Text = frm_main.start_date;
                    return;
                }

                if (BehComponents.MessageBoxFarsi.Show("شماره  " + sh_factor.ToString() + " از قبل ذخیره شده است آیا میخواهید اطلاعات آن نمایش داده شود ؟",
                    "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Unbinds dg_ so dt can be cleared and refilled without the grid reacting row
                    // by row.
                    if (dg_.Rows.Count > 0)
                    {
                        dg_.EndEdit();
                        dg_.AutoGenerateColumns = false;
                        dg_.EndEdit();
                        dg_.DataSource = null;
                        dg_.EndEdit();
                    }

                    // The distinct anbar pairs under this number. evn rows supply the mabda id and
                    // exp rows the maghsad id, each with the other side null.
                    var e = db.tbl_sefaresh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                         a.sh_factor == sh_factor).
                         Select(m => new
                         {
                             m.id_tbl_anbar_FK_mabda,
                             m.id_tbl_anbar_FK_maghsad
                         }).Distinct().ToList();

                    if (e.Count > 0)
                    {
                        // The first non-null mabda id is taken. If none exists, the label keeps
                        // its previous text, which the next step converts.
                        if (e.Any(n => n.id_tbl_anbar_FK_mabda.HasValue))
                            lbl_cod_mabda.Text = e.Where(n => n.id_tbl_anbar_FK_mabda.HasValue).
                                Select(n => n.id_tbl_anbar_FK_mabda.Value).FirstOrDefault().ToString();

                        var cod_mabda = new
                        {
                            cod_mabda = Convert.ToDecimal(lbl_cod_mabda.Text),
                        };
                        // Updated unconditionally here, unlike fill_footer, so a reloaded transfer
                        // overrides an earlier pick.
                        anbar_mabda = cod_mabda.cod_mabda;

                        // The name is looked up only when that id still exists among the year's
                        // anbar records.
                        if (db.tbl_anbarha.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_anbar == cod_mabda.cod_mabda))
                            txt_mabda.Text = db.tbl_anbarha.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                                n.id_tbl_anbar == cod_mabda.cod_mabda).name_anbar;


                        //************

                        if (e.Any(n => n.id_tbl_anbar_FK_maghsad.HasValue))
                            lbl_cod_maghsad.Text = e.Where(n => n.id_tbl_anbar_FK_maghsad.HasValue).
                                Select(n => n.id_tbl_anbar_FK_maghsad.Value).FirstOrDefault().ToString();

                        var cod_maghsad = new
                        {
                            cod_maghsad = Convert.ToDecimal(lbl_cod_maghsad.Text),
                        };
                        anbar_maghsad = cod_maghsad.cod_maghsad;

                        if (db.tbl_anbarha.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_anbar == cod_maghsad.cod_maghsad))
                            txt_maghsad.Text = db.tbl_anbarha.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                n.id_tbl_anbar == cod_maghsad.cod_maghsad).name_anbar;

                        //تهیه دیتاتیبل جهت نمایش در دیتاگرید
                        dg_.AutoGenerateColumns = false;
                        dt.Rows.Clear();

                        // Only rows with id_tbl_anbar_FK_mabda set are read, so each item appears
                        // once instead of twice from its pair. Including id_yekta_tbl_sefaresh in
                        // the projection keeps equal lines from being merged by Distinct.
                        var k = db.tbl_sefaresh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                      a.sh_factor == sh_factor).
                            Where(a => a.id_tbl_anbar_FK_mabda != null).
                            Select(a => new
                            {
                                a.date_factor,
                                cod_kala = a.id_tbl_tafsili_Fk,
                                a.tedad,
                                a.id_yekta_tbl_sefaresh
                            }).Distinct().ToList();


                        k = k.OrderBy(n => n.id_yekta_tbl_sefaresh).ToList();

                        // dt was cleared above, so row i of dt lines up with element i of k.
                        for (int i = 0; i < k.Distinct().Count(); i++)
                        {
                            dt.Rows.Add(dt.NewRow());
                            dt.Rows[i]["cod_kala"] = k[i].cod_kala.Value;
                            decimal get_name;
                            // The name is filled only for a positive code that vojood_darad
                            // accepts. The quantity is copied either way.
                            get_name = dt.Rows[i]["cod_kala"] != null ? Convert.ToDecimal(dt.Rows[i]["cod_kala"]) : 0;
                            if (get_name > 0)
                            {
                                if (Class_pelvevio.vojood_darad(get_name))
                                {
                                    dt.Rows[i]["name_kala"] = Class_pelvevio.name_by_id_in_tbl_tafsili(get_name);
                                }
                            }
                            dt.Rows[i]["tedad"] = k[i].tedad.Value;
                        }
                        // The date comes from the first loaded row. All rows of one save share it.
                        txt_date_factor.Text = k.FirstOrDefault().date_factor;
                        dg_.DataSource = dt;
                    }

                }
            }

            // Re-reads the number from the box, which matters after the permission branch has
            // replaced it.
            sh_factor = Convert.ToDecimal(txt_sh_factor.Text);
        }
        #endregion
    }
}
