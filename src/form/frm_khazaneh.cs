/*
 * Builds a check report screen: it filters check rows for the current id_tbl_sale_mali by check
 * number, check and entry dates, check-code and party-code ranges, shows them in a read-only grid,
 * totals the mab_bed and mab_bes columns, and prints them through a Stimulsoft report. On load the
 * form caches that year's tbl_mirilor rows, and the check-type combo turns their reng_moien_FK
 * values into a code range. Two row lists back the grid, and chk_ switches between them.
 * sum_filter recomputes the three total boxes after each change of grid data, and their
 * TextChanged handlers reformat the numbers for display. Static values on frm_login, frm_main and
 * Frm_Search carry the year, options and search picks in from other forms.
 */
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.form;

namespace Classic.form
{
    public partial class frm_khazaneh : Form
    {
        /// <summary>
        /// Used only to build strToday from the Persian calendar.
        /// </summary>
        PersianCalendar PC = new PersianCalendar();
        /// <summary>
        /// Today's Persian date as yyyy/MM/dd with zero-padded month and day, set during load.
        /// </summary>
        string strToday = "";
        /// <summary>
        /// A single context lives as long as the form and serves the load, combo-cache and print
        /// queries.
        /// </summary>
        readonly Models.DatabaseContext db = new Models.DatabaseContext();

        /// <summary>
        /// min_id_tafsili and max_id_tafsili take the lowest and highest id_tbl_tafsil_FK from
        /// tbl_cod_asnad for the current year, or stay 0. sum_m and sum_m_bes are the mab_bed and
        /// mab_bes totals that sum_filter rebuilds from the grid.
        /// </summary>
        public decimal min_id_tafsili = 0, max_id_tafsili = 0, sum_m = 0, sum_m_bes = 0;

        /// <summary>
        /// Filled once on load and read by comboBoxEx1_SelectedIndexChanged, so the combo needs no
        /// database round trip.
        /// </summary>
        List<Models.tbl_mirilor> lst_tbl_Mirilor = new List<Models.tbl_mirilor>();

        public string adress = "", mob1 = "", tel = "", company = "";
        /// <summary>
        /// Rows bound and printed while chk_ is clear.
        /// </summary>
        private List<class_report.rpt_frm_khazaneh> lst_frm_khazaneh;
        /// <summary>
        /// Rows bound and printed while chk_ is checked.
        /// </summary>
        private List<class_report.rpt_frm_khazaneh> lst_khoroji_frm_khazaneh;

        public frm_khazaneh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape is handled here at form level and returns true, so it stops before dialog-key
        /// processing and does not trigger Btn_Exit_, the form's CancelButton; instead it returns
        /// focus to the check-number box with its text selected. All other keys follow the normal
        /// path.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == Keys.Escape)
            {
                txt_shomareh_check.Focus();
                txt_shomareh_check.SelectAll();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Order matters: the mirilor cache and the branch-column switch must be ready before any
        /// report runs, and the frm_main hand-off is read before being cleared at the end.
        /// </summary>
        private void frm_khazaneh_Load(object sender, EventArgs e)
        {
            var appEF = db.tbl_mirilor
                .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .ToList();

            if (appEF.Count > 0)
            {
                lst_tbl_Mirilor.AddRange(appEF);
            }

            // When any frm_login._pelvevio entry has shobeh set, the four hidden branch columns
            // and the branch input panel are shown.
            if (frm_login._pelvevio.Any(n => n.shobeh == true))
            {
                dgv_khazane.Columns["cod_shobeh"].IsVisible = true;// kol datagridview
                dgv_khazane.Columns["name_shobeh"].IsVisible = true;
                dgv_khazane.Columns["des_shobeh"].IsVisible = true;
                dgv_khazane.Columns["dar_vajhe_shobeh"].IsVisible = true;

                panel1.Visible = true;
            }

            // The entry-date range always starts from Class_pelvevio's default bounds.
            txt_az_date_sanad.Text = Class_pelvevio.az_date();
            txt_ta_date_sanad.Text = Class_pelvevio.ta_date();

            // start check panel
            strToday = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");

            txt_shomareh_check.Focus();
            txt_shomareh_check.SelectAll();

            // Min and Max are separate queries, and a year with no tbl_cod_asnad rows
            // gives zero for both.
            decimal minTafsilMali = db.tbl_cod_asnad.Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(t => (decimal?)t.id_tbl_tafsil_FK).Min() ?? 0;
            decimal maxTafsilMali = db.tbl_cod_asnad.Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(t => (decimal?)t.id_tbl_tafsil_FK).Max() ?? 0;

            // The guards leave both fields at their initial 0 when the year has no rows.
            if (minTafsilMali != 0)
            {
                min_id_tafsili = minTafsilMali;
            }

            if (maxTafsilMali != 0)
            {
                max_id_tafsili = maxTafsilMali;
            }

            // A non-empty frm_main.new_date opens the form with that value as the upper check-date
            // bound, leaving the lower check-date box at its designer text; if
            // show_asnad_in_load_frm_khazaneh is also set, the report runs and the totals are
            // computed right away. Otherwise both check-date boxes get the defaults.
            if (frm_main.new_date != "")
            {
                txt_ta_date_check.Text = frm_main.new_date;

                if (frm_main.show_asnad_in_load_frm_khazaneh)
                {
                    _btn_select_Click(null, null);
                    sum_filter();

                    dgv_khazane.Focus();
                }
            }
            else
            {
                txt_az_date_check.Text = Class_pelvevio.az_date();
                txt_ta_date_check.Text = Class_pelvevio.ta_date();
            }

            // Both statics are reset so the hand-off applies to this opening only and a later
            // opening falls back to the defaults.
            frm_main.show_asnad_in_load_frm_khazaneh = false;
            frm_main.new_date = "";
        }

        /// <summary>
        /// Resets the totals, then walks every grid row adding mab_bed into sum_m and mab_bes into
        /// sum_m_bes, and writes sum_m, sum_m_bes and their difference to the three boxes. Callers
        /// run it after each change of grid data so the boxes match what is shown.
        /// </summary>
        private void sum_filter()
        {
            sum_m_bes = 0;
            sum_m = 0;
            txt_sum_col.Text = "0";
            txt_sum_asnad_bes.Text = "0";
            txt_sum_asnad.Text = "0";

            // Commits any pending cell edit so the loop reads the values that are shown.
            dgv_khazane.EndEdit();

            for (int row = 0; row < dgv_khazane.Rows.Count; row++)
            {
                // A null cell counts as 0; any other value goes through its string form and
                // decimal.Parse.
                decimal asnad_dariaft = 0;
                decimal asnad_bardakht = 0;

                // sum asnad khazane
                asnad_dariaft = dgv_khazane.Rows[row].Cells["mab_bed"].Value != null ? decimal.Parse(dgv_khazane.Rows[row].Cells["mab_bed"].Value.ToString()) : 0;
                asnad_bardakht = dgv_khazane.Rows[row].Cells["mab_bes"].Value != null ? decimal.Parse(dgv_khazane.Rows[row].Cells["mab_bes"].Value.ToString()) : 0;

                sum_m = sum_m + asnad_dariaft;
                sum_m_bes = sum_m_bes + asnad_bardakht;
            }

            txt_sum_asnad.Text = sum_m.ToString();
            txt_sum_asnad_bes.Text = sum_m_bes.ToString();
            // The difference is read back from the two boxes after their TextChanged handlers have
            // reformatted them. Example: mab_bed 500 and 300, mab_bes 200 give sum_m 800,
            // sum_m_bes 200 and 600 here.
            txt_sum_col.Text = (decimal.Parse(txt_sum_asnad.Text) - decimal.Parse(txt_sum_asnad_bes.Text)).ToString();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Part of the Enter-key chain: check number, then the type combo, then the from-date box
        /// (ComboBoxEx1_KeyDown). F8 closes the form, as on the grid and the from-date box.
        /// </summary>
        private void txt_shomareh_check_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    comboBoxEx1.Focus();
                }

                if (e.KeyCode == Keys.F8)
                {
                    Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Strips commas and reformats with thousands separators, for example 1234567 becomes
        /// 1,234,567. Assigning Text raises this handler again, but the second pass produces the
        /// same string, and setting an equal Text raises no further change, so it stops there.
        /// </summary>
        private void txt_sum_asnad_TextChanged(object sender, EventArgs e)
        {
            txt_sum_asnad.Text =
                string.Format("{0:N0}", double.Parse(txt_sum_asnad.Text.Replace(",", "")));
        }

        /// <summary>
        /// Same reformatting as txt_sum_asnad, for the mab_bes total.
        /// </summary>
        private void txt_sum_asnad_bes_TextChanged(object sender, EventArgs e)
        {
            txt_sum_asnad_bes.Text =
                string.Format("{0:N0}", double.Parse(txt_sum_asnad_bes.Text.Replace(",", "")));
        }

        /// <summary>
        /// The difference box is formatted by Class_pelvevio.seh_noghteh instead of the N0 format
        /// used by the other two boxes.
        /// </summary>
        private void txt_sum_col_TextChanged(object sender, EventArgs e)
        {
            txt_sum_col.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_sum_col.Text));
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            new frm_vosol_asnad_daryaftani().ShowDialog();
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            new frm_amalkard().Show();
        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {
            new frm_vosol_asnad_pardakhti().ShowDialog();
        }

        private void buttonItem6_Click(object sender, EventArgs e)
        {
            new frm_vosol_asnad_dargardesh().ShowDialog();
        }

        /// <summary>
        /// Selected index 0 to 4 picks a cached mirilor row, and its reng_moien_FK becomes the
        /// lower check code. The first five digits of that code go to Class_pelvevio.return_ta_cod
        /// to get the upper bound. Any other index leaves the code at 0 and the boxes unchanged.
        /// </summary>
        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal cod_sarfasl_rout = 0;
            if (comboBoxEx1.SelectedIndex == 0)
            {
                // Selected indexes 0 to 4 map to mirilor ids 1, 2, 3, 4 and 11. Each branch
                // expects a cached row for that id in the current year.
                cod_sarfasl_rout = lst_tbl_Mirilor
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.id_tbl_mirilor == 1)
                .Select(a => new { a.reng_moien_FK })
                .FirstOrDefault().reng_moien_FK ?? 0;
            }
            if (comboBoxEx1.SelectedIndex == 1)
            {
                cod_sarfasl_rout = lst_tbl_Mirilor
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.id_tbl_mirilor == 2)
                .Select(a => new { a.reng_moien_FK })
                .FirstOrDefault().reng_moien_FK ?? 0;
            }
            if (comboBoxEx1.SelectedIndex == 2)
            {
                cod_sarfasl_rout = lst_tbl_Mirilor
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.id_tbl_mirilor == 3)
                .Select(a => new { a.reng_moien_FK })
                .FirstOrDefault().reng_moien_FK ?? 0;
            }
            if (comboBoxEx1.SelectedIndex == 3)
            {
                cod_sarfasl_rout = lst_tbl_Mirilor
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.id_tbl_mirilor == 4)
                .Select(a => new { a.reng_moien_FK })
                .FirstOrDefault().reng_moien_FK ?? 0;
            }
            if (comboBoxEx1.SelectedIndex == 4)
            {
                cod_sarfasl_rout = lst_tbl_Mirilor
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.id_tbl_mirilor == 11)
                .Select(a => new { a.reng_moien_FK })
                .FirstOrDefault().reng_moien_FK ?? 0;
            }

            // A zero or missing reng_moien_FK skips the update, so the range boxes keep their
            // earlier text.
            if (cod_sarfasl_rout > 0)
            {
                string sarfasl_rout = cod_sarfasl_rout.ToString().Substring(0, 5);

                txt_az_cod_check.Text = cod_sarfasl_rout.ToString();
                // Parsing to decimal and back normalises the text that return_ta_cod returns.
                txt_ta_cod_check.Text = decimal.Parse(Class_pelvevio.return_ta_cod(sarfasl_rout)).ToString();
            }

            cod_sarfasl_rout = 0;
        }

        private void Dgv_khazane_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Close();
            }
        }

        private void Txt_az_date_check_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Close();
            }
        }

        private void Txt_az_date_check_TextChanged(object sender, EventArgs e)
        {
        }

        private void Txt_ta_date_check_TextChanged(object sender, EventArgs e)
        {
        }

        private void GroupPanel1_Click(object sender, EventArgs e)
        {
        }

        private void ButtonItem4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// On leaving the box, the typed code is passed through return_az_cod;
        /// Txt_ta_cod_check_Leave and the two party-code handlers do the same with their matching
        /// helper.
        /// </summary>
        private void Txt_az_cod_check_Leave(object sender, EventArgs e)
        {
            txt_az_cod_check.Text = Class_pelvevio.return_az_cod(txt_az_cod_check.Text);
        }

        private void Txt_ta_cod_check_Leave(object sender, EventArgs e)
        {
            txt_ta_cod_check.Text = Class_pelvevio.return_ta_cod(txt_ta_cod_check.Text);
        }

        /// <summary>
        /// The template is chosen by the same shobeh flag that shows the branch columns. A usable
        /// template with at least one grid row is loaded, filled and shown. A usable template with
        /// an empty grid gives only a message. Otherwise the user is asked whether to fetch the
        /// file.
        /// </summary>
        private void _btn_print_Click(object sender, EventArgs e)
        {
            string nameRptFile = "";

            if (frm_login._pelvevio.Any(n => n.shobeh == true))
            {
                nameRptFile = "rpt_frm_khazaneh_shobeh.mrt";
            }
            else
            {
                nameRptFile = "rpt_frm_khazaneh.mrt";
            }

            if (Class_pelvevio.any_print(nameRptFile))
            {
                if (dgv_khazane.RowCount != 0)
                {
                    // Only the company name is taken; with no tbl_company row for the year, the
                    // field keeps its earlier value.
                    var ios = db.tbl_company
                       .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                       .FirstOrDefault();

                    if (ios != null)
                    {
                        company = ios.co_name;
                    }

                    StiReport Report = new StiReport();

                    Report.Load(Application.StartupPath + "\\Report\\" + nameRptFile);
                    // Compile runs before the variables are assigned, and every filter and total
                    // passes in as the box text, so totals arrive already formatted.
                    Report.Compile();

                    Report["az_date"] = txt_az_date_check.Text;
                    Report["ta_date"] = txt_ta_date_check.Text;

                    Report["az_date_sanad"] = txt_az_date_sanad.Text;
                    Report["ta_date_sanad"] = txt_ta_date_sanad.Text;

                    Report["az_cod_check"] = txt_az_cod_check.Text;
                    Report["ta_cod_check"] = txt_ta_cod_check.Text;

                    Report["des"] = txt_des.Text;

                    Report["sum_bed"] = txt_sum_asnad.Text;
                    Report["sum_bes"] = txt_sum_asnad_bes.Text;
                    Report["sum_m"] = txt_sum_col.Text;

                    Report["company"] = company;

                    // The printed list follows chk_, the same switch that picks the grid's data
                    // source, sorted by date_check.
                    if (chk_.Checked)
                    {
                        List<class_report.rpt_frm_khazaneh> lst = lst_khoroji_frm_khazaneh.OrderBy(a => (a.date_check)).ToList();

                        Report.RegData("amalkard", lst);
                    }
                    else
                    {
                        List<class_report.rpt_frm_khazaneh> lst = lst_frm_khazaneh.OrderBy(a => (a.date_check)).ToList();

                        Report.RegData("amalkard", lst);
                    }

                    Report.Render();
                    Report.ShowWithRibbonGUI();

                    // Totals are recomputed after the viewer opens, from the current grid rows.
                    sum_filter();
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                }
            }
            else
            {
                if (MessageBoxFarsi.Show("در صورت وصل بودن به اینترنت فایل مربوطه دانلود شود ؟ \nآیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo) == DialogResult.Yes)
                {
                    string link = "";

                    if (nameRptFile == "rpt_frm_khazaneh.mrt")
                    {
                        link = "https://files.example/reports/rpt_frm_khazaneh.mrt";
                    }
                    else
                    {
                        link = "https://files.example/reports/rpt_frm_khazaneh_shobeh.mrt";
                    }

                    // The template name and its matching link go to
                    // class_report.link_rpt_in_copy_in_report_folder.
                    class_report.link_rpt_in_copy_in_report_folder(nameRptFile, link);
                }
            }
        }

        /// <summary>
        /// Swaps the grid between the two lists. When both lists are null, only the message appears
        /// and the grid keeps its data. When the chosen list is null or empty, the grid is cleared
        /// and the message appears. sum_filter runs in every case, so the boxes show zeros after a
        /// clear.
        /// </summary>
        private void Chk__CheckedChanged(object sender, EventArgs e)
        {
            // bejast asnadi ke az frm_khazaneh kharej shode
            if (lst_frm_khazaneh != null || lst_khoroji_frm_khazaneh != null)
            {
                if (chk_.Checked)
                {
                    if (lst_khoroji_frm_khazaneh != null && lst_khoroji_frm_khazaneh.Count > 0)
                    {
                        // The source is cleared before rebinding, and ToList binds a new list, so
                        // the grid never holds the field list itself.
                        dgv_khazane.DataSource = null;

                        dgv_khazane.DataSource = lst_khoroji_frm_khazaneh.ToList();
                        dgv_khazane.Focus();
                    }
                    else
                    {
                        dgv_khazane.DataSource = null;
                        Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                    }
                }
                else
                {
                    if (lst_frm_khazaneh != null && lst_frm_khazaneh.Count > 0)
                    {
                        dgv_khazane.DataSource = null;

                        dgv_khazane.DataSource = lst_frm_khazaneh.ToList();
                        dgv_khazane.Focus();
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                        dgv_khazane.DataSource = null;
                    }
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            }

            sum_filter();
        }

        private void LabelX3_Click(object sender, EventArgs e)
        {
        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the last branch box moves focus to the report button, ending the Enter chain
        /// there.
        /// </summary>
        private void Txt_des_shobeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                _btn_select.Focus();
            }
        }

        private void LabelX6_Click(object sender, EventArgs e)
        {
        }

        private void Txt_az_cod_check_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Normalises the lower party code through return_az_cod, as for the check-code boxes.
        /// </summary>
        private void Txt_az_cod_taraf_Leave(object sender, EventArgs e)
        {
            txt_az_cod_taraf.Text = Class_pelvevio.return_az_cod(txt_az_cod_taraf.Text);
        }

        private void Txt_ta_cod_taraf_Leave(object sender, EventArgs e)
        {
            txt_ta_cod_taraf.Text = Class_pelvevio.return_ta_cod(txt_ta_cod_taraf.Text);
        }

        private void Chk_by_cod_taraf_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ComboBoxEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_az_date_check.Focus();
            }
        }

        /// <summary>
        /// After the modal search closes, its static CodSarfaslDgvFrmSearch fills both party-code
        /// bounds, so the range covers one party.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();

            txt_az_cod_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// Only the upper party-code bound takes the search result, which widens or narrows an
        /// existing range.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();

            txt_ta_cod_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }
    }
}
