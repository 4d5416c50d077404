/*
 * Imports ledger detail accounts from a comma-separated text file and writes them to the database.
 * The Ctrl+O handler parses the file into Add_Data rows, binds them to the grid and keeps them in
 * lst. The save handler reads lst, not the grid cells. Saving first deletes the existing
 * tbl_tafsil rows, with their tbl_tafsil_end rows, for every moien id found in the file, limited
 * to frm_login's fiscal year. It then inserts one tbl_tafsil and one tbl_tafsil_end per row,
 * taking the fiscal year from the file. A load must come before a save, and a save clears both the
 * grid and the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public class frm_add_sarfasl_hesab : Form
    {
        /// <summary>
        /// Rows parsed by the last file load. It is null until the first load and again after a
        /// save, which makes the save handler skip all database work.
        /// </summary>
        private List<Add_Data> lst;



        private DataGridView dg_add_sarfasl;

        /// <summary>
        /// Started in the constructor and aborted once InitializeComponent returns. A Thread can be
        /// started only once, so each form instance needs its own.
        /// </summary>
        private Thread thread = new Thread(Class_pelvevio.pelvevio_tr);

        private DevComponents.DotNetBar.ButtonX Btn_Exit_;

        private DevComponents.DotNetBar.ButtonX _btn_save;

        private DevComponents.DotNetBar.ButtonX _btn_add_sarfasl;

        private DevComponents.DotNetBar.LabelX labelX1;

        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// These columns bind by DataPropertyName to Add_Data properties. They are the only columns
        /// shown, because AutoGenerateColumns is turned off at load.
        /// </summary>
        private DataGridViewTextBoxColumn cod_sarfasl;
        private DataGridViewTextBoxColumn name_sarfasl;
        private DataGridViewTextBoxColumn moien_sarfasl;
        private DataGridViewTextBoxColumn tel;
        private DataGridViewTextBoxColumn adress;
        private DataGridViewTextBoxColumn mob1;
        private DataGridViewTextBoxColumn etebar;
        private DataGridViewTextBoxColumn sh_meli_or_eghtesadi;
        private DataGridViewTextBoxColumn id_tbl_sale_mali_FK;
        private DataGridViewTextBoxColumn CodePosti;
        private DataGridViewTextBoxColumn tob;
        private DataGridViewTextBoxColumn naghsh_tejari;
        

        /// <summary>
        /// Shared context for the delete phase and the first insert. The save loop replaces it with
        /// a fresh context after each successful master insert.
        /// </summary>
        private DatabaseContext db = new DatabaseContext();

        private System.ComponentModel.IContainer components = null;

        public frm_add_sarfasl_hesab()
        {
            // The 100 ms sleep gives the thread time to begin before the designer code runs on
            // this thread.
            thread.Start();
            Thread.Sleep(100);
            InitializeComponent();
            thread.Abort();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            if (lst != null && lst.Any())
            {

                decimal id = 0;
                // Distinct moien ids decide which existing accounts are wiped. For example, file
                // rows with moien 3, 3 and 7 cause one deletion pass for 3 and one for 7.
                List<decimal> allId = lst.Select(n => n.id_tbl_moien_fk).Distinct().ToList();
                foreach (var del_item in allId)
                {
                    var Row = db.tbl_tafsil.Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && t.id_tbl_moien_fk == del_item).ToList();
                    if (Row != null && Row.Any())
                    {
                        foreach (var item in Row)
                        {
                            db.tbl_tafsil.Remove(item);
                            // id carries the removed account's key into the detail query, so its
                            // tbl_tafsil_end rows are removed with it.
                            id = item.id_tbl_tafsil;
                            List<tbl_tafsil_end> list = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id).ToList();
                            if (list.Count > 0)
                            {
                                foreach (tbl_tafsil_end item2 in list)
                                {
                                    db.tbl_tafsil_end.Remove(item2);
                                }
                            }
                        }

                        // Deletions are committed per moien group before any insert, so rows with
                        // the same id_tbl_tafsil can be added afterwards.
                        db.SaveChanges();
                    }
                }

            }



            if (lst != null && lst.Any() && dg_add_sarfasl.RowCount > 0)
            {
                // Grid row i is taken to match lst[i], since the grid is bound to the same parsed
                // list.
                for (int i = 0; i < dg_add_sarfasl.RowCount; i++)
                {


                    tbl_tafsil tafsil = new tbl_tafsil();

                    tafsil.id_tbl_tafsil = Decimal.Parse(lst[i].id_tbl_tafsil.ToString());
                    tafsil.name = lst[i].name !=null && string.IsNullOrWhiteSpace(lst[i].name) == false ? lst[i].name : "";
                    tafsil.C_closed = false;

                    tafsil.id_tbl_moien_fk = Decimal.Parse(lst[i].id_tbl_moien_fk.ToString());

                    tafsil.id_tbl_sale_mali_FK = Decimal.Parse(lst[i].id_tbl_sale_mali_FK.ToString());




                    tbl_tafsil tbl_Tafsil = tafsil;

                    db.tbl_tafsil.Add(tbl_Tafsil);

                    // Saved per row so the master row exists before its detail row refers to it
                    // through id_tbl_tafsil_FK.
                    db.SaveChanges();


                    if (tbl_Tafsil.id_tbl_tafsil > 0)
                    {
                        db = new DatabaseContext();

                        // Detail values are cut to fit. A tel over 110 characters, or a mob1 or
                        // naghsh_tejari over 11, becomes an empty string, so a 12-character mobile
                        // is dropped. A null CodePosti becomes "0" and a missing tob becomes 0.
                        tbl_tafsil_end tbl_Tafsil_End = new tbl_tafsil_end
                        {
                            id_tbl_tafsil_FK = tbl_Tafsil.id_tbl_tafsil,
                            id_group_asli = 0m,
                            id_tbl_tafkiki_group_FK = 0m,
                            tel = ((lst[i].tel != null && lst[i].tel.ToString().Length <= 110) ? lst[i].tel.ToString() : string.Empty),
                            adress = ((lst[i].adress != null) ? lst[i].adress : string.Empty),
                            mob1 = ((lst[i].mob1 != null && lst[i].mob1.ToString().Length <= 11) ? lst[i].mob1.ToString() : string.Empty),
                            etebar = Decimal.Parse(lst[i].etebar.ToString()),
                            sh_meli_or_eghtesadi = ((lst[i].sh_meli_or_eghtesadi != null) ? lst[i].sh_meli_or_eghtesadi.ToString() : string.Empty),
                            id_tbl_sale_mali_FK = Decimal.Parse(lst[i].id_tbl_sale_mali_FK.ToString()),
                            CodePosti = ((lst[i].CodePosti != null) ? lst[i].CodePosti.ToString() : "0"),
                            tob = ((!lst[i].tob.HasValue) ? 0 : lst[i].tob.Value),
                            naghsh_tejari = ((lst[i].naghsh_tejari != null && lst[i].naghsh_tejari.ToString().Length <= 11) ? lst[i].naghsh_tejari.ToString() : string.Empty)
                        };

                        db.tbl_tafsil_end.Add(tbl_Tafsil_End);

                        db.SaveChanges();
                    }

                }



            }

            // Shown even when nothing was loaded. The grid and lst are cleared afterwards, so
            // saving again needs a new Ctrl+O load.
            frm_example.message_save();


            dg_add_sarfasl.DataSource = null;
            dg_add_sarfasl.Rows.Clear();
            lst = null;
        }

        private void _btn_add_sarfasl_Click(object sender, EventArgs e)
        {

            lst = new List<Add_Data>();
            dg_add_sarfasl.AutoGenerateColumns = false;
            // Reads the whole file at once. A missing file, or a value that Decimal.Parse or
            // Int32.Parse rejects under the current culture, throws here and leaves lst an empty
            // list, so a later save does nothing.
            List<Add_Data> sarfasl_az_file = File.ReadAllLines(Application.StartupPath + "\\Excell_Import\\sarfasl_hesab.txt").Select(delegate (string c)
            {
                // Each line must hold at least 12 comma-separated fields. With fewer, fields[11]
                // throws. A comma inside a name or address shifts every later field.
                string[] fields = c.Split(',');

                return new Add_Data
                {
                    id_tbl_tafsil = Decimal.Parse(fields[0]),
                    name = fields[1],
                    id_tbl_moien_fk = Decimal.Parse(fields[2]),
                    tel = fields[3],
                    adress = fields[4],
                    mob1 = fields[5],
                    etebar = Decimal.Parse(fields[6]),
                    sh_meli_or_eghtesadi = fields[7],
                    id_tbl_sale_mali_FK = Decimal.Parse(fields[8]),
                    CodePosti = fields[9],
                    tob = Int32.Parse(fields[10]),
                    naghsh_tejari = ((fields[11] != null) ? fields[11] : "0")
                };

            }).ToList();
            // An empty file leaves the grid's previous data source in place.
            if (sarfasl_az_file.Any())
            {
                dg_add_sarfasl.DataSource = sarfasl_az_file;
                lst.AddRange(sarfasl_az_file);
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_add_sarfasl_hesab_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each column's DataPropertyName must match an Add_Data property name for
        /// the bound list to fill that column.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_sarfasl_hesab));
            this.dg_add_sarfasl = new System.Windows.Forms.DataGridView();
            this.cod_sarfasl = new DataGridViewTextBoxColumn();                     
            this.name_sarfasl = new DataGridViewTextBoxColumn();                    
            this.moien_sarfasl = new DataGridViewTextBoxColumn();                   
            this.tel = new DataGridViewTextBoxColumn();                             
            this.adress = new DataGridViewTextBoxColumn();                          
            this.mob1 = new DataGridViewTextBoxColumn();                            
            this.etebar = new DataGridViewTextBoxColumn();                          
            this.sh_meli_or_eghtesadi = new DataGridViewTextBoxColumn();            
            this.id_tbl_sale_mali_FK = new DataGridViewTextBoxColumn();             
            this.CodePosti = new DataGridViewTextBoxColumn();                       
            this.tob = new DataGridViewTextBoxColumn();                             
            this.naghsh_tejari = new DataGridViewTextBoxColumn();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this._btn_add_sarfasl = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_add_sarfasl)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_add_sarfasl
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_add_sarfasl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_add_sarfasl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_add_sarfasl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_sarfasl,
            this.name_sarfasl,
            this.moien_sarfasl,
            this.tel,
            this.adress,
            this.mob1,
            this.etebar,
            this.sh_meli_or_eghtesadi,
            this.id_tbl_sale_mali_FK,
            this.CodePosti,
            this.tob,
            this.naghsh_tejari});
            this.dg_add_sarfasl.Location = new System.Drawing.Point(-2, 80);
            this.dg_add_sarfasl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dg_add_sarfasl.Name = "dg_add_sarfasl";
            this.dg_add_sarfasl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_add_sarfasl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_add_sarfasl.Size = new System.Drawing.Size(846, 455);
            this.dg_add_sarfasl.TabIndex = 25;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(16, 559);
            this.Btn_Exit_.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 26);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Btn_Exit_.TabIndex = 27;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Tooltip = "بستن پنجره";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 14;
            this._btn_save.Location = new System.Drawing.Point(275, 543);
            this._btn_save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(119, 42);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this._btn_save.TabIndex = 26;
            this._btn_save.Text = "    f2     ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Tooltip = "ذخیره سرفصل ها";
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // _btn_add_sarfasl
            // 
            this._btn_add_sarfasl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add_sarfasl.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btn_add_sarfasl.Font = new System.Drawing.Font("B Yekan", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add_sarfasl.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add_sarfasl.Image")));
            this._btn_add_sarfasl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_add_sarfasl.ImageTextSpacing = 14;
            this._btn_add_sarfasl.Location = new System.Drawing.Point(623, 543);
            this._btn_add_sarfasl.Name = "_btn_add_sarfasl";
            this._btn_add_sarfasl.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add_sarfasl.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this._btn_add_sarfasl.Size = new System.Drawing.Size(167, 42);
            this._btn_add_sarfasl.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this._btn_add_sarfasl.TabIndex = 28;
            this._btn_add_sarfasl.Text = "Ctrl+O   خواندن اطلاعات   ";
            this._btn_add_sarfasl.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_add_sarfasl.Tooltip = "Ctrl+O";
            this._btn_add_sarfasl.Click += new System.EventHandler(this._btn_add_sarfasl_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(447, 49);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(397, 23);
            this.labelX1.TabIndex = 29;
            this.labelX1.Text = "لطفا اطلاعات سرفصلهای حسابداری را در این قسمت پر کنید";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("B Yekan", 14.25F);
            this.labelX2.FontBold = true;
            this.labelX2.ForeColor = System.Drawing.Color.Maroon;
            this.labelX2.Location = new System.Drawing.Point(173, 2);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(490, 33);
            this.labelX2.TabIndex = 30;
            this.labelX2.Text = "فقط سرفصل های مربوط به حسابداری بجز چک";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cod_sarfasl
            // 
            this.cod_sarfasl.DataPropertyName = "id_tbl_tafsil";
            this.cod_sarfasl.HeaderText = "کد سرفصل";
            this.cod_sarfasl.Name = "cod_sarfasl";
            // 
            // name_sarfasl
            // 
            this.name_sarfasl.DataPropertyName = "name";
            this.name_sarfasl.HeaderText = "نام سرفصل";
            this.name_sarfasl.Name = "name_sarfasl";
            this.name_sarfasl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // moien_sarfasl
            // 
            this.moien_sarfasl.DataPropertyName = "id_tbl_moien_fk";
            this.moien_sarfasl.HeaderText = "معین مربوطه";
            this.moien_sarfasl.Name = "moien_sarfasl";
            // 
            // tel
            // 
            this.tel.DataPropertyName = "tel";
            this.tel.HeaderText = "تلفن";
            this.tel.Name = "tel";
            // 
            // adress
            // 
            this.adress.DataPropertyName = "adress";
            this.adress.HeaderText = "آدرس";
            this.adress.Name = "adress";
            // 
            // mob1
            // 
            this.mob1.DataPropertyName = "mob1";
            this.mob1.HeaderText = "موبایل";
            this.mob1.Name = "mob1";
            // 
            // etebar
            // 
            this.etebar.DataPropertyName = "etebar";
            this.etebar.HeaderText = "حد اعتبار";
            this.etebar.Name = "etebar";
            // 
            // sh_meli_or_eghtesadi
            // 
            this.sh_meli_or_eghtesadi.DataPropertyName = "sh_meli_or_eghtesadi";
            this.sh_meli_or_eghtesadi.HeaderText = "کد اقتصادی یا شماره ملی";
            this.sh_meli_or_eghtesadi.Name = "sh_meli_or_eghtesadi";
            // 
            // id_tbl_sale_mali_FK
            // 
            this.id_tbl_sale_mali_FK.DataPropertyName = "id_tbl_sale_mali_FK";
            this.id_tbl_sale_mali_FK.HeaderText = "id_tbl_sale_mali_FK";
            this.id_tbl_sale_mali_FK.Name = "id_tbl_sale_mali_FK";
            // 
            // CodePosti
            // 
            this.CodePosti.DataPropertyName = "CodePosti";
            this.CodePosti.HeaderText = "کد پستی";
            this.CodePosti.Name = "CodePosti";
            // 
            // tob
            // 
            this.tob.DataPropertyName = "tob";
            this.tob.HeaderText = "نوع شخصیت";
            this.tob.Name = "tob";
            // 
            // naghsh_tejari
            // 
            this.naghsh_tejari.DataPropertyName = "naghsh_tejari";
            this.naghsh_tejari.HeaderText = "نقش تجاری";
            this.naghsh_tejari.Name = "naghsh_tejari";
            // 
            // frm_add_sarfasl_hesab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 601);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this._btn_add_sarfasl);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this._btn_save);
            this.Controls.Add(this.dg_add_sarfasl);
            this.Font = new System.Drawing.Font("B Yekan", 9.75f);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_add_sarfasl_hesab";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف سرفصل جدید حسابداری";
            this.Load += new System.EventHandler(this.Frm_add_sarfasl_hesab_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_add_sarfasl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
