/*
 * Lets the user list ledger headings ("sarfasl") for the logged-in fiscal year, edit their contact
 * details in a grid, print them, and write the edits back. The load handler caches the heading
 * rows and their detail ("end") rows. The select button joins and filters those caches in memory
 * by code range, date range and an optional main-group range, and puts the result in `lst` and the
 * grid. Print and save both work from `lst`, so a select has to run first. Save drops any codes in
 * the warehouse range, and otherwise copies grid cells onto the cached end rows and saves them
 * through `db`.
 */
using Classic.DTOs.rpt.chap_sarfasl;
using Classic.Models;
using Classic.Result.ConstData;
using DevComponents.DotNetBar;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_chap_sarfasl : Form
    {
        #region Declaration
        /// <summary>
        /// Shared by the load, save and menu handlers. The save handler replaces it with a fresh
        /// context once it finishes writing.
        /// </summary>
        private DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Both bounds are set from the text boxes by select and again by save. An empty "from" box
        /// gives 0, and an empty "to" box gives `Const_app.ta_cod_taraf`.
        /// </summary>
        decimal az_cod = 0;
        decimal ta_cod = 0;
        /// <summary>
        /// Read once at load. On save, any listed code inside this inclusive range is removed from
        /// `lst` and never written.
        /// </summary>
        int az_cod_anbar = 0;
        int ta_cod_anbar = 0;
        /// <summary>
        /// Filled by save with the cached end rows inside the current code range. Grid rows are
        /// matched to end rows by their heading code.
        /// </summary>
        IEnumerable<tbl_tafsil_end> lst_taf_end = Enumerable.Empty<tbl_tafsil_end>();
        List<tbl_tafsil> _tbl_tafsil;
        List<tbl_tafsil_end> _tbl_tafsil_end;
        #endregion
        #region List
        /// <summary>
        /// Null until the first select. Print and save both check it, and save can shrink it by
        /// removing warehouse codes.
        /// </summary>
        List<rpt_chap_sarfasl_dto> lst;
        #endregion
        public frm_chap_sarfasl()
        {
            InitializeComponent();
        }

        #region Method
        private void Txt_az_cod_Leave(object sender, EventArgs e)
        {
            txt_az_cod.Text = Class_pelvevio.return_az_cod(txt_az_cod.Text);
        }

        private void Txt_ta_cod_Leave(object sender, EventArgs e)
        {
            txt_ta_cod.Text = Class_pelvevio.return_ta_cod(txt_ta_cod.Text);
        }

        private void Txt_ta_date_Leave(object sender, EventArgs e)
        {
        }

        private void Frm_chap_sarfasl_Load(object sender, EventArgs e)
        {
            Class_pelvevio.DgDeActive(dg_);
            az_cod_anbar = (int)Class_pelvevio.az_cod_anbar();
            ta_cod_anbar = (int)Class_pelvevio.ta_cod_anbar();
            // Takes the lexically smallest start date across every `tbl_sale_mali` row, not only
            // the current year's, as the default lower date bound.
            txt_az_date.Text = db.tbl_sale_mali.Select(n => n.start_date).Min();
            txt_ta_date.Text = Class_pelvevio.ta_date();

            _tbl_tafsil = new List<tbl_tafsil>();
            _tbl_tafsil_end = new List<tbl_tafsil_end>();

            // Loaded once per form opening, and the end rows again after each save. Selecting filters these in memory, so rows changed
            // elsewhere show up only after the form is reopened.
            _tbl_tafsil.AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali));
            // The end rows are cached together with the headings because save edits these objects
            // in place and then calls `db.SaveChanges`.
            _tbl_tafsil_end.AddRange(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali));
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            // Empty boxes fall back to the defaults. Non-empty text goes through `decimal.Parse`,
            // which throws on anything non-numeric.
            az_cod = !string.IsNullOrWhiteSpace(txt_az_cod.Text) ? decimal.Parse(txt_az_cod.Text) : 0;
            ta_cod = !string.IsNullOrWhiteSpace(txt_ta_cod.Text) ? decimal.Parse(txt_ta_cod.Text) : Const_app.ta_cod_taraf;
            lst = new List<rpt_chap_sarfasl_dto>();

            dg_.AutoGenerateColumns = false;
            // This is an inner join, so a heading with no end row is left out. The dates are
            // compared as strings, inclusive at both ends. That only orders correctly for
            // fixed-width text such as "1399/12/29" < "1400/01/01". A null `t.date` compares below
            // any string, so it fails the lower bound.
            var result = (from t in _tbl_tafsil
                          join te in _tbl_tafsil_end on t.id_tbl_tafsil equals te.id_tbl_tafsil_FK
                          where t.id_tbl_tafsil >= az_cod
                              && t.id_tbl_tafsil <= ta_cod
                              && ((string.Compare(t.date, txt_az_date.Text) >= 0) && !(string.Compare(t.date, txt_ta_date.Text) > 0))
                          select new
                          {
                              // While projecting, a null group becomes 0, a `tob` of 0 becomes 1
                              // and a null `naghsh_tejari` becomes "0". The DTOs are therefore
                              // what the grid shows and what save reads back.
                              t,
                              te
                          })
                              .Select(a =>
                                    new rpt_chap_sarfasl_dto
                                    {
                                        id_tbl_tafsil = a.t.id_tbl_tafsil,
                                        name = a.t.name,
                                        date = a.t.date,
                                        adress = a.te.adress,
                                        mob1 = a.te.mob1,
                                        mob2 = a.te.mob2,
                                        tel = a.te.tel,
                                        etebar = a.te.etebar,
                                        sh_meli_or_eghtesadi = a.te.sh_meli_or_eghtesadi,
                                        moshakhasat = a.te.moshakhasat,
                                        id_group = a.te.id_group_asli ?? 0,
                                        tob = a.te.tob == 0 ? 1 : a.te.tob,
                                        CodePosti = a.te.CodePosti,
                                        naghsh_tejari = a.te.naghsh_tejari != null ? a.te.naghsh_tejari : "0"
                                    }
                                )
                              .OrderBy(n => n.id_tbl_tafsil);
            var res = result.ToList();

            // The "no data" message depends only on the join result. If the group filter below
            // then removes every row, the grid is bound to an empty list with no message.
            if (res.Count > 0)
            {
                // اعمال فیلتر گروه اگر متن وارد شده باشد
                if ((!string.IsNullOrEmpty(txt_az_grouh.Text) && !string.IsNullOrEmpty(txt_ta_grouh.Text)))
                {
                    // Applies only when both group boxes have text. Both bounds are re-parsed for
                    // each row. Rows whose group became 0 are kept only if the range includes 0.
                    var res2 = res
                               .Where(n => n.id_group >= decimal.Parse(txt_az_grouh.Text.Trim()) && n.id_group <= decimal.Parse(txt_ta_grouh.Text.Trim()))
                               .ToList();
                    res = res2;
                }
                lst.AddRange(res);
                dg_.DataSource = lst;
            }
            else
            {
                Class_pelvevio.selvorio_info("فاقد اطلاعـــــــــــــــات");
                dg_.DataSource = null;
            }
            dg_.Focus();
        }

        private void Dg__KeyDown(object sender, KeyEventArgs e)
        {
            // Escape moves focus from the grid back to the first code box, with its text selected,
            // ready for a new search.
            if (e.KeyData == Keys.Escape)
            {
                txt_az_cod.Focus(); txt_az_cod.SelectAll();
            }
        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            // Printing needs a non-empty result from a previous select.
            if (lst == null || lst.Count == 0)
            {
                frm_example.message_empty_data();
            }
            else
            {
                #region StiReport
                string Address = "rpt_chap_sarfasl.mrt";
                if (!Class_pelvevio.any_print(Address))
                {
                    Class_pelvevio.selvorio_info("چاپ زیر وجود ندارد\n" + Address);
                }
                else
                {
                    var a = lst;
                    StiReport report = new StiReport();
                    // A custom layout picked through the "show custom print" menu is used for this
                    // one print only. It is cleared afterwards, so the next print loads the
                    // default `rpt_chap_sarfasl.mrt` again.
                    if (PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint == string.Empty)
                    {
                        report.Load(System.Windows.Forms.Application.StartupPath + @"\Report\rpt_chap_sarfasl.mrt");
                    }
                    else
                    {
                        report.Load(System.Windows.Forms.Application.StartupPath + @"\Report\" + PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint);
                        PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint = string.Empty;
                    }
                    report.Compile();

                    // The report variables get the raw box text, not the parsed bounds. An empty
                    // code box therefore prints as empty rather than as the default bound.
                    report["az_cod"] = txt_az_cod.Text;
                    report["ta_cod"] = txt_ta_cod.Text;
                    report["az_date"] = txt_az_date.Text;
                    report["ta_date"] = txt_ta_date.Text;
                    report["company"] = Class_pelvevio.Co();

                    Class_pelvevio.print(report, a.AsQueryable(), null);
                }
                #endregion
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void تعریفچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The designer dialog reads the static `titleform` to know which form the layout
            // belongs to. It is reset once the dialog closes so no other form inherits it.
            PrintDynamics.DesginForm.FormAddRpt.titleform = Name;
            new PrintDynamics.DesginForm.FormAddRpt().ShowDialog();
            PrintDynamics.DesginForm.FormAddRpt.titleform = string.Empty;
        }

        private void نمایشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lists the report names saved for this form and fiscal year. These are passed through
            // the dialog's static `FillData`, which is replaced with an empty list afterwards.
            var list = db.tbl_factor_print.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
            n.TitleForm == this.Name).Select(n => n.namegozaresh).ToList();
            if (list.Count > 0)
            {
                PrintDynamics.DesginForm.ShowDynamicPrint.FillData.AddRange(list.ToArray());
                PrintDynamics.DesginForm.ShowDynamicPrint.titleform = Name;
                new PrintDynamics.DesginForm.ShowDynamicPrint().ShowDialog();
                PrintDynamics.DesginForm.ShowDynamicPrint.FillData = new List<string>();
                PrintDynamics.DesginForm.ShowDynamicPrint.titleform = string.Empty;
            }
            else
            {
                frm_example.message_empty_data();
            }
        }

        private void نامپیشفرضگزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_pelvevio.selvorio_info("در داخل فولدر  Report \n" +
                " در مسیر برنامه به دنبال فایل زیر بگردید و ستون ها و فرمت آنرا \n" +
                "به راحتی تغییر داده و با نام جدید ذخیره کنید\n" +
                "نام فایل این گزارش : rpt_chap_sarfasl");
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_az_grouh_Click(object sender, EventArgs e)
        {
            // The search dialog returns its choice through the static `id`, where 0 means nothing
            // was picked. Picking a "from" group fills both boxes, so one group is selected until
            // the "to" box is changed.
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            decimal id = frm_search_groups.id;
            if (id != 0)
            {
                txt_az_grouh.Text = id.ToString();
                txt_ta_grouh.Text = id.ToString();
            }
            frm_search_groups.gourp_aslli = false;
        }

        private void btn_ta_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            decimal id = frm_search_groups.id;
            if (id != 0)
            {
                txt_ta_grouh.Text = id.ToString();
            }
            frm_search_groups.gourp_aslli = false;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            int res = 0;
            // Gives each heading of this fiscal year that has no date the value of
            // `Class_pelvevio.az_date()`. Rows are reloaded by id and saved one at a time while
            // `res` counts them. The form closes afterwards, so the cached lists are never stale
            // here.
            var data = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                           && n.date == null)
                                 .Select(n => n.id).ToList();
            if (data.Count > 0)
            {
                foreach (var item in data)
                {
                    var Sarfasl = db.tbl_tafsil.FirstOrDefault(n => n.id == item);
                    if (Sarfasl != null)
                    {
                        Sarfasl.date = Class_pelvevio.az_date();
                        db.SaveChanges(); res++;
                    }

                }
            }
            Class_pelvevio.selvorio_info($"تعداد سرفصل هایی که تاریخ آنها خالی بوده و به تاریخ {Class_pelvevio.az_date()} ثبت شده است : \n" +
                $"{res} عدد");
            Close();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Save works on `lst`, so it does nothing useful until select has run.
            if (lst == null)
            {
                Class_pelvevio.selvorio_info("فاقد اطلاعات");
            }
            else if (lst.Any())
            {
                // بدست آوردن لیست کدهای مربوط به انبار که نباید باقی بمانند
                var res = lst
                          .Where(n => n.id_tbl_tafsil >= az_cod_anbar)
                          .Where(n => n.id_tbl_tafsil <= ta_cod_anbar)
                          .OrderBy(n => n.id_tbl_tafsil)
                          .ToList();
                // If any warehouse codes were listed, this press only removes them and rebinds the
                // grid; nothing is written. The user has to press save again with the remaining
                // rows.
                if (res.Any())
                {
                    foreach (var item in res)
                    {
                        lst.Remove(item);
                    }
                    Class_pelvevio.selvorio_info("کد های مربوط به انبار در این قسمت تغییر نمیکنند و فقط برای نمایش میباشد" +
                        "\nتعداد کدهای یافت شده مربوط به انبار \n " + res.Count.ToString());
                    if (lst.Count > 0)
                    {
                        Class_pelvevio.selvorio_info("فاقد تغییرات در اطلاعات" +
                    "\nشما فقط قادر به تغییر اطلاعات نمایش داده شده میباشید");
                    }
                    else
                    {
                        Class_pelvevio.selvorio_info("محدوده انتخاب شده توسط شما " +
                "\nمحدوده انبار میباشد و شما برای تغییرات در محدوده انبار باید از محیط گزارشات فروش و بعد لیست انبار وارد شوید");
                    }
                    dg_.DataSource = null;
                    dg_.DataSource = lst;
                    dg_.AutoGenerateColumns = false;


                }
                else
                {
                    if (dg_.RowCount > 0)
                    {
                        // The bounds are re-read from the boxes rather than taken from the last
                        // select. A grid row whose code falls outside the new range finds no end
                        // row and is skipped.
                        az_cod = !string.IsNullOrWhiteSpace(txt_az_cod.Text) ? decimal.Parse(txt_az_cod.Text) : 0;
                        ta_cod = !string.IsNullOrWhiteSpace(txt_ta_cod.Text) ? decimal.Parse(txt_ta_cod.Text) : Const_app.ta_cod_taraf;

                        lst_taf_end = _tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK >= az_cod
                        && n.id_tbl_tafsil_FK <= ta_cod).ToList();

                        // Commits the cell being edited so its value is included in the copy
                        // below.
                        dg_.EndEdit();

                        for (int i = 0; i < dg_.RowCount; i++)
                        {
                            var CodSarfasl = dg_.Rows[i].Cells["id_tbl_tafsil"].Value != null ? decimal.Parse(dg_.Rows[i].Cells["id_tbl_tafsil"].Value.ToString()) : 0;

                            if (CodSarfasl != 0)
                            {
                                // Only codes that pass `Class_pelvevio.vojood_darad` and have a
                                // cached end row are written.
                                if (Class_pelvevio.vojood_darad(CodSarfasl))
                                {
                                    var sarfasl_end = lst_taf_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == CodSarfasl);

                                    if (sarfasl_end != null)
                                    {
                                        sarfasl_end.IsHandel = false;
                                        // Empty cells are written as "0", except `CodePosti`
                                        // (empty string), `etebar` (0) and `tob` (1). `etebar`
                                        // goes through `decimal.Parse`, so non-numeric text throws
                                        // partway through the loop.
                                        sarfasl_end.mob1 = dg_.Rows[i].Cells["mob1"].Value != null ? dg_.Rows[i].Cells["mob1"].Value.ToString() : "0";
                                        sarfasl_end.mob2 = dg_.Rows[i].Cells["mob2"].Value != null ? dg_.Rows[i].Cells["mob2"].Value.ToString() : "0";
                                        sarfasl_end.tel = dg_.Rows[i].Cells["tel"].Value != null ? dg_.Rows[i].Cells["tel"].Value.ToString() : "0";
                                        sarfasl_end.adress = dg_.Rows[i].Cells["adress"].Value != null ? dg_.Rows[i].Cells["adress"].Value.ToString() : "0";
                                        sarfasl_end.etebar = dg_.Rows[i].Cells["etebar"].Value != null ? decimal.Parse(dg_.Rows[i].Cells["etebar"].Value.ToString()) : 0;
                                        sarfasl_end.sh_meli_or_eghtesadi = dg_.Rows[i].Cells["sh_meli_or_eghtesadi"].Value != null ? dg_.Rows[i].Cells["sh_meli_or_eghtesadi"].Value.ToString() : "0";
                                        sarfasl_end.moshakhasat = dg_.Rows[i].Cells["moshakhasat"].Value != null ? dg_.Rows[i].Cells["moshakhasat"].Value.ToString() : "0";
                                        sarfasl_end.CodePosti = dg_.Rows[i].Cells["CodePosti"].Value != null ? dg_.Rows[i].Cells["CodePosti"].Value.ToString() : string.Empty;
                                        sarfasl_end.tob = dg_.Rows[i].Cells["tob"].Value != null ? Convert.ToInt32(dg_.Rows[i].Cells["tob"].Value) : 1;
                                        sarfasl_end.naghsh_tejari = dg_.Rows[i].Cells["naghsh_tejari"].Value != null ? dg_.Rows[i].Cells["naghsh_tejari"].Value.ToString() : "0";

                                    }
                                }
                            }
                            // `SaveChanges` runs once per grid row. An exception on a later row
                            // leaves the earlier rows already saved.
                            db.SaveChanges();
                        }
                        // After all rows are saved, the context is replaced and the end-row cache
                        // reloaded from it, so the objects the next save edits come from the
                        // context that saves them.
                        db = new DatabaseContext();
                        _tbl_tafsil_end = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        frm_example.message_update();
                    }
                }
            }
            else
            {
                frm_example.message_empty_data();
            }
        }
        #endregion
    }
}
