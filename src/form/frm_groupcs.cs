/*
 * Lets the user assign detail headings of the current fiscal year (tbl_tafsil_end rows joined to
 * tbl_tafsil for names) to a main group by writing id_group_asli. The user picks a target group
 * with btn_search_ and, optionally, a source group with buttonX2. _btn_select_Click then fills the
 * left grid dg_ba_group with headings already in the target group and the right grid dg_bi_group
 * with either the source group's headings or the ungrouped ones inside the from/to code range.
 * _group mirrors the right grid and _group2 the left grid, row for row. buttonX1, _btn_delete and
 * _btn_save read those lists and their grids by position, so _btn_select_Click has to run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;
using Classic.Models;
using Classic.Result.ConstData;
using DevComponents.DotNetBar.SuperGrid;
using static Classic.class_report;

namespace Classic.form
{
    public partial class frm_groupcs : Form
    {
        /// <summary>
        /// Items shown in dg_bi_group, in the same order as its rows; buttonX1_Click pairs item b
        /// with grid row b.
        /// </summary>
        List<group> _group;
        /// <summary>
        /// Items shown in dg_ba_group, in the same order as its rows; created by _btn_select_Click
        /// and read by the move, delete, save and select-all handlers.
        /// </summary>
        List<group> _group2;
        /// <summary>
        /// Runs Class_pelvevio.pelvevio_tr only while the constructor builds the controls.
        /// </summary>
        public System.Threading.Thread thread1 = new System.Threading.Thread(Class_pelvevio.pelvevio_tr);
        /// <summary>
        /// Context shared by every handler; _btn_select_Click replaces it, so later updates go
        /// through the context created by the latest load.
        /// </summary>
        Classic.Models.DatabaseContext db = new Classic.Models.DatabaseContext();
        /// <summary>
        /// Heading-code range used by _btn_select_Click; both are set there from the two code boxes
        /// before any query uses them.
        /// </summary>
        public decimal az_cod = 0, ta_cod = 0;
        public frm_groupcs()
        {
            // The thread is started and given 100 ms before InitializeComponent, then aborted once
            // the controls exist.
            thread1.Start();
            System.Threading.Thread.Sleep(100);
            InitializeComponent();
            thread1.Abort();
        }

        private void txt_az_cod_Leave(object sender, EventArgs e)
        {
            // Replaces the typed start code with whatever Class_pelvevio.return_az_cod returns for
            // it.
            txt_az_cod.Text = Class_pelvevio.return_az_cod(txt_az_cod.Text);
        }

        private void txt_ta_cod_Leave(object sender, EventArgs e)
        {
            // Replaces the typed end code with whatever Class_pelvevio.return_ta_cod returns for
            // it.
            txt_ta_cod.Text = Class_pelvevio.return_ta_cod(txt_ta_cod.Text);
        }

        /// <summary>
        /// Loads both grids for the chosen target group, and optionally a source group, and
        /// rebuilds _group and _group2 from the database.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            decimal id = 0;
            // A fresh context makes the queries below read current data instead of entities cached
            // by earlier saves.
            db = new Classic.Models.DatabaseContext();
            // The code box is disabled and filled only by the search dialog; empty or "0" means no
            // target group, so the load stops with a message.
            id = txt_cod_group_selected.Text != string.Empty && txt_cod_group_selected.Text != "0" ? decimal.Parse(txt_cod_group_selected.Text) : id = 0;

            if (id == 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفا گروه مربوطه مشخص شود");
                return;
            }


            // _group2 is recreated on every load, so rows from an earlier target group are
            // dropped.
            _group2 = new List<class_report.group>();

            var query = from a in db.tbl_tafsil_end
                        join t in db.tbl_tafsil on a.id_tbl_tafsil_FK equals t.id_tbl_tafsil
                        where a.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali && t.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali &&
                              a.id_group_asli == id
                        select new
                        {
                            id_tbl_tafsil = a.id_tbl_tafsil_FK,
                            name = t.name,
                            entekhab = false,
                        };

            // Distinct on the anonymous type compares code, name and flag together, so two join
            // rows with the same code and name collapse into one, for example two year rows for
            // heading 1010 named the same.
            var lst_ba_group = query.ToList().OrderBy(a => a.id_tbl_tafsil).Distinct().ToList();
            if (lst_ba_group.Count > 0)
            {
                // Rows are removed from the last index down so that each RemoveAt leaves the
                // remaining indexes valid.
                if (dg_ba_group.ChildRows.Count > 0)
                    for (int g = dg_ba_group.ChildRows.Count - 1; g >= 0; g--)
                    {
                        dg_ba_group.ChildRows.RemoveAt(dg_ba_group.ChildRows[g].Index);
                    }

                foreach (var n in lst_ba_group.AsEnumerable().ToList())
                {
                    group tb = new group()
                    {
                        id_tbl_tafsil = n.id_tbl_tafsil,
                        name = n.name,
                        entekhab = n.entekhab,

                    };
                    _group2.Add(tb);
                    dg_ba_group.Rows.Add(tb.id_tbl_tafsil, tb.name, tb.entekhab);
                }
            }
            else
            {
                // No headings in the target group: the left grid is emptied and _group2 stays
                // empty.
                dg_ba_group.Rows.Clear();
            }

            dg_bi_group.Rows.Clear();
            chk_all.Checked = false;
            chk_all_2.Checked = false;
            _group = new List<group>();
            // A blank start code means 0; with both boxes blank the range is 0 up to
            // Const_app.ta_cod_taraf.
            az_cod = txt_az_cod.Text != string.Empty ? decimal.Parse(txt_az_cod.Text.Trim()) : 0;
            ta_cod = txt_ta_cod.Text != string.Empty ? decimal.Parse(txt_ta_cod.Text.Trim()) : Const_app.ta_cod_taraf;

            // The select-all boxes become visible only after the first load, once both lists
            // exist.
            chk_all.Visible = true;
            chk_all_2.Visible = true;





            decimal id_group_mabda = 0;
            // Source group code from the second search; empty or "0" means the right grid lists
            // ungrouped headings instead.
            id_group_mabda = txt_cod_group_selected1.Text != string.Empty && txt_cod_group_selected1.Text != "0" ? decimal.Parse(txt_cod_group_selected1.Text) : id_group_mabda = 0;
            if (id_group_mabda != 0)
            {
                // Headings of the source group, limited to the az_cod..ta_cod range and the
                // current fiscal year in both tables.
                var query_group_mabda = from a in db.tbl_tafsil_end
                             join t in db.tbl_tafsil on a.id_tbl_tafsil_FK equals t.id_tbl_tafsil
                             where a.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali && t.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali &&
                                a.id_tbl_tafsil_FK >= az_cod && a.id_tbl_tafsil_FK <= ta_cod && a.id_group_asli == id_group_mabda
                             orderby a.id_tbl_tafsil_FK ascending
                             select new
                             {
                                 id_tbl_tafsil = a.id_tbl_tafsil_FK,
                                 name = t.name,
                                 id_group_asli = a.id_group_asli,
                             };


                var lst_group_mabda = query_group_mabda.Distinct().OrderBy(a => a.id_tbl_tafsil).ToList();
                // An empty source group leaves the right grid empty with no message.
                if (lst_group_mabda.Count > 0)

                {
                    foreach (var a in lst_group_mabda)
                    {
                        group gr = new group()
                        {
                            id_tbl_tafsil = a.id_tbl_tafsil,
                            name = a.name,
                        };
                        _group.Add(gr);
                    }

                    if (txt_cod_group_selected1.Text != string.Empty && txt_cod_group_selected1.Text != "0")
                    {

                        List<group> s = _group.OrderBy(a => a.id_tbl_tafsil).ToList();
                        foreach (group t in s)
                        {
                            // Rows are added in the same sorted order as _group, which keeps grid
                            // row index and list index aligned.
                            dg_bi_group.Rows.Add(t.id_tbl_tafsil, t.name, t.entekhab);

                        }
                        dg_bi_group.BestFitColumns(BestFitColumnMode.AllCells);

                    }
                }
            }

            else
            {
                // Ungrouped headings are those whose id_group_asli is 0 or null, again limited to
                // the code range and year.
                var query_bi_group = from a in db.tbl_tafsil_end
                             join t in db.tbl_tafsil on a.id_tbl_tafsil_FK equals t.id_tbl_tafsil
                             where a.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali && t.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali &&
                                a.id_tbl_tafsil_FK >= az_cod && a.id_tbl_tafsil_FK <= ta_cod && (a.id_group_asli == 0 || a.id_group_asli == null)
                             orderby a.id_tbl_tafsil_FK ascending
                             select new
                             {
                                 id_tbl_tafsil = a.id_tbl_tafsil_FK,
                                 name = t.name,
                                 id_group_asli = a.id_group_asli,
                             };

                var lst_bi_group = query_bi_group.Distinct().OrderBy(a => a.id_tbl_tafsil).ToList();
                if (lst_bi_group.Count > 0)

                {
                    foreach (var a in lst_bi_group)
                    {
                        group gr = new group()
                        {
                            id_tbl_tafsil = a.id_tbl_tafsil,
                            name = a.name,
                            entekhab = false,
                        };
                        _group.Add(gr);
                    }
                    List<group> s = _group.OrderBy(a => a.id_tbl_tafsil).ToList();
                    foreach (group t in s)
                    {
                        dg_bi_group.Rows.Add(t.id_tbl_tafsil, t.name, t.entekhab);

                    }
                    dg_bi_group.BestFitColumns(BestFitColumnMode.AllCells);
                }
                else
                {
                    // Nothing ungrouped in the range: focus returns to the start-code box with its
                    // text selected so the range can be retyped.
                    Class_pelvevio.msg_mirilor_info("در محدوده انتخابی سرفصلی تعریف نشده است لطفا دقت کنید");
                    txt_az_cod.Focus();
                    txt_az_cod.SelectAll();
                }


            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Shows the desktop alert configured in the designer as the form's help text.
            radDesktopAlert1.Show();
        }

        /// <summary>
        /// Moves every checked right-grid heading into the target group, saving each one
        /// immediately, then redraws both grids from the lists.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            decimal id = 0;
            id = txt_cod_group_selected.Text != string.Empty && txt_cod_group_selected.Text != "0" ? decimal.Parse(txt_cod_group_selected.Text) : id = 0;
            if (id == 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفا گروه مربوطه مشخص شود");
                return;
            }
            // _group is null until _btn_select_Click has run, so nothing can be moved before a
            // load.
            if (_group == null)
                return;
            if (_group.Count > 0)
            {
                int b = 0;
                // Iterating over a copy lets items be removed from _group inside the loop; b still
                // counts grid rows, which are not removed until the loop ends.
                foreach (var item in _group.ToList())
                {
                    // A cell that was never touched can hold null, so null is treated as not
                    // checked.
                    if (dg_bi_group.Rows[b].Cells["entekhab"].Value != null && (bool)dg_bi_group.Rows[b].Cells["entekhab"].Value == true)
                    {
                        _group2.Add(item);
                        _group.Remove(item);
                        // SingleOrDefault throws if more than one row in the year has this heading
                        // code.
                        var query = db.tbl_tafsil_end.SingleOrDefault(n => n.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == item.id_tbl_tafsil);
                        if (query != null)
                        {
                            // Writing the target id here is what moves the heading; the list
                            // changes above only affect the display.
                            query.id_group_asli = id;
                            db.SaveChanges();

                        }

                    }
                    b++;

                }
            }

            if (_group2.Count > 0)
            {
                // Both grids are rebuilt unbound from the lists, with every checkbox reset to
                // false, so row order again matches list order.
                dg_ba_group.DataSource = null;
                dg_ba_group.Rows.Clear();
                foreach (var item in _group2)
                {
                    item.entekhab = false;

                    dg_ba_group.Rows.Add(item.id_tbl_tafsil, item.name, item.entekhab);

                }

            }

            if (_group.Count > 0)
            {
                dg_bi_group.DataSource = null;
                dg_bi_group.Rows.Clear();
                foreach (var item in _group)
                {
                    item.entekhab = false;
                    dg_bi_group.Rows.Add(item.id_tbl_tafsil, item.name, item.entekhab);

                }
            }
        }

        private void _btn_add_Click(object sender, EventArgs e)
        {
            (new frm_add_group()).ShowDialog();
        }

        private void Frm_groupcs_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the group search dialog modally and reads the chosen group from its static id and
        /// name fields once it closes.
        /// </summary>
        private void Btn_search__Click(object sender, EventArgs e)
        {
            decimal id = 0;
            string name_gr = string.Empty;
            // Set before the dialog opens so that frm_search_groups works in its main-group mode.
            frm_search_groups.gourp_aslli = true;
            (new frm_search_groups()).ShowDialog();
            id = frm_search_groups.id;
            name_gr = frm_search_groups.name;
            // A result counts only when both a non-zero id and a name came back; otherwise the
            // target fields are reset to "0" and empty.
            if (id != 0 && name_gr != string.Empty)
            {
                dg_ba_group.TitleText = "لیست سرفصل هایی که قرار است در گروه " + name_gr + " وارد شود";
                lbl_name_group_selected.Text = name_gr;
                txt_cod_group_selected.Text = id.ToString();
                if (txt_cod_group_selected.Text != "0" || txt_cod_group_selected.Text != string.Empty)
                {
                    // Passes the chosen id back through the static cod_asli field of
                    // frm_search_groups.
                    frm_search_groups.cod_asli = id;
                }
                lbl_name_group_selected.Text = name_gr;
                txt_cod_group_selected.Text = id.ToString();
            }
            else
            {
                dg_ba_group.TitleText = "ابتدا گروهی را از آیتم انتخاب گروه بالا انتخاب نمائید";
                lbl_name_group_selected.Text = string.Empty;
                txt_cod_group_selected.Text = "0";
            }
        }

        private void Btn_search__Enter(object sender, EventArgs e)
        {
            // Tabbing onto the search button opens the dialog as if it had been clicked.
            Btn_search__Click(null, null);
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Works in two modes chosen by del_rd: clear the group of every heading in the fiscal
        /// year, or move the checked left-grid headings out of the target group.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit so the cell values read below include the last
            // click.
            dg_ba_group.EndEdit();
            if (del_rd.IsChecked)
            {
                if (BehComponents.MessageBoxFarsi.Show("با این کار تمامی سرفصل هایی که از قبل در گروهی مشخص شده از بین رفته و بدون گروه میشوند ", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) == DialogResult.Yes)
                {
                    // Every heading of the year that has a non-zero, non-null group, whatever
                    // group it is in.
                    var query = db.tbl_tafsil_end.Where(a => a.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali)
                                                 .Where(a => a.id_group_asli != 0 && a.id_group_asli != null);
                    var item = query.ToList();
                    if (item.Count > 0)
                    {
                        foreach (var n in item)
                        {
                            // Each heading is fetched again by year and code, and saved one at a
                            // time.
                            var query2 = db.tbl_tafsil_end.FirstOrDefault(a => a.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali && a.id_tbl_tafsil_FK == n.id_tbl_tafsil_FK);
                            if (query2 != null)
                            {
                                query2.id_group_asli = 0;
                                db.SaveChanges();

                            }
                        }
                        // The reported count is the number of grouped headings found, for example
                        // 12 headings spread over three groups reports 12.
                        Class_pelvevio.msg_mirilor_info("بروز رسانی انجام شد" +
                                   "\n" +
                                   "تعداد رکوردهای تغییر یافته :" +
                                   "\n" +
                                   item.Count.ToString());
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("شما هنوز سرفصلی را در این سال مالی ، گروه بندی نکرده اید");
                    }
                }
                // The radio is unchecked whether or not the user confirmed, so the next delete
                // uses the selective mode.
                del_rd.IsChecked = false;
            }
            else
            {
                // The selective mode needs a loaded, non-empty left list; otherwise it only shows
                // a message.
                if (_group2 != null && _group2.Count > 0)
                {
                    bool entekhab_shodeh = false;
                    // Stops at the first checked row; with none checked, nothing is changed and an
                    // alert is shown.
                    for (int a = 0; a < dg_ba_group.RowCount; a++)
                    {
                        if ((bool)dg_ba_group.Rows[a].Cells["entekhab"].Value == true)
                        {
                            entekhab_shodeh = true;
                            break;
                        }
                    }
                    if (entekhab_shodeh == false)
                    {
                        Class_pelvevio.rad_alert("ابتدا آیتمی را برای حذف انتخاب نمائید");
                        return;
                    }
                    // i tracks the grid row that matches the current _group2 item, using the same
                    // row-for-row order as buttonX1_Click.
                    int i = 0;
                    foreach (var item in _group2.ToList())
                    {

                        if (dg_ba_group.Rows[i].Cells["entekhab"].Value != null && (bool)dg_ba_group.Rows[i].Cells["entekhab"].Value == true)
                        {
                            _group2.Remove(item);
                            var query = db.tbl_tafsil_end.SingleOrDefault(n => n.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == item.id_tbl_tafsil);
                            if (query != null)
                            {
                                // 0 marks the heading as ungrouped; it is not put back into
                                // _group, so the right grid shows it only after the next load.
                                query.id_group_asli = 0;
                                db.SaveChanges();

                            }

                        }
                        i++;

                    }
                    // The remaining headings are redrawn unchecked; an empty list leaves an empty
                    // grid.
                    if (_group2.Count > 0)
                    {
                        dg_ba_group.DataSource = null;
                        dg_ba_group.Rows.Clear();
                        foreach (var item in _group2)
                        {
                            item.entekhab = false;
                            dg_ba_group.Rows.Add(item.id_tbl_tafsil, item.name, item.entekhab);

                        }

                    }
                    else
                    {
                        dg_ba_group.DataSource = null;
                        dg_ba_group.Rows.Clear();
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("شما هنوز سطــــــری را انتخاب نکرده اید");

                }

            }

        }

        private void Dg_ba_group_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void Dg_ba_group_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
        }

        /// <summary>
        /// Checks or unchecks every left-grid row; checking also sets the flag on the _group2 item
        /// with the same code and name.
        /// </summary>
        private void Chk_all_2_CheckedChanged(object sender, EventArgs e)
        {
            if (dg_ba_group.ChildRows.Count > 0)
            {
                if (chk_all_2.Checked == true)
                {

                    for (int a = 0; a < dg_ba_group.ChildRows.Count; a++)
                    {

                        dg_ba_group.ChildRows[a].Cells["entekhab"].Value = true;

                        // Code and name pairs are unique because the load applied Distinct, so
                        // SingleOrDefault finds at most one item.
                        group entekhab = _group2.SingleOrDefault(n =>
                        n.id_tbl_tafsil == Convert.ToDecimal(dg_ba_group.ChildRows[a].Cells["id_tbl_tafsil"].Value.ToString()) &&
                        n.name == dg_ba_group.ChildRows[a].Cells["name"].Value.ToString());

                        if (entekhab != null)
                        {
                            entekhab.entekhab = true;

                        }


                    }
                }

                else
                {
                    // Unchecking clears only the cells, not the flags on the _group2 items.
                    for (int a = 0; a < dg_ba_group.ChildRows.Count; a++)
                    {

                        dg_ba_group.ChildRows[a].Cells["entekhab"].Value = false;


                    }

                }
            }


        }

        /// <summary>
        /// After confirmation, writes the target group id to every heading listed in _group2,
        /// checked or not, and clears IsHandel on each.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal id = 0;
            id = txt_cod_group_selected.Text != string.Empty && txt_cod_group_selected.Text != "0" ? decimal.Parse(txt_cod_group_selected.Text) : id = 0;
            if (id == 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفا گروه مربوطه مشخص شود");
                return;
            }
            if (BehComponents.MessageBoxFarsi.Show("آیا اطلاعات انتخابی در لیست چپ در گروه " + lbl_name_group_selected.Text + " ذخیره شوند ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) == DialogResult.Yes)
            {
                // An empty left grid means nothing was loaded or everything was deleted, so
                // nothing is written.
                if (dg_ba_group.ChildRows.Count > 0)
                {
                    if (_group2.Count > 0)
                    {
                        foreach (var item in _group2)
                        {
                            var query = db.tbl_tafsil_end.SingleOrDefault(n => n.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == item.id_tbl_tafsil);
                            if (query != null)
                            {
                                query.IsHandel = false;
                                query.id_group_asli = id;
                                db.SaveChanges();

                            }
                        }
                        // Called once, after all items are saved.
                        frm_example.message_update();
                    }
                }


            }

        }

        /// <summary>
        /// Asks for confirmation before the clear-all mode is armed.
        /// </summary>
        private void Del_rd_Click(object sender, EventArgs e)
        {
            if (BehComponents.MessageBoxFarsi.Show("اگر این گزینه انتخاب شده باشد و از دکمه حذف" +
                "\n" +
                "استفاده کنید تمامی گروه های ساخته شده از بین میرود", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) == DialogResult.Yes)
            {
                // _btn_delete_Click reads del_rd.IsChecked to choose its mode, so the values set
                // here decide whether the next delete clears every group in the year.
                del_rd.CheckState = CheckState.Checked;
                del_rd.IsChecked = false;
            }
            else
            {
                del_rd.CheckState = CheckState.Unchecked;
                del_rd.IsChecked = true;

            }

        }

        private void Del_rd_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {

        }

        /// <summary>
        /// Same dialog flow as Btn_search__Click, but the chosen group becomes the source group
        /// whose headings fill the right grid on the next load.
        /// </summary>
        private void ButtonX2_Click(object sender, EventArgs e)
        {
            decimal id = 0;
            string name_gr = string.Empty;
            frm_search_groups.gourp_aslli = true;
            (new frm_search_groups()).ShowDialog();
            id = frm_search_groups.id;
            name_gr = frm_search_groups.name;
            if (id != 0 && name_gr != string.Empty)
            {
                dg_bi_group.TitleText = "لیست سرفصل هایی که قرار است در گروه " + name_gr + " وارد شود";
                lbl_name_group_selected1.Text = name_gr;
                txt_cod_group_selected1.Text = id.ToString();
                if (txt_cod_group_selected1.Text != "0" || txt_cod_group_selected1.Text != string.Empty)
                {
                    frm_search_groups.cod_asli = id;
                }
                lbl_name_group_selected1.Text = name_gr;
                txt_cod_group_selected1.Text = id.ToString();
            }
            else
            {
                // On cancel the source fields are reset, and the left grid's title is set back to
                // its prompt.
                dg_ba_group.TitleText = "ابتدا گروهی را از آیتم انتخاب گروه بالا انتخاب نمائید";
                lbl_name_group_selected1.Text = string.Empty;
                txt_cod_group_selected1.Text = "0";
            }
        }

        /// <summary>
        /// Checks or unchecks every right-grid row; checking also sets the flag on the matching
        /// _group item by code and name.
        /// </summary>
        private void chk_all_CheckedChanged(object sender, EventArgs e)
        {
            if (dg_bi_group.ChildRows.Count > 0)
            {
                if (chk_all.Checked == true)
                {

                    for (int a = 0; a < dg_bi_group.ChildRows.Count; a++)
                    {

                        // buttonX1_Click decides what to move from these cell values, not from the
                        // flags set on the _group items.
                        dg_bi_group.ChildRows[a].Cells["entekhab"].Value = true;

                        group entekhab = _group.SingleOrDefault(n =>
                        n.id_tbl_tafsil == Convert.ToDecimal(dg_bi_group.ChildRows[a].Cells["id_tbl_tafsil"].Value.ToString()) &&
                        n.name == dg_bi_group.ChildRows[a].Cells["name"].Value.ToString());

                        if (entekhab != null)
                        {
                            entekhab.entekhab = true;

                        }


                    }
                }

                else
                {
                    for (int a = 0; a < dg_bi_group.ChildRows.Count; a++)
                    {

                        // Unchecking clears only the cells, not the flags on the _group items.
                        dg_bi_group.ChildRows[a].Cells["entekhab"].Value = false;


                    }

                }
            }
        }
    }
}
