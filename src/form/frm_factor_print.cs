/*
 * Lists the tbl_factor_print records for the current financial year in a grid and lets the user
 * add, edit, delete and search them by report name. Add and edit set static fields on
 * frm_add_factor_print, show that form modally, then reload the grid through fill_dg. Delete asks
 * for confirmation, removes the row through the shared db context and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using BehComponents;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;

namespace Classic.form
{
    public class frm_factor_print : DevComponents.DotNetBar.OfficeForm
    {
        private DataGridView dg_;
        private DevComponents.DotNetBar.ButtonX _btn_add;
        private DevComponents.DotNetBar.ButtonX _btn_edit;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn noe_factor;
        private DataGridViewTextBoxColumn shomare_chap_factor;
        private DataGridViewTextBoxColumn namegozaresh;
        private DataGridViewTextBoxColumn shomarehgozaresh;
        private DataGridViewTextBoxColumn id_tbl_sale_mali_FK;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private TextBoxtest.TxtProNet txt_search;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Shared Entity Framework context used for loading, searching and deleting; the edit
        /// handler replaces it after its dialog closes.
        /// </summary>
        Models.DatabaseContext db = new Models.DatabaseContext();
        private System.ComponentModel.IContainer components = null;
        public frm_factor_print()
        {
            InitializeComponent();
        }

        void fill_dg()
        {
            // Turned off so that only the six designer columns appear, each bound to an entity
            // property by DataPropertyName.
            dg_.AutoGenerateColumns = false;
            // Only records whose year key equals the static frm_login.id_tbl_sale_mali are listed.
            var q1 = db.tbl_factor_print.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            // When the year has no settings the grid is emptied.
            dg_.DataSource = q1;
        }
        private void frm_factor_print_Load(object sender, EventArgs e)
        {
            fill_dg();
        }

        private void _btn_add_Click(object sender, EventArgs e)
        {
            // The static fields are set before the dialog is created; ShowDialog blocks, so
            // fill_dg runs only after the dialog closes.
            frm_add_factor_print.header = "تعریف جدید";
            frm_add_factor_print.is_edit = false;
            new frm_add_factor_print().ShowDialog();
            fill_dg();
        }
        /// <summary>
        /// Carries the selected id into the delete query's predicate.
        /// </summary>
        class fb
        {
            public int id { get; set; }
        }
        private void _btn_edit_Click(object sender, EventArgs e)
        {
            string shomare_chap_f = "";
            // The header suffix is empty when no row is current, otherwise the print number,
            // falling back to the report number when the print number is blank; e.g. print "" and
            // report "12" gives "12".
            shomare_chap_f = dg_.CurrentRow == null ? "" : Convert.ToString(dg_.CurrentRow.Cells["shomare_chap_factor"].Value) == "" ?  Convert.ToString(dg_.CurrentRow.Cells["shomarehgozaresh"].Value) :  Convert.ToString(dg_.CurrentRow.Cells["shomare_chap_factor"].Value);
            frm_add_factor_print.header = "اصلاحییه " +  shomare_chap_f;
            frm_add_factor_print.is_edit = true;
            // Zero stands for no selection, covering both a missing current row and a null id
            // cell.
            frm_add_factor_print.id = dg_.CurrentRow != null && dg_.CurrentRow.Cells["id"].Value != null ? int.Parse(dg_.CurrentRow.Cells["id"].Value.ToString()) : 0;
            if (frm_add_factor_print.id != 0)
            {
                new frm_add_factor_print().ShowDialog();
                // A fresh context makes fill_dg materialize the rows with their stored values
                // rather than the entities the old context already tracks.
                db = new Models.DatabaseContext();
                fill_dg();
            }
            else
            {
                Class_pelvevio.rad_alert("لطفا رکوردی را انتخاب نمائید و سپس دکمه ویرایش را کلیک کنید . ");
            }
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            frm_add_factor_print.id = dg_.CurrentRow != null && dg_.CurrentRow.Cells["id"].Value != null ? int.Parse(dg_.CurrentRow.Cells["id"].Value.ToString()) : 0;
            if (frm_add_factor_print.id != 0)
            {
                if (BehComponents.MessageBoxFarsi.Show("آیا مطمئن به حــذف این رکورد میباشید ؟",
                     "نمونه", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.First) == System.Windows.Forms.DialogResult.Yes)
                {
                    fb f = new fb(); f.id = frm_add_factor_print.id;
                    var q = db.tbl_factor_print.SingleOrDefault(n => n.id == f.id);
                    // The removal and the delete message happen only when the record still exists;
                    // the grid reloads either way.
                    if (q != null && q.id != 0)
                    {
                        db.tbl_factor_print.Remove(q);
                        db.SaveChanges();
                        frm_example.message_delete();
                    }
                    fill_dg();
                }
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            var q1 = db.tbl_factor_print.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.namegozaresh.Contains(txt_search.Text)).ToList();
            // When nothing matches, the grid keeps showing its previous rows.
            if (q1.Count != 0)
            {
                dg_.DataSource = q1;
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// The edit and delete handlers read cells by the column names "id", "shomare_chap_factor"
        /// and "shomarehgozaresh", so renaming these columns breaks those lookups; the Ins, F4, Del
        /// and F8 shortcuts trigger add, edit, delete and exit.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_factor_print));
            this.dg_ = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noe_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shomare_chap_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namegozaresh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shomarehgozaresh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_tbl_sale_mali_FK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_search = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this._btn_edit = new DevComponents.DotNetBar.ButtonX();
            this._btn_add = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.noe_factor,
            this.shomare_chap_factor,
            this.namegozaresh,
            this.shomarehgozaresh,
            this.id_tbl_sale_mali_FK});
            this.dg_.Location = new System.Drawing.Point(5, 36);
            this.dg_.MultiSelect = false;
            this.dg_.Name = "dg_";
            this.dg_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_.Size = new System.Drawing.Size(558, 246);
            this.dg_.TabIndex = 2;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "شماره";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // noe_factor
            // 
            this.noe_factor.DataPropertyName = "noe_factor";
            this.noe_factor.HeaderText = "نوع فاکتور";
            this.noe_factor.Name = "noe_factor";
            // 
            // shomare_chap_factor
            // 
            this.shomare_chap_factor.DataPropertyName = "shomare_chap_factor";
            this.shomare_chap_factor.HeaderText = "شماره چاپ فاکتور";
            this.shomare_chap_factor.Name = "shomare_chap_factor";
            this.shomare_chap_factor.Width = 150;
            // 
            // namegozaresh
            // 
            this.namegozaresh.DataPropertyName = "namegozaresh";
            this.namegozaresh.HeaderText = "نام گزارش";
            this.namegozaresh.Name = "namegozaresh";
            // 
            // shomarehgozaresh
            // 
            this.shomarehgozaresh.DataPropertyName = "shomarehgozaresh";
            this.shomarehgozaresh.HeaderText = "شماره چاپ گزارش";
            this.shomarehgozaresh.Name = "shomarehgozaresh";
            this.shomarehgozaresh.Width = 150;
            // 
            // id_tbl_sale_mali_FK
            // 
            this.id_tbl_sale_mali_FK.DataPropertyName = "id_tbl_sale_mali_FK";
            this.id_tbl_sale_mali_FK.HeaderText = "سال مالی";
            this.id_tbl_sale_mali_FK.Name = "id_tbl_sale_mali_FK";
            this.id_tbl_sale_mali_FK.Visible = false;
            // 
            // txt_search
            // 
            this.txt_search.AutoSprator = false;
            this.txt_search.EnterToTab = true;
            this.txt_search.EscToClose = true;
            this.txt_search.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_search.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_search.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_search.FocusTextSelect = true;
            this.txt_search.Location = new System.Drawing.Point(389, 3);
            this.txt_search.MessageEmptyShowDialog = false;
            this.txt_search.MessegeEmpty = "";
            this.txt_search.MessegeEmptyInFormRight = true;
            this.txt_search.MessegeEmptyShowInForm = false;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(113, 27);
            this.txt_search.TabIndex = 0;
            this.txt_search.TypeAllChar = true;
            this.txt_search.TypeDateShamsi = false;
            this.txt_search.TypeEnglishOnly = false;
            this.txt_search.TypeFarsiOnly = false;
            this.txt_search.TypeNumricOnly = false;
            this.txt_search.TypeOtherChar = "";
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(508, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(55, 23);
            this.labelX1.TabIndex = 31;
            this.labelX1.Text = " جستجـــو :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(5, 288);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 5;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(322, 288);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 4;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // _btn_edit
            // 
            this._btn_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_edit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_edit.Image = ((System.Drawing.Image)(resources.GetObject("_btn_edit.Image")));
            this._btn_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_edit.ImageTextSpacing = 5;
            this._btn_edit.Location = new System.Drawing.Point(488, 288);
            this._btn_edit.Name = "_btn_edit";
            this._btn_edit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this._btn_edit.Size = new System.Drawing.Size(75, 27);
            this._btn_edit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_edit.TabIndex = 3;
            this._btn_edit.Text = "ویرایش";
            this._btn_edit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_edit.Click += new System.EventHandler(this._btn_edit_Click);
            // 
            // _btn_add
            // 
            this._btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_add.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add.Image")));
            this._btn_add.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_add.ImageTextSpacing = 14;
            this._btn_add.Location = new System.Drawing.Point(5, 3);
            this._btn_add.Name = "_btn_add";
            this._btn_add.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this._btn_add.Size = new System.Drawing.Size(75, 27);
            this._btn_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_add.TabIndex = 1;
            this._btn_add.Text = "جدید";
            this._btn_add.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_add.Click += new System.EventHandler(this._btn_add_Click);
            // 
            // frm_factor_print
            // 
            this.ClientSize = new System.Drawing.Size(564, 338);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this._btn_delete);
            this.Controls.Add(this._btn_edit);
            this.Controls.Add(this._btn_add);
            this.Controls.Add(this.dg_);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_factor_print";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات پریـــــــــــنــت";
            this.Load += new System.EventHandler(this.frm_factor_print_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
