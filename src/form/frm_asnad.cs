/*
 * Registers received cheques against one customer in a Windows Forms screen. The user first picks
 * the customer through Frm_Search, which fills lbl_name and txt_cod. Each grid row then holds one
 * cheque: code, cheque number, date, description and amount. ProcessCmdKey turns Enter into Tab,
 * and on the way it opens the search or checks the date. dg_asnad_CellEnter reformats dates and
 * enables saving. Saving validates the rows through Class_pelvevio.control_check, writes each row
 * as two tbl_hesab entries and one tbl_khazaneh entry under one document number, and then clears
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using BehComponents;

namespace Classic.form
{
    public class frm_asnad : Form
    {
        /// <summary>
        /// Context used by the private control_check duplicate lookup; _btn_save_Click replaces it
        /// with a fresh context for every row it writes.
        /// </summary>
        DatabaseContext db = new DatabaseContext();

        public decimal id_tbl_tafsili = 0;
        public string shomare_check = "";
        /// <summary>
        /// Filled through the out parameter of Class_pelvevio.contorol_format_tarikh_new when Enter
        /// is pressed in the date column. _btn_save_Click declares a local of the same name and
        /// reads the grid instead.
        /// </summary>
        public string date_check = "";
        public string des = "";
        public decimal mab_bed = 0;
        /// <summary>
        /// Static flag read by ProcessCmdKey: only when it equals 1 does Enter on a row with an
        /// empty code cell open the account search.
        /// </summary>
        public static decimal id_tbl_mirilor_frm_asnad = 0;
        /// <summary>
        /// Static, set to 1 for every saved row and stored as mahiyat_hesab_FK of the tbl_khazaneh
        /// entry.
        /// </summary>
        public static decimal noe_check = 0;
        public decimal id_yekta = 0;
        public decimal sanad_sh = 0;
        /// <summary>
        /// Document number of the last row written, shown in the success message once the save loop
        /// ends.
        /// </summary>
        public decimal sh_sanad_by_message_box = 0;
        public static string form_name = "";

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX _btn_exit;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btn_search;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_cod;
        private TextBoxtest.TxtProNet txt_date_sanad;
        private System.Windows.Forms.DataGridView dg_asnad;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ContextMenuBar right_click;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem عملکردحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        /// <summary>
        /// The grid columns are read both by name and by index (0 code, 1 cheque number, 2 date, 3
        /// description, 4 amount). Their order in the AddRange inside InitializeComponent must stay
        /// in step with both.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgid_tbl_tafsili_FK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgshomare_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgdate_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgdes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgmab_bed;
        private System.ComponentModel.IContainer components = null;

        public frm_asnad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Intercepts Escape and Enter before the focused control sees them. Returning true
        /// consumes the key, which keeps the caret in the current cell after a validation warning.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape while a grid cell is being edited moves the current cell to column 0 of
                // the same row.
                if (keyData == System.Windows.Forms.Keys.Escape)
                {
                    if (this.ActiveControl.GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    {
                        dg_asnad.CurrentCell = dg_asnad.Rows[dg_asnad.CurrentCell.RowIndex].Cells[0];
                    }
                }


                // Enter inside a grid cell runs column-specific checks. Enter anywhere else skips
                // them, and both cases end by sending Tab.
                if (keyData == System.Windows.Forms.Keys.Return)
                {
                    if (this.ActiveControl.GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    {
                        // Enter on a row with an empty code cell opens the account search when
                        // id_tbl_mirilor_frm_asnad is 1, whatever column is current. The chosen code
                        // goes into column 0, and column 3 gets the account name, a fixed
                        // separator word and the customer name.
                        if (dg_asnad.CurrentRow.Cells["dgid_tbl_tafsili_FK"].Value == null && id_tbl_mirilor_frm_asnad == 1)
                        {
                            Frm_Search.id_tbl_mirilor = 1;
                            new Frm_Search().ShowDialog();
                            dg_asnad[0, dg_asnad.CurrentRow.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch;
                            dg_asnad[3, dg_asnad.CurrentRow.Index].Value = Frm_Search.NameSarfaslDgvFrmSearch + "  داده  " + lbl_name.Text;
                        }

                        // A second path to the search that fires only in column 0 and ignores
                        // id_tbl_mirilor_frm_asnad. If the block above already filled the code,
                        // this one does nothing.
                        if (dg_asnad.CurrentCell.ColumnIndex == 0)
                        {
                            if (dg_asnad.CurrentRow.Cells[0].Value == null)
                            {
                                Frm_Search.id_tbl_mirilor = 1;
                                new Frm_Search().ShowDialog();
                                dg_asnad[0, dg_asnad.CurrentRow.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch;
                                dg_asnad[3, dg_asnad.CurrentRow.Index].Value = Frm_Search.NameSarfaslDgvFrmSearch + "  داده  " + lbl_name.Text;
                            }
                        }
                        // در صورتی که در سلول شماره چک باشیم

                        if (dg_asnad.CurrentCell.ColumnIndex == 1)
                        {
                            // Leaving the cheque-number column pre-fills the date column with
                            // frm_main.start_date, overwriting any date already typed there.
                            dg_asnad[2, dg_asnad.CurrentRow.Index].Value = frm_main.start_date;
                            dg_asnad.EndEdit();
                            // EndEdit first commits the typed text to the cell Value; without it
                            // an edit in progress would still read as null.
                            if (dg_asnad[1, dg_asnad.CurrentRow.Index].Value == null )
                            {
                                MessageBoxFarsi.Show("لطفا شماره چک را وارد نمائید", "آرین", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                                return true;
                            }
                        }
                        // در صورتی که در سلول تاریخ باشیم
                        if (dg_asnad.CurrentCell.ColumnIndex == 2)
                        {
                            // Commits the edited date so the checks below see what was typed.
                            dg_asnad.EndEdit();
                            // Because && binds before ||, the length test below rejects strings
                            // shorter than 8 or longer than 10. For example "1402/5/1" (8
                            // characters) passes, while "1402/5" (6) and "1402/05/011" (11) are
                            // refused.
                            if (dg_asnad[2, dg_asnad.CurrentRow.Index].Value == null )
                            {
                                MessageBoxFarsi.Show("لطفا تاریخ چک را وارد نمائید", "آرین", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                                return true;
                            }
                            else if (dg_asnad[2, dg_asnad.CurrentRow.Index].Value.ToString().Length>10 || dg_asnad[2, dg_asnad.CurrentRow.Index].Value.ToString().Length<8 && dg_asnad[2, dg_asnad.CurrentRow.Index].Value.ToString().Length!=9)
                            {
                                MessageBoxFarsi.Show("تاریخ وارده اشتباه میباشد ، لطفا تاریخ چک را درست وارد نمائید", "آرین", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                                return true;
                            }
                            else
                            {
                              string tarikh = dg_asnad.CurrentRow.Cells[2].Value.ToString();
                              // Converts the accepted date and stores the result in the date_check
                              // field; the cell itself is rewritten later by dg_asnad_CellEnter.
                              Class_pelvevio.contorol_format_tarikh_new(tarikh, out date_check);
                            }
                        }
                    }
                    // Every Enter that gets here moves focus on as a Tab and is consumed, whatever
                    // control had focus.
                    SendKeys.Send("{tab}");
                    return true;
                }
            }
            catch
            {
            }
            // Any exception in the handling above is swallowed. Enter then still becomes a Tab
            // here, and the key also goes on to the base handler.
            if (keyData == System.Windows.Forms.Keys.Return) SendKeys.Send("{tab}");
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Puts focus on the search button and fills the document date from Class_pelvevio.ta_date.
        /// Switching off AutoGenerateColumns keeps the designer columns, which the code addresses
        /// by index, as the only columns.
        /// </summary>
        private void frm_asnad_Load(object sender, EventArgs e)
        {
            btn_search.Focus();
            txt_date_sanad.Text = Class_pelvevio.ta_date();
            dg_asnad.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Row checks done inside this form. A row with no code shows a warning and returns true. A
        /// missing or "0" cheque number or date returns false, as does a cheque already stored with
        /// the same number, code and a positive debit. A cheque number repeated in a later row also
        /// returns false.
        /// </summary>
        private bool control_check()
        {
            decimal idTafsili;
            decimal mab_bed;
            string DateSarResid;
            string shomare_chck;
            // Rows.Count - 1 skips the grid's trailing new-entry row; the same bound is used in
            // every save loop.
            for (int i = 0; i < dg_asnad.Rows.Count - 1; i++)
            {
                idTafsili = dg_asnad.Rows[i].Cells["dgid_tbl_tafsili_FK"].Value != null ? decimal.Parse(dg_asnad.Rows[i].Cells["dgid_tbl_tafsili_FK"].Value.ToString()) : 0;
                if (idTafsili == 0)
                {
                    MessageBoxFarsi.Show(".کد چک اشتباه است ، لطفا در انتخاب کد تفصیل دقت نمائید", "آرین", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                    return true;
                }

                DateSarResid = dg_asnad.Rows[i].Cells["dgdate_check"].Value != null ? dg_asnad.Rows[i].Cells["dgdate_check"].Value.ToString() : "";
                shomare_chck = dg_asnad.Rows[i].Cells["dgshomare_check"].Value != null && dg_asnad.Rows[i].Cells["dgshomare_check"].Value.ToString().Trim().Length > 0 ? dg_asnad.Rows[i].Cells["dgshomare_check"].Value.ToString() : "";
                mab_bed = dg_asnad.Rows[i].Cells["dgmab_bed"].Value != null ? decimal.Parse(dg_asnad.Rows[i].Cells["dgmab_bed"].Value.ToString()) : 0;

                if (shomare_chck == "" || shomare_chck == "0")
                {
                    MessageBoxFarsi.Show("لطفا دقت نمائید چک ثبت شده دارای شماره چک نیست !!", "هشدار", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                    return false;
                }
                if (DateSarResid == "" || DateSarResid == "0")
                {
                    MessageBoxFarsi.Show("لطفا دقت نمائید چک ثبت شده دارای تاریخ سررسید چک نیست !!", "هشدار", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                    return false;
                }

                // Looks in tbl_hesab for an entry with this cheque number, code and debit amount,
                // and takes only the first match.
                var find_double_row = db.tbl_hesab.Where(c => c.shomare_check == shomare_chck.ToString() && c.id_tbl_tafsili_FK == idTafsili && c.mab_bed.Value == mab_bed).Select(c => new
                {
                    c.shomare_check,
                    c.mab_bed,
                    c.sh_sanad
                }).FirstOrDefault();

                if (find_double_row != null)
                {
                    if (find_double_row.mab_bed.Value > 0)
                    {
                        MessageBoxFarsi.Show("شماره چک " + find_double_row.shomare_check + "قبلا در سند " + find_double_row.sh_sanad + "ثبت شده است", "هشدار", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                        return false;
                    }
                }
                // Compares the row only with later rows, so each pair is checked once. With rows
                // A, B, A, the third row matches the first when i is 0.
                for (int j = i + 1; j < dg_asnad.Rows.Count - 1; j++)
                {
                    string shomare_check = "";
                    shomare_check = dg_asnad.Rows[j].Cells["dgshomare_check"].Value != null && dg_asnad.Rows[j].Cells["dgshomare_check"].Value.ToString().Trim().Length > 0 ? dg_asnad.Rows[j].Cells["dgshomare_check"].Value.ToString() : "";
                    if (shomare_check == shomare_chck)
                    {
                        Class_pelvevio.rad_alert("شماره چک " + shomare_chck + "را تکراری ثبت کردید");
                        return false;
                    }
                }
            }
            return true;
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // An empty lbl_name means no customer was chosen; the else branch then opens the
            // customer search instead of saving.
            if (lbl_name.Text != string.Empty)
            {
                #region datatable_in_signed

                // The grid is copied into a DataTable, with empty cells as 0 or "", for
                // Class_pelvevio.control_check. Nothing is posted unless that check returns true.
                DataTable Dt = new DataTable();
                Dt.Columns.Add("dgid_tbl_tafsili_FK", typeof(decimal));
                Dt.Columns.Add("dgshomare_check", typeof(string));
                Dt.Columns.Add("dgdate_check", typeof(string));
                Dt.Columns.Add("dgmab_bed", typeof(decimal));

                for (int i = 0; i < dg_asnad.Rows.Count - 1; i++)
                {
                    Dt.Rows.Add(Dt.NewRow());
                    Dt.Rows[i]["dgid_tbl_tafsili_FK"] = dg_asnad.Rows[i].Cells["dgid_tbl_tafsili_FK"].Value != null ? decimal.Parse(dg_asnad.Rows[i].Cells["dgid_tbl_tafsili_FK"].Value.ToString()) : 0;
                    Dt.Rows[i]["dgshomare_check"] = dg_asnad.Rows[i].Cells["dgshomare_check"].Value != null && dg_asnad.Rows[i].Cells["dgshomare_check"].Value.ToString().Trim().Length > 0 ? dg_asnad.Rows[i].Cells["dgshomare_check"].Value.ToString() : "";
                    Dt.Rows[i]["dgdate_check"] = dg_asnad.Rows[i].Cells["dgdate_check"].Value != null ? dg_asnad.Rows[i].Cells["dgdate_check"].Value.ToString() : "";
                    Dt.Rows[i]["dgmab_bed"] = dg_asnad.Rows[i].Cells["dgmab_bed"].Value != null ? decimal.Parse(dg_asnad.Rows[i].Cells["dgmab_bed"].Value.ToString()) : 0;
                }
                // Class_pelvevio.control_check gets only code, cheque number, date and amount; the
                // description is not passed.
                if (!Class_pelvevio.control_check(Dt))
                    return;

                #endregion

                decimal id_yekta_2 = 0;
                decimal sh_sanad = 0;
                string shomare_check = "";
                decimal cod_tar = 0;
                string date_check = "";
                string des1 = "";
                decimal mab_bed = 0;
                decimal mab_bes = 0;
                decimal noe_sanad = 1;



               
                // One document number is taken before the loop and shared by every row of this
                // save.
                sh_sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                for (int i = 0; i < dg_asnad.Rows.Count - 1; i++)
                {

                    // A new base id is fetched for each row. The row's debit entry gets that id
                    // and its credit entry gets the id plus one.
                    id_yekta_2 = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                    // decimal.Parse here reads the cell text, so the code, cheque number, date and
                    // amount cells are expected to hold values for every row.
                    cod_tar = decimal.Parse(dg_asnad.Rows[i].Cells["dgid_tbl_tafsili_FK"].Value.ToString());
                    noe_check = 1;
                    shomare_check = dg_asnad.Rows[i].Cells["dgshomare_check"].Value.ToString();
                    date_check = dg_asnad.Rows[i].Cells["dgdate_check"].Value.ToString();
                    des1 = dg_asnad.Rows[i].Cells["dgdes"].Value != null ? dg_asnad.Rows[i].Cells["dgdes"].Value.ToString() : "";
                    mab_bed = decimal.Parse(dg_asnad.Rows[i].Cells["dgmab_bed"].Value.ToString());
                    // A zero amount puts the cursor on the amount cell and deletes, by document
                    // number, the tbl_hesab entries this save already wrote, then stops.
                    if (mab_bed == 0)
                    {
                        MessageBoxFarsi.Show("لطفا مبلغ چک به شماره  " + shomare_check + "را مشخص نمائید", "آرین",
                                             MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning,
                                             MessageBoxFarsiDefaultButton.Button1);
                        dg_asnad.CurrentCell = dg_asnad.Rows[i].Cells[4];
                        Class_pelvevio.deleted_tbl_hesab_by_sh_sanad(sh_sanad);
                        return;

                    }
                    else if (cod_tar > 0)
                    {
                        // A code that Class_pelvevio.vojood_darad rejects only raises an alert.
                        // The loop goes on to the next row without writing this one.
                        if (!Class_pelvevio.vojood_darad(cod_tar))
                        {
                            // پیغام داده شود که سرفصل ... تعریف شده نیست
                            Class_pelvevio.rad_alert("سرفصل " + cod_tar + " تعریف شده نیست");
                        }
                        else
                        {
                            db = new DatabaseContext();
                            // Debit side: the cheque code from the grid is debited with the full
                            // amount.
                            var tbl_hesab_first_row = new tbl_hesab()
                            {
                                id_yekta_tbl_hesab = id_yekta_2,
                                sh_sanad = sh_sanad,
                                date_sanad = txt_date_sanad.Text.Trim(),
                                id_tbl_tafsili_FK = cod_tar,
                                shomare_check = shomare_check,
                                date_check = date_check,
                                des = des1,
                                mab_bed = mab_bed,
                                mab_bes = mab_bes,
                                noe_sanad = noe_sanad,
                                id_tbl_sale_mali_FK=frm_login.id_tbl_sale_mali,

                            };

                            db.tbl_hesab.Add(tbl_hesab_first_row);
                            // Each SaveChanges runs on its own, so entries already saved remain if
                            // a later call fails.
                            db.SaveChanges();

                            // Credit side: the customer code from txt_cod is credited with the
                            // same amount. With an amount of 5,000,000, the first entry has
                            // mab_bed 5,000,000 and this one has mab_bes 5,000,000.
                            var tbl_hesab_second_row = new tbl_hesab()
                            {
                                id_yekta_tbl_hesab = id_yekta_2+1,
                                sh_sanad = sh_sanad,
                                date_sanad = txt_date_sanad.Text.Trim(),
                                id_tbl_tafsili_FK = decimal.Parse(txt_cod.Text.Trim()),
                                shomare_check = shomare_check,
                                date_check = date_check,
                                des = des1,
                                mab_bed =0,
                                mab_bes = tbl_hesab_first_row.mab_bed,
                                noe_sanad = noe_sanad,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,

                            };

                            db.tbl_hesab.Add(tbl_hesab_second_row);
                            db.SaveChanges();

                            // Treasury entry linked to the debit entry's id, marked not yet
                            // collected, with this document as its incoming document and 0 as its
                            // outgoing one. Its cod_tar is the customer code.
                            var tbl_khazaneh_check = new tbl_khazaneh()
                            {
                                id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                                id_yekta_tbl_hesab_FK = tbl_hesab_first_row.id_yekta_tbl_hesab,
                                mahiyat_hesab_FK = noe_check,
                                vosol_shodeh = false,
                                sanad_vorodi = tbl_hesab_first_row.sh_sanad,
                                sanad_khoroji = 0,
                                shomare_check = shomare_check,
                                cod_tar = tbl_hesab_second_row.id_tbl_tafsili_FK,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,

                            };
                            db.tbl_khazaneh.Add(tbl_khazaneh_check);
                            db.SaveChanges();
                            sh_sanad_by_message_box = tbl_hesab_first_row.sh_sanad;

                        }

                    }
                    else
                    {
                        // A code of zero or less stops the save at this row; nothing more is
                        // written.
                        Class_pelvevio.rad_alert("سرفصل " + cod_tar + "را اصلاح نمائید");
                        return;
                    }

                }

                // Shows the number of the last document written. If no row was written,
                // sh_sanad_by_message_box still holds its earlier value.
                MessageBoxFarsi.Show("اطلاعات در سند شماره " + sh_sanad_by_message_box + "به درستی ثبت گردید", "آرین", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning,
                               MessageBoxFarsiDefaultButton.Button1);
               
                // Clears the rows and the customer so the next batch begins empty; the save button
                // stays off until dg_asnad_CellEnter finds a complete row again.
                dg_asnad.Rows.Clear();
                txt_cod.Clear();
                lbl_name.ResetText();
                _btn_save.Enabled = false;
                   
               
            }
            else
            {
                MessageBoxFarsi.Show("لطفا طرف حساب رامشخص نمائید", "آرین", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning,
                                           MessageBoxFarsiDefaultButton.Button1);
                // Opens the customer search so one can be chosen; the user must then press save
                // again.
                if (lbl_name.Text == string.Empty)
                {
                    find_cod_taraf_check();
                    return;
                }
            }
        }

        private void _btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            find_cod_taraf_check();
        }

        /// <summary>
        /// Sets the search filter to the heading id found by name and financial year, or to 100
        /// when that lookup returns 0. It then shows Frm_Search modally and copies the chosen name
        /// and code into lbl_name and txt_cod. Class_pelvevio.search_defulte is called only after
        /// both values have been read.
        /// </summary>
        private void find_cod_taraf_check()
        {
            // نام سر فصل بدهکاران خزانه
            if (Class_pelvevio.find_id_tbl_mirilor_by_name_sarfasl_and_id_tbl_sale_mali("بدهکاران", frm_login.id_tbl_sale_mali) != 0)
            {
                Frm_Search.id_tbl_mirilor = Class_pelvevio.find_id_tbl_mirilor_by_name_sarfasl_and_id_tbl_sale_mali("بدهکاران", frm_login.id_tbl_sale_mali);
            }
            else
            {
                Frm_Search.id_tbl_mirilor = 100;
            }

            new Frm_Search().ShowDialog();
            lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            Class_pelvevio.search_defulte();
        }

        #region right_click

        /// <summary>
        /// Opens the account-activity form without blocking this one.
        /// </summary>
        private void عملکردحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_amalkard().Show();
        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new form.frm_cal().Show();
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Runs on every cell entry. It rewrites each row's date through
        /// Class_pelvevio.contorol_format_tarikh, and turns saving on when any row has both a code
        /// and an amount. This loop includes the new-entry row, and nothing here turns saving off.
        /// </summary>
        private void dg_asnad_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            string tarikh = "";
            for (int i = 0; i < dg_asnad.Rows.Count; i++)
            {
                if (dg_asnad.Rows[i].Cells[2].Value != null)
                {
                    tarikh = dg_asnad.Rows[i].Cells[2].Value.ToString();
                    dg_asnad.Rows[i].Cells[2].Value = Class_pelvevio.contorol_format_tarikh(tarikh);
                }


                if (dg_asnad.Rows[i].Cells[0].Value != null && dg_asnad.Rows[i].Cells[4].Value != null)
                {
                    _btn_save.Enabled = true;
                }
            }
        }

        private void btn_search_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+D: after confirmation, removes the current row if its code cell is filled.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
           
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟",
                                     "هشدار",
                                     MessageBoxFarsiButtons.YesNo,
                                     MessageBoxFarsiIcon.Question,
                                     MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                // EndEdit commits any open edit before the current row is read or removed.
                dg_asnad.EndEdit();
                if (dg_asnad.CurrentRow.Cells[0].Value != null)
                {
                    dg_asnad.Rows.RemoveAt(dg_asnad.CurrentRow.Index);
                    // A count of 1 means only the new-entry row is left, so there is nothing to
                    // save.
                    if ((dg_asnad.Rows.Count - 1) == 0)
                    {
                        _btn_save.Enabled = false;
                    }
                }
                else
                {
                    MessageBox.Show("سطر انتخابی خالیست لطفا دقت فرمائید", "آرین");
                }
            }
           
        }

        /// <summary>
        /// Ctrl+Delete: after confirmation, drops every row and disables saving.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟",
                                    "هشدار",
                                    MessageBoxFarsiButtons.YesNo,
                                    MessageBoxFarsiIcon.Question,
                                    MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                dg_asnad.EndEdit();
                dg_asnad.Rows.Clear();
                _btn_save.Enabled = false;
            }
          
        }

        /// <summary>
        /// The Del-key delete: parses the current row's code as an int and removes the row after
        /// confirmation. Unlike the menu delete, it leaves the save button as it is.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            int id_tbl_tafsili = 0;
            id_tbl_tafsili = dg_asnad.CurrentRow.Cells["dgid_tbl_tafsili_FK"].Value != null ? int.Parse(dg_asnad.CurrentRow.Cells["dgid_tbl_tafsili_FK"].Value.ToString()) : 0;
            if (id_tbl_tafsili != 0)
            {
                if (MessageBoxFarsi.Show("آیا حاضر به حذف رکورد انتخاب شده هستید ؟", "آرین", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    dg_asnad.Rows.RemoveAt(dg_asnad.CurrentRow.Index);
                }
            }
            else
            {
                Class_pelvevio.rad_alert("لطفــا سـطـر مورد نــظـر بــرای حـذف را انتخـــاب نمائـــید");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Save starts disabled and is bound to F2, Delete to Del and Exit to
        /// F8. The context menu binds F4, Ctrl+D, Ctrl+Delete, F10 and F8. The grid enters edit
        /// mode on cell entry, which is why ProcessCmdKey checks for
        /// DataGridViewTextBoxEditingControl. The amount column shows "#,0" and displays "0" for
        /// empty cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_asnad));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.عملکردحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.right_click = new DevComponents.DotNetBar.ContextMenuBar();
            this.btn_search = new DevComponents.DotNetBar.ButtonX();
            this.txt_cod = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_date_sanad = new TextBoxtest.TxtProNet();
            this.dg_asnad = new System.Windows.Forms.DataGridView();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this._btn_exit = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.dgid_tbl_tafsili_FK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgshomare_check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgdate_check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgdes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgmab_bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.right_click)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_asnad)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.ContextMenuStrip = this.contextMenuStrip1;
            this.panelEx1.Controls.Add(this.groupPanel2);
            this.panelEx1.Controls.Add(this.groupPanel1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(558, 403);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملکردحسابToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2,
            this.ماشینحسابToolStripMenuItem,
            this.toolStripMenuItem1,
            this.خروجToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(189, 120);
            // 
            // عملکردحسابToolStripMenuItem
            // 
            this.عملکردحسابToolStripMenuItem.Name = "عملکردحسابToolStripMenuItem";
            this.عملکردحسابToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.عملکردحسابToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.عملکردحسابToolStripMenuItem.Text = "عملکرد حساب";
            this.عملکردحسابToolStripMenuItem.Click += new System.EventHandler(this.عملکردحسابToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.toolStripMenuItem3.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItem3.Text = "حذف یک رکورد";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItem2.Text = "حذف کلی";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.ماشینحسابToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(185, 6);
            // 
            // خروجToolStripMenuItem
            // 
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.ContextMenuStrip = this.contextMenuStrip1;
            this.groupPanel2.Controls.Add(this.contextMenuBar1);
            this.groupPanel2.Controls.Add(this.right_click);
            this.groupPanel2.Controls.Add(this.btn_search);
            this.groupPanel2.Controls.Add(this.txt_cod);
            this.groupPanel2.Controls.Add(this.txt_date_sanad);
            this.groupPanel2.Controls.Add(this.dg_asnad);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.lbl_name);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(558, 360);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Location = new System.Drawing.Point(186, 74);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(75, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 37;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // right_click
            // 
            this.right_click.AntiAlias = true;
            this.right_click.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.right_click.IsMaximized = false;
            this.right_click.Location = new System.Drawing.Point(105, 78);
            this.right_click.Name = "right_click";
            this.right_click.Size = new System.Drawing.Size(75, 25);
            this.right_click.Stretch = true;
            this.right_click.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.right_click.TabIndex = 36;
            this.right_click.TabStop = false;
            this.right_click.Text = "contextMenuBar1";
            // 
            // btn_search
            // 
            this.btn_search.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search.Location = new System.Drawing.Point(332, 35);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(32, 23);
            this.btn_search.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search.TabIndex = 0;
            this.btn_search.Text = "...";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            this.btn_search.Leave += new System.EventHandler(this.btn_search_Leave);
            // 
            // txt_cod
            // 
            this.txt_cod.BackColor = System.Drawing.Color.White;
            this.txt_cod.Border.Class = "TextBoxBorder";
            this.txt_cod.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_cod.DisabledBackColor = System.Drawing.Color.White;
            this.txt_cod.ForeColor = System.Drawing.Color.Black;
            this.txt_cod.Location = new System.Drawing.Point(371, 31);
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.PreventEnterBeep = true;
            this.txt_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_cod.TabIndex = 7;
            // 
            // txt_date_sanad
            // 
            this.txt_date_sanad.AutoSprator = false;
            this.txt_date_sanad.EnterToTab = true;
            this.txt_date_sanad.EscToClose = true;
            this.txt_date_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_date_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_date_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_date_sanad.FocusTextSelect = true;
            this.txt_date_sanad.Location = new System.Drawing.Point(30, 31);
            this.txt_date_sanad.MessageEmptyShowDialog = false;
            this.txt_date_sanad.MessegeEmpty = "";
            this.txt_date_sanad.MessegeEmptyInFormRight = true;
            this.txt_date_sanad.MessegeEmptyShowInForm = false;
            this.txt_date_sanad.Name = "txt_date_sanad";
            this.txt_date_sanad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_date_sanad.Size = new System.Drawing.Size(100, 27);
            this.txt_date_sanad.TabIndex = 4;
            this.txt_date_sanad.Text = "13__/__/__";
            this.txt_date_sanad.TypeAllChar = false;
            this.txt_date_sanad.TypeDateShamsi = true;
            this.txt_date_sanad.TypeEnglishOnly = false;
            this.txt_date_sanad.TypeFarsiOnly = false;
            this.txt_date_sanad.TypeNumricOnly = false;
            this.txt_date_sanad.TypeOtherChar = "";
            // 
            // dg_asnad
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            this.dg_asnad.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_asnad.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_asnad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_asnad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgid_tbl_tafsili_FK,
            this.dgshomare_check,
            this.dgdate_check,
            this.dgdes,
            this.dgmab_bed});
            this.dg_asnad.ContextMenuStrip = this.contextMenuStrip1;
            this.dg_asnad.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg_asnad.Location = new System.Drawing.Point(0, 121);
            this.dg_asnad.MultiSelect = false;
            this.dg_asnad.Name = "dg_asnad";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_asnad.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_asnad.RowHeadersVisible = false;
            this.dg_asnad.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle4.NullValue = null;
            this.dg_asnad.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_asnad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_asnad.Size = new System.Drawing.Size(552, 230);
            this.dg_asnad.TabIndex = 0;
            this.dg_asnad.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_asnad_CellEnter);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(332, 94);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(220, 23);
            this.labelX3.TabIndex = 26;
            this.labelX3.Text = "تعداد چکهای داده شده جهت تسویه حساب:";
            // 
            // lbl_name
            // 
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.Location = new System.Drawing.Point(260, 68);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(190, 23);
            this.lbl_name.TabIndex = 27;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(477, 65);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 28;
            this.labelX2.Text = "نام مشتری :";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(105, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(326, 23);
            this.labelX4.TabIndex = 29;
            this.labelX4.Text = "ثبت اسناد دریافتنی";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(175, 35);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 30;
            this.labelX6.Text = "تاریخ ثبت چک :";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(477, 35);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 31;
            this.labelX1.Text = "کد مشتری :";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.ContextMenuStrip = this.contextMenuStrip1;
            this.groupPanel1.Controls.Add(this._btn_delete);
            this.groupPanel1.Controls.Add(this._btn_exit);
            this.groupPanel1.Controls.Add(this._btn_save);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 366);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(558, 37);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.BackColor = System.Drawing.Color.Transparent;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 14;
            this._btn_delete.Location = new System.Drawing.Point(371, 2);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 5;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // _btn_exit
            // 
            this._btn_exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_exit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_exit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_exit.Image = ((System.Drawing.Image)(resources.GetObject("_btn_exit.Image")));
            this._btn_exit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_exit.Location = new System.Drawing.Point(7, 2);
            this._btn_exit.Name = "_btn_exit";
            this._btn_exit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_exit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this._btn_exit.Size = new System.Drawing.Size(75, 27);
            this._btn_exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_exit.TabIndex = 1;
            this._btn_exit.Text = "   خروج";
            this._btn_exit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_exit.Click += new System.EventHandler(this._btn_exit_Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Enabled = false;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.Location = new System.Drawing.Point(474, 2);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 1;
            this._btn_save.Text = "   ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // dgid_tbl_tafsili_FK
            // 
            this.dgid_tbl_tafsili_FK.DataPropertyName = "id_tbl_tafsili_FK";
            this.dgid_tbl_tafsili_FK.HeaderText = "کد چک";
            this.dgid_tbl_tafsili_FK.MaxInputLength = 8;
            this.dgid_tbl_tafsili_FK.Name = "dgid_tbl_tafsili_FK";
            this.dgid_tbl_tafsili_FK.Width = 80;
            // 
            // dgshomare_check
            // 
            this.dgshomare_check.DataPropertyName = "shomare_check";
            this.dgshomare_check.HeaderText = "شماره چک";
            this.dgshomare_check.MaxInputLength = 8;
            this.dgshomare_check.Name = "dgshomare_check";
            this.dgshomare_check.Width = 82;
            // 
            // dgdate_check
            // 
            this.dgdate_check.DataPropertyName = "date_check";
            this.dgdate_check.HeaderText = "تاریخ چک";
            this.dgdate_check.Name = "dgdate_check";
            this.dgdate_check.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgdate_check.Width = 90;
            // 
            // dgdes
            // 
            this.dgdes.DataPropertyName = "des";
            this.dgdes.HeaderText = "توضیحات";
            this.dgdes.Name = "dgdes";
            this.dgdes.Width = 175;
            // 
            // dgmab_bed
            // 
            this.dgmab_bed.DataPropertyName = "mab_bed";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "#,0";
            dataGridViewCellStyle5.NullValue = "0";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgmab_bed.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgmab_bed.HeaderText = "مبلغ";
            this.dgmab_bed.MaxInputLength = 32;
            this.dgmab_bed.Name = "dgmab_bed";
            this.dgmab_bed.Width = 110;
            // 
            // frm_asnad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 403);
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_asnad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_asnad_Load);
            this.panelEx1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.right_click)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_asnad)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
