/*
 * Holds the voucher form's working state and builds its window. Field initializers create one
 * DatabaseContext, the DataTables and the print lists before the constructor body calls
 * InitializeComponent, so every instance starts with empty tables, flags false and scalars at 0.
 * InitializeComponent creates the grid, three docked panels and a four-menu strip. It wires each
 * button, text box, menu item, grid event, Load and FormClosing to a handler by name, and loads no
 * data itself.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Classic.Models;
using Classic.DTOs.Sanad;

namespace Classic.form
{
    // The voucher form's constructor, state, controls and layout (its other parts hold the logic).
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Only builds the controls. The state fields below are already set by then, because C#
        /// runs field initializers before the constructor body.
        /// </summary>
        public frm_sanad()
        {
            InitializeComponent();
        }

        #region state
        /// <summary>
        /// One context per form instance, created when the form is constructed and kept for its
        /// whole life rather than per operation.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        // The voucher rows bound to dgv_sanad1 (columns added in frm_sanad_Load), and the rows kept for deletion.
        DataTable dt_f3 = new DataTable();
        DataTable dt_vosul_shodeh = new DataTable();
        DataTable dt_delete_record_az_hesab = new DataTable();
        DataTable dt_delete_aghlam_baz_az_khazaneh = new DataTable();
        /// <summary>
        /// lst_print2 and lst_col share the print_sanad_Noe_tow row type but are separate lists, so
        /// filling one leaves the other untouched.
        /// </summary>
        List<SanadDto> lst_res = new List<SanadDto>();
        List<class_report.print_sanad_Noe_tow> lst_print2 = new List<class_report.print_sanad_Noe_tow>();
        List<class_report.print_sanad_Noe_tow> lst_col = new List<class_report.print_sanad_Noe_tow>();
        List<tbl_cod_asnad> tblCodAsnad = new List<tbl_cod_asnad>();
        /// <summary>
        /// Instance fields, so two open voucher forms never share these flags.
        /// </summary>
        bool IsEdit_frm_sanad = false;
        bool shobeh = false;
        bool cod_taraf_in_sanad = false;
        bool vosol_shodeh = false;
        // The current row's values while it is checked or saved.
        decimal id_tafsili_dgv_sanad = 0, mab_bed = 0, mab_bes = 0, cod_taraf = 0, id_yekta = 0, cod_shobeh = 0, noe_sanad = 0;
        decimal id_tbl_factor_fk_in_tbl_hesab = 0, id_tbl_factor_Fk = 0, id_tbl_sale_mali_FK = 0, id_tbl_tafkiki_group_FK = 0;
        /// <summary>
        /// Text fields start as string.Empty rather than null, so they can be compared or
        /// concatenated before their first assignment.
        /// </summary>
        string shomare_check = string.Empty, date_check = string.Empty, des = string.Empty;
        string name_shobeh = string.Empty, des_shobeh = string.Empty, dar_vajhe_shobeh = string.Empty;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// AutoGenerateColumns is false, so the grid shows only these seven columns. Each is filled
        /// from the bound table column named by its DataPropertyName: id_tbl_tafsili_FK,
        /// date_check, shomare_check, des, mab_bed, mab_bes and cod_taraf. Any other bound column
        /// stays hidden. AllowUserToAddRows is false, so rows are added only by code, and
        /// EditOnEnter starts editing as soon as a cell gets focus.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_sanad1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtbltafsiliFKDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn datecheckDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn shomarecheckDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn desDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mabbedDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mabbesDataGridViewTextBoxColumn1;
        /// <summary>
        /// Named cod_taraff but bound to the cod_taraf column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_taraff;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The six labels in panel2 get no text here and sit in two rows of three, at y 2 and y 27.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lbl_vaghei;
        private DevComponents.DotNetBar.LabelX lbl_ghatie;
        private DevComponents.DotNetBar.LabelX lbl_movaghat;
        private DevComponents.DotNetBar.LabelX lbl_sum_bed_sanad;
        private DevComponents.DotNetBar.LabelX lbl_sum_bes_sanad;
        private DevComponents.DotNetBar.LabelX lbl_sum_tafavot_sanad;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btn_sabt_asli;
        private DevComponents.DotNetBar.ButtonX btn_sabt_movaghat;
        private DevComponents.DotNetBar.ButtonX btn_print;
        private DevComponents.DotNetBar.ButtonX btn_Delete;
        private DevComponents.DotNetBar.ButtonX btn_Exit;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.LabelX lbl_soodoor_sanad;
        private TextBoxtest.TxtProNet txt_sh_sanad;
        private TextBoxtest.TxtProNet txt_tarikh;
        private DevComponents.DotNetBar.LabelX lbl_col;
        private DevComponents.DotNetBar.LabelX lbl_moien;
        private DevComponents.DotNetBar.LabelX lbl_tafsili;
        /// <summary>
        /// Set as MainMenuStrip. Every item in its four drop-down menus is wired to its own Click
        /// handler.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem عملیاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ایجادرکوردجدیدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفیکرکوردToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفرکوردهایانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کپیرکوردهایانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چسباندنرکوردهایانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem ثبتمعکوسماندهحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem وصولچکToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem راسگیریچکToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem ShowFactor;
        private System.Windows.Forms.ToolStripMenuItem حذفکلیسندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem ترازآزمایشیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عملکردحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کاردکسکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشخزانهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشاسنادخالیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کنترلاسنـــــادToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جستجویانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حقوقToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتدستیحقوقToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتهزینهحقوقToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتمساعدهوپرداختازصندوقToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتانتقالوجهازصندوقشرکتبهبانکToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تعریفسرفصلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        /// <summary>
        /// Created with components, so it is added to that container; InitializeComponent binds it
        /// to no control.
        /// </summary>
        private System.Windows.Forms.BindingSource bs_asnad_movaghat;
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Controls are added fill first and top menu last, and WinForms docks them in reverse
        /// order of addition. So menuStrip1 takes y 0 to 24 and panel3 takes 24 to 82. panel1 gets
        /// the last 30 pixels (494 to 524), panel2 the 52 above it (442 to 494), and dgv_sanad1
        /// fills the remaining 360, from 82 to 442. Adding them in another order changes which edge
        /// each panel claims.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv_sanad1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.idtbltafsiliFKDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datecheckDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shomarecheckDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mabbedDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mabbesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_taraff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_vaghei = new DevComponents.DotNetBar.LabelX();
            this.lbl_ghatie = new DevComponents.DotNetBar.LabelX();
            this.lbl_movaghat = new DevComponents.DotNetBar.LabelX();
            this.lbl_sum_bed_sanad = new DevComponents.DotNetBar.LabelX();
            this.lbl_sum_bes_sanad = new DevComponents.DotNetBar.LabelX();
            this.lbl_sum_tafavot_sanad = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_sabt_asli = new DevComponents.DotNetBar.ButtonX();
            this.btn_sabt_movaghat = new DevComponents.DotNetBar.ButtonX();
            this.btn_print = new DevComponents.DotNetBar.ButtonX();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_Exit = new DevComponents.DotNetBar.ButtonX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbl_soodoor_sanad = new DevComponents.DotNetBar.LabelX();
            this.txt_sh_sanad = new TextBoxtest.TxtProNet();
            this.txt_tarikh = new TextBoxtest.TxtProNet();
            this.lbl_col = new DevComponents.DotNetBar.LabelX();
            this.lbl_moien = new DevComponents.DotNetBar.LabelX();
            this.lbl_tafsili = new DevComponents.DotNetBar.LabelX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ایجادرکوردجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفیکرکوردToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفرکوردهایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کپیرکوردهایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چسباندنرکوردهایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتمعکوسماندهحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وصولچکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.راسگیریچکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکلیسندToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ترازآزمایشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عملکردحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشخزانهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشاسنادخالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کنترلاسنـــــادToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جستجویانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حقوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتدستیحقوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتهزینهحقوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتمساعدهوپرداختازصندوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتانتقالوجهازصندوقشرکتبهبانکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفسرفصلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bs_asnad_movaghat = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sanad1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_asnad_movaghat)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.dgv_sanad1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.idtbltafsiliFKDataGridViewTextBoxColumn1,
                this.datecheckDataGridViewTextBoxColumn1,
                this.shomarecheckDataGridViewTextBoxColumn1,
                this.desDataGridViewTextBoxColumn1,
                this.mabbedDataGridViewTextBoxColumn1,
                this.mabbesDataGridViewTextBoxColumn1,
                this.cod_taraff});
            this.dgv_sanad1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_sanad1.AutoGenerateColumns = false;
            this.dgv_sanad1.AllowUserToAddRows = false;
            this.dgv_sanad1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_sanad1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_sanad1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_sanad1.Location = new System.Drawing.Point(0, 82);
            this.dgv_sanad1.Size = new System.Drawing.Size(900, 360);
            this.dgv_sanad1.TabIndex = 1;
            this.dgv_sanad1.Name = "dgv_sanad1";
            this.dgv_sanad1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sanad1_CellDoubleClick);
            this.dgv_sanad1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sanad1_CellEnter);
            this.dgv_sanad1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_sanad1_DataError);
            this.dgv_sanad1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_sanad1_KeyDown);
            this.idtbltafsiliFKDataGridViewTextBoxColumn1.DataPropertyName = "id_tbl_tafsili_FK";
            this.idtbltafsiliFKDataGridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            this.idtbltafsiliFKDataGridViewTextBoxColumn1.Width = 90;
            this.idtbltafsiliFKDataGridViewTextBoxColumn1.Name = "idtbltafsiliFKDataGridViewTextBoxColumn1";
            this.datecheckDataGridViewTextBoxColumn1.DataPropertyName = "date_check";
            this.datecheckDataGridViewTextBoxColumn1.HeaderText = "تاریخ چک";
            this.datecheckDataGridViewTextBoxColumn1.Width = 85;
            this.datecheckDataGridViewTextBoxColumn1.Name = "datecheckDataGridViewTextBoxColumn1";
            this.shomarecheckDataGridViewTextBoxColumn1.DataPropertyName = "shomare_check";
            this.shomarecheckDataGridViewTextBoxColumn1.HeaderText = "شماره چک";
            this.shomarecheckDataGridViewTextBoxColumn1.Width = 90;
            this.shomarecheckDataGridViewTextBoxColumn1.Name = "shomarecheckDataGridViewTextBoxColumn1";
            this.desDataGridViewTextBoxColumn1.DataPropertyName = "des";
            this.desDataGridViewTextBoxColumn1.HeaderText = "شرح";
            this.desDataGridViewTextBoxColumn1.Width = 300;
            this.desDataGridViewTextBoxColumn1.Name = "desDataGridViewTextBoxColumn1";
            this.mabbedDataGridViewTextBoxColumn1.DataPropertyName = "mab_bed";
            this.mabbedDataGridViewTextBoxColumn1.HeaderText = "بدهکار";
            this.mabbedDataGridViewTextBoxColumn1.Width = 110;
            this.mabbedDataGridViewTextBoxColumn1.Name = "mabbedDataGridViewTextBoxColumn1";
            this.mabbesDataGridViewTextBoxColumn1.DataPropertyName = "mab_bes";
            this.mabbesDataGridViewTextBoxColumn1.HeaderText = "بستانکار";
            this.mabbesDataGridViewTextBoxColumn1.Width = 110;
            this.mabbesDataGridViewTextBoxColumn1.Name = "mabbesDataGridViewTextBoxColumn1";
            this.cod_taraff.DataPropertyName = "cod_taraf";
            this.cod_taraff.HeaderText = "کد طرف";
            this.cod_taraff.Width = 70;
            this.cod_taraff.Name = "cod_taraff";
            this.panel2.Controls.Add(this.lbl_vaghei);
            this.panel2.Controls.Add(this.lbl_ghatie);
            this.panel2.Controls.Add(this.lbl_movaghat);
            this.panel2.Controls.Add(this.lbl_sum_bed_sanad);
            this.panel2.Controls.Add(this.lbl_sum_bes_sanad);
            this.panel2.Controls.Add(this.lbl_sum_tafavot_sanad);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 442);
            this.panel2.Size = new System.Drawing.Size(900, 52);
            this.panel2.TabIndex = 2;
            this.panel2.Name = "panel2";
            this.lbl_vaghei.Location = new System.Drawing.Point(600, 2);
            this.lbl_vaghei.Size = new System.Drawing.Size(290, 22);
            this.lbl_vaghei.Name = "lbl_vaghei";
            this.lbl_ghatie.Location = new System.Drawing.Point(305, 2);
            this.lbl_ghatie.Size = new System.Drawing.Size(290, 22);
            this.lbl_ghatie.Name = "lbl_ghatie";
            this.lbl_movaghat.Location = new System.Drawing.Point(10, 2);
            this.lbl_movaghat.Size = new System.Drawing.Size(290, 22);
            this.lbl_movaghat.Name = "lbl_movaghat";
            this.lbl_sum_bed_sanad.Location = new System.Drawing.Point(600, 27);
            this.lbl_sum_bed_sanad.Size = new System.Drawing.Size(290, 22);
            this.lbl_sum_bed_sanad.Name = "lbl_sum_bed_sanad";
            this.lbl_sum_bes_sanad.Location = new System.Drawing.Point(305, 27);
            this.lbl_sum_bes_sanad.Size = new System.Drawing.Size(290, 22);
            this.lbl_sum_bes_sanad.Name = "lbl_sum_bes_sanad";
            this.lbl_sum_tafavot_sanad.Location = new System.Drawing.Point(10, 27);
            this.lbl_sum_tafavot_sanad.Size = new System.Drawing.Size(290, 22);
            this.lbl_sum_tafavot_sanad.Name = "lbl_sum_tafavot_sanad";
            this.panel1.Controls.Add(this.btn_sabt_asli);
            this.panel1.Controls.Add(this.btn_sabt_movaghat);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.btn_Exit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 494);
            this.panel1.Size = new System.Drawing.Size(900, 30);
            this.panel1.TabIndex = 3;
            this.panel1.Name = "panel1";
            this.btn_sabt_asli.Location = new System.Drawing.Point(714, 0);
            this.btn_sabt_asli.Size = new System.Drawing.Size(100, 28);
            this.btn_sabt_asli.TabIndex = 0;
            this.btn_sabt_asli.Text = "ثبت";
            this.btn_sabt_asli.Name = "btn_sabt_asli";
            this.btn_sabt_asli.Click += new System.EventHandler(this.btn_sabt_asli_Click);
            this.btn_sabt_movaghat.Location = new System.Drawing.Point(604, 0);
            this.btn_sabt_movaghat.Size = new System.Drawing.Size(100, 28);
            this.btn_sabt_movaghat.TabIndex = 1;
            this.btn_sabt_movaghat.Text = "ثبت موقت";
            this.btn_sabt_movaghat.Name = "btn_sabt_movaghat";
            this.btn_sabt_movaghat.Click += new System.EventHandler(this.btn_sabt_movaghat_Click);
            this.btn_print.Location = new System.Drawing.Point(494, 0);
            this.btn_print.Size = new System.Drawing.Size(100, 28);
            this.btn_print.TabIndex = 2;
            this.btn_print.Text = "چاپ";
            this.btn_print.Name = "btn_print";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_Delete.Location = new System.Drawing.Point(384, 0);
            this.btn_Delete.Size = new System.Drawing.Size(100, 28);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.Text = "حذف سند";
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            this.btn_Exit.Location = new System.Drawing.Point(274, 0);
            this.btn_Exit.Size = new System.Drawing.Size(100, 28);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "خروج";
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            this.panel3.Controls.Add(this.lbl_soodoor_sanad);
            this.panel3.Controls.Add(this.txt_sh_sanad);
            this.panel3.Controls.Add(this.txt_tarikh);
            this.panel3.Controls.Add(this.lbl_col);
            this.panel3.Controls.Add(this.lbl_moien);
            this.panel3.Controls.Add(this.lbl_tafsili);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Size = new System.Drawing.Size(900, 58);
            this.panel3.TabIndex = 0;
            this.panel3.Name = "panel3";
            this.lbl_soodoor_sanad.Location = new System.Drawing.Point(720, 5);
            this.lbl_soodoor_sanad.Size = new System.Drawing.Size(170, 22);
            this.lbl_soodoor_sanad.Text = "صدور سند";
            this.lbl_soodoor_sanad.Name = "lbl_soodoor_sanad";
            this.txt_sh_sanad.Location = new System.Drawing.Point(600, 4);
            this.txt_sh_sanad.Size = new System.Drawing.Size(110, 24);
            this.txt_sh_sanad.TabIndex = 1;
            this.txt_sh_sanad.TypeNumricOnly = true;
            this.txt_sh_sanad.Name = "txt_sh_sanad";
            this.txt_sh_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sh_sanad_KeyDown);
            this.txt_sh_sanad.Leave += new System.EventHandler(this.txt_sh_sanad_Leave);
            this.txt_tarikh.Location = new System.Drawing.Point(480, 4);
            this.txt_tarikh.Size = new System.Drawing.Size(110, 24);
            this.txt_tarikh.TabIndex = 2;
            this.txt_tarikh.TypeDateShamsi = true;
            this.txt_tarikh.EnterToTab = false;
            this.txt_tarikh.Name = "txt_tarikh";
            this.txt_tarikh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tarikh_KeyDown);
            this.txt_tarikh.Leave += new System.EventHandler(this.txt_tarikh_Leave);
            this.lbl_col.Location = new System.Drawing.Point(600, 32);
            this.lbl_col.Size = new System.Drawing.Size(290, 22);
            this.lbl_col.Name = "lbl_col";
            this.lbl_moien.Location = new System.Drawing.Point(305, 32);
            this.lbl_moien.Size = new System.Drawing.Size(290, 22);
            this.lbl_moien.Name = "lbl_moien";
            this.lbl_tafsili.Location = new System.Drawing.Point(10, 32);
            this.lbl_tafsili.Size = new System.Drawing.Size(290, 22);
            this.lbl_tafsili.Name = "lbl_tafsili";
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.عملیاتToolStripMenuItem,
                this.گزارشاتToolStripMenuItem,
                this.حقوقToolStripMenuItem,
                this.ابزارToolStripMenuItem});
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(900, 24);
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Name = "menuStrip1";
            this.عملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ایجادرکوردجدیدToolStripMenuItem,
                this.حذفیکرکوردToolStripMenuItem,
                this.حذفرکوردهایانتخابشدهToolStripMenuItem,
                this.کپیرکوردهایانتخابشدهToolStripMenuItem,
                this.چسباندنرکوردهایانتخابشدهToolStripMenuItem,
                this.toolStripMenuItem3,
                this.toolStripMenuItem4,
                this.ثبتمعکوسماندهحسابToolStripMenuItem,
                this.وصولچکToolStripMenuItem,
                this.راسگیریچکToolStripMenuItem,
                this.toolStripMenuItem5,
                this.toolStripMenuItem9,
                this.ShowFactor,
                this.حذفکلیسندToolStripMenuItem,
                this.خروجToolStripMenuItem});
            this.عملیاتToolStripMenuItem.Text = "عملیات";
            this.عملیاتToolStripMenuItem.Name = "عملیاتToolStripMenuItem";
            this.ایجادرکوردجدیدToolStripMenuItem.Text = "ایجاد رکورد جدید";
            this.ایجادرکوردجدیدToolStripMenuItem.Name = "ایجادرکوردجدیدToolStripMenuItem";
            this.ایجادرکوردجدیدToolStripMenuItem.Click += new System.EventHandler(this.ایجادرکوردجدیدToolStripMenuItem_Click);
            this.حذفیکرکوردToolStripMenuItem.Text = "حذف یک رکورد";
            this.حذفیکرکوردToolStripMenuItem.Name = "حذفیکرکوردToolStripMenuItem";
            this.حذفیکرکوردToolStripMenuItem.Click += new System.EventHandler(this.حذفیکرکوردToolStripMenuItem_Click);
            this.حذفرکوردهایانتخابشدهToolStripMenuItem.Text = "حذف رکوردهای انتخاب شده";
            this.حذفرکوردهایانتخابشدهToolStripMenuItem.Name = "حذفرکوردهایانتخابشدهToolStripMenuItem";
            this.حذفرکوردهایانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.حذفرکوردهایانتخابشدهToolStripMenuItem_Click);
            this.کپیرکوردهایانتخابشدهToolStripMenuItem.Text = "کپی رکوردهای انتخاب شده";
            this.کپیرکوردهایانتخابشدهToolStripMenuItem.Name = "کپیرکوردهایانتخابشدهToolStripMenuItem";
            this.کپیرکوردهایانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.کپیرکوردهایانتخابشدهToolStripMenuItem_Click);
            this.چسباندنرکوردهایانتخابشدهToolStripMenuItem.Text = "چسباندن رکوردهای انتخاب شده";
            this.چسباندنرکوردهایانتخابشدهToolStripMenuItem.Name = "چسباندنرکوردهایانتخابشدهToolStripMenuItem";
            this.چسباندنرکوردهایانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.چسباندنرکوردهایانتخابشدهToolStripMenuItem_Click);
            this.toolStripMenuItem3.Text = "درج شرح در همه رکوردها";
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            this.toolStripMenuItem4.Text = "ورود اطلاعات از اکسل";
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            this.ثبتمعکوسماندهحسابToolStripMenuItem.Text = "ثبت معکوس مانده حساب";
            this.ثبتمعکوسماندهحسابToolStripMenuItem.Name = "ثبتمعکوسماندهحسابToolStripMenuItem";
            this.ثبتمعکوسماندهحسابToolStripMenuItem.Click += new System.EventHandler(this.ثبتمعکوسماندهحسابToolStripMenuItem_Click);
            this.وصولچکToolStripMenuItem.Text = "وصول چک";
            this.وصولچکToolStripMenuItem.Name = "وصولچکToolStripMenuItem";
            this.وصولچکToolStripMenuItem.Click += new System.EventHandler(this.وصولچکToolStripMenuItem_Click);
            this.راسگیریچکToolStripMenuItem.Text = "راس گیری چک";
            this.راسگیریچکToolStripMenuItem.Name = "راسگیریچکToolStripMenuItem";
            this.راسگیریچکToolStripMenuItem.Click += new System.EventHandler(this.راسگیریچکToolStripMenuItem_Click);
            this.toolStripMenuItem5.Text = "اسناد موقت";
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.toolStripMenuItem9.Text = "بازیابی سند حذف شده";
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            this.ShowFactor.Text = "نمایش فاکتور";
            this.ShowFactor.Name = "ShowFactor";
            this.ShowFactor.Click += new System.EventHandler(this.ShowFactor_Click);
            this.حذفکلیسندToolStripMenuItem.Text = "حذف کلی سند";
            this.حذفکلیسندToolStripMenuItem.Name = "حذفکلیسندToolStripMenuItem";
            this.حذفکلیسندToolStripMenuItem.Click += new System.EventHandler(this.حذفکلیسندToolStripMenuItem_Click);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            this.گزارشاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem6,
                this.toolStripMenuItem7,
                this.ترازآزمایشیToolStripMenuItem,
                this.عملکردحسابToolStripMenuItem,
                this.کاردکسکالاToolStripMenuItem,
                this.گزارشخزانهToolStripMenuItem,
                this.نمایشاسنادخالیToolStripMenuItem,
                this.کنترلاسنـــــادToolStripMenuItem,
                this.جستجویانتخابیToolStripMenuItem});
            this.گزارشاتToolStripMenuItem.Text = "گزارشات";
            this.گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            this.toolStripMenuItem6.Text = "چاپ ساده سند";
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            this.toolStripMenuItem7.Text = "گزارش اسناد";
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            this.ترازآزمایشیToolStripMenuItem.Text = "تراز آزمایشی";
            this.ترازآزمایشیToolStripMenuItem.Name = "ترازآزمایشیToolStripMenuItem";
            this.ترازآزمایشیToolStripMenuItem.Click += new System.EventHandler(this.ترازآزمایشیToolStripMenuItem_Click);
            this.عملکردحسابToolStripMenuItem.Text = "عملکرد حساب";
            this.عملکردحسابToolStripMenuItem.Name = "عملکردحسابToolStripMenuItem";
            this.عملکردحسابToolStripMenuItem.Click += new System.EventHandler(this.عملکردحسابToolStripMenuItem_Click);
            this.کاردکسکالاToolStripMenuItem.Text = "کاردکس کالا";
            this.کاردکسکالاToolStripMenuItem.Name = "کاردکسکالاToolStripMenuItem";
            this.کاردکسکالاToolStripMenuItem.Click += new System.EventHandler(this.کاردکسکالاToolStripMenuItem_Click);
            this.گزارشخزانهToolStripMenuItem.Text = "گزارش خزانه";
            this.گزارشخزانهToolStripMenuItem.Name = "گزارشخزانهToolStripMenuItem";
            this.گزارشخزانهToolStripMenuItem.Click += new System.EventHandler(this.گزارشخزانهToolStripMenuItem_Click);
            this.نمایشاسنادخالیToolStripMenuItem.Text = "نمایش اسناد خالی";
            this.نمایشاسنادخالیToolStripMenuItem.Name = "نمایشاسنادخالیToolStripMenuItem";
            this.نمایشاسنادخالیToolStripMenuItem.Click += new System.EventHandler(this.نمایشاسنادخالیToolStripMenuItem_Click);
            this.کنترلاسنـــــادToolStripMenuItem.Text = "کنترل اسناد";
            this.کنترلاسنـــــادToolStripMenuItem.Name = "کنترلاسنـــــادToolStripMenuItem";
            this.کنترلاسنـــــادToolStripMenuItem.Click += new System.EventHandler(this.کنترلاسنـــــادToolStripMenuItem_Click);
            this.جستجویانتخابیToolStripMenuItem.Text = "جستجوی انتخابی";
            this.جستجویانتخابیToolStripMenuItem.Name = "جستجویانتخابیToolStripMenuItem";
            this.جستجویانتخابیToolStripMenuItem.Click += new System.EventHandler(this.جستجویانتخابیToolStripMenuItem_Click);
            this.حقوقToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ثبتدستیحقوقToolStripMenuItem,
                this.ثبتهزینهحقوقToolStripMenuItem,
                this.ثبتمساعدهوپرداختازصندوقToolStripMenuItem,
                this.ثبتانتقالوجهازصندوقشرکتبهبانکToolStripMenuItem});
            this.حقوقToolStripMenuItem.Text = "حقوق";
            this.حقوقToolStripMenuItem.Name = "حقوقToolStripMenuItem";
            this.ثبتدستیحقوقToolStripMenuItem.Text = "ثبت دستی حقوق";
            this.ثبتدستیحقوقToolStripMenuItem.Name = "ثبتدستیحقوقToolStripMenuItem";
            this.ثبتدستیحقوقToolStripMenuItem.Click += new System.EventHandler(this.ثبتدستیحقوقToolStripMenuItem_Click);
            this.ثبتهزینهحقوقToolStripMenuItem.Text = "ثبت هزینه حقوق";
            this.ثبتهزینهحقوقToolStripMenuItem.Name = "ثبتهزینهحقوقToolStripMenuItem";
            this.ثبتهزینهحقوقToolStripMenuItem.Click += new System.EventHandler(this.ثبتهزینهحقوقToolStripMenuItem_Click);
            this.ثبتمساعدهوپرداختازصندوقToolStripMenuItem.Text = "ثبت مساعده و پرداخت از صندوق";
            this.ثبتمساعدهوپرداختازصندوقToolStripMenuItem.Name = "ثبتمساعدهوپرداختازصندوقToolStripMenuItem";
            this.ثبتمساعدهوپرداختازصندوقToolStripMenuItem.Click += new System.EventHandler(this.ثبتمساعدهوپرداختازصندوقToolStripMenuItem_Click);
            this.ثبتانتقالوجهازصندوقشرکتبهبانکToolStripMenuItem.Text = "ثبت انتقال وجه از صندوق شرکت به بانک";
            this.ثبتانتقالوجهازصندوقشرکتبهبانکToolStripMenuItem.Name = "ثبتانتقالوجهازصندوقشرکتبهبانکToolStripMenuItem";
            this.ثبتانتقالوجهازصندوقشرکتبهبانکToolStripMenuItem.Click += new System.EventHandler(this.ثبتانتقالوجهازصندوقشرکتبهبانکToolStripMenuItem_Click);
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.تعریفسرفصلToolStripMenuItem,
                this.ماشینحسابToolStripMenuItem});
            this.ابزارToolStripMenuItem.Text = "ابزار";
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.تعریفسرفصلToolStripMenuItem.Text = "تعریف سرفصل";
            this.تعریفسرفصلToolStripMenuItem.Name = "تعریفسرفصلToolStripMenuItem";
            this.تعریفسرفصلToolStripMenuItem.Click += new System.EventHandler(this.تعریفسرفصلToolStripMenuItem_Click);
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 524);
            this.MainMenuStrip = this.menuStrip1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند حسابداری";
            this.Controls.Add(this.dgv_sanad1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frm_sanad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_sanad_FormClosing);
            this.Load += new System.EventHandler(this.frm_sanad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sanad1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_asnad_movaghat)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
