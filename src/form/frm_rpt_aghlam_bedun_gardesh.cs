/*
 * Lists the detail codes in a code range that have no tbl_factor_item row in a date range, along
 * with each code's balance, name and main group, in a Telerik grid. Load fills in default dates
 * and code bounds and caches the open tbl_tafsil rows of frm_login.id_tbl_sale_mali. The select
 * handler reads the candidate codes and loads matching factor rows from the database. It then
 * narrows those rows in memory by the optional filters and keeps each code that no remaining row
 * mentions. The built rows are held in lst_filter, which the print handler checks for emptiness.
 */
using Classic.Extentions;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Validation;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public class frm_rpt_aghlam_bedun_gardesh : Form
    {
        /// <summary>
        /// One context serves the whole life of the form and is used by both Load and the select
        /// handler.
        /// </summary>
        DatabaseContext db = new DatabaseContext();


        /// <summary>
        /// Rows of the last report built; null until a select run reaches the row-building step.
        /// </summary>
        private List<class_report.rpt_aghlam_bedun_gardesh2>
            lst_filter;
        private List<class_report.rpt_aghlam_bedun_gardesh>
            lst_source;
        /// <summary>
        /// Default lower code bound, read from settings on Load and used when txt_az_cod_kala is
        /// empty; ta_cod is the matching upper bound.
        /// </summary>
        decimal az_cod = 0;
        decimal ta_cod = 0;

        /// <summary>
        /// Snapshot of open tbl_tafsil rows taken on Load, used for item names; rows added or
        /// renamed later are not seen until the form is opened again.
        /// </summary>
        private List<tbl_tafsil> lst_tbl_Tafsil;
        public frm_rpt_aghlam_bedun_gardesh()
        {
            // Runs Class_pelvevio.pelvevio_tr on a second thread while InitializeComponent builds
            // the controls, then aborts it; the thread gets 100 ms before control creation begins.
            System.Threading.Thread th = new System.Threading.Thread(Class_pelvevio.pelvevio_tr);
            th.Start();
            System.Threading.Thread.Sleep(100);
            InitializeComponent();
            th.Abort();
        }

        private void Frm_rpt_aghlam_bedun_gardesh_Load(object sender, EventArgs e)
        {
            // Applies the AutoDecimal number mode of GridRegionalFormatter to the "mandeh" column.
            GridRegionalFormatter.ApplyRegionalFormat(
                 dg,
                 GridRegionalFormatter.NumberDisplayMode.AutoDecimal,
                 "mandeh"
             );
            Class_pelvevio.DgDeActive(dg);
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            // Needs select_tbl_setting(21) to return at least one row with both tafsili bounds
            // set; a missing row or a null bound throws here and Load stops.
            az_cod = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().id_tbl_tafsili_Fk.Value;
            ta_cod = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().ta_id_tbl_tafsili_FK.Value;
            lst_tbl_Tafsil = new List<tbl_tafsil>();
            lst_tbl_Tafsil.AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.C_closed == false).ToList());


        }

        private async void _btn_select_Click(object sender, EventArgs e)
        {
            // The returns and the catch below re-enable the button; while it is off, a second
            // click can't start another run during the await.
            _btn_select.Enabled = false;
            if (dg.DataSource != null)
                dg.DataSource = null;
            // An empty box falls back to the settings bound: with az_cod 1000, "" gives 1000 while
            // "1500" gives 1500.
            decimal az_cod_kala = txt_az_cod_kala.Text.Length > 0 ? decimal.Parse(txt_az_cod_kala.Text) : az_cod;
            decimal ta_cod_kala = txt_ta_cod_kala.Text.Length > 0 ? decimal.Parse(txt_ta_cod_kala.Text) : ta_cod;

            // Candidate codes are the open tbl_tafsil ids of the current id_tbl_sale_mali between
            // the two bounds, inclusive, each listed once.
            List<decimal> LST_cod_kala = db.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id_tbl_tafsil >= az_cod_kala).
                        Where(a => a.id_tbl_tafsil <= ta_cod_kala && a.C_closed == false).Select(a => a.id_tbl_tafsil).Distinct().ToList();
            if (LST_cod_kala.Count == 0)
            {
                frm_example.message_empty_data();
                _btn_select.Enabled = true;
                return;
            }
            try
            {
                if (txt_az_date.Text == string.Empty || txt_ta_date.Text == string.Empty)
                {
                    MessageBox.Show("لطفاً تاریخ را وارد کنید");
                    _btn_select.Enabled = true;
                    return;
                }

                // A single database query joins factor items to their factor, keeps both in the
                // current id_tbl_sale_mali, the item code within the bounds and the factor date
                // within the two boxes, and looks up each row's main group in tbl_tafsil_end (0
                // when none). Dates compare as strings, so order holds only while all share one
                // zero-padded layout: "1402/09/01" sorts before "1402/10/01", but "1402/9/01"
                // sorts after it.
                var QU =
                    await db.tbl_factor_item.Join(db.tbl_factor, fi => fi.id_tbl_factor_FK, f => f.id_tbl_factor,
                        (fi, f) => new
                        {
                            fi,
                            f
                        }
                    ).Where(x =>
                        x.fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(
                        x =>
                            x.f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(
                        x =>
                            x.fi.id_tbl_tafsili_Fk >= az_cod_kala &&
                            x.fi.id_tbl_tafsili_Fk <= ta_cod_kala).Where(x =>
                            string.Compare(x.f.date_factor, txt_az_date.Text) >= 0 &&
                            string.Compare(x.f.date_factor, txt_ta_date.Text) <= 0).Select(
                            x => new
                            {
                                cod_kala =
                                    x.fi.id_tbl_tafsili_Fk ?? 0,
                                cod_sarfasl =
                                    x.f.id_tbl_tafsili_Fk,
                                cod_visitor =
                                    x.f.cod_visitor,
                                cod_anbar =
                                    x.fi.id_tbl_anbar_FK,
                                cod_grouh = db.tbl_tafsil_end.Where(
                                    n => n.id_tbl_tafsil_FK ==
                                         x.fi.id_tbl_tafsili_Fk &&
                                         n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                    .Select(m => m.id_group_asli).FirstOrDefault() ?? 0
                            }).ToListAsync();
                if (QU != null)
                {
                    // The group filter applies only when both boxes are filled; a single filled
                    // box is ignored.
                    if (txt_az_grouh.Text != string.Empty && txt_ta_grouh.Text != string.Empty)
                    {
                        QU = QU.Where(n => n.cod_grouh >= decimal.Parse(txt_az_grouh.Text.Trim())
                        && n.cod_grouh <= decimal.Parse(txt_ta_grouh.Text.Trim())
                        ).ToList();
                    }
                    // Same both-or-neither rule, tested on the factor's own tafsili code rather
                    // than the item's.
                    if (txt_az_code_moshtari.Text != string.Empty && txt_ta_code_moshtari.Text != string.Empty)
                    {
                        QU = QU.Where(n => n.cod_sarfasl >= decimal.Parse(txt_az_code_moshtari.Text.Trim())
                             && n.cod_sarfasl <= decimal.Parse(txt_ta_code_moshtari.Text.Trim())
                            ).ToList();
                    }
                    // Visitor and cod_anbar filters are exact matches on a single code.
                    if (txt_code_visitor.TextLength > 0)
                    {
                        decimal id = 0;
                        id = decimal.Parse(txt_code_visitor.Text);
                        QU = QU.Where(n => n.cod_visitor == id).ToList();
                    }
                    if (txt_code_anbar.TextLength > 0)
                    {
                        decimal id = 0;
                        id = decimal.Parse(txt_code_anbar.Text);
                        QU = QU.Where(n => n.cod_anbar == id).ToList();
                    }
                    lst_filter = new List<class_report.rpt_aghlam_bedun_gardesh2>();
                    List<tbl_group_asli> lst_group_asli = new List<tbl_group_asli>();
                    lst_group_asli.AddRange(db.group_asli.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());

                    // Each filter above removes factor rows, so it widens the result. For example,
                    // if code 105 appears in one row in range under visitor 3, it is left out with
                    // no visitor filter but listed when txt_code_visitor is 2.
                    foreach (decimal codKala in LST_cod_kala)
                    {
                        // Scans all of QU once per code, so cost grows with codes times rows.
                        if (QU.All(n => n.cod_kala != codKala))
                        {
                            decimal mandeh = Class_pelvevio.mandeh_tedadi_kala(codKala);
                            // Zero-balance codes are dropped unless chk_ is checked.
                            if (mandeh == 0)
                                if (!chk_.Checked)
                                    continue;
                            string name_kala = lst_tbl_Tafsil.FirstOrDefault(n => n.id_tbl_tafsil == codKala).name ?? "";

                            // The group code is read again from the database per code. A code of 0
                            // gets the fixed no-group label, and a group id not found in
                            // lst_group_asli gets an empty name.
                            decimal cod_gr = db.tbl_tafsil_end.Where(
                                    n => n.id_tbl_tafsil_FK == codKala &&
                                         n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                .Select(m => m.id_group_asli).FirstOrDefault() ?? 0;
                            string name_gr = "بدون گروه";
                            if (cod_gr != 0)
                            {
                                name_gr = lst_group_asli.Where(n => n.id_tbl_group_asli == cod_gr)
                                    .Select(m => m.name)
                                    .FirstOrDefault() ?? "";
                            }

                            var item = new class_report.rpt_aghlam_bedun_gardesh2()
                            {
                                cod_kala = codKala,
                                name_kala = name_kala,
                                mandeh = mandeh,
                                cod_grouh = cod_gr,
                                name_grouh = name_gr,
                            };

                            lst_filter.Add(item);
                        }
                    }

                    if (lst_filter.Any())
                    {
                        // Binds a new list, so later changes to lst_filter do not reach the grid.
                        dg.DataSource = lst_filter.ToList();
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

                _btn_select.Enabled = true;
                dg.Focus();
            }
            catch (Exception ex)
            {
                // Shows the exception message and, when present, the inner one, then re-enables
                // the button so the user can retry.
                MessageBox.Show("خطا: " + ex.Message + "\n" + ex.InnerException?.Message);
                _btn_select.Enabled = true;
                dg.Focus();
            }
        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            // Shows the empty-data message when no report has been built or the last one produced
            // no rows.
            if (lst_filter == null || !lst_filter.Any())
            {
                frm_example.message_empty_data();
                return;
            }
        }

        private void GroupPanel2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel and the grid. Grid columns bind by FieldName to cod_kala,
        /// name_kala, mandeh, cod_grouh and name_grouh of the report rows, sorted ascending by
        /// cod_kala.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_rpt_aghlam_bedun_gardesh));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.chk_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.btn_ta_grouh = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_grouh = new TextBoxtest.TxtProNet();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this.txt_az_grouh = new TextBoxtest.TxtProNet();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.lbl_ta_grouh = new DevComponents.DotNetBar.LabelX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_code_moshtari = new TextBoxtest.TxtProNet();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.txt_ta_cod_kala = new TextBoxtest.TxtProNet();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_visitor = new TextBoxtest.TxtProNet();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_anbar = new TextBoxtest.TxtProNet();
            this.txt_az_code_moshtari = new TextBoxtest.TxtProNet();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_cod_kala = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((ISupportInitialize)this.dg).BeginInit();
            ((ISupportInitialize)this.dg.MasterTemplate).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(1020, 216);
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
            this.groupPanel1.TabIndex = 35;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.btn_help);
            this.groupBox1.Controls.Add(this.chk_);
            this.groupBox1.Controls.Add(this._btn_print);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Controls.Add(this.lbl_az_grouh);
            this.groupBox1.Controls.Add(this.btn_ta_grouh);
            this.groupBox1.Controls.Add(this.txt_ta_grouh);
            this.groupBox1.Controls.Add(this.labelX18);
            this.groupBox1.Controls.Add(this.btn_az_grouh);
            this.groupBox1.Controls.Add(this.txt_az_grouh);
            this.groupBox1.Controls.Add(this.labelX17);
            this.groupBox1.Controls.Add(this.lbl_ta_grouh);
            this.groupBox1.Controls.Add(this.buttonX7);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.buttonX6);
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Controls.Add(this.buttonX5);
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Controls.Add(this.btn_search_);
            this.groupBox1.Controls.Add(this.txt_ta_code_moshtari);
            this.groupBox1.Controls.Add(this.txt_ta_date);
            this.groupBox1.Controls.Add(this.txt_ta_cod_kala);
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txt_az_date);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txt_code_visitor);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.txt_code_anbar);
            this.groupBox1.Controls.Add(this.txt_az_code_moshtari);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.txt_az_cod_kala);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Location = new Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(996, 177);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فیلتر کردن اطلاعات :";
            // 
            // btn_help
            // 
            this.btn_help.AccessibleRole = AccessibleRole.PushButton;
            this.btn_help.BackColor = Color.Transparent;
            this.btn_help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_help.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btn_help.Image = Classic.Properties.Resources.Messages_icon;
            this.btn_help.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_help.Location = new Point(6, 28);
            this.btn_help.Name = "btn_help";
            this.btn_help.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_help.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_help.Size = new Size(69, 58);
            this.btn_help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_help.TabIndex = 78;
            this.btn_help.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // chk_
            // 
            this.chk_.BackColor = Color.Transparent;
            this.chk_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_.Location = new Point(148, 30);
            this.chk_.Name = "chk_";
            this.chk_.RightToLeft = RightToLeft.Yes;
            this.chk_.Size = new Size(119, 23);
            this.chk_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_.TabIndex = 77;
            this.chk_.Text = "مانده صفر هم آورده شود";
            // 
            // _btn_print
            // 
            this._btn_print.AccessibleRole = AccessibleRole.PushButton;
            this._btn_print.BackColor = Color.Transparent;
            this._btn_print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_print.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this._btn_print.Image = Classic.Properties.Resources._2_Hot_Printer_icon;
            this._btn_print.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_print.ImageTextSpacing = 11;
            this._btn_print.Location = new Point(6, 104);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new Size(86, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 11;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_print.Click += new EventHandler(this._btn_print_Click);
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = AccessibleRole.PushButton;
            this._btn_select.BackColor = Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this._btn_select.Image = Classic.Properties.Resources.Apply;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new Point(6, 143);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Size = new Size(86, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 10;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new EventHandler(this._btn_select_Click);
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_az_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_az_grouh.Location = new Point(680, 118);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.RightToLeft = RightToLeft.Yes;
            this.lbl_az_grouh.Size = new Size(91, 23);
            this.lbl_az_grouh.TabIndex = 76;
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.AccessibleRole = AccessibleRole.PushButton;
            this.btn_ta_grouh.BackColor = Color.Transparent;
            this.btn_ta_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ta_grouh.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btn_ta_grouh.Image = Classic.Properties.Resources.search_b_icon;
            this.btn_ta_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ta_grouh.Location = new Point(368, 115);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_ta_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_ta_grouh.Size = new Size(28, 27);
            this.btn_ta_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ta_grouh.TabIndex = 74;
            this.btn_ta_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.AutoSprator = false;
            this.txt_ta_grouh.EnterToTab = true;
            this.txt_ta_grouh.EscToClose = false;
            this.txt_ta_grouh.FocusBackColor = Color.Yellow;
            this.txt_ta_grouh.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_ta_grouh.FocusForeColor = Color.Blue;
            this.txt_ta_grouh.FocusTextSelect = true;
            this.txt_ta_grouh.Location = new Point(402, 115);
            this.txt_ta_grouh.MessageEmptyShowDialog = false;
            this.txt_ta_grouh.MessegeEmpty = "";
            this.txt_ta_grouh.MessegeEmptyInFormRight = true;
            this.txt_ta_grouh.MessegeEmptyShowInForm = false;
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new Size(86, 27);
            this.txt_ta_grouh.TabIndex = 7;
            this.txt_ta_grouh.TypeAllChar = false;
            this.txt_ta_grouh.TypeDateShamsi = false;
            this.txt_ta_grouh.TypeEnglishOnly = false;
            this.txt_ta_grouh.TypeFarsiOnly = false;
            this.txt_ta_grouh.TypeNumricOnly = true;
            this.txt_ta_grouh.TypeOtherChar = "";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new Point(495, 117);
            this.labelX18.Name = "labelX18";
            this.labelX18.RightToLeft = RightToLeft.Yes;
            this.labelX18.Size = new Size(89, 23);
            this.labelX18.TabIndex = 73;
            this.labelX18.Text = "تا کد گروه اصلی :";
            this.labelX18.TextAlignment = StringAlignment.Center;
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.AccessibleRole = AccessibleRole.PushButton;
            this.btn_az_grouh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_az_grouh.BackColor = Color.Transparent;
            this.btn_az_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_az_grouh.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btn_az_grouh.Image = Classic.Properties.Resources.search_b_icon;
            this.btn_az_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_az_grouh.Location = new Point(777, 115);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_az_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_az_grouh.Size = new Size(28, 27);
            this.btn_az_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_az_grouh.TabIndex = 70;
            this.btn_az_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_az_grouh.AutoSprator = false;
            this.txt_az_grouh.EnterToTab = true;
            this.txt_az_grouh.EscToClose = false;
            this.txt_az_grouh.FocusBackColor = Color.Yellow;
            this.txt_az_grouh.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_az_grouh.FocusForeColor = Color.Blue;
            this.txt_az_grouh.FocusTextSelect = true;
            this.txt_az_grouh.Location = new Point(810, 115);
            this.txt_az_grouh.MessageEmptyShowDialog = false;
            this.txt_az_grouh.MessegeEmpty = "";
            this.txt_az_grouh.MessegeEmptyInFormRight = true;
            this.txt_az_grouh.MessegeEmptyShowInForm = false;
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new Size(86, 27);
            this.txt_az_grouh.TabIndex = 6;
            this.txt_az_grouh.TypeAllChar = false;
            this.txt_az_grouh.TypeDateShamsi = false;
            this.txt_az_grouh.TypeEnglishOnly = false;
            this.txt_az_grouh.TypeFarsiOnly = false;
            this.txt_az_grouh.TypeNumricOnly = true;
            this.txt_az_grouh.TypeOtherChar = "";
            // 
            // labelX17
            // 
            this.labelX17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX17.BackColor = Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new Point(898, 117);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = RightToLeft.Yes;
            this.labelX17.Size = new Size(87, 23);
            this.labelX17.TabIndex = 69;
            this.labelX17.Text = "از کد گروه اصلی :";
            this.labelX17.TextAlignment = StringAlignment.Center;
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ta_grouh.Location = new Point(271, 115);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.RightToLeft = RightToLeft.Yes;
            this.lbl_ta_grouh.Size = new Size(91, 23);
            this.lbl_ta_grouh.TabIndex = 42;
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX7.BackColor = Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.buttonX7.Image = Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new Point(368, 143);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 11;
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonX3.BackColor = Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.buttonX3.Image = Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new Point(777, 143);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 10;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX6.BackColor = Color.Transparent;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.buttonX6.Image = Classic.Properties.Resources.search_b_icon;
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.Location = new Point(368, 87);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX6.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX6.Size = new Size(28, 27);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 11;
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonX2.BackColor = Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.buttonX2.Image = Classic.Properties.Resources.search_b_icon;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.Location = new Point(777, 87);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX2.Size = new Size(28, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX5.BackColor = Color.Transparent;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.buttonX5.Image = Classic.Properties.Resources.search_b_icon;
            this.buttonX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX5.Location = new Point(368, 59);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX5.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX5.Size = new Size(28, 27);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 11;
            this.buttonX5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonX1.BackColor = Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.buttonX1.Image = Classic.Properties.Resources.search_b_icon;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new Point(777, 59);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX1.Size = new Size(28, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 5;
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.BackColor = Color.Transparent;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.buttonX4.Image = Classic.Properties.Resources.search_b_icon;
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX4.Location = new Point(368, 26);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX4.Size = new Size(28, 27);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 1;
            this.buttonX4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // btn_search_
            // 
            this.btn_search_.AccessibleRole = AccessibleRole.PushButton;
            this.btn_search_.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_search_.BackColor = Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btn_search_.Image = Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_.Location = new Point(777, 26);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new Size(28, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_.TabIndex = 1;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // txt_ta_code_moshtari
            // 
            this.txt_ta_code_moshtari.AutoSprator = false;
            this.txt_ta_code_moshtari.EnterToTab = true;
            this.txt_ta_code_moshtari.EscToClose = true;
            this.txt_ta_code_moshtari.FocusBackColor = Color.Yellow;
            this.txt_ta_code_moshtari.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_ta_code_moshtari.FocusForeColor = Color.Blue;
            this.txt_ta_code_moshtari.FocusTextSelect = true;
            this.txt_ta_code_moshtari.Location = new Point(402, 87);
            this.txt_ta_code_moshtari.MessageEmptyShowDialog = false;
            this.txt_ta_code_moshtari.MessegeEmpty = "";
            this.txt_ta_code_moshtari.MessegeEmptyInFormRight = true;
            this.txt_ta_code_moshtari.MessegeEmptyShowInForm = false;
            this.txt_ta_code_moshtari.Name = "txt_ta_code_moshtari";
            this.txt_ta_code_moshtari.Size = new Size(86, 27);
            this.txt_ta_code_moshtari.TabIndex = 5;
            this.txt_ta_code_moshtari.TypeAllChar = false;
            this.txt_ta_code_moshtari.TypeDateShamsi = false;
            this.txt_ta_code_moshtari.TypeEnglishOnly = false;
            this.txt_ta_code_moshtari.TypeFarsiOnly = false;
            this.txt_ta_code_moshtari.TypeNumricOnly = true;
            this.txt_ta_code_moshtari.TypeOtherChar = "";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = true;
            this.txt_ta_date.FocusBackColor = Color.Yellow;
            this.txt_ta_date.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_ta_date.FocusForeColor = Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new Point(402, 143);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = RightToLeft.No;
            this.txt_ta_date.Size = new Size(86, 27);
            this.txt_ta_date.TabIndex = 9;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TextAlign = HorizontalAlignment.Center;
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            // 
            // txt_ta_cod_kala
            // 
            this.txt_ta_cod_kala.AutoSprator = false;
            this.txt_ta_cod_kala.EnterToTab = true;
            this.txt_ta_cod_kala.EscToClose = true;
            this.txt_ta_cod_kala.FocusBackColor = Color.Yellow;
            this.txt_ta_cod_kala.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_ta_cod_kala.FocusForeColor = Color.Blue;
            this.txt_ta_cod_kala.FocusTextSelect = true;
            this.txt_ta_cod_kala.Location = new Point(402, 59);
            this.txt_ta_cod_kala.MessageEmptyShowDialog = false;
            this.txt_ta_cod_kala.MessegeEmpty = "";
            this.txt_ta_cod_kala.MessegeEmptyInFormRight = true;
            this.txt_ta_cod_kala.MessegeEmptyShowInForm = false;
            this.txt_ta_cod_kala.Name = "txt_ta_cod_kala";
            this.txt_ta_cod_kala.Size = new Size(86, 27);
            this.txt_ta_cod_kala.TabIndex = 3;
            this.txt_ta_cod_kala.TypeAllChar = false;
            this.txt_ta_cod_kala.TypeDateShamsi = false;
            this.txt_ta_cod_kala.TypeEnglishOnly = false;
            this.txt_ta_cod_kala.TypeFarsiOnly = false;
            this.txt_ta_cod_kala.TypeNumricOnly = true;
            this.txt_ta_cod_kala.TypeOtherChar = "";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new Point(495, 89);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = RightToLeft.Yes;
            this.labelX9.Size = new Size(89, 23);
            this.labelX9.TabIndex = 6;
            this.labelX9.Text = " تا کد مشتری :";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new Point(495, 145);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = RightToLeft.Yes;
            this.labelX6.Size = new Size(89, 23);
            this.labelX6.TabIndex = 26;
            this.labelX6.Text = " تا تاریخ :";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new Point(495, 61);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            this.labelX2.Size = new Size(89, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = " تا کد کالا :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = true;
            this.txt_az_date.FocusBackColor = Color.Yellow;
            this.txt_az_date.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_az_date.FocusForeColor = Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new Point(810, 143);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = RightToLeft.No;
            this.txt_az_date.Size = new Size(86, 27);
            this.txt_az_date.TabIndex = 8;
            this.txt_az_date.Text = "13__/__/__";
            this.txt_az_date.TypeAllChar = false;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.TypeEnglishOnly = false;
            this.txt_az_date.TypeFarsiOnly = false;
            this.txt_az_date.TypeNumricOnly = false;
            this.txt_az_date.TypeOtherChar = "";
            // 
            // labelX5
            // 
            this.labelX5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new Point(931, 145);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = RightToLeft.Yes;
            this.labelX5.Size = new Size(54, 23);
            this.labelX5.TabIndex = 29;
            this.labelX5.Text = "از تاریخ :";
            // 
            // txt_code_visitor
            // 
            this.txt_code_visitor.AutoSprator = false;
            this.txt_code_visitor.EnterToTab = true;
            this.txt_code_visitor.EscToClose = true;
            this.txt_code_visitor.FocusBackColor = Color.Yellow;
            this.txt_code_visitor.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_code_visitor.FocusForeColor = Color.Blue;
            this.txt_code_visitor.FocusTextSelect = true;
            this.txt_code_visitor.Location = new Point(402, 26);
            this.txt_code_visitor.MessageEmptyShowDialog = false;
            this.txt_code_visitor.MessegeEmpty = "";
            this.txt_code_visitor.MessegeEmptyInFormRight = true;
            this.txt_code_visitor.MessegeEmptyShowInForm = false;
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new Size(27, 27);
            this.txt_code_visitor.TabIndex = 1;
            this.txt_code_visitor.TypeAllChar = false;
            this.txt_code_visitor.TypeDateShamsi = false;
            this.txt_code_visitor.TypeEnglishOnly = false;
            this.txt_code_visitor.TypeFarsiOnly = false;
            this.txt_code_visitor.TypeNumricOnly = true;
            this.txt_code_visitor.TypeOtherChar = "";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new Point(495, 28);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = RightToLeft.Yes;
            this.labelX8.Size = new Size(89, 23);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "کد ویزیتور :";
            // 
            // txt_code_anbar
            // 
            this.txt_code_anbar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_code_anbar.AutoSprator = false;
            this.txt_code_anbar.EnterToTab = true;
            this.txt_code_anbar.EscToClose = true;
            this.txt_code_anbar.FocusBackColor = Color.Yellow;
            this.txt_code_anbar.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_code_anbar.FocusForeColor = Color.Blue;
            this.txt_code_anbar.FocusTextSelect = true;
            this.txt_code_anbar.Location = new Point(810, 26);
            this.txt_code_anbar.MessageEmptyShowDialog = false;
            this.txt_code_anbar.MessegeEmpty = "";
            this.txt_code_anbar.MessegeEmptyInFormRight = true;
            this.txt_code_anbar.MessegeEmptyShowInForm = false;
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new Size(27, 27);
            this.txt_code_anbar.TabIndex = 0;
            this.txt_code_anbar.TypeAllChar = false;
            this.txt_code_anbar.TypeDateShamsi = false;
            this.txt_code_anbar.TypeEnglishOnly = false;
            this.txt_code_anbar.TypeFarsiOnly = false;
            this.txt_code_anbar.TypeNumricOnly = true;
            this.txt_code_anbar.TypeOtherChar = "";
            // 
            // txt_az_code_moshtari
            // 
            this.txt_az_code_moshtari.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_az_code_moshtari.AutoSprator = false;
            this.txt_az_code_moshtari.EnterToTab = true;
            this.txt_az_code_moshtari.EscToClose = true;
            this.txt_az_code_moshtari.FocusBackColor = Color.Yellow;
            this.txt_az_code_moshtari.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_az_code_moshtari.FocusForeColor = Color.Blue;
            this.txt_az_code_moshtari.FocusTextSelect = true;
            this.txt_az_code_moshtari.Location = new Point(810, 87);
            this.txt_az_code_moshtari.MessageEmptyShowDialog = false;
            this.txt_az_code_moshtari.MessegeEmpty = "";
            this.txt_az_code_moshtari.MessegeEmptyInFormRight = true;
            this.txt_az_code_moshtari.MessegeEmptyShowInForm = false;
            this.txt_az_code_moshtari.Name = "txt_az_code_moshtari";
            this.txt_az_code_moshtari.Size = new Size(86, 27);
            this.txt_az_code_moshtari.TabIndex = 4;
            this.txt_az_code_moshtari.TypeAllChar = false;
            this.txt_az_code_moshtari.TypeDateShamsi = false;
            this.txt_az_code_moshtari.TypeEnglishOnly = false;
            this.txt_az_code_moshtari.TypeFarsiOnly = false;
            this.txt_az_code_moshtari.TypeNumricOnly = true;
            this.txt_az_code_moshtari.TypeOtherChar = "";
            // 
            // labelX7
            // 
            this.labelX7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new Point(931, 28);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = RightToLeft.Yes;
            this.labelX7.Size = new Size(54, 23);
            this.labelX7.TabIndex = 32;
            this.labelX7.Text = "کد انبار :";
            // 
            // labelX4
            // 
            this.labelX4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new Point(913, 89);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = RightToLeft.Yes;
            this.labelX4.Size = new Size(72, 23);
            this.labelX4.TabIndex = 33;
            this.labelX4.Text = "از کد مشتری :";
            // 
            // txt_az_cod_kala
            // 
            this.txt_az_cod_kala.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_az_cod_kala.AutoSprator = false;
            this.txt_az_cod_kala.EnterToTab = true;
            this.txt_az_cod_kala.EscToClose = true;
            this.txt_az_cod_kala.FocusBackColor = Color.Yellow;
            this.txt_az_cod_kala.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_az_cod_kala.FocusForeColor = Color.Blue;
            this.txt_az_cod_kala.FocusTextSelect = true;
            this.txt_az_cod_kala.Location = new Point(810, 59);
            this.txt_az_cod_kala.MessageEmptyShowDialog = false;
            this.txt_az_cod_kala.MessegeEmpty = "";
            this.txt_az_cod_kala.MessegeEmptyInFormRight = true;
            this.txt_az_cod_kala.MessegeEmptyShowInForm = false;
            this.txt_az_cod_kala.Name = "txt_az_cod_kala";
            this.txt_az_cod_kala.Size = new Size(86, 27);
            this.txt_az_cod_kala.TabIndex = 2;
            this.txt_az_cod_kala.TypeAllChar = false;
            this.txt_az_cod_kala.TypeDateShamsi = false;
            this.txt_az_cod_kala.TypeEnglishOnly = false;
            this.txt_az_cod_kala.TypeFarsiOnly = false;
            this.txt_az_cod_kala.TypeNumricOnly = true;
            this.txt_az_cod_kala.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new Point(931, 61);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            this.labelX1.Size = new Size(54, 23);
            this.labelX1.TabIndex = 33;
            this.labelX1.Text = "از کد کالا :";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = Color.Transparent;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dg);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Dock = DockStyle.Fill;
            this.groupPanel2.Location = new Point(0, 216);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(1020, 476);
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
            this.groupPanel2.TabIndex = 36;
            this.groupPanel2.Click += new EventHandler(this.GroupPanel2_Click);
            // 
            // dg
            // 
            this.dg.BackColor = Color.Transparent;
            this.dg.Cursor = Cursors.Default;
            this.dg.Dock = DockStyle.Fill;
            this.dg.EnableCustomFiltering = true;
            this.dg.EnableCustomGrouping = true;
            this.dg.EnableCustomSorting = true;
            this.dg.Font = new Font("B Yekan", 11.25F);
            this.dg.ForeColor = SystemColors.ControlText;
            this.dg.ImeMode = ImeMode.NoControl;
            this.dg.Location = new Point(0, 0);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "cod_kala";
            gridViewTextBoxColumn1.HeaderText = "کد کالا";
            gridViewTextBoxColumn1.Name = "cod_kala";
            gridViewTextBoxColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn1.Width = 120;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name_kala";
            gridViewTextBoxColumn2.HeaderText = "نام کالا";
            gridViewTextBoxColumn2.Name = "name_kala";
            gridViewTextBoxColumn2.Width = 250;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "mandeh";
            gridViewTextBoxColumn3.HeaderText = "مانده";
            gridViewTextBoxColumn3.Name = "mandeh";
            gridViewTextBoxColumn3.Width = 250;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "cod_grouh";
            gridViewTextBoxColumn4.HeaderText = "کدگـــــــروه";
            gridViewTextBoxColumn4.Name = "cod_grouh";
            gridViewTextBoxColumn4.Width = 80;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "name_grouh";
            gridViewTextBoxColumn5.HeaderText = "نام گـــــــروه";
            gridViewTextBoxColumn5.Name = "name_grouh";
            gridViewTextBoxColumn5.Width = 100;
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            this.dg.MasterTemplate.EnableCustomFiltering = true;
            this.dg.MasterTemplate.EnableCustomGrouping = true;
            this.dg.MasterTemplate.EnableCustomSorting = true;
            this.dg.MasterTemplate.EnableFiltering = true;
            this.dg.MasterTemplate.MultiSelect = true;
            this.dg.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            sortDescriptor1.PropertyName = "cod_kala";
            this.dg.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dg.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg.Name = "dg";
            this.dg.RightToLeft = RightToLeft.Yes;
            this.dg.Size = new Size(1014, 470);
            this.dg.TabIndex = 0;
            // 
            // frm_rpt_aghlam_bedun_gardesh
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1020, 692);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new Font("B Yekan", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rpt_aghlam_bedun_gardesh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Frm_rpt_aghlam_bedun_gardesh_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.dg.MasterTemplate).EndInit();
            ((ISupportInitialize)this.dg).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_ta_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_code_visitor;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_code_anbar;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_az_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private TextBoxtest.TxtProNet txt_ta_code_moshtari;
        private DevComponents.DotNetBar.LabelX labelX9;
        private TextBoxtest.TxtProNet txt_az_code_moshtari;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// When checked, codes with a zero balance are kept in the report.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_;
        private DevComponents.DotNetBar.ButtonX btn_help;
        /// <summary>
        /// Receives lst_filter as its DataSource, which is cleared at the start of each select run.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dg;
    }
}
