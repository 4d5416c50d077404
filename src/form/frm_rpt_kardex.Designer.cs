namespace Classic.form
{
    partial class frm_rpt_kardex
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rpt_kardex));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dg_rpt_kardex = new System.Windows.Forms.DataGridView();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_varedeh = new TextBoxtest.TxtProNet();
            this.txt_sum_kol = new TextBoxtest.TxtProNet();
            this.txt_sum_saderh = new TextBoxtest.TxtProNet();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_anbar_name = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.txt_code_anbar = new TextBoxtest.TxtProNet();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.txt_cod_kala = new TextBoxtest.TxtProNet();
            this.lbl_report_manfi = new DevComponents.DotNetBar.LabelX();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودبهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.date_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.des = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nerkh_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nerkh_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad_mandeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_taraf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_tbl_faktor_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_kardex)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.groupPanel2);
            this.panelEx1.Controls.Add(this.groupPanel1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1081, 678);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dg_rpt_kardex);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.txt_sum_varedeh);
            this.groupPanel2.Controls.Add(this.txt_sum_kol);
            this.groupPanel2.Controls.Add(this.txt_sum_saderh);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(0, 181);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1081, 497);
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
            this.groupPanel2.TabIndex = 1;
            // 
            // dg_rpt_kardex
            // 
            this.dg_rpt_kardex.AllowUserToAddRows = false;
            this.dg_rpt_kardex.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_rpt_kardex.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_rpt_kardex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_rpt_kardex.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dg_rpt_kardex.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_rpt_kardex.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date_factor,
            this.NameFactor,
            this.des,
            this.sh_factor,
            this.sh_sanad,
            this.tedad_v,
            this.nerkh_v,
            this.tedad_s,
            this.nerkh_s,
            this.tedad_mandeh,
            this.cod,
            this.name_taraf,
            this.id_tbl_faktor_item});
            this.dg_rpt_kardex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dg_rpt_kardex.Location = new System.Drawing.Point(0, -3);
            this.dg_rpt_kardex.Name = "dg_rpt_kardex";
            this.dg_rpt_kardex.ReadOnly = true;
            this.dg_rpt_kardex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_rpt_kardex.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_rpt_kardex.Size = new System.Drawing.Size(1075, 368);
            this.dg_rpt_kardex.TabIndex = 25;
            this.dg_rpt_kardex.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_rpt_kardex_CellFormatting);
            this.dg_rpt_kardex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_rpt_kardex_KeyDown);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(121, 396);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(75, 27);
            this.labelX7.TabIndex = 26;
            this.labelX7.Text = "مانده :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 461);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(30, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 4;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(465, 396);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(77, 27);
            this.labelX6.TabIndex = 26;
            this.labelX6.Text = "جمع صادره :";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(932, 396);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(73, 27);
            this.labelX5.TabIndex = 26;
            this.labelX5.Text = "جمع وارده :";
            // 
            // txt_sum_varedeh
            // 
            this.txt_sum_varedeh.AutoSprator = false;
            this.txt_sum_varedeh.BackColor = System.Drawing.Color.White;
            this.txt_sum_varedeh.EnterToTab = true;
            this.txt_sum_varedeh.EscToClose = true;
            this.txt_sum_varedeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_varedeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_varedeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_varedeh.FocusTextSelect = true;
            this.txt_sum_varedeh.ForeColor = System.Drawing.Color.Black;
            this.txt_sum_varedeh.Location = new System.Drawing.Point(813, 396);
            this.txt_sum_varedeh.MessageEmptyShowDialog = false;
            this.txt_sum_varedeh.MessegeEmpty = "";
            this.txt_sum_varedeh.MessegeEmptyInFormRight = true;
            this.txt_sum_varedeh.MessegeEmptyShowInForm = false;
            this.txt_sum_varedeh.Name = "txt_sum_varedeh";
            this.txt_sum_varedeh.ReadOnly = true;
            this.txt_sum_varedeh.Size = new System.Drawing.Size(115, 27);
            this.txt_sum_varedeh.TabIndex = 1;
            this.txt_sum_varedeh.TypeAllChar = false;
            this.txt_sum_varedeh.TypeDateShamsi = false;
            this.txt_sum_varedeh.TypeEnglishOnly = false;
            this.txt_sum_varedeh.TypeFarsiOnly = false;
            this.txt_sum_varedeh.TypeNumricOnly = true;
            this.txt_sum_varedeh.TypeOtherChar = "/";
            // 
            // txt_sum_kol
            // 
            this.txt_sum_kol.AutoSprator = false;
            this.txt_sum_kol.BackColor = System.Drawing.Color.White;
            this.txt_sum_kol.EnterToTab = true;
            this.txt_sum_kol.EscToClose = true;
            this.txt_sum_kol.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_kol.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_kol.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_kol.FocusTextSelect = true;
            this.txt_sum_kol.ForeColor = System.Drawing.Color.Black;
            this.txt_sum_kol.Location = new System.Drawing.Point(0, 396);
            this.txt_sum_kol.MessageEmptyShowDialog = false;
            this.txt_sum_kol.MessegeEmpty = "";
            this.txt_sum_kol.MessegeEmptyInFormRight = true;
            this.txt_sum_kol.MessegeEmptyShowInForm = false;
            this.txt_sum_kol.Name = "txt_sum_kol";
            this.txt_sum_kol.ReadOnly = true;
            this.txt_sum_kol.Size = new System.Drawing.Size(115, 27);
            this.txt_sum_kol.TabIndex = 2;
            this.txt_sum_kol.TypeAllChar = false;
            this.txt_sum_kol.TypeDateShamsi = false;
            this.txt_sum_kol.TypeEnglishOnly = false;
            this.txt_sum_kol.TypeFarsiOnly = false;
            this.txt_sum_kol.TypeNumricOnly = true;
            this.txt_sum_kol.TypeOtherChar = "/";
            // 
            // txt_sum_saderh
            // 
            this.txt_sum_saderh.AutoSprator = false;
            this.txt_sum_saderh.BackColor = System.Drawing.Color.White;
            this.txt_sum_saderh.EnterToTab = true;
            this.txt_sum_saderh.EscToClose = true;
            this.txt_sum_saderh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_saderh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_saderh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_saderh.FocusTextSelect = true;
            this.txt_sum_saderh.ForeColor = System.Drawing.Color.Black;
            this.txt_sum_saderh.Location = new System.Drawing.Point(350, 396);
            this.txt_sum_saderh.MessageEmptyShowDialog = false;
            this.txt_sum_saderh.MessegeEmpty = "";
            this.txt_sum_saderh.MessegeEmptyInFormRight = true;
            this.txt_sum_saderh.MessegeEmptyShowInForm = false;
            this.txt_sum_saderh.Name = "txt_sum_saderh";
            this.txt_sum_saderh.ReadOnly = true;
            this.txt_sum_saderh.Size = new System.Drawing.Size(115, 27);
            this.txt_sum_saderh.TabIndex = 2;
            this.txt_sum_saderh.TypeAllChar = false;
            this.txt_sum_saderh.TypeDateShamsi = false;
            this.txt_sum_saderh.TypeEnglishOnly = false;
            this.txt_sum_saderh.TypeFarsiOnly = false;
            this.txt_sum_saderh.TypeNumricOnly = true;
            this.txt_sum_saderh.TypeOtherChar = "/";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbl_anbar_name);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.buttonX7);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.txt_code_anbar);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this.pictureBox1);
            this.groupPanel1.Controls.Add(this.btn_search_);
            this.groupPanel1.Controls.Add(this.txt_cod_kala);
            this.groupPanel1.Controls.Add(this.lbl_report_manfi);
            this.groupPanel1.Controls.Add(this.lbl_name);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txt_ta_date);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.txt_az_date);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.menuStrip1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1081, 181);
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
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "نمایش کاردکس کالا";
            // 
            // lbl_anbar_name
            // 
            this.lbl_anbar_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_anbar_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_anbar_name.ForeColor = System.Drawing.Color.Black;
            this.lbl_anbar_name.Location = new System.Drawing.Point(840, 23);
            this.lbl_anbar_name.Name = "lbl_anbar_name";
            this.lbl_anbar_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_anbar_name.Size = new System.Drawing.Size(111, 27);
            this.lbl_anbar_name.TabIndex = 42;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new System.Drawing.Point(876, 87);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 41;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new System.Drawing.Point(666, 89);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new System.Drawing.Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 40;
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(957, 21);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX1.Size = new System.Drawing.Size(28, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 38;
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // txt_code_anbar
            // 
            this.txt_code_anbar.AutoSprator = false;
            this.txt_code_anbar.EnterToTab = true;
            this.txt_code_anbar.EscToClose = true;
            this.txt_code_anbar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_code_anbar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_code_anbar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_code_anbar.FocusTextSelect = true;
            this.txt_code_anbar.Location = new System.Drawing.Point(986, 21);
            this.txt_code_anbar.MessageEmptyShowDialog = false;
            this.txt_code_anbar.MessegeEmpty = "";
            this.txt_code_anbar.MessegeEmptyInFormRight = true;
            this.txt_code_anbar.MessegeEmptyShowInForm = false;
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new System.Drawing.Size(27, 27);
            this.txt_code_anbar.TabIndex = 1;
            this.txt_code_anbar.TypeAllChar = false;
            this.txt_code_anbar.TypeDateShamsi = false;
            this.txt_code_anbar.TypeEnglishOnly = false;
            this.txt_code_anbar.TypeFarsiOnly = false;
            this.txt_code_anbar.TypeNumricOnly = true;
            this.txt_code_anbar.TypeOtherChar = "";
            this.txt_code_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_code_anbar_KeyDown);
            this.txt_code_anbar.Leave += new System.EventHandler(this.Txt_code_anbar_Leave);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(1014, 23);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(54, 23);
            this.labelX8.TabIndex = 39;
            this.labelX8.Text = "کد انبار :";
            // 
            // _btn_print
            // 
            this._btn_print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_print.BackColor = System.Drawing.Color.Transparent;
            this._btn_print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_print.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_print.Image = global::Classic.Properties.Resources._2_Hot_Printer_icon;
            this._btn_print.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_print.ImageTextSpacing = 11;
            this._btn_print.Location = new System.Drawing.Point(12, 118);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new System.Drawing.Size(75, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 7;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(12, 85);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this._btn_select.Size = new System.Drawing.Size(75, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 6;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            this._btn_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this._btn_select_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = global::Classic.Properties.Resources.ForkliftTruck_Loaded_icon;
            this.pictureBox1.Location = new System.Drawing.Point(12, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(103, 61);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // btn_search_
            // 
            this.btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_search_.Location = new System.Drawing.Point(833, 55);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new System.Drawing.Size(26, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_.TabIndex = 3;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_search_.Click += new System.EventHandler(this.btn_search__Click);
            this.btn_search_.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_search__KeyDown);
            // 
            // txt_cod_kala
            // 
            this.txt_cod_kala.AutoSprator = false;
            this.txt_cod_kala.BackColor = System.Drawing.Color.White;
            this.txt_cod_kala.EnterToTab = true;
            this.txt_cod_kala.EscToClose = true;
            this.txt_cod_kala.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_kala.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_kala.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_kala.FocusTextSelect = true;
            this.txt_cod_kala.ForeColor = System.Drawing.Color.Black;
            this.txt_cod_kala.Location = new System.Drawing.Point(864, 55);
            this.txt_cod_kala.MessageEmptyShowDialog = false;
            this.txt_cod_kala.MessegeEmpty = "";
            this.txt_cod_kala.MessegeEmptyInFormRight = true;
            this.txt_cod_kala.MessegeEmptyShowInForm = false;
            this.txt_cod_kala.Name = "txt_cod_kala";
            this.txt_cod_kala.Size = new System.Drawing.Size(149, 27);
            this.txt_cod_kala.TabIndex = 2;
            this.txt_cod_kala.TypeAllChar = false;
            this.txt_cod_kala.TypeDateShamsi = false;
            this.txt_cod_kala.TypeEnglishOnly = false;
            this.txt_cod_kala.TypeFarsiOnly = false;
            this.txt_cod_kala.TypeNumricOnly = true;
            this.txt_cod_kala.TypeOtherChar = "";
            this.txt_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_kala_KeyDown);
            this.txt_cod_kala.Leave += new System.EventHandler(this.txt_cod_kala_Leave);
            // 
            // lbl_report_manfi
            // 
            this.lbl_report_manfi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_report_manfi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_report_manfi.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_report_manfi.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_report_manfi.Location = new System.Drawing.Point(370, 120);
            this.lbl_report_manfi.Name = "lbl_report_manfi";
            this.lbl_report_manfi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_report_manfi.Size = new System.Drawing.Size(681, 27);
            this.lbl_report_manfi.TabIndex = 26;
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.ForeColor = System.Drawing.Color.Black;
            this.lbl_name.Location = new System.Drawing.Point(415, 55);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name.Size = new System.Drawing.Size(358, 27);
            this.lbl_name.TabIndex = 0;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(779, 55);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(48, 27);
            this.labelX4.TabIndex = 26;
            this.labelX4.Text = "نام کالا :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(1017, 55);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(51, 27);
            this.labelX2.TabIndex = 26;
            this.labelX2.Text = "کد کالا :";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.BackColor = System.Drawing.Color.White;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = true;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.ForeColor = System.Drawing.Color.Black;
            this.txt_ta_date.Location = new System.Drawing.Point(695, 89);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(107, 27);
            this.txt_ta_date.TabIndex = 5;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            this.txt_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_date_KeyDown);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(808, 89);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(51, 27);
            this.labelX3.TabIndex = 26;
            this.labelX3.Text = "تا تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.BackColor = System.Drawing.Color.White;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = true;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.ForeColor = System.Drawing.Color.Black;
            this.txt_az_date.Location = new System.Drawing.Point(906, 87);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(107, 27);
            this.txt_az_date.TabIndex = 4;
            this.txt_az_date.Text = "13__/__/__";
            this.txt_az_date.TypeAllChar = false;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.TypeEnglishOnly = false;
            this.txt_az_date.TypeFarsiOnly = false;
            this.txt_az_date.TypeNumricOnly = false;
            this.txt_az_date.TypeOtherChar = "";
            this.txt_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_date_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(1017, 87);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(51, 27);
            this.labelX1.TabIndex = 26;
            this.labelX1.Text = "از تاریخ :";
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.menuStrip1.ForeColor = System.Drawing.Color.Black;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(929, -5);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(139, 24);
            this.menuStrip1.TabIndex = 36;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ورودبهفاکتورToolStripMenuItem,
            this.ماشینحسابToolStripMenuItem,
            this.تعریفچاپسفارشیToolStripMenuItem,
            this.نمایشچاپسفارشیToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // ورودبهفاکتورToolStripMenuItem
            // 
            this.ورودبهفاکتورToolStripMenuItem.Name = "ورودبهفاکتورToolStripMenuItem";
            this.ورودبهفاکتورToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.ورودبهفاکتورToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.ورودبهفاکتورToolStripMenuItem.Text = "ورود به فاکتور";
            this.ورودبهفاکتورToolStripMenuItem.Click += new System.EventHandler(this.ورودبهفاکتورToolStripMenuItem_Click);
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.ماشینحسابToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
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
            this.نمایشچاپسفارشیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this.نمایشچاپسفارشیToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.نمایشچاپسفارشیToolStripMenuItem.Text = "نمایش چاپ سفارشی";
            this.نمایشچاپسفارشیToolStripMenuItem.Click += new System.EventHandler(this.نمایشچاپسفارشیToolStripMenuItem_Click);
            // 
            // date_factor
            // 
            this.date_factor.DataPropertyName = "date_factor";
            this.date_factor.Frozen = true;
            this.date_factor.HeaderText = "تاریخ";
            this.date_factor.Name = "date_factor";
            this.date_factor.ReadOnly = true;
            // 
            // NameFactor
            // 
            this.NameFactor.DataPropertyName = "NameFactor";
            this.NameFactor.Frozen = true;
            this.NameFactor.HeaderText = "نوع فاکتور";
            this.NameFactor.Name = "NameFactor";
            this.NameFactor.ReadOnly = true;
            this.NameFactor.Width = 80;
            // 
            // des
            // 
            this.des.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.des.DataPropertyName = "des";
            this.des.Frozen = true;
            this.des.HeaderText = "شرح فاکتور";
            this.des.Name = "des";
            this.des.ReadOnly = true;
            this.des.Width = 227;
            // 
            // sh_factor
            // 
            this.sh_factor.DataPropertyName = "sh_factor";
            this.sh_factor.HeaderText = "ش فاکتور";
            this.sh_factor.Name = "sh_factor";
            this.sh_factor.ReadOnly = true;
            this.sh_factor.Width = 42;
            // 
            // sh_sanad
            // 
            this.sh_sanad.DataPropertyName = "sh_sanad";
            this.sh_sanad.HeaderText = "ش .  سند";
            this.sh_sanad.Name = "sh_sanad";
            this.sh_sanad.ReadOnly = true;
            this.sh_sanad.Width = 40;
            // 
            // tedad_v
            // 
            this.tedad_v.DataPropertyName = "tedad_v";
            dataGridViewCellStyle2.Format = "#,0";
            dataGridViewCellStyle2.NullValue = "0";
            this.tedad_v.DefaultCellStyle = dataGridViewCellStyle2;
            this.tedad_v.HeaderText = "تعداد وارده";
            this.tedad_v.Name = "tedad_v";
            this.tedad_v.ReadOnly = true;
            this.tedad_v.Width = 50;
            // 
            // nerkh_v
            // 
            this.nerkh_v.DataPropertyName = "nerkh_v";
            dataGridViewCellStyle3.Format = "#,0";
            dataGridViewCellStyle3.NullValue = "0";
            this.nerkh_v.DefaultCellStyle = dataGridViewCellStyle3;
            this.nerkh_v.HeaderText = "نرخ خرید";
            this.nerkh_v.Name = "nerkh_v";
            this.nerkh_v.ReadOnly = true;
            this.nerkh_v.Width = 110;
            // 
            // tedad_s
            // 
            this.tedad_s.DataPropertyName = "tedad_s";
            dataGridViewCellStyle4.Format = "#,0";
            dataGridViewCellStyle4.NullValue = "0";
            this.tedad_s.DefaultCellStyle = dataGridViewCellStyle4;
            this.tedad_s.HeaderText = "تعداد صادره";
            this.tedad_s.Name = "tedad_s";
            this.tedad_s.ReadOnly = true;
            this.tedad_s.Width = 50;
            // 
            // nerkh_s
            // 
            this.nerkh_s.DataPropertyName = "nerkh_s";
            dataGridViewCellStyle5.Format = "#,0";
            dataGridViewCellStyle5.NullValue = "0";
            this.nerkh_s.DefaultCellStyle = dataGridViewCellStyle5;
            this.nerkh_s.HeaderText = "نرخ فروش";
            this.nerkh_s.Name = "nerkh_s";
            this.nerkh_s.ReadOnly = true;
            this.nerkh_s.Width = 110;
            // 
            // tedad_mandeh
            // 
            this.tedad_mandeh.DataPropertyName = "tedad_mandeh";
            dataGridViewCellStyle6.Format = "#,0";
            dataGridViewCellStyle6.NullValue = "0";
            this.tedad_mandeh.DefaultCellStyle = dataGridViewCellStyle6;
            this.tedad_mandeh.HeaderText = "مانده";
            this.tedad_mandeh.Name = "tedad_mandeh";
            this.tedad_mandeh.ReadOnly = true;
            this.tedad_mandeh.Width = 50;
            // 
            // cod
            // 
            this.cod.DataPropertyName = "cod";
            this.cod.HeaderText = "کد طرف حساب";
            this.cod.Name = "cod";
            this.cod.ReadOnly = true;
            this.cod.Width = 80;
            // 
            // name_taraf
            // 
            this.name_taraf.DataPropertyName = "name_taraf";
            this.name_taraf.HeaderText = "نام طرف";
            this.name_taraf.Name = "name_taraf";
            this.name_taraf.ReadOnly = true;
            // 
            // id_tbl_faktor_item
            // 
            this.id_tbl_faktor_item.DataPropertyName = "id_tbl_faktor_item";
            this.id_tbl_faktor_item.HeaderText = "id_tbl_faktor_item";
            this.id_tbl_faktor_item.Name = "id_tbl_faktor_item";
            this.id_tbl_faktor_item.ReadOnly = true;
            this.id_tbl_faktor_item.Visible = false;
            // 
            // frm_rpt_kardex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1081, 678);
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_rpt_kardex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_rpt_kardex_FormClosing);
            this.Load += new System.EventHandler(this.frm_rpt_kardex_Load);
            this.panelEx1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_kardex)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_ta_date;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.DataGridView dg_rpt_kardex;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_sum_varedeh;
        private TextBoxtest.TxtProNet txt_sum_kol;
        private TextBoxtest.TxtProNet txt_sum_saderh;
        private DevComponents.DotNetBar.LabelX lbl_report_manfi;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودبهفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private TextBoxtest.TxtProNet txt_code_anbar;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX lbl_anbar_name;
        private System.Windows.Forms.ToolStripMenuItem تعریفچاپسفارشیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشچاپسفارشیToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn des;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad_v;
        private System.Windows.Forms.DataGridViewTextBoxColumn nerkh_v;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn nerkh_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad_mandeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_taraf;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_tbl_faktor_item;
    }
}
