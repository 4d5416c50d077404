/*
 * Runs a form for entering a sales contract whose line items are typed into a grid bound to the
 * in-memory table dt_f3. Load sets the title from the static is_edit flag, builds dt_f3's five
 * columns and binds it to dgv_sanad1; leaving or confirming the date box adds the first blank row.
 * From there ProcessCmdKey drives Enter-key movement across the grid: code, then quantity, then
 * rate, then total, then a new row. Search dialogs are opened modally around static Frm_Search
 * flags that are set before and reset after, and their picks are read back from static Frm_Search
 * fields. Txt_tedad_istgah_Leave prices metrage above the current fiscal year's station row into
 * txt_mazad.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Class = Classic;

namespace Classic.form
{
    public partial class frm_sabt_gharardad_forosh : Form
    {
        public frm_sabt_gharardad_forosh()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Context held for the form's lifetime; Txt_tedad_istgah_Leave reads tbl_istgah_beton
        /// through it.
        /// </summary>
        Models.DatabaseContext db = new Models.DatabaseContext();
        /// <summary>
        /// Backing table for dgv_sanad1; the grid columns find their data through DataPropertyName
        /// values that must equal the column names added in Load.
        /// </summary>
        DataTable dt_f3 = new DataTable();

        #region vars
        /// <summary>
        /// Last account code parsed from the current grid row, written by contorl_id and by the
        /// Enter handling in ProcessCmdKey.
        /// </summary>
        decimal cod_dg = 0;
        /// <summary>
        /// Static, so it outlives any one form; when true, neither date handler adds the automatic
        /// first row.
        /// </summary>
        public static bool IsEdit_frm_sanad = false;
        /// <summary>
        /// Static and read in Load, so a caller must set it before the form loads; it picks the
        /// title and whether the date is prefilled.
        /// </summary>
        public static bool is_edit = false;
        #endregion
        #region load

        private void Frm_sabt_gharardad_forosh_Load(object sender, EventArgs e)
        {
            if (is_edit)
            {
                groupBox1.Text = "اصلاح قـــرارداد";
            }
            else
            {
                groupBox1.Text = "ثبـت قـــرار داد";
                // Only a new contract gets the default date from frm_main.start_date; in edit mode
                // the date box keeps its designer text.
                txt_tarikh.Text = frm_main.start_date;
            }
            #region add
            ////////addcolumn rese dt
            dt_f3.Columns.Add("cod_sarfasl_dt", typeof(decimal));
            dt_f3.Columns.Add("name_sarfasl_dt", typeof(string));
            dt_f3.Columns.Add("tedad_dt", typeof(decimal));
            dt_f3.Columns.Add("nerkh_dt", typeof(decimal));
            dt_f3.Columns.Add("mab_kol_dt", typeof(decimal));

            // With auto-generation off before binding, the grid keeps only its five designer
            // columns and matches them to dt_f3 by name, so renaming a column on either side
            // silently leaves that grid column empty.
            dgv_sanad1.AutoGenerateColumns = false;
            dgv_sanad1.DataSource = dt_f3;
            dgv_sanad1.AutoGenerateColumns = false;
            #endregion
        }
        #endregion
        #region منوی تعاریف اولیه
        #region منوی تعاریف اولیه
        /// <summary>
        /// Opens the pumping-definition dialog modally, so this form waits until it closes.
        /// </summary>
        private void تعریفپمپاژToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_add_pompazh().ShowDialog();
        }
        #endregion
        #endregion
        #region btn
        #region btn cod
        /// <summary>
        /// The search flag is set only around the modal ShowDialog call and reset right after, so
        /// it affects this one search and no later one.
        /// </summary>
        private void Btn_cod_2_Click(object sender, EventArgs e)
        {
            Frm_Search.mahdodeh_anbar = true;
            new Frm_Search().ShowDialog();
            Frm_Search.mahdodeh_anbar = false;
        }
        private void Btn_cod_3_Click(object sender, EventArgs e)
        {
            Frm_Search.mahdodeh_anbar = true;
            new Frm_Search().ShowDialog();
            Frm_Search.mahdodeh_anbar = false;
        }
        /// <summary>
        /// A customer must be chosen first; ButtonX1_Click fills lbl_name_sarfasl and clears it
        /// again when the search returns nothing.
        /// </summary>
        private void Btn_cod_1_Click(object sender, EventArgs e)
        {
            if (lbl_name_sarfasl.Text == string.Empty)
            {
                Class.Class_pelvevio.msg_mirilor_info("لطفا نام مشتری را با زدن اینتر انتخاب نمائید");
                buttonX1.Focus();
                return;

            }
            Frm_Search.mahdodeh_anbar = true;
            new Frm_Search().ShowDialog();
            Frm_Search.mahdodeh_anbar = false;
        }
        private void Btn_cod_1_Enter(object sender, EventArgs e)
        {


        }
        #endregion
        #endregion
        #region distar functions
        /// <summary>
        /// Multiplies quantity by rate, treating an empty string as 0: "3" and "250000" give
        /// 750000, and "" with anything gives 0; text that is not a number makes decimal.Parse
        /// throw.
        /// </summary>
        private decimal sum_satr(string t, string r)
        {
            decimal mab_tedad = 0;
            decimal mab_nerkh = 0;
            if (t != string.Empty)
            {
                mab_tedad = decimal.Parse(t);
            }
            else
            {
                mab_tedad = 0;
            }
            if (r != string.Empty)
            {
                mab_nerkh = decimal.Parse(r);
            }
            else
            {
                mab_nerkh = 0;
            }
            return mab_tedad * mab_nerkh;
        }
        /// <summary>
        /// Customer lookup: sets id_tbl_mirilor to 8 for the search and back to 0 afterwards, then
        /// reads the static CodSarfaslDgvFrmSearch and NameSarfaslDgvFrmSearch results.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 8;////لطفا قلم خود را انتخاب نمائید
            new Frm_Search().ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
            {
                lbl_cod_sarfasl.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_name_sarfasl.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                // After a customer is chosen, a simulated Tab moves focus to the next control in
                // tab order.
                SendKeys.Send("{tab}");
            }
            else
            {
                // A zero result clears the labels, so Btn_cod_1_Click's empty-name check blocks
                // line entry again.
                lbl_cod_sarfasl.Text = "0";
                lbl_name_sarfasl.Text = string.Empty;
            }
        }
        #endregion
        #region منوی تعاریف اولیه
        private void تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem_Click(object sender, EventArgs e)
        {

           new frm_nerkh_and_metrazh_beton().ShowDialog();
        }
        #endregion
        #region funvtion tedad
        /// <summary>
        /// Adds three quantities, each empty string counted as 0: "2", "" and "5.5" give 7.5; text
        /// that is not a number makes decimal.Parse throw.
        /// </summary>
        private decimal sum_tedad(string t1, string t2, string t3)
        {
            ////sate aval
            decimal t1_dec = 0;
            ////sate dovom
            decimal t2_dec = 0;
            ////satr ssevom
            decimal t3_dec = 0;
            decimal tedad_kol = 0;
            t1_dec = decimal.Parse(t1 != string.Empty ? t1 : "0");
            t2_dec = decimal.Parse(t2 != string.Empty ? t2 : "0");
            t3_dec = decimal.Parse(t3 != string.Empty ? t3 : "0");
            tedad_kol = t1_dec + t2_dec + t3_dec;
            return tedad_kol;
        }
        #endregion

        #region اسکف
        /// <summary>
        /// Prices excess metrage: the entered value minus the station metrage of the current fiscal
        /// year (frm_login.id_tbl_sale_mali), times that row's rate. Example: entered 120, station
        /// 100, rate "50000" gives 20 × 50000 = 1000000 in txt_mazad; an entry of 100 or less
        /// writes "0".
        /// </summary>
        private void Txt_tedad_istgah_Leave(object sender, EventArgs e)
        {
            //totally
            decimal totally = 0;
            //metrazh_istgah_db
            decimal metrazh_istgah_db = 0;
            //metrazh_mazad
            decimal metrazh_mazad = 0;
            // With no row for the fiscal year, or a null or zero metrage, the base is 0, so the
            // whole entered value counts as excess.
            if (db.tbl_istgah_beton.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
            {
                decimal? metrazh_istgah_variable = db.tbl_istgah_beton.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).metrazh_istgah;
                if (metrazh_istgah_variable != null && metrazh_istgah_variable != 0)
                {
                    metrazh_istgah_db = (decimal)metrazh_istgah_variable;
                }
                else
                {
                    metrazh_istgah_db = 0;
                }
            }
            else
            {
                metrazh_istgah_db = 0;
            }
            //metrazh_mazad: the metrage entered in the station count field being left
            metrazh_mazad = decimal.Parse(((Control)sender).Text != string.Empty ? ((Control)sender).Text : "0");
            //nerkh_istgah
            decimal nerkh_istgah = 0;
            //totally
            totally = 0;
            totally = metrazh_mazad - metrazh_istgah_db;
            if (totally > 0)
            {
                if (db.tbl_istgah_beton.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                {
                    // The rate is stored as a string; null is mapped to "0" before any parsing,
                    // and the row is fetched twice here, once for the null test and once for the
                    // value.
                    string db_nerkh_istgah = db.tbl_istgah_beton.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).nerkh_istgah == null ? "0" : db.tbl_istgah_beton.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).nerkh_istgah;
                    if (db_nerkh_istgah != "0")
                    {
                        nerkh_istgah = decimal.Parse(db_nerkh_istgah);
                    }
                    else
                    {
                        nerkh_istgah = 0;
                        Class.Class_pelvevio.msg_mirilor_info("لطفا دقت نمائید شما نرخ مازاد را تعریف نکرده اید در نتیجه عدد صفر در نظر گرفته میشود\nبرای تعریف آن به اطلاهات پایه رجوع کنید");
                    }
                }
                else
                {
                    nerkh_istgah = 0;
                    Class.Class_pelvevio.msg_mirilor_info("لطفا دقت نمائید شما نرخ مازاد را تعریف نکرده اید در نتیجه عدد صفر در نظر گرفته میشود\nبرای تعریف آن به تعــــاریف اولیه رجوع کنید");
                }
                // The warnings above fire only when there is some excess to price, not on every
                // leave.
                if (nerkh_istgah > 0)
                {
                    decimal nerkh_mazad = 0;
                    nerkh_mazad = totally * nerkh_istgah;
                    txt_mazad.Text = nerkh_mazad.ToString();
                }
                else
                {
                    // A rate that is not positive is written as it stands, which is "0" in both
                    // branches where no rate was found.
                    txt_mazad.Text = nerkh_istgah.ToString();
                }
            }
            else
            {
                txt_mazad.Text = "0";
            }

        }

        #endregion
        /// <summary>
        /// Checks the current row's account code and moves the edit cursor as a side effect: an
        /// empty, null, DBNull or "0" code goes back to column 0; a code for which vojood_darad
        /// returns true goes on to column 2; any other code goes back to column 0 with an alert.
        /// Each of those branches returns true, and the callers in ProcessCmdKey then set the
        /// current cell again themselves.
        /// </summary>
        private bool contorl_id()
        {
            bool dgv_true_fals = false;
            if (dgv_sanad1.CurrentRow.Cells["cod_sarfasl"].Value == null || dgv_sanad1.CurrentRow.Cells["cod_sarfasl"].Value.ToString() == "0" || dgv_sanad1.CurrentRow.Cells["cod_sarfasl"].Value == DBNull.Value)
            {
                dgv_sanad1.CurrentRow.Selected = true;
                dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                dgv_sanad1.BeginEdit(true);
                dgv_true_fals = false;
                return true;
            }
            else
            {
                //////////////////////////////////////////////
                cod_dg = decimal.Parse(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_sarfasl_dt"].ToString());

                // The code here is read from dt_f3 by row index, not from the grid cell, so it
                // relies on grid rows and table rows staying in the same order.
                if (cod_dg !=0)
                {
                    if (Class.Class_pelvevio.vojood_darad(cod_dg) == true)
                    {
                        dgv_sanad1.CurrentRow.Selected = true;
                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[2];
                        dgv_sanad1.BeginEdit(true);
                        dgv_true_fals = true;
                        return true;
                    }
                    else
                    {
                        dgv_sanad1.CurrentRow.Selected = true;
                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                        dgv_sanad1.BeginEdit(true);
                        Class.Class_pelvevio.rad_alert("سرفصل  " + cod_dg.ToString() + " در سرفصلهای شما موجود نیست لطفا دقت کنید");
                        dgv_true_fals = false;
                        return true;
                    }
                }
            }
            return dgv_true_fals;
        }

        #region dgv sanad
        #region enter
        /// <summary>
        /// Intercepts keys before the focused control sees them. Escape while editing a grid cell
        /// jumps to column 0 of that row, and Home moves one column left. Enter while editing
        /// routes by column; Enter anywhere else becomes a Tab.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    // Compared by exact type, so these grid shortcuts apply only while a grid text
                    // cell is in edit mode.
                    if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                    {
                        dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells[0];
                    }
                }
                if (keyData == Keys.Home)
                {
                    if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                    {
                        if (dgv_sanad1.CurrentCell.ColumnIndex > 0)
                            dgv_sanad1.CurrentCell = dgv_sanad1[dgv_sanad1.CurrentCell.ColumnIndex - 1, dgv_sanad1.CurrentRow.Index];
                    }

                }
                if (keyData == Keys.Return)
                {
                    if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                    {
                        // Commits the cell editor into dt_f3 first, so the values read below
                        // include what was just typed.
                        dgv_sanad1.EndEdit();
                        if (dgv_sanad1.CurrentCell.ColumnIndex == 0)//شماره حساب
                        {
                            // An empty code opens the account search, and its static result is
                            // written straight into the bound table row.
                            if (dgv_sanad1.CurrentRow.Cells["cod_sarfasl"].Value == null || dgv_sanad1.CurrentRow.Cells["cod_sarfasl"].Value.ToString() == "0" || dgv_sanad1.CurrentRow.Cells["cod_sarfasl"].Value == DBNull.Value)
                            {
                                Frm_Search frm_Search = new Frm_Search();
                                frm_Search.ShowDialog();
                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_sarfasl_dt"] = Frm_Search.CodSarfaslDgvFrmSearch;
                                if (dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_sarfasl_dt"] == "0" || dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_sarfasl_dt"] == null)
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                                    dgv_sanad1.BeginEdit(true);
                                    return true;
                                }
                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["name_sarfasl_dt"] = Frm_Search.NameSarfaslDgvFrmSearch;
                                // Setting the DataSource again refreshes the grid after the table
                                // was changed directly.
                                dgv_sanad1.DataSource = dt_f3;
                                //////////////////
                                cod_dg = decimal.Parse(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_sarfasl_dt"].ToString());
                             string   s= Class.Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad(cod_dg);
                                ////////////////////////////
                            }
                            else
                            {
                                // A typed code is parsed from the grid cell; a known code moves on
                                // to the quantity column, and an unknown one stays in column 0
                                // with an alert.
                                cod_dg = decimal.Parse(dgv_sanad1["cod_sarfasl", dgv_sanad1.CurrentRow.Index].Value.ToString());
                                if (cod_dg != 0)
                                {
                                    if (Class.Class_pelvevio.vojood_darad(cod_dg) == true)
                                    {
                                        dgv_sanad1.CurrentRow.Selected = true;
                                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[2];
                                        dgv_sanad1.BeginEdit(true);
                                        return true;
                                    }
                                    else
                                    {
                                        dgv_sanad1.CurrentRow.Selected = true;
                                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                                        dgv_sanad1.BeginEdit(true);
                                        Class.Class_pelvevio.rad_alert("سرفصل  " + cod_dg.ToString() + " در سرفصلهای شما موجود نیست لطفا دقت کنید");
                                        return true;
                                    }
                                }
                            }
                        }
                        // Quantity: moves right to the rate column only once the cell holds a
                        // value; otherwise the cursor stays so it cannot be skipped.
                        if (dgv_sanad1.CurrentCell.ColumnIndex == 2)// tedad
                        {
                            if (contorl_id() == true)
                            {
                                if (dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value != null && dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value != DBNull.Value)
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[3];
                                    dgv_sanad1.BeginEdit(true);
                                    return true;
                                }
                                else
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[2];
                                    dgv_sanad1.BeginEdit(true);
                                    return true;
                                }
                            }
                        }
                        // Rate: same rule as quantity, moving on to the total column only when a
                        // value is present.
                        if (dgv_sanad1.CurrentCell.ColumnIndex == 3)// nerkh
                        {
                            if (contorl_id() == true)
                            {
                                if (dgv_sanad1[3, dgv_sanad1.CurrentRow.Index].Value != null && dgv_sanad1[3, dgv_sanad1.CurrentRow.Index].Value != DBNull.Value)
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[4];
                                    dgv_sanad1.BeginEdit(true);
                                    return true;
                                }
                                else
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[3];
                                    dgv_sanad1.BeginEdit(true);
                                    return true;
                                }
                            }
                        }
                        // Total: once it holds a value, a blank DataRow is appended and the cursor
                        // goes to column 0 of the last grid row, starting the next line with its
                        // code.
                        if (dgv_sanad1.CurrentCell.ColumnIndex == 4)// mab_kol
                        {
                            if (contorl_id() == true)
                            {
                                if (dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value != null && dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value != DBNull.Value)
                                {
                                    int i = dgv_sanad1.CurrentCell.RowIndex;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[dgv_sanad1.CurrentCell.ColumnIndex];
                                    //add
                                    dt_f3.Rows.Add(dt_f3.NewRow());
                                    dgv_sanad1.DataSource = dt_f3;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    return true;
                                }
                                else
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[4];
                                    dgv_sanad1.BeginEdit(true);
                                    return true;
                                }
                            }
                        }

                    }
                    //for other cell
                    SendKeys.Send("{tab}");
                    // Returning true tells the framework the key was handled, so the original
                    // Enter is swallowed and only the simulated Tab acts.
                    return true;
                }
            }
            catch { }
            // Any exception raised in the handling above is discarded, and the key then goes
            // through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #endregion

        #region Txt_tarikh
        /// <summary>
        /// Enter in the date box: text still holding underscores from the "13__/__/__" mask is
        /// rejected. Otherwise contorol_format_tarikh_new checks the text and returns the
        /// normalized date in _date, which replaces the text before focus moves on.
        /// </summary>
        private void Txt_tarikh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (txt_tarikh.Text.Contains("_"))
                {
                    Class.Class_pelvevio.msg_mirilor_info("لطفا در وارد نمودن تاریخ دقت فرمائید");
                    txt_tarikh.Focus();
                    return;
                }
                if (Class.Class_pelvevio.contorol_format_tarikh_new(txt_tarikh.Text, out _date) == true)
                {                    
                    txt_tarikh.Text = _date;
                    // The empty-table test keeps this handler and the Leave handler, which both
                    // run when Enter tabs away, from adding two blank rows.
                    if (IsEdit_frm_sanad == false && dt_f3.Rows.Count == 0)
                    {
                        dt_f3.Rows.Add(dt_f3.NewRow());
                        dgv_sanad1.DataSource = dt_f3;
                    }
                    SendKeys.Send("{tab}");
                }
                else
                {
                    txt_tarikh.Focus();
                }
            }
        }

        /// <summary>
        /// Out target shared by both date handlers; it holds the normalized date from the latest
        /// successful check.
        /// </summary>
        string _date = "";

        /// <summary>
        /// Leaving the box runs the same check as Enter and also adds a blank first row when not
        /// editing and the grid is still empty.
        /// </summary>
        private void Txt_tarikh_Leave(object sender, EventArgs e)
        {
            // Without the underscore pre-check used on Enter, any text goes straight to the format
            // check; a failure puts focus back in the box, so the user cannot leave until the date
            // passes.
            if (Class.Class_pelvevio.contorol_format_tarikh_new(txt_tarikh.Text, out _date) == true)
            {
                txt_tarikh.Text = _date;
                if (IsEdit_frm_sanad == false && dt_f3.Rows.Count == 0)
                {
                    dt_f3.Rows.Add(dt_f3.NewRow());
                    dgv_sanad1.DataSource = dt_f3;
                    dgv_sanad1.EndEdit();
                }
                SendKeys.Send("{tab}");
            }
            else
            {
                txt_tarikh.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Enter in this number box jumps focus straight to the date box instead of following tab
        /// order.
        /// </summary>
        private void TxtProNet1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_tarikh.Focus();
            }
        }
    }
}
