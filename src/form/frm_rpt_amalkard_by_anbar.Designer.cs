namespace Classic.form
{
    partial class frm_rpt_amalkard_by_anbar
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rpt_amalkard_by_anbar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dg_amalkard = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.chk_bedun_manghul_az_ghabl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_tel = new DevComponents.DotNetBar.LabelX();
            this.lbl_adress = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lbl_mob = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lbl_kol = new DevComponents.DotNetBar.LabelX();
            this.lbl_moien = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod = new TextBoxtest.TxtProNet();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_bed_or_bes = new DevComponents.DotNetBar.LabelX();
            this.txt_mandeh = new TextBoxtest.TxtProNet();
            this.txt_sum_bes = new TextBoxtest.TxtProNet();
            this.txt_tedad = new TextBoxtest.TxtProNet();
            this.txt_sum_bed = new TextBoxtest.TxtProNet();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودبهسندToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودبهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نامپیشفرضگزارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acm = new AutocompleteMenuNS.AutocompleteMenu();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.خروحToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجازاینفرمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجازبرنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dg_date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sh_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sh_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_des = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nerkh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_mab_bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_mab_bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_m = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_date_check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_shomare_check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_tbl_factor_Fk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.des_kol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_yekta_tbl_hesab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_amalkard)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dg_amalkard);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1247, 635);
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
            // dg_amalkard
            // 
            this.dg_amalkard.AllowUserToAddRows = false;
            this.dg_amalkard.AllowUserToDeleteRows = false;
            this.dg_amalkard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_amalkard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_date_sanad,
            this.dg_sh_sanad,
            this.dg_sh_factor,
            this.dg_des,
            this.tedad,
            this.nerkh,
            this.dg_mab_bed,
            this.dg_mab_bes,
            this.dg_m,
            this.dg_date_check,
            this.dg_shomare_check,
            this.id_tbl_factor_Fk,
            this.des_kol,
            this.id_yekta_tbl_hesab});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_amalkard.DefaultCellStyle = dataGridViewCellStyle1;
            this.dg_amalkard.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dg_amalkard.Location = new System.Drawing.Point(1, 156);
            this.dg_amalkard.Name = "dg_amalkard";
            this.dg_amalkard.ReadOnly = true;
            this.dg_amalkard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_amalkard.RowHeadersVisible = false;
            this.dg_amalkard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_amalkard.Size = new System.Drawing.Size(1237, 401);
            this.dg_amalkard.TabIndex = 37;
            this.dg_amalkard.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dg_amalkard_CellContentClick);
            this.dg_amalkard.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_amalkard_CellFormatting);
            this.dg_amalkard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dg_amalkard_KeyDown);
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this._btn_print);
            this.groupPanel3.Controls.Add(this.chk_bedun_manghul_az_ghabl);
            this.groupPanel3.Controls.Add(this._btn_select);
            this.groupPanel3.Controls.Add(this.groupBox1);
            this.groupPanel3.Controls.Add(this.lbl_kol);
            this.groupPanel3.Controls.Add(this.lbl_moien);
            this.groupPanel3.Controls.Add(this.labelX3);
            this.groupPanel3.Controls.Add(this.labelX2);
            this.groupPanel3.Controls.Add(this.lbl_name);
            this.groupPanel3.Controls.Add(this.txt_ta_date);
            this.groupPanel3.Controls.Add(this.labelX4);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.txt_az_date);
            this.groupPanel3.Controls.Add(this.labelX5);
            this.groupPanel3.Controls.Add(this.txt_cod);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Location = new System.Drawing.Point(0, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(1241, 154);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 0;
            // 
            // _btn_print
            // 
            this._btn_print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_print.BackColor = System.Drawing.Color.Transparent;
            this._btn_print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_print.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_print.Image = global::Classic.Properties.Resources._2_Hot_Printer_icon;
            this._btn_print.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_print.ImageTextSpacing = 11;
            this._btn_print.Location = new System.Drawing.Point(212, 120);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new System.Drawing.Size(73, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 38;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // chk_bedun_manghul_az_ghabl
            // 
            this.chk_bedun_manghul_az_ghabl.BackColor = System.Drawing.Color.Transparent;
            this.chk_bedun_manghul_az_ghabl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_bedun_manghul_az_ghabl.Location = new System.Drawing.Point(1109, 108);
            this.chk_bedun_manghul_az_ghabl.Name = "chk_bedun_manghul_az_ghabl";
            this.chk_bedun_manghul_az_ghabl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_bedun_manghul_az_ghabl.Size = new System.Drawing.Size(120, 23);
            this.chk_bedun_manghul_az_ghabl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_bedun_manghul_az_ghabl.TabIndex = 3;
            this.chk_bedun_manghul_az_ghabl.Text = "بدون منقول از قبل";
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(3, 122);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this._btn_select.Size = new System.Drawing.Size(87, 23);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 4;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lbl_tel);
            this.groupBox1.Controls.Add(this.lbl_adress);
            this.groupBox1.Controls.Add(this.labelX13);
            this.groupBox1.Controls.Add(this.lbl_mob);
            this.groupBox1.Controls.Add(this.labelX11);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Location = new System.Drawing.Point(-2, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(346, 105);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات سرفصل :";
            // 
            // lbl_tel
            // 
            this.lbl_tel.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_tel.Location = new System.Drawing.Point(163, 25);
            this.lbl_tel.Name = "lbl_tel";
            this.lbl_tel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_tel.Size = new System.Drawing.Size(119, 20);
            this.lbl_tel.TabIndex = 33;
            // 
            // lbl_adress
            // 
            this.lbl_adress.BackColor = System.Drawing.Color.Transparent;
            this.lbl_adress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_adress.Location = new System.Drawing.Point(8, 77);
            this.lbl_adress.Name = "lbl_adress";
            this.lbl_adress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_adress.Size = new System.Drawing.Size(274, 20);
            this.lbl_adress.TabIndex = 33;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(287, 77);
            this.labelX13.Name = "labelX13";
            this.labelX13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX13.Size = new System.Drawing.Size(48, 20);
            this.labelX13.TabIndex = 32;
            this.labelX13.Text = "آدرس :";
            // 
            // lbl_mob
            // 
            this.lbl_mob.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mob.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_mob.Location = new System.Drawing.Point(163, 51);
            this.lbl_mob.Name = "lbl_mob";
            this.lbl_mob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_mob.Size = new System.Drawing.Size(119, 20);
            this.lbl_mob.TabIndex = 33;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(287, 51);
            this.labelX11.Name = "labelX11";
            this.labelX11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX11.Size = new System.Drawing.Size(48, 20);
            this.labelX11.TabIndex = 32;
            this.labelX11.Text = "موبایل :";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(299, 25);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(36, 20);
            this.labelX10.TabIndex = 32;
            this.labelX10.Text = "تلفن :";
            // 
            // lbl_kol
            // 
            this.lbl_kol.BackColor = System.Drawing.Color.Transparent;
            this.lbl_kol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_kol.Location = new System.Drawing.Point(628, 68);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_kol.Size = new System.Drawing.Size(108, 20);
            this.lbl_kol.TabIndex = 35;
            // 
            // lbl_moien
            // 
            this.lbl_moien.BackColor = System.Drawing.Color.Transparent;
            this.lbl_moien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_moien.Location = new System.Drawing.Point(628, 94);
            this.lbl_moien.Name = "lbl_moien";
            this.lbl_moien.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_moien.Size = new System.Drawing.Size(108, 20);
            this.lbl_moien.TabIndex = 36;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(736, 68);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(76, 20);
            this.labelX3.TabIndex = 33;
            this.labelX3.Text = " سرفصل کل :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(736, 94);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(76, 20);
            this.labelX2.TabIndex = 34;
            this.labelX2.Text = "معین سرفصل :";
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.Location = new System.Drawing.Point(736, 38);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name.Size = new System.Drawing.Size(300, 23);
            this.lbl_name.TabIndex = 32;
            // 
            // txt_ta_date
            // 
            this.acm.SetAutocompleteMenu(this.txt_ta_date, null);
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = true;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new System.Drawing.Point(882, 68);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_date.TabIndex = 2;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            this.txt_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ta_date_KeyDown);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(1178, 71);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(51, 23);
            this.labelX4.TabIndex = 29;
            this.labelX4.Text = "از تاریخ  :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(1164, 38);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(65, 23);
            this.labelX1.TabIndex = 30;
            this.labelX1.Text = "کد سرفصل :";
            // 
            // txt_az_date
            // 
            this.acm.SetAutocompleteMenu(this.txt_az_date, null);
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = true;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(1061, 68);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date.Size = new System.Drawing.Size(100, 27);
            this.txt_az_date.TabIndex = 1;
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
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(986, 71);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(42, 23);
            this.labelX5.TabIndex = 31;
            this.labelX5.Text = "تا تاریخ :";
            // 
            // txt_cod
            // 
            this.acm.SetAutocompleteMenu(this.txt_cod, null);
            this.txt_cod.AutoSprator = false;
            this.txt_cod.EnterToTab = true;
            this.txt_cod.EscToClose = true;
            this.txt_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod.FocusTextSelect = true;
            this.txt_cod.Location = new System.Drawing.Point(1042, 35);
            this.txt_cod.MessageEmptyShowDialog = false;
            this.txt_cod.MessegeEmpty = "";
            this.txt_cod.MessegeEmptyInFormRight = true;
            this.txt_cod.MessegeEmptyShowInForm = false;
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.Size = new System.Drawing.Size(119, 27);
            this.txt_cod.TabIndex = 0;
            this.txt_cod.TypeAllChar = false;
            this.txt_cod.TypeDateShamsi = false;
            this.txt_cod.TypeEnglishOnly = false;
            this.txt_cod.TypeFarsiOnly = false;
            this.txt_cod.TypeNumricOnly = true;
            this.txt_cod.TypeOtherChar = "";
            this.txt_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_cod_KeyDown);
            this.txt_cod.Leave += new System.EventHandler(this.Txt_cod_Leave);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.lbl_bed_or_bes);
            this.groupPanel2.Controls.Add(this.txt_mandeh);
            this.groupPanel2.Controls.Add(this.txt_sum_bes);
            this.groupPanel2.Controls.Add(this.txt_tedad);
            this.groupPanel2.Controls.Add(this.txt_sum_bed);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 549);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1241, 80);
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
            this.groupPanel2.TabIndex = 2;
            // 
            // lbl_bed_or_bes
            // 
            this.lbl_bed_or_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_bed_or_bes.BackColor = System.Drawing.Color.Transparent;
            this.lbl_bed_or_bes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_bed_or_bes.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_bed_or_bes.Location = new System.Drawing.Point(430, 9);
            this.lbl_bed_or_bes.Name = "lbl_bed_or_bes";
            this.lbl_bed_or_bes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_bed_or_bes.Size = new System.Drawing.Size(218, 61);
            this.lbl_bed_or_bes.TabIndex = 34;
            this.lbl_bed_or_bes.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txt_mandeh
            // 
            this.acm.SetAutocompleteMenu(this.txt_mandeh, null);
            this.txt_mandeh.AutoSprator = true;
            this.txt_mandeh.EnterToTab = true;
            this.txt_mandeh.EscToClose = true;
            this.txt_mandeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mandeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mandeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mandeh.FocusTextSelect = true;
            this.txt_mandeh.Location = new System.Drawing.Point(47, 38);
            this.txt_mandeh.MaxLength = 15;
            this.txt_mandeh.MessageEmptyShowDialog = false;
            this.txt_mandeh.MessegeEmpty = "";
            this.txt_mandeh.MessegeEmptyInFormRight = true;
            this.txt_mandeh.MessegeEmptyShowInForm = false;
            this.txt_mandeh.Name = "txt_mandeh";
            this.txt_mandeh.ReadOnly = true;
            this.txt_mandeh.Size = new System.Drawing.Size(238, 27);
            this.txt_mandeh.TabIndex = 31;
            this.txt_mandeh.TypeAllChar = false;
            this.txt_mandeh.TypeDateShamsi = false;
            this.txt_mandeh.TypeEnglishOnly = false;
            this.txt_mandeh.TypeFarsiOnly = false;
            this.txt_mandeh.TypeNumricOnly = true;
            this.txt_mandeh.TypeOtherChar = "-";
            // 
            // txt_sum_bes
            // 
            this.acm.SetAutocompleteMenu(this.txt_sum_bes, null);
            this.txt_sum_bes.AutoSprator = true;
            this.txt_sum_bes.EnterToTab = true;
            this.txt_sum_bes.EscToClose = true;
            this.txt_sum_bes.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_bes.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_bes.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_bes.FocusTextSelect = true;
            this.txt_sum_bes.Location = new System.Drawing.Point(47, 9);
            this.txt_sum_bes.MaxLength = 15;
            this.txt_sum_bes.MessageEmptyShowDialog = false;
            this.txt_sum_bes.MessegeEmpty = "";
            this.txt_sum_bes.MessegeEmptyInFormRight = true;
            this.txt_sum_bes.MessegeEmptyShowInForm = false;
            this.txt_sum_bes.Name = "txt_sum_bes";
            this.txt_sum_bes.ReadOnly = true;
            this.txt_sum_bes.Size = new System.Drawing.Size(238, 27);
            this.txt_sum_bes.TabIndex = 32;
            this.txt_sum_bes.TypeAllChar = false;
            this.txt_sum_bes.TypeDateShamsi = false;
            this.txt_sum_bes.TypeEnglishOnly = false;
            this.txt_sum_bes.TypeFarsiOnly = false;
            this.txt_sum_bes.TypeNumricOnly = true;
            this.txt_sum_bes.TypeOtherChar = "-";
            // 
            // txt_tedad
            // 
            this.acm.SetAutocompleteMenu(this.txt_tedad, null);
            this.txt_tedad.AutoSprator = true;
            this.txt_tedad.EnterToTab = true;
            this.txt_tedad.EscToClose = true;
            this.txt_tedad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_tedad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_tedad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_tedad.FocusTextSelect = true;
            this.txt_tedad.Location = new System.Drawing.Point(906, 48);
            this.txt_tedad.MaxLength = 15;
            this.txt_tedad.MessageEmptyShowDialog = false;
            this.txt_tedad.MessegeEmpty = "";
            this.txt_tedad.MessegeEmptyInFormRight = true;
            this.txt_tedad.MessegeEmptyShowInForm = false;
            this.txt_tedad.Name = "txt_tedad";
            this.txt_tedad.ReadOnly = true;
            this.txt_tedad.Size = new System.Drawing.Size(238, 27);
            this.txt_tedad.TabIndex = 33;
            this.txt_tedad.TypeAllChar = false;
            this.txt_tedad.TypeDateShamsi = false;
            this.txt_tedad.TypeEnglishOnly = false;
            this.txt_tedad.TypeFarsiOnly = false;
            this.txt_tedad.TypeNumricOnly = true;
            this.txt_tedad.TypeOtherChar = "-";
            // 
            // txt_sum_bed
            // 
            this.acm.SetAutocompleteMenu(this.txt_sum_bed, null);
            this.txt_sum_bed.AutoSprator = true;
            this.txt_sum_bed.EnterToTab = true;
            this.txt_sum_bed.EscToClose = true;
            this.txt_sum_bed.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_bed.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_bed.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_bed.FocusTextSelect = true;
            this.txt_sum_bed.Location = new System.Drawing.Point(906, 13);
            this.txt_sum_bed.MaxLength = 15;
            this.txt_sum_bed.MessageEmptyShowDialog = false;
            this.txt_sum_bed.MessegeEmpty = "";
            this.txt_sum_bed.MessegeEmptyInFormRight = true;
            this.txt_sum_bed.MessegeEmptyShowInForm = false;
            this.txt_sum_bed.Name = "txt_sum_bed";
            this.txt_sum_bed.ReadOnly = true;
            this.txt_sum_bed.Size = new System.Drawing.Size(238, 27);
            this.txt_sum_bed.TabIndex = 33;
            this.txt_sum_bed.TypeAllChar = false;
            this.txt_sum_bed.TypeDateShamsi = false;
            this.txt_sum_bed.TypeEnglishOnly = false;
            this.txt_sum_bed.TypeFarsiOnly = false;
            this.txt_sum_bed.TypeNumricOnly = true;
            this.txt_sum_bed.TypeOtherChar = "-";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(1163, 48);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(66, 23);
            this.labelX9.TabIndex = 29;
            this.labelX9.Text = "جمع تعداد :";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(381, 41);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(29, 23);
            this.labelX8.TabIndex = 28;
            this.labelX8.Text = "مانده:";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(1163, 13);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(66, 23);
            this.labelX6.TabIndex = 29;
            this.labelX6.Text = "جمع بدهکار :";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(347, 9);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(63, 23);
            this.labelX7.TabIndex = 30;
            this.labelX7.Text = "جمع بستاکار:";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_Exit_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(2, 44);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(30, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 0;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1247, 24);
            this.menuStrip1.TabIndex = 37;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ورودبهسندToolStripMenuItem,
            this.ورودبهفاکتورToolStripMenuItem,
            this.ماشینحسابToolStripMenuItem1,
            this.تعریفچاپسفارشیToolStripMenuItem,
            this.نمایشچاپسفارشیToolStripMenuItem,
            this.نامپیشفرضگزارشToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // ورودبهسندToolStripMenuItem
            // 
            this.ورودبهسندToolStripMenuItem.Name = "ورودبهسندToolStripMenuItem";
            this.ورودبهسندToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.ورودبهسندToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.ورودبهسندToolStripMenuItem.Text = "ورود به سند";
            this.ورودبهسندToolStripMenuItem.Click += new System.EventHandler(this.ورودبهسندToolStripMenuItem_Click);
            // 
            // ورودبهفاکتورToolStripMenuItem
            // 
            this.ورودبهفاکتورToolStripMenuItem.Name = "ورودبهفاکتورToolStripMenuItem";
            this.ورودبهفاکتورToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert)));
            this.ورودبهفاکتورToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.ورودبهفاکتورToolStripMenuItem.Text = "ورود به فاکتور";
            this.ورودبهفاکتورToolStripMenuItem.Click += new System.EventHandler(this.ورودبهفاکتورToolStripMenuItem_Click);
            // 
            // ماشینحسابToolStripMenuItem1
            // 
            this.ماشینحسابToolStripMenuItem1.Name = "ماشینحسابToolStripMenuItem1";
            this.ماشینحسابToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.ماشینحسابToolStripMenuItem1.Size = new System.Drawing.Size(239, 22);
            this.ماشینحسابToolStripMenuItem1.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem1.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem1_Click);
            // 
            // تعریفچاپسفارشیToolStripMenuItem
            // 
            this.تعریفچاپسفارشیToolStripMenuItem.Name = "تعریفچاپسفارشیToolStripMenuItem";
            this.تعریفچاپسفارشیToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.تعریفچاپسفارشیToolStripMenuItem.Text = "تعریف چاپ سفارشی";
            this.تعریفچاپسفارشیToolStripMenuItem.Click += new System.EventHandler(this.تعریفچاپسفارشیToolStripMenuItem_Click);
            // 
            // نمایشچاپسفارشیToolStripMenuItem
            // 
            this.نمایشچاپسفارشیToolStripMenuItem.Name = "نمایشچاپسفارشیToolStripMenuItem";
            this.نمایشچاپسفارشیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.P)));
            this.نمایشچاپسفارشیToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.نمایشچاپسفارشیToolStripMenuItem.Text = "نمایش چاپ سفارشی";
            this.نمایشچاپسفارشیToolStripMenuItem.Click += new System.EventHandler(this.نمایشچاپسفارشیToolStripMenuItem_Click);
            // 
            // نامپیشفرضگزارشToolStripMenuItem
            // 
            this.نامپیشفرضگزارشToolStripMenuItem.Name = "نامپیشفرضگزارشToolStripMenuItem";
            this.نامپیشفرضگزارشToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.نامپیشفرضگزارشToolStripMenuItem.Text = "نام پیش فرض گزارش";
            this.نامپیشفرضگزارشToolStripMenuItem.Click += new System.EventHandler(this.نامپیشفرضگزارشToolStripMenuItem_Click);
            // 
            // acm
            // 
            this.acm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.acm.ImageList = null;
            this.acm.Items = new string[0];
            this.acm.TargetControlWrapper = null;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1,
            this.ماشینحسابToolStripMenuItem,
            this.toolStripMenuItem2,
            this.خروحToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(194, 120);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert)));
            this.toolStripMenuItem4.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem4.Text = "ورود به فاکتور";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.ToolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.toolStripMenuItem3.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem3.Text = "ورود به سند";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.ToolStripMenuItem3_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem1.Text = "جستجوی سرفصل";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.ماشینحسابToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(190, 6);
            // 
            // خروحToolStripMenuItem
            // 
            this.خروحToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.خروجازاینفرمToolStripMenuItem,
            this.خروجازبرنامهToolStripMenuItem});
            this.خروحToolStripMenuItem.Name = "خروحToolStripMenuItem";
            this.خروحToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.خروحToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.خروحToolStripMenuItem.Text = "خروج";
            // 
            // خروجازاینفرمToolStripMenuItem
            // 
            this.خروجازاینفرمToolStripMenuItem.Name = "خروجازاینفرمToolStripMenuItem";
            this.خروجازاینفرمToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.خروجازاینفرمToolStripMenuItem.Text = "خروج از این فرم";
            // 
            // خروجازبرنامهToolStripMenuItem
            // 
            this.خروجازبرنامهToolStripMenuItem.Name = "خروجازبرنامهToolStripMenuItem";
            this.خروجازبرنامهToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.خروجازبرنامهToolStripMenuItem.Text = "خروج از برنامه";
            // 
            // dg_date_sanad
            // 
            this.dg_date_sanad.DataPropertyName = "date_sanad";
            this.dg_date_sanad.HeaderText = "تاریخ";
            this.dg_date_sanad.Name = "dg_date_sanad";
            this.dg_date_sanad.ReadOnly = true;
            // 
            // dg_sh_sanad
            // 
            this.dg_sh_sanad.DataPropertyName = "sh_sanad";
            this.dg_sh_sanad.HeaderText = "شماره سند";
            this.dg_sh_sanad.Name = "dg_sh_sanad";
            this.dg_sh_sanad.ReadOnly = true;
            this.dg_sh_sanad.Width = 60;
            // 
            // dg_sh_factor
            // 
            this.dg_sh_factor.DataPropertyName = "sh_factor";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_sh_factor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_sh_factor.HeaderText = "شماره ورودی/خروجی";
            this.dg_sh_factor.Name = "dg_sh_factor";
            this.dg_sh_factor.ReadOnly = true;
            this.dg_sh_factor.Width = 80;
            // 
            // dg_des
            // 
            this.dg_des.DataPropertyName = "name_kala_or_des";
            this.dg_des.HeaderText = "شرح";
            this.dg_des.Name = "dg_des";
            this.dg_des.ReadOnly = true;
            this.dg_des.Width = 150;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle3.Format = "#.##";
            this.tedad.DefaultCellStyle = dataGridViewCellStyle3;
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.ReadOnly = true;
            this.tedad.Width = 60;
            // 
            // nerkh
            // 
            this.nerkh.DataPropertyName = "nerkh";
            this.nerkh.HeaderText = "نرخ";
            this.nerkh.Name = "nerkh";
            this.nerkh.ReadOnly = true;
            this.nerkh.Width = 110;
            // 
            // dg_mab_bed
            // 
            this.dg_mab_bed.DataPropertyName = "mab_bed";
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dg_mab_bed.DefaultCellStyle = dataGridViewCellStyle4;
            this.dg_mab_bed.HeaderText = "مبلغ بدهکار";
            this.dg_mab_bed.Name = "dg_mab_bed";
            this.dg_mab_bed.ReadOnly = true;
            this.dg_mab_bed.Width = 130;
            // 
            // dg_mab_bes
            // 
            this.dg_mab_bes.DataPropertyName = "mab_bes";
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dg_mab_bes.DefaultCellStyle = dataGridViewCellStyle5;
            this.dg_mab_bes.HeaderText = "مبلغ بستانکار";
            this.dg_mab_bes.Name = "dg_mab_bes";
            this.dg_mab_bes.ReadOnly = true;
            this.dg_mab_bes.Width = 130;
            // 
            // dg_m
            // 
            this.dg_m.DataPropertyName = "m";
            dataGridViewCellStyle6.Format = "N0";
            this.dg_m.DefaultCellStyle = dataGridViewCellStyle6;
            this.dg_m.HeaderText = "مانده";
            this.dg_m.Name = "dg_m";
            this.dg_m.ReadOnly = true;
            this.dg_m.Width = 130;
            // 
            // dg_date_check
            // 
            this.dg_date_check.DataPropertyName = "date_check";
            this.dg_date_check.HeaderText = "تاریخ چک";
            this.dg_date_check.Name = "dg_date_check";
            this.dg_date_check.ReadOnly = true;
            // 
            // dg_shomare_check
            // 
            this.dg_shomare_check.DataPropertyName = "shomare_check";
            this.dg_shomare_check.HeaderText = "شماره چک";
            this.dg_shomare_check.Name = "dg_shomare_check";
            this.dg_shomare_check.ReadOnly = true;
            this.dg_shomare_check.Width = 80;
            // 
            // id_tbl_factor_Fk
            // 
            this.id_tbl_factor_Fk.DataPropertyName = "id_tbl_factor_Fk";
            this.id_tbl_factor_Fk.HeaderText = "id";
            this.id_tbl_factor_Fk.Name = "id_tbl_factor_Fk";
            this.id_tbl_factor_Fk.ReadOnly = true;
            this.id_tbl_factor_Fk.Visible = false;
            // 
            // des_kol
            // 
            this.des_kol.DataPropertyName = "des_kol";
            this.des_kol.HeaderText = "شرح کلی فاکتور";
            this.des_kol.Name = "des_kol";
            this.des_kol.ReadOnly = true;
            // 
            // id_yekta_tbl_hesab
            // 
            this.id_yekta_tbl_hesab.DataPropertyName = "id_yekta_tbl_hesab";
            this.id_yekta_tbl_hesab.HeaderText = "id_yekta_tbl_hesab";
            this.id_yekta_tbl_hesab.Name = "id_yekta_tbl_hesab";
            this.id_yekta_tbl_hesab.ReadOnly = true;
            this.id_yekta_tbl_hesab.Visible = false;
            // 
            // frm_rpt_amalkard_by_anbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 635);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rpt_amalkard_by_anbar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عملکرد سرفصل به همراه ریز  فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_rpt_amalkard_by_anbar_FormClosing);
            this.Load += new System.EventHandler(this.Frm_rpt_amalkard_by_anbar_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_amalkard)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private TextBoxtest.TxtProNet txt_ta_date;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_cod;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.LabelX lbl_kol;
        private DevComponents.DotNetBar.LabelX lbl_moien;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX lbl_tel;
        private DevComponents.DotNetBar.LabelX lbl_adress;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX lbl_mob;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.Controls.DataGridViewX dg_amalkard;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودبهسندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودبهفاکتورToolStripMenuItem;
        private AutocompleteMenuNS.AutocompleteMenu acm;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem خروحToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خروجازاینفرمToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خروجازبرنامهToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_bedun_manghul_az_ghabl;
        private TextBoxtest.TxtProNet txt_mandeh;
        private TextBoxtest.TxtProNet txt_sum_bes;
        private TextBoxtest.TxtProNet txt_sum_bed;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_tedad;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem1;
        private DevComponents.DotNetBar.LabelX lbl_bed_or_bes;
        private System.Windows.Forms.ToolStripMenuItem تعریفچاپسفارشیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشچاپسفارشیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نامپیشفرضگزارشToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_date_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sh_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sh_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_des;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn nerkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mab_bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mab_bes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_m;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_date_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_shomare_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_tbl_factor_Fk;
        private System.Windows.Forms.DataGridViewTextBoxColumn des_kol;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_yekta_tbl_hesab;
    }
}
