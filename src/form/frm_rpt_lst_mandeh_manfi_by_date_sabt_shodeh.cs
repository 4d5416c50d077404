/*
 * Finds the item lines whose stock balance, counted up to their own invoice date, is negative, and
 * lists the item code, the date and that balance. The select button first fixes an inclusive range
 * of tafsili codes from the shared settings. It then reads every matching invoice line of the
 * current fiscal year in date order and recomputes each line's balance with a separate query,
 * stepping the progress bar once per line. Lines whose balance is below zero are bound to the
 * grid. The kardex menu item passes the selected row to the kardex form through that form's static
 * fields.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public class frm_rpt_lst_mandeh_manfi_by_date_sabt_shodeh : Form
    {
        DataGridView dg_;
        DataGridViewTextBoxColumn cod_kala;
        DataGridViewTextBoxColumn date;
        DataGridViewTextBoxColumn mandeh_tedadi_ta_date;
        MenuStrip menuStrip1;
        ToolStripMenuItem عملیاتToolStripMenuItem;
        ToolStripMenuItem کاردکسکالاToolStripMenuItem;
        ToolStripSeparator فاکتورانتخابیToolStripMenuItem;
        ToolStripMenuItem خروجToolStripMenuItem;
        DevComponents.DotNetBar.ButtonX _btn_select;
        DevComponents.DotNetBar.ButtonX Btn_Exit_;
        DevComponents.DotNetBar.Controls.ProgressBarX prog;
        Label label1;

        /// <summary>
        /// Inclusive bounds on id_tbl_tafsili_Fk. The select click sets them before each query, so
        /// they keep the last range used.
        /// </summary>
        public decimal az_cod_anbar = 0, ta_cod_anbar = 0;
        /// <summary>
        /// Row type bound to the grid. Its property names must match the columns' DataPropertyName
        /// values.
        /// </summary>
        public class lst_rpt
        {
            public decimal mandeh_tedadi_ta_date { get; set; }
            public decimal cod_kala { get; set; }
            public string date { get; set; }
        }
        public frm_rpt_lst_mandeh_manfi_by_date_sabt_shodeh()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Returns the quantity balance of item sarfasl in the current fiscal year, up to and
        /// including ta_date. Each line counts as tedad * z + tedad_joz, where z is the item's
        /// zirvahed, or 1 when it is null. Invoice types 1 to 18 add and types 21 and up subtract.
        /// Example: two type-1 lines with tedad 2, tedad_joz 3 and z 12 give 54; one type-21 line
        /// with tedad 5 gives 60; the result is -6.
        /// </summary>
        decimal mandeh_tedadi_kala_ta_date(string ta_date, decimal sarfasl)
        {
            decimal tedad;
            tedad = 0;
            using (DatabaseContext db = new DatabaseContext())
            {
                // Dates are compared as strings in ordinal order, so the stored format must sort
                // correctly as text.
                var lst = (from fi in db.tbl_factor_item
                           where fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                           where fi.id_tbl_tafsili_Fk == sarfasl && string.Compare(fi.tbl_factor.date_factor, ta_date) <= 0
                           let _z = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == sarfasl).zirvahed ?? 1
                           select new
                           {
                               fi.tedad,
                               fi.tedad_joz,
                               fi.tbl_factor.noe_faktor_FK,
                               z = _z
                           }).ToList();
                // With no lines, the balance stays 0.
                if (lst.Any())
                {
                    decimal piyeh = lst.Where(n => n.noe_faktor_FK.Value > 0 && n.noe_faktor_FK.Value < 19).Sum(n => n.tedad.Value * n.z + n.tedad_joz.Value);
                    decimal bala = lst.Where(n => n.noe_faktor_FK >= 21).Sum(n => n.tedad.Value * n.z + n.tedad_joz.Value);
                    tedad = (piyeh - bala);
                }
            }

            return tedad;


        }
        private void _btn_select_Click(object sender, EventArgs e)
        {
            prog.Text = "در حال بررسی";
            prog.Minimum = 0;
            List<lst_rpt> lst_ = new List<lst_rpt>();
            Class_pelvevio.pelvevio_tr();
            // Without a range setting, a message is shown and the grid keeps its previous
            // contents.
            if (Class_pelvevio.cod_anbar_in_tbl_setting_vojood_darad())
            {
                // Raw-material sales take the range from the first _pelvevio entry; otherwise the
                // Class_pelvevio helpers supply it.
                if (frm_login._pelvevio.FirstOrDefault().forosh_mavad_avaleh == true)
                {
                    az_cod_anbar = frm_login._pelvevio.FirstOrDefault().az_cod_mavad.Value;
                    ta_cod_anbar = frm_login._pelvevio.FirstOrDefault().ta_cod_mavad.Value;
                }
                else
                {
                    az_cod_anbar = Class_pelvevio.az_cod_anbar();
                    ta_cod_anbar = Class_pelvevio.ta_cod_anbar();
                }

            }
            else
            {
                Class_pelvevio.msg_mirilor_info("لطفا محدوده مواد اولیه را در جدول ایمان مشخص نمائید");
                return;
            }
            using (DatabaseContext db = new DatabaseContext())
            {
                // The query is deferred, so Any, Count and foreach each run it again. There is one
                // row per invoice line, so the same item and date can appear more than once.
                var itr = (from fi in db.tbl_factor_item
                           where fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                           where fi.id_tbl_tafsili_Fk >= az_cod_anbar && fi.id_tbl_tafsili_Fk <= ta_cod_anbar
                           orderby fi.tbl_factor.date_factor
                           select new lst_rpt
                           {
                               cod_kala = fi.id_tbl_tafsili_Fk.Value,
                               date = fi.tbl_factor.date_factor,
                               mandeh_tedadi_ta_date = 0
                           }
                         );
                if (itr.Any())
                {
                    prog.Value = 0;
                    prog.Maximum = itr.Count();
                    foreach (var i in itr)
                    {
                        // The loop runs on the UI thread, and this repaint lets the progress bar
                        // update between rows.
                        Refresh();
                        // One extra database query per row, so the run time grows with the number
                        // of lines in range.
                        var val = mandeh_tedadi_kala_ta_date(i.date, i.cod_kala);
                        if (val < 0)
                        {
                            i.mandeh_tedadi_ta_date = val;
                            lst_.Add(i);
                        }
                        prog.Value++;
                    }
                    // Only the designer's three columns are shown, filled by DataPropertyName.
                    dg_.AutoGenerateColumns = false;
                    if (lst_.Any())
                    {
                        dg_.DataSource = lst_;
                    }
                    else
                    {
                        // Clears results left from a previous run before reporting that there is
                        // no data.
                        dg_.DataSource = null;
                        dg_.Rows.Clear();
                        Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                    }

                }
                else
                {

                    dg_.DataSource = null;
                    dg_.Rows.Clear();
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                }
            }
        }

        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg_.CurrentRow == null)
                return;
            // The kardex form reads these static fields, so they are set before ShowDialog and
            // reset to 0 and "" after it returns. That way later openings start without a preset
            // item or date. An empty cell also yields 0 or "".
            if (dg_.CurrentRow.Cells["cod_kala"].Value != null && dg_.CurrentRow.Cells["cod_kala"].Value != DBNull.Value)
                frm_rpt_kardex.id = decimal.Parse(dg_.CurrentRow.Cells["cod_kala"].Value.ToString());
            else
                frm_rpt_kardex.id = 0;
            if (dg_.CurrentRow.Cells["date"].Value != null)
                frm_rpt_kardex.ta_date_kardex = dg_.CurrentRow.Cells["date"].Value.ToString();
            else
                frm_rpt_kardex.ta_date_kardex = "";
            new frm_rpt_kardex().ShowDialog();
            frm_rpt_kardex.ta_date_kardex = "";
            frm_rpt_kardex.id = 0;
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frm_rpt_lst_mandeh_manfi_by_date_sabt_shodeh_Load(object sender, EventArgs e)
        {

        }

        #region Designer Variables

        private System.ComponentModel.IContainer components = null;
        #endregion Designer Variables

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// The column Name values "cod_kala" and "date" are the cell keys read by the kardex
        /// handler. Renaming them would break that lookup.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rpt_lst_mandeh_manfi_by_date_sabt_shodeh));
            this.dg_ = new System.Windows.Forms.DataGridView();
            this.cod_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mandeh_tedadi_ta_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.prog = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_
            // 
            this.dg_.AllowUserToAddRows = false;
            this.dg_.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_kala,
            this.date,
            this.mandeh_tedadi_ta_date});
            this.dg_.Location = new System.Drawing.Point(4, 141);
            this.dg_.Name = "dg_";
            this.dg_.ReadOnly = true;
            this.dg_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_.RowHeadersVisible = false;
            this.dg_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_.Size = new System.Drawing.Size(354, 196);
            this.dg_.TabIndex = 25;
            // 
            // cod_kala
            // 
            this.cod_kala.DataPropertyName = "cod_kala";
            this.cod_kala.HeaderText = "کد کالا";
            this.cod_kala.Name = "cod_kala";
            this.cod_kala.ReadOnly = true;
            // 
            // date
            // 
            this.date.DataPropertyName = "date";
            this.date.HeaderText = "تاریخ";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // mandeh_tedadi_ta_date
            // 
            this.mandeh_tedadi_ta_date.DataPropertyName = "mandeh_tedadi_ta_date";
            this.mandeh_tedadi_ta_date.HeaderText = "مانده کالا";
            this.mandeh_tedadi_ta_date.Name = "mandeh_tedadi_ta_date";
            this.mandeh_tedadi_ta_date.ReadOnly = true;
            this.mandeh_tedadi_ta_date.Width = 150;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملیاتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(373, 28);
            this.menuStrip1.TabIndex = 26;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // عملیاتToolStripMenuItem
            // 
            this.عملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.کاردکسکالاToolStripMenuItem,
            this.فاکتورانتخابیToolStripMenuItem,
            this.خروجToolStripMenuItem});
            this.عملیاتToolStripMenuItem.Name = "عملیاتToolStripMenuItem";
            this.عملیاتToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
            this.عملیاتToolStripMenuItem.Text = "عملیات";
            // 
            // کاردکسکالاToolStripMenuItem
            // 
            this.کاردکسکالاToolStripMenuItem.Name = "کاردکسکالاToolStripMenuItem";
            this.کاردکسکالاToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.کاردکسکالاToolStripMenuItem.Size = new System.Drawing.Size(165, 24);
            this.کاردکسکالاToolStripMenuItem.Text = "کاردکس کالا ";
            this.کاردکسکالاToolStripMenuItem.Click += new System.EventHandler(this.کاردکسکالاToolStripMenuItem_Click);
            // 
            // فاکتورانتخابیToolStripMenuItem
            // 
            this.فاکتورانتخابیToolStripMenuItem.Name = "فاکتورانتخابیToolStripMenuItem";
            this.فاکتورانتخابیToolStripMenuItem.Size = new System.Drawing.Size(162, 6);
            // 
            // خروجToolStripMenuItem
            // 
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(165, 24);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(12, 108);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this._btn_select.Size = new System.Drawing.Size(136, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 27;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 348);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(30, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 28;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // prog
            // 
            this.prog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prog.Location = new System.Drawing.Point(1, 79);
            this.prog.Name = "prog";
            this.prog.Size = new System.Drawing.Size(357, 23);
            this.prog.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Firebrick;
            this.label1.Location = new System.Drawing.Point(4, 53);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(358, 23);
            this.label1.TabIndex = 35;
            this.label1.Text = "این کار بدلیل محاسبه مانده منفی کالا در بازه های مختلف کمی زمان می برد ";
            // 
            // frm_rpt_lst_mandeh_manfi_by_date_sabt_shodeh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 380);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.prog);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this._btn_select);
            this.Controls.Add(this.dg_);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rpt_lst_mandeh_manfi_by_date_sabt_shodeh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست سرفصل ها";
            this.Load += new System.EventHandler(this.frm_rpt_lst_mandeh_manfi_by_date_sabt_shodeh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
