namespace Classic.form
{
    partial class frm_add_factors
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_factors));
            this.dg_ = new System.Windows.Forms.DataGridView();
            this.lbl = new DevComponents.DotNetBar.LabelX();
            this.txt_noe_factor = new TextBoxtest.TxtProNet();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.btn_noe_factor = new DevComponents.DotNetBar.ButtonX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this._btn_add_sarfasl = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمسرفصلهایخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Sh_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codtaraf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codKala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nerkh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mablagh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mab_takh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mab_bad_takh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rialarzesh_afzudeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Avarez_tolid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mablagh_khales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barnameh_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_barnameh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sh_factor,
            this.Date_factor,
            this.Codtaraf,
            this.Column3,
            this.name_kala,
            this.codKala,
            this.tedad,
            this.nerkh,
            this.mablagh,
            this.mab_takh,
            this.mab_bad_takh,
            this.Rialarzesh_afzudeh,
            this.Avarez_tolid,
            this.mablagh_khales,
            this.barnameh_IsActive,
            this.sh_barnameh});
            this.dg_.Location = new System.Drawing.Point(14, 85);
            this.dg_.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.dg_.Name = "dg_";
            this.dg_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_.Size = new System.Drawing.Size(1049, 361);
            this.dg_.TabIndex = 26;
            // 
            // lbl
            // 
            this.lbl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl.Location = new System.Drawing.Point(542, 465);
            this.lbl.Name = "lbl";
            this.lbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl.Size = new System.Drawing.Size(119, 23);
            this.lbl.TabIndex = 50;
            // 
            // txt_noe_factor
            // 
            this.txt_noe_factor.AutoSprator = false;
            this.txt_noe_factor.EnterToTab = true;
            this.txt_noe_factor.EscToClose = false;
            this.txt_noe_factor.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_noe_factor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_noe_factor.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_noe_factor.FocusTextSelect = true;
            this.txt_noe_factor.Location = new System.Drawing.Point(700, 464);
            this.txt_noe_factor.MaxLength = 2;
            this.txt_noe_factor.MessageEmptyShowDialog = false;
            this.txt_noe_factor.MessegeEmpty = "";
            this.txt_noe_factor.MessegeEmptyInFormRight = true;
            this.txt_noe_factor.MessegeEmptyShowInForm = false;
            this.txt_noe_factor.Name = "txt_noe_factor";
            this.txt_noe_factor.Size = new System.Drawing.Size(27, 27);
            this.txt_noe_factor.TabIndex = 47;
            this.txt_noe_factor.TypeAllChar = false;
            this.txt_noe_factor.TypeDateShamsi = false;
            this.txt_noe_factor.TypeEnglishOnly = false;
            this.txt_noe_factor.TypeFarsiOnly = false;
            this.txt_noe_factor.TypeNumricOnly = true;
            this.txt_noe_factor.TypeOtherChar = "";
            this.txt_noe_factor.Leave += new System.EventHandler(this.txt_noe_factor_Leave);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(732, 466);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(55, 23);
            this.labelX9.TabIndex = 48;
            this.labelX9.Text = "نوع فاکتور";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btn_help
            // 
            this.btn_help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_help.BackColor = System.Drawing.Color.Transparent;
            this.btn_help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_help.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_help.Image = global::Classic.Properties.Resources.Messages_icon;
            this.btn_help.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_help.Location = new System.Drawing.Point(14, 12);
            this.btn_help.Name = "btn_help";
            this.btn_help.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_help.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_help.Size = new System.Drawing.Size(65, 58);
            this.btn_help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_help.TabIndex = 51;
            this.btn_help.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_noe_factor
            // 
            this.btn_noe_factor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_noe_factor.BackColor = System.Drawing.Color.Transparent;
            this.btn_noe_factor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_noe_factor.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_noe_factor.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_noe_factor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_noe_factor.Location = new System.Drawing.Point(667, 464);
            this.btn_noe_factor.Name = "btn_noe_factor";
            this.btn_noe_factor.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_noe_factor.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_noe_factor.Size = new System.Drawing.Size(28, 27);
            this.btn_noe_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_noe_factor.TabIndex = 49;
            this.btn_noe_factor.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_noe_factor.Click += new System.EventHandler(this.btn_noe_factor_Click);
            // 
            // _btn_print
            // 
            this._btn_print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_print.BackColor = System.Drawing.Color.Transparent;
            this._btn_print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_print.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_print.Image = global::Classic.Properties.Resources._2_Hot_Printer_icon;
            this._btn_print.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this._btn_print.ImageTextSpacing = 11;
            this._btn_print.Location = new System.Drawing.Point(112, 459);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new System.Drawing.Size(128, 38);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 32;
            this._btn_print.Text = "آماده سازی دیتا برای پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // _btn_add_sarfasl
            // 
            this._btn_add_sarfasl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add_sarfasl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_add_sarfasl.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add_sarfasl.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add_sarfasl.Image")));
            this._btn_add_sarfasl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this._btn_add_sarfasl.ImageTextSpacing = 14;
            this._btn_add_sarfasl.Location = new System.Drawing.Point(896, 457);
            this._btn_add_sarfasl.Name = "_btn_add_sarfasl";
            this._btn_add_sarfasl.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add_sarfasl.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this._btn_add_sarfasl.Size = new System.Drawing.Size(167, 42);
            this._btn_add_sarfasl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_add_sarfasl.TabIndex = 31;
            this._btn_add_sarfasl.Text = "Ctrl+O   خواندن اطلاعات   ";
            this._btn_add_sarfasl.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_add_sarfasl.Tooltip = "Ctrl+O";
            this._btn_add_sarfasl.Click += new System.EventHandler(this._btn_add_sarfasl_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Exit_.Location = new System.Drawing.Point(14, 465);
            this.Btn_Exit_.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 26);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 30;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Tooltip = "بستن پنجره";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this._btn_save.ImageTextSpacing = 14;
            this._btn_save.Location = new System.Drawing.Point(401, 455);
            this._btn_save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(119, 42);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 29;
            this._btn_save.Text = "    f2     ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Tooltip = "ذخیره سرفصل ها";
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1086, 24);
            this.menuStrip1.TabIndex = 52;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تنظیمسرفصلهایخاصToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // تنظیمسرفصلهایخاصToolStripMenuItem
            // 
            this.تنظیمسرفصلهایخاصToolStripMenuItem.Name = "تنظیمسرفصلهایخاصToolStripMenuItem";
            this.تنظیمسرفصلهایخاصToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.تنظیمسرفصلهایخاصToolStripMenuItem.Text = "تنظیم سرفصل های خاص";
            this.تنظیمسرفصلهایخاصToolStripMenuItem.Click += new System.EventHandler(this.تنظیمسرفصلهایخاصToolStripMenuItem_Click);
            // 
            // Sh_factor
            // 
            this.Sh_factor.DataPropertyName = "Sh_factor";
            this.Sh_factor.HeaderText = "شماره فاکتور";
            this.Sh_factor.Name = "Sh_factor";
            // 
            // Date_factor
            // 
            this.Date_factor.DataPropertyName = "Date_factor";
            this.Date_factor.HeaderText = "تاريخ فاكتور";
            this.Date_factor.Name = "Date_factor";
            // 
            // Codtaraf
            // 
            this.Codtaraf.DataPropertyName = "Codtaraf";
            this.Codtaraf.HeaderText = "کد طرف حساب";
            this.Codtaraf.Name = "Codtaraf";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "كد ملي";
            this.Column3.Name = "Column3";
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            this.name_kala.HeaderText = "نام كالا";
            this.name_kala.Name = "name_kala";
            // 
            // codKala
            // 
            this.codKala.DataPropertyName = "codKala";
            this.codKala.HeaderText = "كد كالا";
            this.codKala.Name = "codKala";
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "مقدار";
            this.tedad.Name = "tedad";
            // 
            // nerkh
            // 
            this.nerkh.DataPropertyName = "nerkh";
            this.nerkh.HeaderText = "فی";
            this.nerkh.Name = "nerkh";
            // 
            // mablagh
            // 
            this.mablagh.DataPropertyName = "mablagh";
            this.mablagh.HeaderText = "مبلغ";
            this.mablagh.Name = "mablagh";
            // 
            // mab_takh
            // 
            this.mab_takh.DataPropertyName = "mab_takh";
            this.mab_takh.HeaderText = "تخفیف";
            this.mab_takh.Name = "mab_takh";
            // 
            // mab_bad_takh
            // 
            this.mab_bad_takh.DataPropertyName = "mab_bad_takh";
            this.mab_bad_takh.HeaderText = "مبلغ بعد تخفیف";
            this.mab_bad_takh.Name = "mab_bad_takh";
            // 
            // Rialarzesh_afzudeh
            // 
            this.Rialarzesh_afzudeh.DataPropertyName = "Rialarzesh_afzudeh";
            this.Rialarzesh_afzudeh.HeaderText = "ارزش افزوده";
            this.Rialarzesh_afzudeh.Name = "Rialarzesh_afzudeh";
            // 
            // Avarez_tolid
            // 
            this.Avarez_tolid.DataPropertyName = "Avarez_tolid";
            this.Avarez_tolid.HeaderText = "عوارض تولید";
            this.Avarez_tolid.Name = "Avarez_tolid";
            // 
            // mablagh_khales
            // 
            this.mablagh_khales.DataPropertyName = "mablagh_khales";
            this.mablagh_khales.HeaderText = "پرداختی";
            this.mablagh_khales.Name = "mablagh_khales";
            // 
            // barnameh_IsActive
            // 
            this.barnameh_IsActive.DataPropertyName = "barnameh_IsActive";
            this.barnameh_IsActive.HeaderText = "وضعیت حمل";
            this.barnameh_IsActive.Name = "barnameh_IsActive";
            // 
            // sh_barnameh
            // 
            this.sh_barnameh.DataPropertyName = "sh_barnameh";
            this.sh_barnameh.HeaderText = "شماره بارنامه";
            this.sh_barnameh.Name = "sh_barnameh";
            // 
            // frm_add_factors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 522);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.btn_noe_factor);
            this.Controls.Add(this.txt_noe_factor);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this._btn_print);
            this.Controls.Add(this._btn_add_sarfasl);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this._btn_save);
            this.Controls.Add(this.dg_);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_add_factors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت فاکتور از طریق اکسل";
            this.Load += new System.EventHandler(this.frm_add_factors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dg_;
        private DevComponents.DotNetBar.ButtonX _btn_add_sarfasl;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.LabelX lbl;
        private DevComponents.DotNetBar.ButtonX btn_noe_factor;
        private TextBoxtest.TxtProNet txt_noe_factor;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیمسرفصلهایخاصToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sh_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codtaraf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn codKala;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn nerkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn mablagh;
        private System.Windows.Forms.DataGridViewTextBoxColumn mab_takh;
        private System.Windows.Forms.DataGridViewTextBoxColumn mab_bad_takh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rialarzesh_afzudeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Avarez_tolid;
        private System.Windows.Forms.DataGridViewTextBoxColumn mablagh_khales;
        private System.Windows.Forms.DataGridViewTextBoxColumn barnameh_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_barnameh;
    }
}
