/*
 * A stock-heading editing screen that loads end-detail records and their names once from the
 * shared DatabaseContext, then builds a per-code report from those in-memory lists. The report is
 * filtered by code range, group range and optional balance sign, and bound to the grid. Users can
 * edit grid cells or bulk-adjust one of three prices by a percentage over a base price. Saving
 * copies each grid row back into the tracked entities and commits them. The report list
 * rpt_Kartable_anbar is the shared state: btn_Change_Click and _btn_save_Click both require
 * _btn_select_Click to have filled it first.
 */
namespace Classic.form
{
    using Classic;
    using Classic.Models;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frm_kartable_anbar : Form
    {
        /// <summary>
        /// Lower and upper code bounds. Load seeds them from Class_pelvevio, and _btn_select_Click
        /// overwrites them only when the matching text box is non-blank, so a blank box reuses the
        /// last bound used.
        /// </summary>
        private decimal az_cod = 0;
        private decimal ta_cod = 0;
        /// <summary>
        /// Entities loaded through db and kept attached for the form's lifetime, so edits made to
        /// them in _btn_save_Click are written by db.SaveChanges.
        /// </summary>
        private IEnumerable<tbl_tafsil_end> lst_taf_end = Enumerable.Empty<tbl_tafsil_end>();
        /// <summary>
        /// Cached code-to-name pairs joined into every report; _btn_save_Click patches a cached
        /// name after renaming, so a later report shows the new name without reloading.
        /// </summary>
        private IEnumerable<class_report.lst_tafsil> lst_tafsil = Enumerable.Empty<class_report.lst_tafsil>();
        /// <summary>
        /// One context shared by loading and saving; it must stay the same instance, or the
        /// entities in lst_taf_end would no longer be tracked by the context that saves them.
        /// </summary>
        private DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Last group id and name returned by frm_search_groups, shared by both group-picker
        /// buttons.
        /// </summary>
        private decimal id = 0M;
        private string name = "";
        /// <summary>
        /// Rows currently bound to the grid; null until the first report with at least one row, and
        /// left unchanged when a later report comes back empty.
        /// </summary>
        List<class_report.rpt_kartable_anbar> rpt_Kartable_anbar;
        List<class_report.rpt_kartable_anbar> rpt_data_by_saveing;

        public frm_kartable_anbar()
        {
            this.InitializeComponent();
        }
       
        /// <summary>
        /// Turns Enter into Tab only when the focused control is exactly Telerik's
        /// HostedTextBoxBase, which is the grid's in-cell editor, so Enter moves between cells
        /// instead of committing the default action.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A null ActiveControl throws inside this block; the catch swallows it and the key
            // falls through to the base handling.
            try
            {
                if (keyData == Keys.Enter)
                {
                    if (this.ActiveControl.GetType() == typeof(Telerik.WinControls.UI.HostedTextBoxBase))
                    {
                        SendKeys.Send("{TAB}");
                        
                        return true;
                    }
                }
            }
            catch
            {
                Class_pelvevio.pelvevio_tr();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Reads both lists from the database once, so edits made elsewhere after the form opens
        /// are not seen until it is reopened.
        /// </summary>
        private void Frm_kartable_anbar_Load(object sender, EventArgs e)
        {
            this.az_cod = Class_pelvevio.az_cod_anbar();
            this.ta_cod = Class_pelvevio.ta_cod_anbar();
            this.dg.EnableAlternatingRowColor = true;
            Class_pelvevio.pelvevio_tr();
            this.dg.AutoGenerateColumns = false;
            groupBox2.Visible = false;



            // Both queries use the Load-time bounds, so a later, wider range typed by the user can
            // only narrow within these rows and never widen past them.
            this.lst_taf_end = (from n in db.tbl_tafsil_end
                                where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK >= this.az_cod && n.id_tbl_tafsil_FK <= this.ta_cod
                                select n).ToList();


            // Projects only id and name from tbl_tafsil, so the cached objects are not tracked and
            // renaming them does not touch the database.
            this.lst_tafsil= (from n in db.tbl_tafsil
                              where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil >= this.az_cod && n.id_tbl_tafsil <= this.ta_cod
                              select new class_report.lst_tafsil
                              {
                                  id_tbl_tafsil = n.id_tbl_tafsil,
                                  name = n.name
                              }

                    ).ToList();


            this.dg.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Builds the report entirely from the two cached lists, then narrows it step by step: code
        /// range, then group range, then grouping by code, then balance sign. The grid is cleared
        /// first, so an empty result leaves it blank.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            dg.EndEdit();

            if (dg != null)
            {
                if (dg.Rows.Count > 0)
                {
                    dg.Rows.Clear();
                }
            }
         
            // The IsNullOrWhiteSpace check already covers the empty case; decimal.Parse still
            // throws on non-numeric text such as a lone separator.
            if (!string.IsNullOrEmpty(this.txt_az_cod.Text) && !string.IsNullOrWhiteSpace(this.txt_az_cod.Text))
            {
                az_cod = decimal.Parse(this.txt_az_cod.Text);
            }
            if (!string.IsNullOrEmpty(this.txt_ta_cod.Text) && !string.IsNullOrWhiteSpace(this.txt_ta_cod.Text))
            {
                ta_cod = decimal.Parse(this.txt_ta_cod.Text);
            }

            // The inner join drops end records whose code has no cached name, and the where clause
            // reapplies the current bounds. For example, Load bounds 1000–2000 with typed bounds
            // 1500–3000 give codes 1500–2000.
            var data = (from a in this.lst_taf_end
                        
                        join t in this.lst_tafsil on a.id_tbl_tafsil_FK equals t.id_tbl_tafsil
                        where a.id_tbl_tafsil_FK >= this.az_cod && a.id_tbl_tafsil_FK <= this.ta_cod
                        select  new
                        {
                            name_kala = t.name,
                            code_kala = a.id_tbl_tafsil_FK,
                            barcode = a.barcode,
                            grouh = a.id_group_asli,
                            fani = a.moshakhasat,
                            sefaresh = a.noghteh_sefaresh,
                            khordeh = a.price_khordeh,
                            omdeh = a.price_omdeh,
                            pakhsh = a.price_pakhsh,
                            darsad = a.takhfif,
                            mandeh = 0,
                            price_ruz = a.price_ruz,
                            darsad_Payeh = a.darsad_Payeh,
                            shenaseh = a.shenaseh,
                            vahed1 = a.vahed1
                        }).ToList();

            if (data.Count > 0)
            {
                //فیلتر داده بر حسب گروه انتخاب شده
                if (!string.IsNullOrEmpty(this.txt_az_grouh.Text) && !string.IsNullOrEmpty(this.txt_ta_grouh.Text))
                {
                    // The group filter runs only when both group boxes are filled; with one
                    // filled, all groups pass.
                    decimal az_grouh = decimal.Parse(this.txt_az_grouh.Text);
                    decimal ta_grouh = decimal.Parse(this.txt_ta_grouh.Text);

                    data = (from n in data where n.grouh >= az_grouh && n.grouh <= ta_grouh select n).ToList();
                }

                // Groups by code and keeps the first record's values for every column, so if two
                // end records share code 1001, only the first one's prices appear and can be
                // saved. Rows are ordered by code ascending.
                var list = (from res in data group res by res.code_kala into res orderby res.Key select new class_report.rpt_kartable_anbar
                {
                    cod_kala = res.Key,
                    name_kala = res.Select(x => x.name_kala).FirstOrDefault(),
                    shenaseh= res.Select(x=>x.shenaseh).FirstOrDefault(),
                    akharin_kharid = (this.chk_AkharinNerkh.Checked ? class_report.mandeh_akharin_harcod(res.Key) : 0) ,
                    barcode = res.Select(x => x.barcode.GetValueOrDefault()).FirstOrDefault(),
                    grouh = res.Select(x => x.grouh).FirstOrDefault(),
                    fani = res.Select(x => x.fani).FirstOrDefault(),
                    sefaresh = res.Select(x => x.sefaresh).FirstOrDefault(),
                    khordeh = res.Select(x => x.khordeh).FirstOrDefault(),
                    omdeh = res.Select(x => x.omdeh).FirstOrDefault(),
                    pakhsh = res.Select(x => x.pakhsh).FirstOrDefault(),
                    darsad = res.Select(x => x.darsad).FirstOrDefault(),
                    price_ruz = res.Select(x => x.price_ruz).FirstOrDefault(),
                    darsad_Payeh = res.Select(x => x.darsad_Payeh).FirstOrDefault(),
                    vahed1 = res.Select(x => x.vahed1).FirstOrDefault(),
                    mandeh = (this.chk_.Checked ? Class_pelvevio.mandeh_tedadi_kala(res.Key) : 0)
                }).ToList();
      
                //نمایش لیست جنس هایی که مانده غیر صفر دارند
                if (rd_gheire_sefr.IsChecked)
                {
                    list = (from n in list where n.mandeh != 0 select n).ToList();
                }
                //نمایش لیست جنس هایی که مانده صفر دارند
                else if (rd_sefr.IsChecked)
                {
                    list = (from n in list where n.mandeh == 0 select n).ToList();
                   
                }
                //نمایش کالا ها که بر اساس مانده منفی فیلتر می شود
                else if (rd_manfi.IsChecked)
                {
                    list = (from n in list where n.mandeh < 0 select n).ToList();
                }

                if (list.Count > 0)
                {
                    // A fresh list is bound, so bulk price changes and saves work on exactly the
                    // rows produced by this run.
                    this.rpt_Kartable_anbar = new List<class_report.rpt_kartable_anbar>();
                    this.rpt_Kartable_anbar.AddRange(list);
                    this.dg.DataSource= this.rpt_Kartable_anbar;
                    this.dg.Focus();
                }                
                else
                {
                    frm_example.message_empty_data();
                }
            }
            else
            {
                frm_example.message_empty_data();
            }
            this.dg.Focus();
        }

      

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Writes every row the grid exposes back into the matching cached entity, then optionally
        /// renames the heading, calling SaveChanges after each row.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Null means no report has produced rows yet, so there is nothing to map back.
            if (this.rpt_Kartable_anbar == null)
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                return;
            }

            if (this.rpt_Kartable_anbar.Any())
            {
                if (this.dg.ChildRows.Count > 0)
                {
                    // Commits any cell still being edited, so its typed value is read below
                    // instead of the old one.
                    this.dg.EndEdit();
                    int all_num_one = 0;

                    for (int i = 0; i < this.dg.ChildRows.Count; i++)
                    {
                        // Cell 0 is the cod_kala column. An empty cell gives 0, which skips the
                        // entity update but still runs the save and counter steps below.
                        decimal cod_sarfasl = (this.dg.ChildRows[i].Cells[0].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells[0].Value.ToString()) : 0M);

                        if (cod_sarfasl != 0M)
                        {
                            // The entity is updated only when Class_pelvevio.vojood_darad accepts
                            // the code and the code exists in lst_taf_end. Rows outside the
                            // Load-time range have no entity and are skipped.
                            if (Class_pelvevio.vojood_darad(cod_sarfasl))
                            {
                                var search = this.lst_taf_end.Where(n => n.id_tbl_tafsil_FK == cod_sarfasl).FirstOrDefault();

                                if (search != null)
                                {
                                    search.IsHandel = false;
                                    // Each numeric cell is parsed from its string form, and null
                                    // becomes 0. Non-numeric text throws and stops the loop,
                                    // leaving earlier rows already saved. Text columns default to
                                    // "0" instead.
                                    search.id_group_asli = (this.dg.ChildRows[i].Cells["grouh"].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells["grouh"].Value.ToString()) : 0M);
                                    search.barcode = (this.dg.ChildRows[i].Cells["barcode"].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells["barcode"].Value.ToString()) : 0M);
                                    search.noghteh_sefaresh = (this.dg.ChildRows[i].Cells["sefaresh"].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells["sefaresh"].Value.ToString()) : 0M);
                                    search.price_khordeh = (this.dg.ChildRows[i].Cells["khordeh"].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells["khordeh"].Value.ToString()) : 0M);
                                    search.price_pakhsh = (this.dg.ChildRows[i].Cells["pakhsh"].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells["pakhsh"].Value.ToString()) : 0M);
                                    search.takhfif = (this.dg.ChildRows[i].Cells["darsad"].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells["darsad"].Value.ToString()) : 0M);
                                    search.moshakhasat = (this.dg.ChildRows[i].Cells["fani"].Value != null ? this.dg.ChildRows[i].Cells["fani"].Value.ToString() : "0");
                                    search.shenaseh = (this.dg.ChildRows[i].Cells["shenaseh"].Value != null ? this.dg.ChildRows[i].Cells["shenaseh"].Value.ToString() : "0");
                                    search.price_omdeh = (this.dg.ChildRows[i].Cells["omdeh"].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells["omdeh"].Value.ToString()) : 0M);
                                    search.price_ruz = (this.dg.ChildRows[i].Cells["price_ruz"].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells["price_ruz"].Value.ToString()) : 0M);
                                    search.darsad_Payeh = (this.dg.ChildRows[i].Cells["darsad_Payeh"].Value != null ? decimal.Parse(this.dg.ChildRows[i].Cells["darsad_Payeh"].Value.ToString()) : 0M);
                                }
                            }
                        }

                        // Runs once per row, so each row's changes are committed before the next
                        // row is read.
                        db.SaveChanges();
                        // Counts every row visited, not only rows whose entity matched, so the
                        // total shown later equals the number of grid rows.
                        all_num_one++;

                        var name_kala = (this.dg.ChildRows[i].Cells["name_kala"].Value != null ? this.dg.ChildRows[i].Cells["name_kala"].Value.ToString() : string.Empty);
                        if (!string.IsNullOrEmpty(name_kala) && !string.IsNullOrWhiteSpace(name_kala))
                        {
                            // Names are written only while chk_Name_kala is checked, which is also
                            // what makes the name column editable.
                            if (this.chk_Name_kala.Checked == true)
                            {
                                // Reads the heading directly from db, so this entity is tracked
                                // and the rename below is committed by the following SaveChanges.
                                tbl_tafsil a = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == cod_sarfasl).FirstOrDefault();
                                if (a != null)
                                {
                                    a.name = name_kala;
                                }
                                db.SaveChanges();
                                if (a != null)
                                {
                                    // Keeps the cached name in step with the database, so the next
                                    // report built from lst_tafsil shows the renamed heading.
                                    var cached = this.lst_tafsil.FirstOrDefault(n => n.id_tbl_tafsil == cod_sarfasl);
                                    if (cached != null)
                                    {
                                        cached.name = name_kala;
                                    }
                                }
                            }
                        }
                    }

                    frm_example.message_update();
                    Class_pelvevio.rad_alert($"تعداد سرفصل های تغییر یافته {all_num_one} عدد");
                }
            }
            else
            {
                frm_example.message_empty_data();
            }

            this._btn_save.Enabled = true;
        }

        #region سمت چپ فرم  مربوط به محدوده و نوع خروجی گزارش

        /// <summary>
        /// Picking a start group also sets the end group to the same id, so one pick yields a
        /// single-group range. The end picker can widen it afterwards.
        /// </summary>
        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            // The static flag is raised before the dialog opens and cleared after it closes, so it
            // only affects this picker call.
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            this.id = frm_search_groups.id;
            this.name = frm_search_groups.name;
            // Results come back through frm_search_groups' static id and name. A zero id or empty
            // name leaves both boxes untouched.
            if ((this.id != 0M) && (this.name != string.Empty))
            {
                this.lbl_az_grouh.Text = this.name;
                this.txt_az_grouh.Text = this.id.ToString();
                this.txt_ta_grouh.Text = this.id.ToString();
                this.lbl_ta_grouh.Text = this.name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        /// <summary>
        /// Changes only the end of the range, keeping whatever start group is already set.
        /// </summary>
        private void Btn_ta_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            this.id = frm_search_groups.id;
            this.name = frm_search_groups.name;
            if ((this.id != 0M) && (this.name != string.Empty))
            {
                this.txt_ta_grouh.Text = this.id.ToString();
                this.lbl_ta_grouh.Text = this.name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        /// <summary>
        /// On leaving the box, its text is replaced by whatever Class_pelvevio.return_az_cod
        /// returns for it.
        /// </summary>
        private void Txt_az_cod_Leave(object sender, EventArgs e)
        {
            this.txt_az_cod.Text = Class_pelvevio.return_az_cod(this.txt_az_cod.Text);
        }

        private void Txt_ta_cod_Leave(object sender, EventArgs e)
        {
            this.txt_ta_cod.Text = Class_pelvevio.return_ta_cod(this.txt_ta_cod.Text);
        }

        /// <summary>
        /// Enter moves focus along start code, end code, start group, end group and then the report
        /// button.
        /// </summary>
        private void Txt_az_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                this.txt_ta_cod.Focus();
            }
        }

        private void Txt_ta_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                this.txt_az_grouh.Focus();
            }
        }

        private void Txt_az_grouh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                this.txt_ta_grouh.Focus();
            }
        }

        private void Txt_ta_grouh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                this._btn_select.Focus();
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        #endregion

        #region سمت راست فرم مربوط به تغییر قمیت ها در سرفصل ها


        /// <summary>
        /// Applies a bulk change to one price column of the bound rows, in memory only; nothing
        /// reaches the database until _btn_save_Click runs.
        /// </summary>
        private void btn_Change_Click(object sender, EventArgs e)
        {

            if (rpt_Kartable_anbar != null && rpt_Kartable_anbar.Count>0)
            {
                // The three combos are checked in order and only the first unset one is reported
                // and focused, so the change runs only when all three have a selection.
                if (cmb_entekhabi.SelectedIndex==-1)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا نوع قیمتی که قرار است تغییر کند را مشخص کنید");
                    cmb_entekhabi.Focus();
                }
                else if (cmb_noe_gheymat.SelectedIndex == -1)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا بیس قیمت را مشخص کنید");
                    cmb_noe_gheymat.Focus();
                }
                else if (cmb_afzayesh_or_kahesh.SelectedIndex == -1)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا نوع افزایش یا کاهش قیمت را مشخص کنید");
                    cmb_afzayesh_or_kahesh.Focus();
                }
                else
                {
                    // Disabled while the rows are rewritten, and enabled again once the grid is
                    // rebound.
                    btn_Change.Enabled = false;
                    decimal chek = 0;


                    //افزایش یا کاهش خرده
                    if (cmb_entekhabi.SelectedIndex == 0)
                    {
                        //خرده آخرین خرید
                        if (cmb_noe_gheymat.SelectedIndex == 0)
                        {
                            foreach (class_report.rpt_kartable_anbar item in rpt_Kartable_anbar)
                            {
                                decimal one_percent;
                                {
                                    // The amount is the base plus darsad_Payeh percent of it. For
                                    // example, base 120000 at 15 gives 18000, so chek is 138000,
                                    // and khordeh 150000 increases to 288000.
                                    one_percent = item.akharin_kharid == 0 ? 0 : (item.akharin_kharid * item.darsad_Payeh.GetValueOrDefault()) / 100;
                                }
                                chek = one_percent;
                                chek += item.akharin_kharid;
                                if (!string.IsNullOrWhiteSpace(txt_gerd.Text))
                                {
                                    // txt_gerd accepts one numeric character, so the rounding
                                    // digit passed to Class_pelvevio.round_number is between 0 and
                                    // 9. Blank means no rounding.
                                    chek = Class_pelvevio.round_number(chek, int.Parse(txt_gerd.Text));
                                }
                                if (cmb_afzayesh_or_kahesh.SelectedIndex==0)
                                {
                                    item.khordeh = item.khordeh + chek;
                                }
                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 1)
                                {
                                    // A decrease is applied only if it would not go below zero.
                                    // With chek 138000, khordeh 150000 becomes 12000, but khordeh
                                    // 100000 stays unchanged.
                                    if ((item.khordeh - chek) >= 0)
                                    {
                                        item.khordeh = item.khordeh - chek;
                                    }
                                }
                            }
                        }
                        //خرده قیمت روز بازار
                        else if (cmb_noe_gheymat.SelectedIndex == 1)
                        {
                            foreach (class_report.rpt_kartable_anbar item in rpt_Kartable_anbar)
                            {
                                // A missing or zero price_ruz gives 0 for both parts, so chek is 0
                                // and the price is left as it was.
                                decimal one_percent = item.price_ruz.GetValueOrDefault() == 0 ? 0 : (item.price_ruz.Value * item.darsad_Payeh.GetValueOrDefault()) / 100;
                                chek = one_percent;
                                chek += item.price_ruz.GetValueOrDefault();
                                if (!string.IsNullOrWhiteSpace(txt_gerd.Text))
                                {
                                    chek = Class_pelvevio.round_number(chek, int.Parse(txt_gerd.Text));
                                }
                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 0)
                                {
                                    item.khordeh = item.khordeh + chek;
                                }
                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 1)
                                {
                                    if ((item.khordeh - chek) >= 0)
                                    {
                                        item.khordeh = item.khordeh - chek;
                                    }

                                }
                            }
                        }
                    }
                    //افزایش یا کاهش عمده
                    else if (cmb_entekhabi.SelectedIndex == 1)
                    {
                        //عمده آخرین خرید
                        if (cmb_noe_gheymat.SelectedIndex == 0)
                        {
                            foreach (class_report.rpt_kartable_anbar item in rpt_Kartable_anbar)
                            {
                                decimal one_percent;
                                {
                                    // Same formula as the khordeh branch, applied to omdeh.
                                    one_percent = item.akharin_kharid == 0 ? 0 : (item.akharin_kharid * item.darsad_Payeh.GetValueOrDefault()) / 100;
                                }
                                chek = one_percent;
                                chek += item.akharin_kharid;
                                if (!string.IsNullOrWhiteSpace(txt_gerd.Text))
                                {
                                    chek = Class_pelvevio.round_number(chek, int.Parse(txt_gerd.Text));
                                }

                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 0)
                                {
                                    item.omdeh = item.omdeh + chek;
                                }

                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 1)
                                {
                                    if ((item.omdeh - chek) >= 0)
                                    {
                                        item.omdeh = item.omdeh - chek;
                                    }

                                }
                               
                            }
                        }
                        //عمده قیمت روز بازار
                        else if (cmb_noe_gheymat.SelectedIndex == 1)
                        {
                            foreach (class_report.rpt_kartable_anbar item in rpt_Kartable_anbar)
                            {
                                decimal one_percent = item.price_ruz.GetValueOrDefault() == 0 ? 0 : (item.price_ruz.Value * item.darsad_Payeh.GetValueOrDefault()) / 100;
                                chek = one_percent;
                                chek += item.price_ruz.GetValueOrDefault();
                                if (!string.IsNullOrWhiteSpace(txt_gerd.Text))
                                {
                                    chek = Class_pelvevio.round_number(chek, int.Parse(txt_gerd.Text));
                                }

                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 0)
                                {
                                    item.omdeh = item.omdeh + chek;
                                }

                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 1)
                                {
                                    if ((item.omdeh - chek) >= 0)
                                    {
                                        item.omdeh = item.omdeh - chek;
                                    }

                                }
                               
                            }
                        }
                    }
                    //افزایش یا کاهش پخش
                    else if (cmb_entekhabi.SelectedIndex == 2)
                    {
                        //پخش آخرین خرید
                        if (cmb_noe_gheymat.SelectedIndex == 0)
                        {
                            foreach (class_report.rpt_kartable_anbar item in rpt_Kartable_anbar)
                            {
                                decimal one_percent;
                                {
                                    // Same formula as the khordeh branch, applied to pakhsh.
                                    one_percent = item.akharin_kharid == 0 ? 0 : (item.akharin_kharid * item.darsad_Payeh.GetValueOrDefault()) / 100;
                                }
                                chek = one_percent;
                                chek += item.akharin_kharid;
                                if (!string.IsNullOrWhiteSpace(txt_gerd.Text))
                                {
                                    chek = Class_pelvevio.round_number(chek, int.Parse(txt_gerd.Text));
                                }

                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 0)
                                {
                                    item.pakhsh = item.pakhsh + chek;
                                }

                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 1)
                                {
                                    if ((item.pakhsh - chek) >= 0)
                                    {
                                        item.pakhsh = item.pakhsh - chek;
                                    }
                                   

                                }
                                
                            }
                        }
                        //پخش قیمت روز بازار
                        else if (cmb_noe_gheymat.SelectedIndex == 1)
                        {
                            foreach (class_report.rpt_kartable_anbar item in rpt_Kartable_anbar)
                            {
                                decimal one_percent = item.price_ruz.GetValueOrDefault() == 0 ? 0 : (item.price_ruz.Value * item.darsad_Payeh.GetValueOrDefault()) / 100;
                                chek = one_percent;
                                chek += item.price_ruz.GetValueOrDefault();
                                if (!string.IsNullOrWhiteSpace(txt_gerd.Text))
                                {
                                    chek = Class_pelvevio.round_number(chek, int.Parse(txt_gerd.Text));
                                }

                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 0)
                                {
                                    item.pakhsh = item.pakhsh + chek;
                                }

                                if (cmb_afzayesh_or_kahesh.SelectedIndex == 1)
                                {
                                    if ((item.pakhsh - chek) >= 0)
                                    {
                                        item.pakhsh = item.pakhsh - chek;
                                    }

                                }
                                
                            }
                        }
                    }


                    dg.EndEdit();
                    // The bound value is a plain List, which sends no change notices, so the grid
                    // is unbound and rebound to show the recalculated prices.
                    dg.DataSource = null;
                    dg.AutoGenerateColumns = false;
                    dg.DataSource = rpt_Kartable_anbar;
                    dg.EndEdit();



                    btn_Change.Enabled = true;
                }

            }
            else
            {
                Class_pelvevio.msg_mirilor_info("ابتدا تولید گزارش را بزنید");
            }
        }

        #endregion

        /// <summary>
        /// Makes the name column editable only while the box is checked; _btn_save_Click writes
        /// names under the same condition.
        /// </summary>
        private void chk_Name_kala_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Name_kala.Checked)
            {
                dg.Columns["name_kala"].ReadOnly = false;
            }
            else
            {
                dg.Columns["name_kala"].ReadOnly = true;
            }
            dg.EndEdit();
        }

        /// <summary>
        /// Also runs when chk_AkharinNerkh changes, but visibility follows only chk_, so the
        /// balance filters appear only when balances are actually fetched.
        /// </summary>
        private void chk__CheckedChanged(object sender, EventArgs e)
        {
            if (chk_.Checked)
            {
                groupBox2.Visible = true;
            }
            else
            {
                groupBox2.Visible = false;
            }
        }
    }
}
