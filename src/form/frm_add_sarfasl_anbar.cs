/*
 * Imports warehouse ledger rows from a comma-separated text file and writes them to the database.
 * The add handler reads the file into the shared list `lst` and binds it to the grid. The save
 * handler first deletes every `tbl_tafsil` row for the current fiscal year whose moien key appears
 * in `lst`, together with its `tbl_tafsil_end` rows. It then inserts one `tbl_tafsil` and one
 * `tbl_tafsil_end` per grid row. Save does nothing unless add has run since the last save, because
 * save resets `lst` to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Classic.Models;
using System.Threading;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Classic.form
{
    public class frm_add_sarfasl_anbar : Form
    {
        /// <summary>
        /// Runs `Class_pelvevio.pelvevio_tr` only while the constructor builds the controls; the
        /// constructor both starts and aborts it.
        /// </summary>
        private Thread thread = new Thread(new ThreadStart(Class_pelvevio.pelvevio_tr));
        /// <summary>
        /// One context is kept for the form's lifetime, and every `SaveChanges` in the save handler
        /// goes through it.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Null until the add handler runs and set back to null at the end of save; save returns at
        /// once while it is null.
        /// </summary>
        List<Models.Add_Data> lst;
        private LabelX labelX2;
        private DataGridView dg_add_sarfasl;
        private GroupPanel groupPanel1;
        private ButtonX _btn_add;
        private ButtonX Btn_Exit_;
        private ButtonX _btn_save;
        private DataGridViewTextBoxColumn id_tbl_tafsil;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn id_tbl_moien_fk;
        private DataGridViewTextBoxColumn noghteh_sefaresh;
        private DataGridViewTextBoxColumn price_khordeh;
        private DataGridViewTextBoxColumn price_omdeh;
        private DataGridViewTextBoxColumn price_pakhsh;
        private DataGridViewTextBoxColumn barcode;
        private DataGridViewTextBoxColumn id_tbl_group_FK;
        private DataGridViewTextBoxColumn vahed1;
        private DataGridViewTextBoxColumn zirvahed;
        private DataGridViewTextBoxColumn vahed2;
        private DataGridViewTextBoxColumn maliyat;
        private DataGridViewTextBoxColumn takhfif;
        private DataGridViewTextBoxColumn moshakhasat;
        private DataGridViewTextBoxColumn id_tbl_sale_mali_FK;
        private DataGridViewTextBoxColumn shenaseh;
        private IContainer components = null;
        /// <summary>
        /// Starts the background thread, waits 100 ms, builds the controls, then aborts the thread,
        /// so it lives only for that span.
        /// </summary>
        public frm_add_sarfasl_anbar()
        {
            thread.Start();
            Thread.Sleep(100);
            this.InitializeComponent();
            thread.Abort();
        }
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Each file line is split on commas and fields 0 to 16 are mapped in order. For example, a
        /// line starting "5,Item,10," gives `id_tbl_tafsil` 5 and `id_tbl_moien_fk` 10. A line with
        /// fewer than 17 fields, or a non-numeric value in a parsed field, throws, and a comma
        /// inside a name shifts every later field.
        /// </summary>
        private void _btn_add_Click(object sender, EventArgs e)
        {
            // Resets `lst` before reading, so an earlier import is dropped even when the new file
            // is empty.
            lst = new List<Models.Add_Data>();
            // Turning off auto-generation keeps only the 17 designer columns, which match
            // `Add_Data` properties through `DataPropertyName`.
            dg_add_sarfasl.AutoGenerateColumns = false;

            List<Models.Add_Data> psp = File.ReadAllLines(Application.StartupPath + @"\Excell_Import\sarfasl_anbar.txt")
                .Select(c => { var cel = c.Split(','); return new Models.Add_Data
                {
                    id_tbl_tafsil = decimal.Parse(cel[0]),
                    name = cel[1],
                    id_tbl_moien_fk = decimal.Parse(cel[2]),
                    noghteh_sefaresh = decimal.Parse(cel[3]),
                    price_khordeh = decimal.Parse(cel[4]),
                    price_omdeh = decimal.Parse(cel[5]),
                    price_pakhsh = decimal.Parse(cel[6]),
                    barcode = cel[7],
                    id_tbl_group_FK = decimal.Parse(cel[8]),
                    vahed1 = cel[9],
                    zirvahed = decimal.Parse(cel[10]),
                    vahed2 = cel[11],
                    maliyat = decimal.Parse(cel[12]),
                    takhfif = decimal.Parse(cel[13]),
                    moshakhasat = decimal.Parse(cel[14]),
                    id_tbl_sale_mali_FK = decimal.Parse(cel[15]),
                    shenaseh = cel[16]
                }; })
                .ToList();
            // An empty file leaves the grid as it was and `lst` empty, so a later save deletes
            // nothing.
            if (psp.Count > 0)
            {
                dg_add_sarfasl.DataSource = psp;
                lst.AddRange(psp);
            }
        }
        private void _btn_save_Click(object sender, EventArgs e)
        {
            if (lst == null) return;
            if (lst.Count > 0)
            {

                decimal id = 0;
                decimal moien = 0;
                // Delete keys are the distinct moien values of the import; moien values 10, 10 and
                // 12 lead to two queries, one for 10 and one for 12.
                var name_moien = lst.Select(n => n.id_tbl_moien_fk).Distinct().ToList();
                for (int i = 0; i < name_moien.Count; i++)
                {
                    moien = name_moien[i];
                    // The fiscal year comes from `frm_login.id_tbl_sale_mali`, not from the file
                    // rows.
                    var p = db.tbl_tafsil.Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && t.id_tbl_moien_fk == moien).ToList();

                    if (p.Count() != 0)
                    {
                        foreach (var item in p)
                        {
                            // Each removed `tbl_tafsil` row takes its `tbl_tafsil_end` rows with
                            // it; the `SaveChanges` call after each item commits both removals
                            // together.
                            db.tbl_tafsil.Remove(item);
                            id = item.id_tbl_tafsil;
                            var q = db.tbl_tafsil_end.Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && t.id_tbl_tafsil_FK == id)
                                .Select(n => n).ToList();
                            if (q.Count > 0)
                            {
                                foreach (var it in q)
                                {
                                    db.tbl_tafsil_end.Remove(it);
                                }
                            }
                            db.SaveChanges();
                        }
                    }
                }
            }


            // The insert loop reads `lst[i]` by grid row position, so it depends on the grid rows
            // staying in the same order and count as `lst`.
            if (dg_add_sarfasl.RowCount > 0)
            {
                for (int i = 0; i < dg_add_sarfasl.RowCount; i++)
                {
                    tbl_tafsil dis = new tbl_tafsil
                    {
                        id_tbl_tafsil = decimal.Parse(lst[i].id_tbl_tafsil.ToString()),
                        name = !(lst[i].name == null || string.IsNullOrWhiteSpace(lst[i].name)) ? lst[i].name : string.Empty,
                        C_closed = false,
                        id_tbl_moien_fk = decimal.Parse(lst[i].id_tbl_moien_fk.ToString()),
                        id_tbl_sale_mali_FK = decimal.Parse(lst[i].id_tbl_sale_mali_FK.ToString())
                    };
                    // A row whose id is not greater than 0 writes neither a `tbl_tafsil` row nor a
                    // `tbl_tafsil_end` row.
                    if (dis.id_tbl_tafsil > 0)
                    {
                        db.tbl_tafsil.Add(dis);
                        db.SaveChanges();
                    }

                    // Missing numbers default to 0 and missing text to empty, except `zir_vahed`,
                    // which defaults to 1. The barcode text is parsed as a decimal, so a
                    // non-numeric barcode throws here.
                    decimal noghteh_sefaresh = (lst[i].noghteh_sefaresh != null) ? decimal.Parse(lst[i].noghteh_sefaresh.ToString()) : 0;
                    decimal price_khordeh = (lst[i].price_khordeh != null) ? decimal.Parse(lst[i].price_khordeh.ToString()) : 0;
                    decimal price_omdeh = (lst[i].price_omdeh != null) ? decimal.Parse(lst[i].price_omdeh.ToString()) : 0;
                    decimal price_pakhsh = (lst[i].price_pakhsh != null) ? decimal.Parse(lst[i].price_pakhsh.ToString()) : 0;
                    decimal barcode = (lst[i].barcode != null) ? decimal.Parse(lst[i].barcode.ToString()) : 0;
                    string vahed1 = (lst[i].vahed1 != null) ? lst[i].vahed1.ToString() : string.Empty;
                    string shenaseh = (lst[i].shenaseh != null) ? lst[i].shenaseh.ToString() : string.Empty;
                    decimal zir_vahed = (lst[i].zirvahed != null) ? decimal.Parse(lst[i].zirvahed.ToString()) : 1;
                    string vahed2 = (lst[i].vahed2 != null) ? lst[i].vahed2.ToString() : string.Empty;
                    decimal maliyat = (lst[i].maliyat != null) ? decimal.Parse(lst[i].maliyat.ToString()) : 0;
                    decimal takhfif = (lst[i].takhfif != null) ? decimal.Parse(lst[i].takhfif.ToString()) : 0;
                    string moshakhasat = (lst[i].moshakhasat != null) ? lst[i].moshakhasat.ToString() : "";
                    // The fiscal year for the new rows is taken from the file row, while the
                    // delete phase used the logged-in year.
                    decimal id_tbl_sale_mali_FK = decimal.Parse(lst[i].id_tbl_sale_mali_FK.ToString());
                    if (dis.id_tbl_tafsil > 0)
                    {
                        // The group key comes from the grid cell named "id_tbl_group_FK" rather
                        // than from `lst`, and becomes 0 when that cell is empty.
                        tbl_tafsil_end dise = new tbl_tafsil_end
                        {
                            id_tbl_tafsil_FK = dis.id_tbl_tafsil,
                            noghteh_sefaresh = noghteh_sefaresh,
                            price_khordeh = price_khordeh,
                            price_omdeh = price_omdeh,
                            price_pakhsh = price_pakhsh,
                            barcode = barcode,
                            id_tbl_tafkiki_group_FK = (dg_add_sarfasl.Rows[i].Cells["id_tbl_group_FK"].Value != null) ? decimal.Parse(dg_add_sarfasl.Rows[i].Cells["id_tbl_group_FK"].Value.ToString()) : 0,
                            vahed1 = vahed1,
                            zirvahed = zir_vahed,
                            vahed2 = vahed2,
                            maliyat = maliyat,
                            takhfif = takhfif,
                            moshakhasat = moshakhasat,
                            id_tbl_sale_mali_FK = id_tbl_sale_mali_FK,
                            shenaseh = shenaseh
                        };
                        db.tbl_tafsil_end.Add(dise);
                        db.SaveChanges();
                    }
                }
            }
            else
            {
                // With an empty grid this message is shown and then the save message below as
                // well, because the save message sits outside the else.
                frm_example.message_empty_data();
            }
            frm_example.message_save();

            // Clearing the grid and `lst` makes the next save return at the null check until
            // another import is read.
            dg_add_sarfasl.DataSource = null;
            dg_add_sarfasl.Rows.Clear();
            lst = null;
        }
        /// <summary>
        /// Disposes `components` when it is set, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the title label, the grid with its 17 bound columns and a bottom-docked panel
        /// with three buttons. The save handler looks up a cell by the column name
        /// "id_tbl_group_FK", so renaming that column breaks it. The save, exit and read buttons
        /// are bound to F2, F8 and Ctrl+O.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_add_sarfasl_anbar));
            this.labelX2 = new LabelX();
            this.dg_add_sarfasl = new DataGridView();
            this.groupPanel1 = new GroupPanel();
            this._btn_save = new ButtonX();
            this.Btn_Exit_ = new ButtonX();
            this._btn_add = new ButtonX();
            this.id_tbl_tafsil = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.id_tbl_moien_fk = new DataGridViewTextBoxColumn();
            this.noghteh_sefaresh = new DataGridViewTextBoxColumn();
            this.price_khordeh = new DataGridViewTextBoxColumn();
            this.price_omdeh = new DataGridViewTextBoxColumn();
            this.price_pakhsh = new DataGridViewTextBoxColumn();
            this.barcode = new DataGridViewTextBoxColumn();
            this.id_tbl_group_FK = new DataGridViewTextBoxColumn();
            this.vahed1 = new DataGridViewTextBoxColumn();
            this.zirvahed = new DataGridViewTextBoxColumn();
            this.vahed2 = new DataGridViewTextBoxColumn();
            this.maliyat = new DataGridViewTextBoxColumn();
            this.takhfif = new DataGridViewTextBoxColumn();
            this.moshakhasat = new DataGridViewTextBoxColumn();
            this.id_tbl_sale_mali_FK = new DataGridViewTextBoxColumn();
            this.shenaseh = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dg_add_sarfasl)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("B Yekan", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.labelX2.FontBold = true;
            this.labelX2.ForeColor = Color.Maroon;
            this.labelX2.Location = new Point(177, 2);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(274, 25);
            this.labelX2.TabIndex = 31;
            this.labelX2.Text = "فقط سرفصل های مربوط به انبار ";
            this.labelX2.TextAlignment = StringAlignment.Center;
            // 
            // dg_add_sarfasl
            // 
            dataGridViewCellStyle1.BackColor = Color.Bisque;
            dataGridViewCellStyle1.Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.dg_add_sarfasl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_add_sarfasl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_add_sarfasl.Columns.AddRange(new DataGridViewColumn[] {
            this.id_tbl_tafsil,
            this.name,
            this.id_tbl_moien_fk,
            this.noghteh_sefaresh,
            this.price_khordeh,
            this.price_omdeh,
            this.price_pakhsh,
            this.barcode,
            this.id_tbl_group_FK,
            this.vahed1,
            this.zirvahed,
            this.vahed2,
            this.maliyat,
            this.takhfif,
            this.moshakhasat,
            this.id_tbl_sale_mali_FK,
            this.shenaseh});
            this.dg_add_sarfasl.Location = new Point(4, 35);
            this.dg_add_sarfasl.Margin = new Padding(4, 5, 4, 5);
            this.dg_add_sarfasl.Name = "dg_add_sarfasl";
            this.dg_add_sarfasl.RightToLeft = RightToLeft.Yes;
            this.dg_add_sarfasl.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dg_add_sarfasl.Size = new Size(611, 234);
            this.dg_add_sarfasl.TabIndex = 32;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this._btn_save);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this._btn_add);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Bottom;
            this.groupPanel1.Location = new Point(0, 266);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(618, 44);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 33;
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = AccessibleRole.PushButton;
            this._btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 14;
            this._btn_save.Location = new Point(252, 6);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(eShortcut.F2);
            this._btn_save.Size = new Size(92, 27);
            this._btn_save.Style = eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 29;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = eButtonTextAlignment.Left;
            this._btn_save.Click += new EventHandler(this._btn_save_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = Color.Transparent;
            this.Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = eImagePosition.Right;
            this.Btn_Exit_.Location = new Point(1, 5);
            this.Btn_Exit_.Margin = new Padding(4, 5, 4, 5);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(eShortcut.F8);
            this.Btn_Exit_.Size = new Size(29, 26);
            this.Btn_Exit_.Style = eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 28;
            this.Btn_Exit_.TextAlignment = eButtonTextAlignment.Left;
            this.Btn_Exit_.Tooltip = "بستن پنجره";
            this.Btn_Exit_.Click += new EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_add
            // 
            this._btn_add.AccessibleRole = AccessibleRole.PushButton;
            this._btn_add.ColorTable = eButtonColor.OrangeWithBackground;
            this._btn_add.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._btn_add.Image = ((Image)(resources.GetObject("_btn_add.Image")));
            this._btn_add.ImagePosition = eImagePosition.Right;
            this._btn_add.ImageTextSpacing = 14;
            this._btn_add.Location = new Point(439, 4);
            this._btn_add.Name = "_btn_add";
            this._btn_add.Shape = new RoundRectangleShapeDescriptor(5);
            this._btn_add.Shortcuts.Add(eShortcut.CtrlO);
            this._btn_add.Size = new Size(164, 27);
            this._btn_add.Style = eDotNetBarStyle.StyleManagerControlled;
            this._btn_add.TabIndex = 17;
            this._btn_add.Text = "Ctrl+O   خواندن اطلاعات   ";
            this._btn_add.TextAlignment = eButtonTextAlignment.Left;
            this._btn_add.Click += new EventHandler(this._btn_add_Click);
            // 
            // id_tbl_tafsil
            // 
            this.id_tbl_tafsil.DataPropertyName = "id_tbl_tafsil";
            this.id_tbl_tafsil.HeaderText = "کد سرفصل";
            this.id_tbl_tafsil.Name = "id_tbl_tafsil";
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "نام سرفصل";
            this.name.Name = "name";
            // 
            // id_tbl_moien_fk
            // 
            this.id_tbl_moien_fk.DataPropertyName = "id_tbl_moien_fk";
            this.id_tbl_moien_fk.HeaderText = "معین مربوطه";
            this.id_tbl_moien_fk.Name = "id_tbl_moien_fk";
            // 
            // noghteh_sefaresh
            // 
            this.noghteh_sefaresh.DataPropertyName = "noghteh_sefaresh";
            this.noghteh_sefaresh.HeaderText = "نقطه سفارش";
            this.noghteh_sefaresh.Name = "noghteh_sefaresh";
            // 
            // price_khordeh
            // 
            this.price_khordeh.DataPropertyName = "price_khordeh";
            this.price_khordeh.HeaderText = "قیمت خرده";
            this.price_khordeh.Name = "price_khordeh";
            // 
            // price_omdeh
            // 
            this.price_omdeh.DataPropertyName = "price_omdeh";
            this.price_omdeh.HeaderText = "قیمت عمده";
            this.price_omdeh.Name = "price_omdeh";
            // 
            // price_pakhsh
            // 
            this.price_pakhsh.DataPropertyName = "price_pakhsh";
            this.price_pakhsh.HeaderText = "قیمت پخش";
            this.price_pakhsh.Name = "price_pakhsh";
            // 
            // barcode
            // 
            this.barcode.DataPropertyName = "barcode";
            this.barcode.HeaderText = "بارکد";
            this.barcode.Name = "barcode";
            // 
            // id_tbl_group_FK
            // 
            this.id_tbl_group_FK.DataPropertyName = "id_tbl_group_FK";
            this.id_tbl_group_FK.HeaderText = "کد گروه";
            this.id_tbl_group_FK.Name = "id_tbl_group_FK";
            // 
            // vahed1
            // 
            this.vahed1.DataPropertyName = "vahed1";
            this.vahed1.HeaderText = "نام واحد اصلی";
            this.vahed1.Name = "vahed1";
            // 
            // zirvahed
            // 
            this.zirvahed.DataPropertyName = "zirvahed";
            this.zirvahed.HeaderText = "زیرواحد";
            this.zirvahed.Name = "zirvahed";
            // 
            // vahed2
            // 
            this.vahed2.DataPropertyName = "vahed2";
            this.vahed2.HeaderText = "نام واحد فرعی";
            this.vahed2.Name = "vahed2";
            // 
            // maliyat
            // 
            this.maliyat.DataPropertyName = "maliyat";
            this.maliyat.HeaderText = "مالیات برای این سرفصل";
            this.maliyat.Name = "maliyat";
            // 
            // takhfif
            // 
            this.takhfif.DataPropertyName = "takhfif";
            this.takhfif.HeaderText = "تخفیف برای این سرفصل";
            this.takhfif.Name = "takhfif";
            // 
            // moshakhasat
            // 
            this.moshakhasat.DataPropertyName = "moshakhasat";
            this.moshakhasat.HeaderText = "مشخصات فنی";
            this.moshakhasat.Name = "moshakhasat";
            // 
            // id_tbl_sale_mali_FK
            // 
            this.id_tbl_sale_mali_FK.DataPropertyName = "id_tbl_sale_mali_FK";
            this.id_tbl_sale_mali_FK.HeaderText = "id_tbl_sale_mali_FK";
            this.id_tbl_sale_mali_FK.Name = "id_tbl_sale_mali_FK";
            // 
            // shenaseh
            // 
            this.shenaseh.DataPropertyName = "shenaseh";
            this.shenaseh.HeaderText = "شناسه کالا";
            this.shenaseh.Name = "shenaseh";
            // 
            // frm_add_sarfasl_anbar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(618, 310);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.dg_add_sarfasl);
            this.Controls.Add(this.labelX2);
            this.Font = new Font("B Yekan", 8.25F);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frm_add_sarfasl_anbar";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعریف سرفصل جدید انبار";
            ((ISupportInitialize)(this.dg_add_sarfasl)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
