/*
 * Lets the user enter a batch of cheques against one counterparty and post them together as one
 * voucher. ProcessCmdKey checks each grid cell when Enter is pressed while a cell is being edited,
 * using Class_pelvevio lookups and opening Frm_Search when the code is missing. _btn_save_Click
 * checks the rows against stored cheques and against each other. It takes the next voucher number,
 * reserves it in tbl_net when the install is networked, then writes two tbl_hesab rows and one
 * tbl_khazaneh row per cheque through the form's single DatabaseContext. The static fields
 * noe_check, id_tbl_mirilor_frm_asnad and name_check are shared by every instance, so they must
 * already hold the intended cheque kind, search filter and title before the form is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Properties;
using BehComponents;
using Classic.Models;
using System.Data.SqlClient;
using NuGet;
using System.Windows.Forms.DataVisualization.Charting;
using NAudio.MediaFoundation;
using Telerik.WinControls.GridView;



namespace Classic.form
{
    public partial class frm_khazaneh_new : Form
    {
        public frm_khazaneh_new()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One context serves the whole form life, so every save, reservation and removal in this
        /// class goes through the same change tracker.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Copied into Frm_Search.id_tbl_mirilor before each search opened from the grid; the
        /// search started by btn_search_Click does not set it.
        /// </summary>
        public static decimal id_tbl_mirilor_frm_asnad = 0;
        /// <summary>
        /// Chooses the posting side in _btn_save_Click: 1 puts the cheque amount in mab_bed of the
        /// cheque's row, 2 puts it in mab_bes. It is also passed to contorl_check and stored as
        /// mahiyat_hesab_FK.
        /// </summary>
        public static decimal  noe_check = 0;
        /// <summary>
        /// cod holds the last code checked in ProcessCmdKey; sh_sanad_by_message_box keeps the
        /// voucher number shown in the success message after saving.
        /// </summary>
        public decimal cod = 0 , sh_sanad_by_message_box =0;
        /// <summary>
        /// Read once in the Load handler and shown as the form's title label.
        /// </summary>
        public static string name_check = "";
        /// <summary>
        /// Runs before the grid sees the key, and returning true consumes it. That lets a failed
        /// check keep the caret in the bad cell instead of letting Enter move on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //for update or commit current data if is on edit mode

            dg_asnad.EndEdit();
            // Validation runs only while a grid cell is open in a text editor; any other focused
            // control falls through to the base handling at the end.
            if (ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                dg_asnad.EndEdit();
                if (keyData == Keys.Escape)
                {
                    // Escape sends the caret back to the code column of the same row.
                    dg_asnad.CurrentCell = dg_asnad.Rows[dg_asnad.CurrentCell.RowIndex].Cells[0];
                }

                if (keyData == Keys.Return)
                {
                    // An empty code cell opens the search dialog before the column checks. The
                    // chosen code fills column 0 and the description column gets the chosen name,
                    // a fixed word and the customer name.
                    if (dg_asnad.CurrentRow.Cells["cod_sarfasl"].Value == null)
                    {
                        Frm_Search.id_tbl_mirilor = id_tbl_mirilor_frm_asnad;
                        Frm_Search search = new Frm_Search();
                        search.ShowDialog();
                        dg_asnad[0, dg_asnad.CurrentRow.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch;
                        dg_asnad[3, dg_asnad.CurrentRow.Index].Value = Frm_Search.NameSarfaslDgvFrmSearch + "  داده  " + lbl_name.Text;
                    }

                    //برسی و کنترل کدهای وارد شده
                    if (dg_asnad.CurrentCell.ColumnIndex == 0)
                    {
                        // The same search is offered when the code cell is null, empty or "0", so
                        // the code is never parsed from a blank cell on the next step.
                        if ((dg_asnad.CurrentRow.Cells[0].Value != null && dg_asnad.CurrentRow.Cells[0].Value.ToString() != "") == false || dg_asnad.CurrentRow.Cells[0].Value.ToString() == "0")
                        {
                            Frm_Search.id_tbl_mirilor = id_tbl_mirilor_frm_asnad;
                            Frm_Search search = new Frm_Search();
                            search.ShowDialog();
                            dg_asnad[0, dg_asnad.CurrentRow.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch;
                            dg_asnad[3, dg_asnad.CurrentRow.Index].Value = Frm_Search.NameSarfaslDgvFrmSearch + "  داده  " + lbl_name.Text;
                        }
                        // The code must then parse as a decimal. A positive code passes only if it
                        // exists both in the accounting headings (vojood_darad) and in the
                        // treasury for the current noe_check (contorl_check); zero or less is
                        // rejected.
                        cod = dg_asnad.CurrentRow.Cells[0] != null ? Decimal.Parse(dg_asnad.CurrentRow.Cells[0].Value.ToString()) : 0;
                        //کنترل کد با حسابداری
                        if (cod > 0)
                        {
                            //function find info cod sarfasl in table progin
                            if (!Class_pelvevio.vojood_darad(cod))
                            {
                                Class_pelvevio.rad_alert("کد ثبت شده در سیستم حسابداری شما وجود ندارد");
                                dg_asnad.CurrentRow.Selected = true;
                                dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[0];
                                dg_asnad.BeginEdit(true);
                                return true;
                            }
                            //کنترل کد با خزانه
                            if (!Class_pelvevio.contorl_check(cod, noe_check))
                            {
                                Class_pelvevio.rad_alert("کد ثبت شده در سیستم خزانه شما وجود ندارد");
                                dg_asnad.CurrentRow.Selected = true;
                                dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[0];
                                dg_asnad.BeginEdit(true);
                                // Unlike the accounting check, a treasury failure also empties the
                                // code cell, so the next Enter reopens the search.
                                dg_asnad.CurrentRow.Cells[0].Value = null;
                                return true;
                            }
                        }
                        else
                        {
                            Class_pelvevio.rad_alert("کد ثبت شده اشتباه است دقت کنید");
                            dg_asnad.CurrentRow.Selected = true;
                            dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[0];
                            dg_asnad.BeginEdit(true);
                            return true;

                        }
                    }
                    else if (dg_asnad.CurrentCell.ColumnIndex == 1)
                    {
                        String tarikh;
                        string txt_tarikh_check = String.Empty;
                        // An empty date cell is checked against frm_main.start_date. The
                        // formatter's output is written back only when it is exactly 10
                        // characters, so a value that passed the format check but came back
                        // shorter or longer is still refused.
                        txt_tarikh_check = dg_asnad.CurrentRow.Cells[1].Value == null ? frm_main.start_date : dg_asnad.CurrentRow.Cells[1].Value.ToString();
                        //برسی فرمت تاریخ چک
                        if (Class_pelvevio.contorol_format_tarikh_new(txt_tarikh_check, out tarikh))
                        {
                            //تاریخ رو با فرمت فشرده بر م گردونه که اگه دفعه بعدی خواست اپیدت بزنیم خطا نده با فرمت نمایشیش اپیدت نکرد
                            if (tarikh != String.Empty && tarikh.Length == 10)
                            {
                                dg_asnad.CurrentRow.Cells[1].Value = tarikh;
                            }
                            else
                            {
                                Class_pelvevio.rad_alert("فرمت تاریخ را درست وارد نمائید");
                                dg_asnad.CurrentRow.Selected = true;
                                dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[1];
                                dg_asnad.BeginEdit(true);
                                return true;
                            }
                        }
                        else
                        {
                            Class_pelvevio.rad_alert("فرمت تاریخ را درست وارد نمائید");
                            dg_asnad.CurrentRow.Selected = true;
                            dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[1];
                            dg_asnad.BeginEdit(true);
                            return true;
                        }

                    }
                    //کنترل شماره چک
                    int sh_check = 0;
                    // The cheque number must be present and contain no '/' or '.'. It is then read
                    // with int.Parse, and a value of 0 is refused with focus sent to the code
                    // column.
                    if (dg_asnad.CurrentCell.ColumnIndex == 2)
                    {
                        if (dg_asnad.CurrentRow.Cells[2].Value != null)
                        {
                            if (dg_asnad.CurrentRow.Cells[2].Value.ToString().Contains("/") == true || dg_asnad.CurrentRow.Cells[2].Value.ToString().Contains(".") == true)
                            {
                                Class_pelvevio.rad_alert("لطفا در ثبت شماره چک از ممیز یا نقطه استفاده نکنید ، فقط شماره نه چیز دیگه");
                                dg_asnad.CurrentRow.Selected = true;
                                dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[2];
                                dg_asnad.BeginEdit(true);
                                return true;
                            }
                            else
                            {
                                // Any other character that int.Parse cannot read makes it throw,
                                // because only '/' and '.' are filtered out above.
                                sh_check = dg_asnad.CurrentRow.Cells[2].Value == null ? 0 : int.Parse(dg_asnad.CurrentRow.Cells[2].Value.ToString());
                                if (sh_check == 0)
                                {
                                    Class_pelvevio.rad_alert(sh_check.ToString() + "را درست وارد کنید");
                                    dg_asnad.CurrentRow.Selected = true;
                                    dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[0];
                                    dg_asnad.BeginEdit(true);
                                    return true;
                                }
                                
                                SendKeys.Send("{tab}");
                            }
                        }
                        else
                        {
                            Class_pelvevio.rad_alert("لطفا شماره چک مورد نظر را وارد کنید");
                            dg_asnad.CurrentRow.Selected = true;
                            dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[2];
                            dg_asnad.BeginEdit(true);
                            return true;
                        }
                        


                    }
                    //کنترل مبالغ
                    if (dg_asnad.CurrentCell.ColumnIndex == 4)
                    {
                        // The amount column must parse to a non-zero decimal; an empty cell counts
                        // as 0 and is refused.
                        decimal mablagh = 0;
                        mablagh = dg_asnad.CurrentRow.Cells[4].Value != null ? decimal.Parse(dg_asnad.CurrentRow.Cells[4].Value.ToString()) : 0;
                        if (mablagh == 0)
                        {
                            Class_pelvevio.rad_alert(" لطفا مبلغ وارده را درست وارد کنید");
                            dg_asnad.CurrentRow.Selected = true;
                            dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[4];
                            dg_asnad.BeginEdit(true);
                            return true;
                        }
                    }
                    
                    // When every check for the current column passes, Enter is replaced with a Tab
                    // so the caret moves to the next cell, and the original key is consumed.
                    SendKeys.Send("{tab}");
                    return true;
                }

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Focus starts on the search button so the counterparty is picked first. Turning off
        /// AutoGenerateColumns keeps the grid to the five columns defined in the designer.
        /// </summary>
        private void frm_khazaneh_new_Load(object sender, EventArgs e)
        {
            btn_search.Focus();
            txt_date_sanad.Text = frm_main.start_date;
            lbl_name_asnad.Text = name_check;
            dg_asnad.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Fills the counterparty from the static results of Frm_Search: its name goes into
        /// lbl_name and its code into txt_cod. The save path later requires both.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            Frm_Search frm_Search = new Frm_Search();
            frm_Search.ShowDialog();
            lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            Class_pelvevio.search_defulte();
            txt_date_sanad.Focus();
        }

        /// <summary>
        /// Runs in stages, and any failure returns before the next stage. First the grid and
        /// counterparty are checked, then each cheque is checked against stored cheques and against
        /// the other rows. Only after that is a voucher number taken and every row posted.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // RowCount includes the grid's trailing new-entry row, so a count of 1 means no cheque
            // was typed.
            if (dg_asnad.RowCount - 1 == 0 || dg_asnad.RowCount == 0)
            {
                Class_pelvevio.rad_alert("شما چکی ثبت نکردیده اید ");
                if (dg_asnad.CurrentRow != null)
                {
                    dg_asnad.CurrentRow.Selected = true;
                    dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[0];
                    dg_asnad.BeginEdit(true);
                }
                return;
            }
            // The counterparty code must be non-blank and an existing heading; decimal.Parse
            // throws when the text is not numeric.
            if (string.IsNullOrEmpty(txt_cod.Text) || string.IsNullOrWhiteSpace(txt_cod.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا طرف حساب را مشخص کنید");
                txt_cod.Focus();
                txt_cod.SelectAll();
            }
            else if (!Class_pelvevio.vojood_darad(decimal.Parse(txt_cod.Text)))
            {
                Class_pelvevio.msg_mirilor_info("سرفصل مربوطه تعریف شده نیست");
                txt_cod.Focus();
                txt_cod.SelectAll();
            }
            else
            {
                {
                    
                    decimal s_s = 0;
                    String tar_sarsid = "";
                    String shomare_check = "";
                    String des = "";
                    decimal mablagh = 0;
                    //برسی تکراری بودن چکها در سیستم
                    for (int i = 0; i < dg_asnad.RowCount - 1; i++)
                    {
                        // The row values are read here only to ask whether a cheque with this
                        // code, date and number is already stored. A missing date falls back to
                        // the voucher date typed above the grid.
                        s_s = Convert.ToDecimal(dg_asnad.Rows[i].Cells[0].Value);
                        tar_sarsid = dg_asnad.Rows[i].Cells[1].Value != null ? dg_asnad.Rows[i].Cells[1].Value.ToString() : txt_date_sanad.Text;
                        des = Convert.ToString(dg_asnad.Rows[i].Cells["des"].Value);
                        mablagh = dg_asnad.Rows[i].Cells["mablagh"].Value != null ? decimal.Parse(dg_asnad.Rows[i].Cells["mablagh"].Value.ToString()) : 0;
                        shomare_check = dg_asnad.Rows[i].Cells["shomareh"].Value != null ? dg_asnad.Rows[i].Cells["shomareh"].Value.ToString() : "";

                        if (Class_pelvevio.contorl_sabt_check_az_ghabl_vojood_darad(s_s, tar_sarsid, shomare_check))
                        {
                            Class_pelvevio.rad_alert("چک به شماره " + shomare_check + "وجود دارد");
                            dg_asnad.Rows[i].Selected = true;
                            dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[2];
                            dg_asnad.BeginEdit(true);
                            return;
                        }
                        else
                        {
                            //برسی موارد تکراری
                            if (lbl_name.Text != string.Empty)
                            {
                                // The table is rebuilt from every typed row, skipping the
                                // new-entry row. control_check_new can then compare the cheques
                                // with one another; missing values become 0 or "".
                                DataTable dt = new DataTable();// ایجاد جدول در هر درای حلقه برای کنترل تکراری بودن چکها انها با هم
                                dt.Columns.Add("dg_cod_check", typeof(decimal));
                                dt.Columns.Add("dg_date_check", typeof(string));
                                dt.Columns.Add("dg_shomare_check", typeof(string));
                                dt.Columns.Add("dg_mablagh", typeof(decimal));

                                for (int j = 0; j < dg_asnad.Rows.Count - 1; j++)
                                {
                                    dt.Rows.Add(dt.NewRow());
                                    dt.Rows[j]["dg_cod_check"] = dg_asnad.Rows[j].Cells["cod_sarfasl"].Value != null ? decimal.Parse(dg_asnad.Rows[j].Cells["cod_sarfasl"].Value.ToString()) : 0;
                                    dt.Rows[j]["dg_date_check"] = dg_asnad.Rows[j].Cells["date"].Value != null ? dg_asnad.Rows[j].Cells["date"].Value.ToString() : "";
                                    dt.Rows[j]["dg_shomare_check"] = dg_asnad.Rows[j].Cells["shomareh"].Value != null && dg_asnad.Rows[j].Cells["shomareh"].Value.ToString().Trim().Length > 0 ? dg_asnad.Rows[j].Cells["shomareh"].Value.ToString() : "";
                                    dt.Rows[j]["dg_mablagh"] = dg_asnad.Rows[j].Cells["mablagh"].Value != null ? decimal.Parse(dg_asnad.Rows[j].Cells["mablagh"].Value.ToString()) : 0;

                                }

                                if (Class_pelvevio.control_check_new(dt) == false)
                                {
                                    dg_asnad.Rows[i].Selected = true;
                                    dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[2];
                                    dg_asnad.BeginEdit(true);
                                    dg_asnad.EndEdit();
                                    return;
                                }
                            }
                            else
                            {
                                // An empty customer-name label means no counterparty was chosen
                                // through the search, so saving stops here.
                                Class_pelvevio.rad_alert("لطفا طرف حساب اسناد را با زدن کلید فاصله مشحص نمائید");
                                btn_search.Focus();
                                return;
                            }


                            decimal _id_yekta_tbl_hesab, sh_sanad;
                            decimal _id_tbl_tafsili_FK, _mab = 0;
                            String shomare_che, _tarsid, _des;


                            _id_yekta_tbl_hesab = 0;
                            sh_sanad = 0;
                            _id_tbl_tafsili_FK = 0;
                            shomare_che = "";
                            _tarsid = "";
                            _des = "";
                            // noe_sanad is fixed at 1 for every row written here. mabl_bed and
                            // mabl_bes live outside the row loop, and only the side chosen by
                            // noe_check is reassigned per row.
                            decimal mabl_bed = 0, mabl_bes = 0, noe_sanad = 1;


                            // The decimal is passed by value, so sh_sanad here keeps the number
                            // from find_max_sh_sanad_in_tbl_hesab. The tbl_net row holds the
                            // number Add_sh_sanad_In_tbl_net raised.
                            sh_sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                            Add_sh_sanad_In_tbl_net(sh_sanad);
                            // Every typed row is posted in this loop on the first pass of the
                            // outer loop; the new-entry row is again skipped.
                            for (int j = 0; j < dg_asnad.Rows.Count - 1; j++)
                            {

                                _id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(); ;
                                // These lines call ToString on the code, number and date cells
                                // with no null check, relying on the Enter validation having
                                // filled them.
                                _id_tbl_tafsili_FK = decimal.Parse(dg_asnad.Rows[j].Cells["cod_sarfasl"].Value.ToString());
                                shomare_che = dg_asnad.Rows[j].Cells["shomareh"].Value.ToString();
                                _tarsid = dg_asnad.Rows[j].Cells["date"].Value.ToString();
                                _des = Convert.ToString(dg_asnad.Rows[j].Cells["des"].Value);
                                // With noe_check 1 and an amount of 500, mabl_bed becomes 500 and
                                // mabl_bes stays as it was (0 unless set earlier). h1 then debits
                                // the cheque's heading 500 and h2 credits the counterparty 500.
                                if (noe_check == 1)
                                {
                                    mabl_bed = dg_asnad.Rows[j].Cells["mablagh"].Value != null ? decimal.Parse(dg_asnad.Rows[j].Cells["mablagh"].Value.ToString()) : 0;
                                    if (mabl_bed == 0 && (noe_check == 1 || noe_check == 2))
                                    {
                                        MessageBoxFarsi.Show("لطفا مبلغ چک به شماره  " + shomare_che + "را مشخص نمائید", "آرین", 0, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                                        dg_asnad.Rows[j].Selected = true;
                                        dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[4];
                                        dg_asnad.BeginEdit(true);
                                        // Rows saved for earlier cheques of this voucher may
                                        // already be stored. The reservation is released and
                                        // deleted_tbl_hesab_by_sh_sanad is called with the voucher
                                        // number before stopping.
                                        deleted_sh_sanad_in_tbl_net(sh_sanad);
                                        Class_pelvevio.deleted_tbl_hesab_by_sh_sanad(sh_sanad);
                                        return;
                                    }
                                }
                                else if (noe_check == 2)
                                {
                                    mabl_bes = dg_asnad.Rows[j].Cells["mablagh"].Value != null ? decimal.Parse(dg_asnad.Rows[j].Cells["mablagh"].Value.ToString()) : 0;
                                    if (mabl_bes == 0 && noe_check == 2)
                                    {
                                        MessageBoxFarsi.Show("لطفا مبلغ چک به شماره  " + shomare_che + "را مشخص نمائید", "آرین", 0, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                                        dg_asnad.Rows[j].Selected = true;
                                        dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[4];
                                        dg_asnad.BeginEdit(true);
                                        deleted_sh_sanad_in_tbl_net(sh_sanad);
                                        Class_pelvevio.deleted_tbl_hesab_by_sh_sanad(sh_sanad);
                                        return;
                                    }
                                }

                                // A code of zero or less, or one no longer found in the accounting
                                // headings, stops posting after releasing the reservation.
                                if (_id_tbl_tafsili_FK > 0)
                                {

                                    //کنترل بودن سرفصل در حسابداری
                                    if (!Class_pelvevio.vojood_darad(_id_tbl_tafsili_FK))
                                    {
                                        deleted_sh_sanad_in_tbl_net(sh_sanad);
                                        Class_pelvevio.rad_alert("سرفصل " + _id_tbl_tafsili_FK.ToString() + " تعریف شده نیست");

                                        return;
                                    }

                                    //ثبت درحسابداری 
                                    {
                                        // h1 posts the amount to the cheque's own heading and
                                        // records the counterparty in cod_taraf.
                                        tbl_hesab h1 = new tbl_hesab
                                        {
                                            id_yekta_tbl_hesab = _id_yekta_tbl_hesab,
                                            sh_sanad = sh_sanad,
                                            date_sanad = txt_date_sanad.Text.Trim(),
                                            id_tbl_tafsili_FK = _id_tbl_tafsili_FK,
                                            shomare_check = shomare_che,
                                            date_check = _tarsid,
                                            cod_taraf = decimal.Parse(txt_cod.Text.Trim()),
                                            des = _des,
                                            mab_bed = mabl_bed,
                                            mab_bes = mabl_bes,
                                            noe_sanad = noe_sanad,
                                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali

                                        };
                                        db.tbl_hesab.Add(h1);
                                        // h2 is the mirror entry on the counterparty's heading,
                                        // with debit and credit swapped, so each cheque gives a
                                        // balanced pair under one voucher number.
                                        tbl_hesab h2 = new tbl_hesab
                                        {
                                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                            sh_sanad = sh_sanad,
                                            date_sanad = txt_date_sanad.Text.Trim(),
                                            id_tbl_tafsili_FK = decimal.Parse(txt_cod.Text.Trim()),
                                            shomare_check = shomare_che,
                                            date_check = _tarsid,
                                            des = _des,
                                            mab_bed = mabl_bes,
                                            mab_bes = mabl_bed,
                                            noe_sanad = noe_sanad,
                                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                                        };
                                        db.tbl_hesab.Add(h2);
                                        // Both ledger rows are saved before the treasury row is
                                        // built, and the treasury row refers to h1 by its id and
                                        // voucher number.
                                        db.SaveChanges();
                                        // The treasury row starts as not collected (vosol_shodeh
                                        // false) with no outgoing voucher (sanad_khoroji 0). It
                                        // keeps the noe_check kind and the counterparty code taken
                                        // from h2.
                                        tbl_khazaneh k = new tbl_khazaneh
                                        {
                                            id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                                            id_yekta_tbl_hesab_FK = h1.id_yekta_tbl_hesab,
                                            mahiyat_hesab_FK = noe_check,
                                            vosol_shodeh = false,
                                            sanad_vorodi=h1.sh_sanad,
                                            sanad_khoroji=0,
                                            shomare_check= shomare_che,
                                            cod_tar= h2.id_tbl_tafsili_FK,
                                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali

                                        };
                                        db.tbl_khazaneh.Add(k);
                                        db.SaveChanges();

                                        sh_sanad_by_message_box = h1.sh_sanad;
                                    }

                                }
                                else
                                {
                                    deleted_sh_sanad_in_tbl_net(sh_sanad);
                                    Class_pelvevio.rad_alert("سرفصل " + _id_tbl_tafsili_FK.ToString() + "را اصلاح نمائید");
                                    return;

                                }
                            }


                            // After all rows are posted, the grid and counterparty are cleared and
                            // the tbl_net reservation for this user and machine is released.
                            MessageBoxFarsi.Show("اطلاعات در سند شماره " + sh_sanad_by_message_box.ToString() + "به درستی ثبت گردید", "آرین", 0, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                            // Clearing leaves only the new-entry row, so the outer loop bound
                            // RowCount - 1 becomes 0 and the loop ends after this pass.
                            dg_asnad.Rows.Clear();
                            txt_cod.Clear();
                            lbl_name.ResetText();
                            deleted_sh_sanad_in_tbl_net(sh_sanad);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reserves a voucher number only on installs where some _pelvevio row has net set. The
        /// number is raised at least once, then past every number already reserved for this fiscal
        /// year. With a start of 120 and 121 and 122 taken, 123 is reserved. The row also records
        /// the machine name and the user.
        /// </summary>
        private void Add_sh_sanad_In_tbl_net(decimal _sh_sanad)
        {
            if (frm_login._pelvevio.Any(n => n.net == true))
            {
                do
                {
                    _sh_sanad++;

                }
                while (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == _sh_sanad));
                //insert_recid_for_net
                {

                    // The machine name and user code recorded here are what
                    // deleted_sh_sanad_in_tbl_net later matches on.
                    tbl_net t = new tbl_net
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        mashin = Environment.MachineName,
                        sh_sanad = _sh_sanad,
                        karbar = frm_login.cod_karbar_tbl_sale_mali

                    };
                    db.tbl_net.Add(t);
                    db.SaveChanges();

                }
            }
        }

        /// <summary>
        /// Does nothing unless some _pelvevio row has net set, the same condition under which
        /// Add_sh_sanad_In_tbl_net adds the row.
        /// </summary>
        private void deleted_sh_sanad_in_tbl_net(decimal sh_sanad)
        {
            //delete rec_id_in_tbl_net
            if (frm_login._pelvevio.Any(n => n.net == true))
            {
                // The row is matched by fiscal year, machine name and user code. The sh_sanad
                // argument is not part of the match, so the first such row found is removed.
                tbl_net t = db.tbl_net.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.mashin == Environment.MachineName && n.karbar == frm_login.cod_karbar_tbl_sale_mali);
                if (t != null)
                {
                    db.tbl_net.Remove(t);
                    db.SaveChanges();
                }

            }
        }

        /// <summary>
        /// Enter in the voucher date box opens the code cell of the current grid row for editing,
        /// which starts the cell-by-cell entry handled in ProcessCmdKey.
        /// </summary>
        private void txt_date_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dg_asnad.CurrentRow.Selected = true;
                dg_asnad.CurrentCell = dg_asnad.CurrentRow.Cells[0];
                dg_asnad.BeginEdit(true);
            }
        }

        /// <summary>
        /// Enter in the code box moves focus to the search button instead of checking the typed
        /// code.
        /// </summary>
        private void txt_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                btn_search.Focus();
            }
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            deleted_by_record();
        }
        /// <summary>
        /// Removes only the current grid row and never touches the database. The code cell is read
        /// with int.Parse, so an empty or zero code shows a warning instead of the Yes/No prompt.
        /// </summary>
        private void deleted_by_record() 
        {
            int rec_id = 0;
            rec_id = dg_asnad.CurrentRow.Cells["cod_sarfasl"].Value != null ? int.Parse(dg_asnad.CurrentRow.Cells["cod_sarfasl"].Value.ToString()) : 0;
            if (rec_id != 0)
            {
                // Ends any open edit before asking, so the row index used for removal matches the
                // row the user sees.
                dg_asnad.EndEdit();
                if (MessageBoxFarsi.Show("آیا حاضر به حذف رکورد انتخاب شده هستید ؟", "آرین", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    dg_asnad.Rows.RemoveAt(dg_asnad.CurrentRow.Index);
                }
            }
            else
                Class_pelvevio.rad_alert("لطفــا سـطـر مورد نــظـر بــرای حـذف را انتخـــاب نمائـــید سطر خالی میباشد . دقت کنید !!!...");
        }
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleted_by_record();
        }

        /// <summary>
        /// Both this handler and buttonItem2_Click open frm_amalkard as a non-modal window, so this
        /// form stays usable while it is open.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            new frm_amalkard().Show();
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            new frm_amalkard().Show();
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            deleted_by_record();
        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonItem6_Click(object sender, EventArgs e)
        {
            new frm_cal().Show();
        }

        /// <summary>
        /// Clears every unsaved grid row at once without asking for confirmation; nothing stored is
        /// affected.
        /// </summary>
        private void buttonItem4_Click(object sender, EventArgs e)
        {
            dg_asnad.Rows.Clear();
        }

        /// <summary>
        /// Opens frm_khazaneh modally, so this form waits until that window is closed.
        /// </summary>
        private void buttonItem7_Click(object sender, EventArgs e)
        {
            new frm_khazaneh().ShowDialog();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
