/*
 * Shows one account's activity with factor detail, keyed by the code typed into txt_cod. Pressing
 * Enter in the code box resolves the code and checks that it exists. It then fills the name, moien
 * and kol labels from tables scoped to the current fiscal year. The grid shows the
 * rpt_amalkard_anbar list, mapped to the designer columns. The menu items open frm_sanad or
 * frm_factor for the current row by setting static fields on those forms before Show. Printing
 * builds a Stimulsoft report from either the list or a DataTable copied from the grid, chosen by
 * the new_cal_rpt_amalkard_anbar flag. The public static fields here are shared with other forms
 * and are reset when this form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Classic.form.PrintDynamics.DesginForm;

namespace Classic.form
{
    public partial class frm_rpt_amalkard_by_anbar : Form
    {
        /// <summary>
        /// One context lives as long as the form. It serves the moien and kol lookups and the
        /// factor-type lookups in the menu handlers. The print and custom-print handlers open their
        /// own short-lived contexts instead.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// A caller can set id before showing the form, and Load copies it into txt_cod and then
        /// sets it back to 0. The key and leave handlers reuse it to hold the parsed code.
        /// </summary>
        public static decimal id = 0;
        public static double data;
        /// <summary>
        /// Rows behind the grid. The first print branch rewrites each row's m in place and rebinds
        /// the grid to this list. The factor menu's fallback indexes it by grid row.
        /// </summary>
        public List<class_report.rpt_amalkard_anbar> rpt_amalkard_anbar;
        /// <summary>
        /// One report object is reused across prints. Each print loads a layout file and compiles
        /// it again before setting variables.
        /// </summary>
        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
        /// <summary>
        /// Set from the current row when a factor is opened. Because it is static, the value
        /// outlives this form instance.
        /// </summary>
        public static decimal shomare_factor;
        public static decimal id_tbl_factor_;
        /// <summary>
        /// cod_tbl_hesab and _id_yekta_tbl_hesab are filled just before frm_sanad is opened from
        /// the menu bar, and FormClosing sets both back to 0.
        /// </summary>
        public static decimal cod_tbl_hesab;
        public static decimal _id_yekta_tbl_hesab;
        /// <summary>
        /// Passed to the report as variables. company is refreshed from tbl_company on each print,
        /// while the other three are only read here.
        /// </summary>
        public string adress = "", mob1 = "", tel = "", company = "";

        public frm_rpt_amalkard_by_anbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only Enter is handled. It can open the search dialog, expand a short code, put
        /// frm_main.start_date into the to-date box, and validate the code against the account
        /// tables.
        /// </summary>
        private void Txt_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // An empty box or "0" means no code yet, so the search dialog opens modally. Its
                // chosen code and name are then read back from Frm_Search's static properties.
                if (txt_cod.Text == string.Empty || txt_cod.Text == "0")
                {
                    new Frm_Search().ShowDialog();
                    txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }

                // Empty or "0" text gives 0. Any other text goes through decimal.Parse, which
                // throws FormatException on non-numeric text; the designer limits this box to
                // numeric input.
                id = !string.IsNullOrEmpty(txt_cod.Text) && txt_cod.Text != "0" && txt_cod.Text != "" ?
                    decimal.Parse(txt_cod.Text) : 0;
                // If the search left the box at 0 or empty, the dialog opens once more before the
                // code is used.
                if (id == 0)
                {
                    new Frm_Search().ShowDialog();
                    txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else if (id != 0 && id.ToString().Length < 8)
                {
                    decimal cod;
                    cod = id;
                    // A code shorter than 8 digits is a short number and is replaced by the full
                    // id_tbl_tafsil of the first match. Example: "0125" parses to 125, which has
                    // length 3 and is looked up; 10010001 has 8 digits and is used as typed.
                    // Without a match the code stays as typed.
                    class_report.rpt_search com = Class_pelvevio.search_filtering_by_adad(cod, true).FirstOrDefault();
                    if (com != null)
                    {
                        txt_cod.Text = com.id_tbl_tafsil.Value.ToString();
                        lbl_name.Text = com.name;
                    }
                }
                // Each Enter replaces the to-date with frm_main.start_date, overwriting the value
                // that Load put there.
                txt_ta_date.Text = frm_main.start_date;
                // The text is parsed again here because the search or the short-code lookup above
                // may have replaced it.
                if (txt_cod.Text != "")
                {
                    id = decimal.Parse(txt_cod.Text);
                    if (Class_pelvevio.vojood_darad(id))//د جدول سرفصل مورد نظر وجود داشته باشد
                    {
                        

                        // The name comes from the tafsili table by the full code, overwriting any
                        // name the search dialog supplied.
                        lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(txt_cod.Text));
                        // A moien id of 0 means no parent moien was found. Both parent labels are
                        // then cleared and the method ends without touching kol.
                        var moien_cod = Class_pelvevio.find_moien_id(id);
                        if (moien_cod == 0)
                        {
                            lbl_moien.Text = string.Empty;
                            lbl_kol.Text = string.Empty;
                            return;
                        }
                        //معین نمایش داده شود
                        lbl_moien.Text = db.tbl_moien.Where(n => n.id_tbl_moien == moien_cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                .Select(n => n.name).FirstOrDefault();
                        // This repeats the moien query with the same filters to read its kol
                        // foreign key. Both queries are limited to frm_login.id_tbl_sale_mali, so
                        // a moien from another fiscal year is not found.
                        var kol_cod = db.tbl_moien.Where(n => n.id_tbl_moien == moien_cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                .Select(n => n.id_tbl_col_fk).FirstOrDefault();
                        //کل نمایش داده شود
                        if (kol_cod == 0)
                        {
                            lbl_kol.Text = string.Empty;
                            return;
                        }
                        // The kol name is looked up under the same fiscal-year filter as the
                        // moien.
                        lbl_kol.Text = db.tbl_col.Where(n => n.id_tbl_col == kol_cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                .Select(n => n.name).FirstOrDefault();
                    }
                    else
                    {
                        // For an unknown code, an alert is shown, focus returns to the code box
                        // with its text selected, and all three labels are cleared so no stale
                        // names stay on screen.
                        Class_pelvevio.rad_alert("سرفصل " + id + "در سیستم شما وجود ندارد");
                        txt_cod.Focus();
                        txt_cod.SelectAll();
                        lbl_moien.Text = string.Empty;
                        lbl_kol.Text = string.Empty;
                        lbl_name.Text = string.Empty;
                    }

                }
            }

        }
        /// <summary>
        /// Runs whenever the code box loses focus. It only checks that the code exists and
        /// refreshes the name. The moien and kol labels are left as they are unless the code is
        /// unknown.
        /// </summary>
        private void Txt_cod_Leave(object sender, EventArgs e)
        {

            if (txt_cod.Text != "")
            {
                // Parsed with decimal.Parse, so the text must be numeric; empty text skips the
                // whole check.
                id = decimal.Parse(txt_cod.Text);
                if (Class_pelvevio.vojood_darad(id))//د جدول سرفصل مورد نظر وجود داشته باشد
                {
                    lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(txt_cod.Text));
                }
                else
                {
                    Class_pelvevio.rad_alert("سرفصل " + id + "در سیستم شما وجود ندارد");
                    txt_cod.Focus();
                    txt_cod.SelectAll();
                    lbl_moien.Text = string.Empty;
                    lbl_kol.Text = string.Empty;
                    lbl_name.Text = string.Empty;
                }

            }
        }

        /// <summary>
        /// DgDeActive is applied to the grid, and the date boxes get their defaults from az_date
        /// and ta_date.
        /// </summary>
        private void Frm_rpt_amalkard_by_anbar_Load(object sender, EventArgs e)
        {
            Class_pelvevio.DgDeActive(dg_amalkard);
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            // A preset id of 0 shows as an empty box rather than "0". Resetting id afterwards
            // stops the next opening from reusing this code.
            txt_cod.Text = id.ToString();
            if (txt_cod.Text == "0")
            {
                txt_cod.Clear();
            }
            id = 0;
            // With auto-generation off, only the designer columns appear when a DataSource is set.
            // Each one binds through its DataPropertyName, such as "m" for dg_m.
            dg_amalkard.AutoGenerateColumns = false;
            txt_cod.Focus();
        }

        /// <summary>
        /// The sign of txt_mandeh picks the balance message and its colour. Zero shows black, a
        /// positive balance (debit side) shows green, and a negative one (credit side) shows dark
        /// red. Example: "-500" parses to -500, which gives the credit message in dark red. Empty
        /// text counts as 0.
        /// </summary>
        private void fill_lbl_bed_or_bes()
        {
            decimal su;
            su = txt_mandeh.Text != string.Empty ? decimal.Parse(txt_mandeh.Text) : 0;
            if (su == 0)
            {
                lbl_bed_or_bes.Text = "مانده صفر میباشد";
                lbl_bed_or_bes.ForeColor = System.Drawing.Color.Black;
            }
            else if (su > 0)
            {
                lbl_bed_or_bes.Text = "مانده بدهکار است";
                lbl_bed_or_bes.ForeColor = System.Drawing.Color.Green;
            }
            else if (su < 0)
            {
                lbl_bed_or_bes.Text = "مانده بستانکار است";
                lbl_bed_or_bes.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                lbl_bed_or_bes.Text = string.Empty;
                lbl_bed_or_bes.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Fills the code and name from the search dialog without running the existence check or
        /// the moien and kol lookups done on Enter.
        /// </summary>
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
        }

        /// <summary>
        /// Opening a document requires the named permission from Class_pelvevio.dastresi. The edit
        /// flag and the document number are passed through static fields before frm_sanad is
        /// created. With no row or an empty number cell, 0 is passed.
        /// </summary>
        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!Class_pelvevio.dastresi("اصلاح سند"))
            {
                return;
            }
            frm_main.IsEdit_frm_sanad = true;
            if (dg_amalkard.CurrentRow != null && dg_amalkard.CurrentRow.Cells["dg_sh_sanad"].Value != null)
            {
                frm_sanad.ShSanadFrmSanad = decimal.Parse(dg_amalkard.CurrentRow.Cells["dg_sh_sanad"].Value.ToString());
            }
            else
            {
                frm_sanad.ShSanadFrmSanad = 0;
            }
            new frm_sanad().Show();

        }

        /// <summary>
        /// The context-menu entry for opening a factor. It reads the factor number and id from the
        /// current row, looks up the factor's type, and opens frm_factor only when the row has a
        /// factor number.
        /// </summary>
        private void ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            frm_factor.is_edit = true;
            if (dg_amalkard.RowCount > 0)
            {
                if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)//اگر سطر کلیک شده شامل فاکتور باشد
                {
                    shomare_factor = decimal.Parse(dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value.ToString());
                    id_tbl_factor_ = dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value != null ?
                        decimal.Parse(dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value.ToString()) : 0;
                }
                else
                    shomare_factor = 0;

                if (txt_cod.Text != string.Empty)
                {
                    decimal cod2 = txt_cod.Text.Trim().Length > 0 ? decimal.Parse(txt_cod.Text) : 0;
                    // SingleOrDefault matches the factor by id. When nothing matches,
                    // frm_factor.noe_faktor keeps whatever value it already had.
                    var res = db.tbl_factor.SingleOrDefault(n => n.id_tbl_factor == id_tbl_factor_);
                    if (res != null)
                    {
                        frm_factor.noe_faktor = res.noe_faktor_FK.Value;
                    }
                }
                // A row without a factor number shows a message instead of opening frm_factor,
                // whatever happened above.
                if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)//اگر سطر کلیک شده شامل فاکتور باشد
                {
                    frm_factor.sh_factor = shomare_factor;
                    new frm_factor().Show();
                }
                else
                {
                    BehComponents.MessageBoxFarsi.Show("شماره فاکتور این سطر خالی میباشد", "telrivo");
                }
            }
        }

        /// <summary>
        /// The menu-bar entry for opening a factor. It branches on new_cal_rpt_amalkard_anbar from
        /// the first pelvevio row. The newer branch adds EndEdit and falls back to the list when
        /// the hidden id cell is empty. The other branch behaves like the context-menu handler.
        /// </summary>
        private void ورودبهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frm_login._pelvevio.FirstOrDefault().new_cal_rpt_amalkard_anbar)
            {
                frm_factor.is_edit = true;
                if (dg_amalkard.RowCount > 0)
                {
                    dg_amalkard.EndEdit();
                    if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)//اگر سطر کلیک شده شامل فاکتور باشد
                    {
                        shomare_factor = decimal.Parse(dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value.ToString());
                        id_tbl_factor_ = dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value != null ?
                            decimal.Parse(dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value.ToString()) : 0;
                    }
                    else
                        shomare_factor = 0;

                    if (id_tbl_factor_ == 0)
                    {
                        // Falls back to the bound list, indexed by the grid row. This holds only
                        // while the grid is bound to rpt_amalkard_anbar in the same order. A row
                        // without id_tbl_factor_Fk gives 0.
                        int cosdgg = dg_amalkard.CurrentRow.Index;
                        decimal cosg = rpt_amalkard_anbar[cosdgg].id_tbl_factor_Fk.GetValueOrDefault();
                        id_tbl_factor_ = cosg;
                    }
                    if (txt_cod.Text != string.Empty)
                    {
                        decimal cod2 = txt_cod.Text.Trim().Length > 0 ? decimal.Parse(txt_cod.Text) : 0;
                        var res = db.tbl_factor.SingleOrDefault(n => n.id_tbl_factor == id_tbl_factor_);
                        if (res != null)
                        {
                            frm_factor.noe_faktor = res.noe_faktor_FK.Value;
                        }
                    }
                    if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)//اگر سطر کلیک شده شامل فاکتور باشد
                    {
                        frm_factor.sh_factor = shomare_factor;
                        new frm_factor().Show();
                    }
                    else
                    {
                        BehComponents.MessageBoxFarsi.Show("شماره فاکتور این سطر خالی میباشد", "telrivo");
                    }
                }
            }
            else
            {
                #region
                // Same steps as the context-menu factor handler, with no fallback to the bound
                // list.
                frm_factor.is_edit = true;
                if (dg_amalkard.RowCount > 0)
                {
                    if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)//اگر سطر کلیک شده شامل فاکتور باشد
                    {
                        shomare_factor = decimal.Parse(dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value.ToString());
                        id_tbl_factor_ = dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value != null ?
                            decimal.Parse(dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value.ToString()) : 0;
                    }
                    else
                        shomare_factor = 0;


                    if (txt_cod.Text != string.Empty)
                    {
                        decimal cod2 = txt_cod.Text.Trim().Length > 0 ? decimal.Parse(txt_cod.Text) : 0;
                        var res = db.tbl_factor.SingleOrDefault(n => n.id_tbl_factor == id_tbl_factor_);

                        if (res != null)
                        {
                            frm_factor.noe_faktor = res.noe_faktor_FK.Value;
                        }
                    }
                    if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)//اگر سطر کلیک شده شامل فاکتور باشد
                    {
                        frm_factor.sh_factor = shomare_factor;
                        new frm_factor().Show();
                    }
                    else
                    {
                        BehComponents.MessageBoxFarsi.Show("شماره فاکتور این سطر خالی میباشد", "telrivo");
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Needs the document-edit permission and at least one grid row. It then passes the
        /// document number, the account code and the row's hidden id_yekta_tbl_hesab to frm_sanad
        /// through static fields.
        /// </summary>
        private void ورودبهسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Class_pelvevio.dastresi("اصلاح سند"))
            {
                return;
            }
            else if (dg_amalkard.RowCount == 0)
            {
                Class_pelvevio.msg_mirilor_info("ابتدا سطر مورد نظر را انتخاب نمائید");
                return;
            }
            frm_main.IsEdit_frm_sanad = true;
            if (dg_amalkard.CurrentRow.Cells["dg_sh_sanad"].Value != null)
            {
                frm_sanad.ShSanadFrmSanad = decimal.Parse(dg_amalkard.CurrentRow.Cells["dg_sh_sanad"].Value.ToString());
                // An empty code box gives 0, and so does an empty hidden id cell on the next line.
                cod_tbl_hesab = !string.IsNullOrEmpty(txt_cod.Text) ? decimal.Parse(txt_cod.Text) : 0;
                _id_yekta_tbl_hesab = dg_amalkard.CurrentRow.Cells["id_yekta_tbl_hesab"].Value != null ? decimal.Parse(dg_amalkard.CurrentRow.Cells["id_yekta_tbl_hesab"].Value.ToString()) : 0;
                dg_amalkard.EndEdit();
            }
            else
            {
                frm_sanad.ShSanadFrmSanad = 0;
            }
            new frm_sanad().Show();

            // Show is non-modal. frm_sanad's constructor and Load run before Show returns, so the
            // edit flag is true only during that window.
            frm_main.IsEdit_frm_sanad = false;

        }

        /// <summary>
        /// Escape in the grid sends focus back to the code box so a new code can be entered.
        /// </summary>
        private void Dg_amalkard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                txt_cod.Focus();
            }
        }

        /// <summary>
        /// Clears the shared statics so the next instance of this form, or another form reading
        /// them, does not pick up this session's code or row id.
        /// </summary>
        private void Frm_rpt_amalkard_by_anbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            id = 0;
            cod_tbl_hesab = 0;
            _id_yekta_tbl_hesab = 0;
        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            Class_pelvevio.pelvevio_tr();

            #region agar file rpt peida nashod
            // When no custom print is selected, the default layout file must be present. If it is
            // missing, the user is told its name and offered a download, and the method returns
            // without printing either way.
            if (Classic.form.PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint == string.Empty)//اگر چاپ سفارشی برای اینفرم نداشته باشم
            {
                string link_ = "rpt_amalkard_anbar.mrt";
                if (!Class_pelvevio.any_print(link_))
                {
                    Class_pelvevio.msg_mirilor_info("لطفا نام گزارش زیر را به پشتیبانی اعلام نمائید وفایل مربوطه را پس از دانلود " +
                            "\nدر فولدر ریپورت که در مسیر برنامه است قرار دهید" +
                            "\nrpt_amalkard_anbar.mrt");

                    // Only a Yes answer runs the download into the report folder. The return below
                    // follows either answer.
                    if (BehComponents.MessageBoxFarsi.Show("در صورت وصل بودن به اینترنت فایل مربوطه دانلود شود ؟ \nآیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo) == DialogResult.Yes)
                    {
                        class_report.link_rpt_in_copy_in_report_folder(link_, "https://files.example/reports/rpt_amalkard_anbar.mrt");
                    }
                    return;
                }
            }
            #endregion

            // The two branches print differently. This one recomputes every row's m from the list
            // using absolute amounts, then sends rpt_amalkard_anbar to the report. The else
            // branch copies the grid cell by cell into a DataTable and sums the signed amounts
            // without touching m.
            if (frm_login._pelvevio.FirstOrDefault().new_cal_rpt_amalkard_anbar)
            {
                // Both branches print only when the grid has rows. Otherwise the no-data message
                // is shown.
                if (dg_amalkard != null && dg_amalkard.RowCount > 0)
                {
                    using (DatabaseContext d = new DatabaseContext())
                    {
                        // Takes the company name for the current fiscal year, or an empty string
                        // when no company row exists.
                        string aa = d.tbl_company.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)?.co_name ?? "";

                        if (aa != null)
                        {
                            company = aa;
                        }
                    }

                    decimal bd = 0, be = 0, tedad = 0, mandeh = 0, sum_bed = 0, sum_tedad = 0, sum_bes = 0;

                    //برای سه ستون بدهکار ، بستانکار و مانده
                    if (rpt_amalkard_anbar.Count > 0)
                    {
                        // Running balance for the first branch. Each row's m is the debits so far
                        // minus the credits so far, with every amount taken as its absolute value.
                        // Example: debits 100 then 0 and credits 0 then 30 give m = 100, then
                        // m = 70.
                        for (int x = 0; x < rpt_amalkard_anbar.Count; x++)
                        {
                            bd = rpt_amalkard_anbar[x].mab_bed.HasValue ? Math.Abs(decimal.Parse(rpt_amalkard_anbar[x].mab_bed.Value.ToString())) : 0;
                            tedad = rpt_amalkard_anbar[x].tedad.HasValue ? Math.Abs(decimal.Parse(rpt_amalkard_anbar[x].tedad.Value.ToString())) : 0;
                            sum_tedad = sum_tedad + tedad;
                            sum_bed = sum_bed + bd;
                            be = rpt_amalkard_anbar[x].mab_bes.HasValue ? Math.Abs(decimal.Parse(rpt_amalkard_anbar[x].mab_bes.Value.ToString())) : 0;
                            sum_bes = sum_bes + be;
                            bd = 0;
                            be = 0;
                            tedad = 0;

                            mandeh = Math.Abs(sum_bed) - Math.Abs(sum_bes);

                            dg_amalkard.EndEdit();
                            rpt_amalkard_anbar[x].m = mandeh;
                        }
                        // Rebinding shows the rewritten m values. Moving the current cell to the
                        // last row leaves the final balance in view.
                        dg_amalkard.DataSource = rpt_amalkard_anbar;
                        dg_amalkard.CurrentCell = dg_amalkard.Rows[dg_amalkard.Rows.Count - 1].Cells[0];
                    }

                    // The sums were built from absolute values, so this equals the last row's m.
                    // Example: debits 100 and 50 with credit 30 give 120.
                    mandeh = sum_bed - sum_bes;

                    // The totals boxes are refreshed from the loop's sums and formatted by
                    // seh_noghteh.
                    txt_sum_bed.Text = Class_pelvevio.seh_noghteh(sum_bed);
                    txt_sum_bes.Text = Class_pelvevio.seh_noghteh(sum_bes);
                    txt_mandeh.Text = Class_pelvevio.seh_noghteh(mandeh);
                    txt_tedad.Text = Class_pelvevio.seh_noghteh(sum_tedad);
                    // A custom layout name in ShowDynamicPrint.CurrentDynamicPrint replaces the
                    // default file. Both are loaded from the Report folder under the startup path.
                    if (Classic.form.PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint == string.Empty)//اگر چاپ سفارشی برای اینفرم نداشته باشم
                    {
                        report.Load(System.Windows.Forms.Application.StartupPath + "\\Report\\" + "rpt_amalkard_anbar.mrt");
                    }
                    else
                    {
                        report.Load(System.Windows.Forms.Application.StartupPath + "\\Report\\" + ShowDynamicPrint.CurrentDynamicPrint);
                    }
                    // Variables are assigned through the report indexer only after Compile, and
                    // every print loads and compiles again.
                    report.Compile();
                    report["logo"] = Class_pelvevio.show_logo();
                    // The report's m variable gets the balance-side message from lbl_bed_or_bes,
                    // not a number.
                    report["m"] = lbl_bed_or_bes.Text;
                    report["az_date"] = txt_az_date.Text;
                    report["ta_date"] = txt_ta_date.Text;
                    // The totals boxes are read here, after the loop above has refreshed them, so
                    // the rendered report carries the recomputed totals and m values.
                    report["sum_bed"] = txt_sum_bed.Text;
                    report["sum_bes"] = txt_sum_bes.Text;
                    report["sum_tedad"] = txt_tedad.Text;
                    report["sum_m"] = txt_mandeh.Text;
                    report["cod_taraf"] = txt_cod.Text;
                    report["name_taraf"] = lbl_name.Text;
                    report["tel"] = tel;
                    report["adress"] = adress;
                    report["mob1"] = mob1;
                    report["company"] = company;
                    // The list is registered under the name "amalkard", which the layout's data
                    // source must use.
                    report.RegData("amalkard", rpt_amalkard_anbar);
                    report.Render();
                    report.ShowWithRibbonGUI();
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                }

                #region baray chape sefareshi

                //baray chape sefareshi
                Classic.form.PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint = string.Empty;

                #endregion
            }
            else
            {

                #region no try


                // The legacy branch sets the report variables first and builds the data table
                // afterwards. Its sum variables take whatever the totals boxes held before this
                // click.
                if (dg_amalkard != null && dg_amalkard.RowCount > 0)
                {
                    using (DatabaseContext d = new DatabaseContext())
                    {
                        // The company name is kept only when a company row exists for the fiscal
                        // year. Otherwise the previous value of company stays.
                        var aa = d.tbl_company.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                        if (aa != null)
                        {
                            company = aa.co_name;
                        }
                    }

                    decimal
                     bd,
                     be,
                     mandeh,
                     sum_bed = 0,
                     sum_bes = 0;

                    // Loads the same default-or-custom layout as the first branch.
                    if (Classic.form.PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint == string.Empty)//اگر چاپ سفارشی برای اینفرم نداشته باشم
                    {
                        report.Load(System.Windows.Forms.Application.StartupPath + "\\Report\\" + "rpt_amalkard_anbar.mrt");
                    }
                    else
                    {
                        report.Load(System.Windows.Forms.Application.StartupPath + "\\Report\\" + ShowDynamicPrint.CurrentDynamicPrint);
                    }
                    report.Compile();
                    report["logo"] = Class_pelvevio.show_logo();
                    report["m"] = lbl_bed_or_bes.Text;
                    report["az_date"] = txt_az_date.Text;
                    report["ta_date"] = txt_ta_date.Text;
                    report["sum_bed"] = txt_sum_bed.Text;
                    report["sum_bes"] = txt_sum_bes.Text;
                    report["sum_m"] = txt_mandeh.Text;
                    report["cod_taraf"] = txt_cod.Text;
                    report["sum_tedad"] = txt_tedad.Text;
                    report["name_taraf"] = lbl_name.Text;
                    report["tel"] = tel;
                    report["adress"] = adress;
                    report["mob1"] = mob1;
                    report["company"] = company;

                    // The column names must match the field names in the layout. The des column is
                    // filled from the grid's dg_des column, which binds name_kala_or_des.
                    DataTable dt =
                        new DataTable();

                    dt.Columns.Add("date_sanad", typeof(string));
                    dt.Columns.Add("sh_sanad", typeof(decimal));
                    dt.Columns.Add("sh_factor", typeof(decimal));
                    dt.Columns.Add("des", typeof(string));
                    dt.Columns.Add("des_kol", typeof(string));
                    dt.Columns.Add("mab_bed", typeof(decimal));
                    dt.Columns.Add("mab_bes", typeof(decimal));
                    dt.Columns.Add("m", typeof(decimal));
                    dt.Columns.Add("date_check", typeof(string));
                    dt.Columns.Add("shomare_check", typeof(string));
                    dt.Columns.Add("id_tbl_factor_Fk", typeof(decimal));
                    dt.Columns.Add("tedad", typeof(decimal));
                    dt.Columns.Add("nerkh", typeof(decimal));

                    // Copies every grid row in display order. Rows[i].Index equals i, so row i of
                    // the table mirrors grid row i. A null or DBNull cell becomes 0 for numeric
                    // columns and "" for text columns.
                    for (int i = 0; i < dg_amalkard.RowCount; i++)
                    {
                        dt.Rows.Add(dt.NewRow());
                        dt.Rows[i]["date_sanad"] = dg_amalkard["dg_date_sanad", dg_amalkard.Rows[i].Index].Value != null
                            ? dg_amalkard["dg_date_sanad", dg_amalkard.Rows[i].Index].Value.ToString() : "";

                        dt.Rows[i]["sh_sanad"] = dg_amalkard["dg_sh_sanad", dg_amalkard.Rows[i].Index].Value != null &&
                            dg_amalkard["dg_sh_sanad", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                            decimal.Parse(dg_amalkard["dg_sh_sanad", dg_amalkard.Rows[i].Index].Value.ToString()) : 0;

                        dt.Rows[i]["sh_factor"] = dg_amalkard["dg_sh_factor", dg_amalkard.Rows[i].Index].Value != null &&
                            dg_amalkard["dg_sh_factor", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                            decimal.Parse(dg_amalkard["dg_sh_factor", dg_amalkard.Rows[i].Index].Value.ToString()) : 0;

                        dt.Rows[i]["des"] = dg_amalkard["dg_des", dg_amalkard.Rows[i].Index].Value != null
                            && dg_amalkard["dg_des", dg_amalkard.Rows[i].Index].Value != DBNull.Value ? dg_amalkard["dg_des", dg_amalkard.Rows[i].Index].Value.ToString() : "";
                        dt.Rows[i]["des_kol"] = dg_amalkard["des_kol", dg_amalkard.Rows[i].Index].Value != null
                            && dg_amalkard["des_kol", dg_amalkard.Rows[i].Index].Value != DBNull.Value ? dg_amalkard["des_kol", dg_amalkard.Rows[i].Index].Value.ToString() : "";

                        // Signed amounts are summed here. Example: debits 100 and -20 total 80,
                        // while the first branch would total 120 from the absolute values.
                        bd = dg_amalkard["dg_mab_bed", dg_amalkard.Rows[i].Index].Value != null &&
                            dg_amalkard["dg_mab_bed", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                            decimal.Parse(dg_amalkard["dg_mab_bed", dg_amalkard.Rows[i].Index].Value.ToString()) : 0;
                        dt.Rows[i]["mab_bed"] = bd;
                        sum_bed = sum_bed + bd;

                        be = dg_amalkard["dg_mab_bes", dg_amalkard.Rows[i].Index].Value != null &&
                            dg_amalkard["dg_mab_bes", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                            decimal.Parse(dg_amalkard["dg_mab_bes", dg_amalkard.Rows[i].Index].Value.ToString()) : 0;
                        dt.Rows[i]["mab_bes"] = be;
                        sum_bes = sum_bes + be;

                        // m is copied as the grid shows it and is not recalculated in this branch.
                        dt.Rows[i]["m"] = dg_amalkard["dg_m", dg_amalkard.Rows[i].Index].Value != null &&
                            dg_amalkard["dg_m", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                            decimal.Parse(dg_amalkard["dg_m", dg_amalkard.Rows[i].Index].Value.ToString()) : 0;

                        dt.Rows[i]["date_check"] = dg_amalkard["dg_date_check", dg_amalkard.Rows[i].Index].Value != null
                             && dg_amalkard["dg_date_check", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                             dg_amalkard["dg_date_check", dg_amalkard.Rows[i].Index].Value.ToString() : "";
                        dt.Rows[i]["shomare_check"] = dg_amalkard["dg_shomare_check", dg_amalkard.Rows[i].Index].Value != null
                            && dg_amalkard["dg_shomare_check", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                            dg_amalkard["dg_shomare_check", dg_amalkard.Rows[i].Index].Value.ToString() : "";
                        dt.Rows[i]["id_tbl_factor_Fk"] = dg_amalkard["id_tbl_factor_Fk", dg_amalkard.Rows[i].Index].Value != null
                            && dg_amalkard["id_tbl_factor_Fk", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                            decimal.Parse(dg_amalkard["id_tbl_factor_Fk", dg_amalkard.Rows[i].Index].Value.ToString()) : 0;

                        dt.Rows[i]["nerkh"] = dg_amalkard["nerkh", dg_amalkard.Rows[i].Index].Value != null
                            && dg_amalkard["nerkh", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                            decimal.Parse(dg_amalkard["nerkh", dg_amalkard.Rows[i].Index].Value.ToString()) : 0;

                        dt.Rows[i]["tedad"] = dg_amalkard["tedad", dg_amalkard.Rows[i].Index].Value != null
                            && dg_amalkard["tedad", dg_amalkard.Rows[i].Index].Value != DBNull.Value ?
                            decimal.Parse(dg_amalkard["tedad", dg_amalkard.Rows[i].Index].Value.ToString()) : 0;
                    }

                    report.RegData("amalkard", dt);
                    report.Render();
                    report.ShowWithRibbonGUI();

                    // The totals boxes are updated only after the preview has been shown.
                    // txt_tedad is not refreshed in this branch.
                    mandeh = sum_bed - sum_bes;
                    txt_sum_bed.Text = Class_pelvevio.seh_noghteh(sum_bed);
                    txt_sum_bes.Text = Class_pelvevio.seh_noghteh(sum_bes);
                    txt_mandeh.Text = Class_pelvevio.seh_noghteh(mandeh);
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                }
                #endregion


                #region baray chape sefareshi
                // The custom selection is cleared after every print attempt, so a chosen custom
                // layout applies to a single print.
                Classic.form.PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint = string.Empty;
                #endregion
            }
        }

        private void ماشینحسابToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new frm_cal().ShowDialog();
        }

        /// <summary>
        /// Enter in the to-date box moves focus to the report button, so Ctrl+Enter or a click can
        /// run it.
        /// </summary>
        private void Txt_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                _btn_select.Focus();
            }
        }

        private void Dg_amalkard_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Chooses a display format for each tedad or nerkh cell, replacing the column's designer
        /// format. Null and DBNull cells keep their default formatting.
        /// </summary>
        private void dg_amalkard_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //محاسبه تعدادی که ممیز دارد و تعدادی که در صفر دارد
            if (e.Value != null && e.Value != DBNull.Value)
            {
                if (dg_amalkard.Columns[e.ColumnIndex].Name == "tedad")
                {

                    // The value comes from the row cell rather than e.Value. Convert.ToInt64
                    // rounds to the nearest whole number, so any fraction leaves a nonzero
                    // diff. Example: 2.25 gives diff 0.25 and shows "2.250", while 4 shows
                    // "4".
                    double val = Convert.ToDouble(dg_amalkard.Rows[e.RowIndex].Cells["tedad"].Value.ToString());
                    double diff = val - Convert.ToInt64(val);
                    if (diff != 0)
                    {
                        e.CellStyle.Format = "#,0.000";
                    }
                    else
                    {
                        e.CellStyle.Format = " #,0";
                    }
                }
                if (dg_amalkard.Columns[e.ColumnIndex].Name == "nerkh")
                {

                    // Same rule as for tedad. Example: 1500 has no fraction and shows " 1,500",
                    // including the leading space in the format. 12.5 shows "12.500".
                    double val = Convert.ToDouble(dg_amalkard.Rows[e.RowIndex].Cells["nerkh"].Value.ToString());
                    double diff = val - Convert.ToInt64(val);
                    if (diff != 0)
                    {
                        e.CellStyle.Format = "#,0.000";
                    }
                    else
                    {
                        e.CellStyle.Format = " #,0";
                    }
                }
            }
        }

        /// <summary>
        /// The form's Name is passed through a static field while the definition dialog is open
        /// modally, and cleared after it closes.
        /// </summary>
        private void تعریفچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classic.form.PrintDynamics.DesginForm.FormAddRpt.titleform = this.Name;
            (new Classic.form.PrintDynamics.DesginForm.FormAddRpt()).ShowDialog();
            Classic.form.PrintDynamics.DesginForm.FormAddRpt.titleform = string.Empty;
        }

        /// <summary>
        /// Loads the custom report names saved for this form in the current fiscal year and hands
        /// them to ShowDynamicPrint through static fields. The names are added to the existing
        /// FillData list.
        /// </summary>
        private void نمایشچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                var res = db.tbl_factor_print
                    .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                        n.TitleForm == this.Name).Select(n => n.namegozaresh)
                    .ToList();
                if (res.Count > 0)
                {
                    ShowDynamicPrint.FillData.AddRange(res.ToArray());
                    ShowDynamicPrint.titleform = this.Name;
                    (new Classic.form.PrintDynamics.DesginForm.ShowDynamicPrint()).ShowDialog();
                    // Replacing FillData with a new list after the dialog closes keeps names from
                    // piling up over repeated openings.
                    ShowDynamicPrint.FillData = new List<string>();
                    ShowDynamicPrint.titleform = string.Empty;
                }
                else
                {
                    // When no custom report is saved for this form, the shared empty-data message
                    // is shown instead of the dialog.
                    frm_example.message_empty_data();
                }
            }
        }

        private void نامپیشفرضگزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tells the user where to find the default layout file, rpt_amalkard_anbar, so it can
            // be edited and saved under a new name.
            Class_pelvevio.msg_mirilor_info("در داخل فولدر  Report \n در مسیر برنامه به دنبال فایل زیر بگردید و ستون ها و فرمت آنرا \n" +
                "به راحتی تغییر داده و با نام جدید ذخیره کنید" +
                "\nنام فایل این گزارش : rpt_amalkard_anbar");
        }
    }
}
