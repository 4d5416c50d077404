namespace Classic.form
{
    partial class frm_sood_factor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sood_factor));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dg_sood = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dg_id_tbl_tafsili_Fk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_name_tbl_tafsili_Fk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_nerkh_kharids = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_mablagh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sood_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_motevaset_kharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sood_motevaset_kharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_mab_kharid_motevaset = new System.Windows.Forms.TextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_mab_sood_Akharin_kharid = new TextBoxtest.TxtProNet();
            this.txt_mab_kharid_Akharin_kharid = new TextBoxtest.TxtProNet();
            this.txt_mab_forosh_Akharin_kharid = new TextBoxtest.TxtProNet();
            this.txtsood_pass_az_kasre_Akharin_kharid = new TextBoxtest.TxtProNet();
            this.txtsood_pass_az_kasre_motevaset_kharid = new TextBoxtest.TxtProNet();
            this.txt_takhfifat = new TextBoxtest.TxtProNet();
            this.txt_mab_sood_motevaset = new TextBoxtest.TxtProNet();
            this.txt_mab_forosh_motevaset = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sood)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dg_sood);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(887, 207);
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
            this.groupPanel1.TabIndex = 32;
            this.groupPanel1.Text = "محاسبه سود این فاکتور";
            // 
            // dg_sood
            // 
            this.dg_sood.AllowUserToAddRows = false;
            this.dg_sood.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_sood.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_sood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_sood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_id_tbl_tafsili_Fk,
            this.dg_name_tbl_tafsili_Fk,
            this.dg_nerkh_kharids,
            this.dg_mablagh,
            this.dg_sood_kala,
            this.dg_motevaset_kharid,
            this.dg_sood_motevaset_kharid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_sood.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_sood.EnableHeadersVisualStyles = false;
            this.dg_sood.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dg_sood.Location = new System.Drawing.Point(0, 0);
            this.dg_sood.Name = "dg_sood";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_sood.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_sood.Size = new System.Drawing.Size(884, 178);
            this.dg_sood.TabIndex = 0;
            // 
            // dg_id_tbl_tafsili_Fk
            // 
            this.dg_id_tbl_tafsili_Fk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dg_id_tbl_tafsili_Fk.DataPropertyName = "id_tbl_tafsili_Fk";
            this.dg_id_tbl_tafsili_Fk.HeaderText = "کد کالا";
            this.dg_id_tbl_tafsili_Fk.Name = "dg_id_tbl_tafsili_Fk";
            this.dg_id_tbl_tafsili_Fk.Width = 60;
            // 
            // dg_name_tbl_tafsili_Fk
            // 
            this.dg_name_tbl_tafsili_Fk.DataPropertyName = "name_kala";
            this.dg_name_tbl_tafsili_Fk.HeaderText = "نام کالا";
            this.dg_name_tbl_tafsili_Fk.Name = "dg_name_tbl_tafsili_Fk";
            this.dg_name_tbl_tafsili_Fk.Width = 250;
            // 
            // dg_nerkh_kharids
            // 
            this.dg_nerkh_kharids.DataPropertyName = "nerkh_kharids";
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dg_nerkh_kharids.DefaultCellStyle = dataGridViewCellStyle4;
            this.dg_nerkh_kharids.HeaderText = "مبلغ بر اساس آخرین خرید";
            this.dg_nerkh_kharids.Name = "dg_nerkh_kharids";
            this.dg_nerkh_kharids.Width = 160;
            // 
            // dg_mablagh
            // 
            this.dg_mablagh.DataPropertyName = "mablagh";
            dataGridViewCellStyle5.Format = "N0";
            this.dg_mablagh.DefaultCellStyle = dataGridViewCellStyle5;
            this.dg_mablagh.HeaderText = "مبلغ بر اساس فروش";
            this.dg_mablagh.Name = "dg_mablagh";
            this.dg_mablagh.Width = 150;
            // 
            // dg_sood_kala
            // 
            this.dg_sood_kala.DataPropertyName = "sood_kala";
            dataGridViewCellStyle6.Format = "N0";
            this.dg_sood_kala.DefaultCellStyle = dataGridViewCellStyle6;
            this.dg_sood_kala.HeaderText = "سود بر اساس آخرین";
            this.dg_sood_kala.Name = "dg_sood_kala";
            this.dg_sood_kala.Width = 150;
            // 
            // dg_motevaset_kharid
            // 
            dataGridViewCellStyle7.Format = "N0";
            this.dg_motevaset_kharid.DefaultCellStyle = dataGridViewCellStyle7;
            this.dg_motevaset_kharid.HeaderText = "مبلغ بر اساس متوسط خرید";
            this.dg_motevaset_kharid.Name = "dg_motevaset_kharid";
            // 
            // dg_sood_motevaset_kharid
            // 
            dataGridViewCellStyle8.Format = "N0";
            this.dg_sood_motevaset_kharid.DefaultCellStyle = dataGridViewCellStyle8;
            this.dg_sood_motevaset_kharid.HeaderText = "سود بر اساس متوسط خرید";
            this.dg_sood_motevaset_kharid.Name = "dg_sood_motevaset_kharid";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txt_mab_kharid_motevaset);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.txt_mab_sood_Akharin_kharid);
            this.groupPanel2.Controls.Add(this.txt_mab_kharid_Akharin_kharid);
            this.groupPanel2.Controls.Add(this.txt_mab_forosh_Akharin_kharid);
            this.groupPanel2.Controls.Add(this.txtsood_pass_az_kasre_Akharin_kharid);
            this.groupPanel2.Controls.Add(this.txtsood_pass_az_kasre_motevaset_kharid);
            this.groupPanel2.Controls.Add(this.txt_takhfifat);
            this.groupPanel2.Controls.Add(this.txt_mab_sood_motevaset);
            this.groupPanel2.Controls.Add(this.txt_mab_forosh_motevaset);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 209);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(887, 152);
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
            this.groupPanel2.TabIndex = 33;
            // 
            // txt_mab_kharid_motevaset
            // 
            this.txt_mab_kharid_motevaset.Location = new System.Drawing.Point(476, 25);
            this.txt_mab_kharid_motevaset.Name = "txt_mab_kharid_motevaset";
            this.txt_mab_kharid_motevaset.Size = new System.Drawing.Size(180, 27);
            this.txt_mab_kharid_motevaset.TabIndex = 26;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(258, 49);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(218, 27);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "سود این فاکتور با احتساب آخرین خرید :";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(258, 27);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(218, 27);
            this.labelX5.TabIndex = 25;
            this.labelX5.Text = "قیمت تمام شده براساس آخرین خرید :";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(258, 1);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(218, 27);
            this.labelX4.TabIndex = 25;
            this.labelX4.Text = "قیمت فروش در این فاکتور :";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(258, 105);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(218, 27);
            this.labelX10.TabIndex = 25;
            this.labelX10.Text = "سود این فاکتور پس از کسر تخفیفات :";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(656, 105);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(218, 27);
            this.labelX9.TabIndex = 25;
            this.labelX9.Text = "سود این فاکتور پس از کسر تخفیفات :";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(476, 77);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(180, 27);
            this.labelX7.TabIndex = 25;
            this.labelX7.Text = "میزان تخفیفات در این فاکتور :";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(656, 49);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(218, 27);
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "سود این فاکتور با احتساب متوسط خرید :";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(656, 25);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(218, 27);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "قیمت تمام شده براساس متوسط خرید :";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(656, 1);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(218, 27);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "قیمت فروش در این فاکتور :";
            // 
            // txt_mab_sood_Akharin_kharid
            // 
            this.txt_mab_sood_Akharin_kharid.AutoSprator = false;
            this.txt_mab_sood_Akharin_kharid.EnterToTab = true;
            this.txt_mab_sood_Akharin_kharid.EscToClose = true;
            this.txt_mab_sood_Akharin_kharid.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_sood_Akharin_kharid.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_sood_Akharin_kharid.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_sood_Akharin_kharid.FocusTextSelect = true;
            this.txt_mab_sood_Akharin_kharid.Location = new System.Drawing.Point(78, 51);
            this.txt_mab_sood_Akharin_kharid.MessageEmptyShowDialog = false;
            this.txt_mab_sood_Akharin_kharid.MessegeEmpty = "";
            this.txt_mab_sood_Akharin_kharid.MessegeEmptyInFormRight = true;
            this.txt_mab_sood_Akharin_kharid.MessegeEmptyShowInForm = false;
            this.txt_mab_sood_Akharin_kharid.Name = "txt_mab_sood_Akharin_kharid";
            this.txt_mab_sood_Akharin_kharid.ReadOnly = true;
            this.txt_mab_sood_Akharin_kharid.Size = new System.Drawing.Size(180, 27);
            this.txt_mab_sood_Akharin_kharid.TabIndex = 24;
            this.txt_mab_sood_Akharin_kharid.TypeAllChar = false;
            this.txt_mab_sood_Akharin_kharid.TypeDateShamsi = false;
            this.txt_mab_sood_Akharin_kharid.TypeEnglishOnly = false;
            this.txt_mab_sood_Akharin_kharid.TypeFarsiOnly = false;
            this.txt_mab_sood_Akharin_kharid.TypeNumricOnly = true;
            this.txt_mab_sood_Akharin_kharid.TypeOtherChar = "";
            // 
            // txt_mab_kharid_Akharin_kharid
            // 
            this.txt_mab_kharid_Akharin_kharid.AutoSprator = false;
            this.txt_mab_kharid_Akharin_kharid.EnterToTab = true;
            this.txt_mab_kharid_Akharin_kharid.EscToClose = true;
            this.txt_mab_kharid_Akharin_kharid.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_kharid_Akharin_kharid.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_kharid_Akharin_kharid.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_kharid_Akharin_kharid.FocusTextSelect = true;
            this.txt_mab_kharid_Akharin_kharid.Location = new System.Drawing.Point(78, 27);
            this.txt_mab_kharid_Akharin_kharid.MessageEmptyShowDialog = false;
            this.txt_mab_kharid_Akharin_kharid.MessegeEmpty = "";
            this.txt_mab_kharid_Akharin_kharid.MessegeEmptyInFormRight = true;
            this.txt_mab_kharid_Akharin_kharid.MessegeEmptyShowInForm = false;
            this.txt_mab_kharid_Akharin_kharid.Name = "txt_mab_kharid_Akharin_kharid";
            this.txt_mab_kharid_Akharin_kharid.ReadOnly = true;
            this.txt_mab_kharid_Akharin_kharid.Size = new System.Drawing.Size(180, 27);
            this.txt_mab_kharid_Akharin_kharid.TabIndex = 24;
            this.txt_mab_kharid_Akharin_kharid.TypeAllChar = false;
            this.txt_mab_kharid_Akharin_kharid.TypeDateShamsi = false;
            this.txt_mab_kharid_Akharin_kharid.TypeEnglishOnly = false;
            this.txt_mab_kharid_Akharin_kharid.TypeFarsiOnly = false;
            this.txt_mab_kharid_Akharin_kharid.TypeNumricOnly = true;
            this.txt_mab_kharid_Akharin_kharid.TypeOtherChar = "";
            // 
            // txt_mab_forosh_Akharin_kharid
            // 
            this.txt_mab_forosh_Akharin_kharid.AutoSprator = false;
            this.txt_mab_forosh_Akharin_kharid.EnterToTab = true;
            this.txt_mab_forosh_Akharin_kharid.EscToClose = true;
            this.txt_mab_forosh_Akharin_kharid.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_forosh_Akharin_kharid.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_forosh_Akharin_kharid.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_forosh_Akharin_kharid.FocusTextSelect = true;
            this.txt_mab_forosh_Akharin_kharid.Location = new System.Drawing.Point(78, 1);
            this.txt_mab_forosh_Akharin_kharid.MessageEmptyShowDialog = false;
            this.txt_mab_forosh_Akharin_kharid.MessegeEmpty = "";
            this.txt_mab_forosh_Akharin_kharid.MessegeEmptyInFormRight = true;
            this.txt_mab_forosh_Akharin_kharid.MessegeEmptyShowInForm = false;
            this.txt_mab_forosh_Akharin_kharid.Name = "txt_mab_forosh_Akharin_kharid";
            this.txt_mab_forosh_Akharin_kharid.ReadOnly = true;
            this.txt_mab_forosh_Akharin_kharid.Size = new System.Drawing.Size(180, 27);
            this.txt_mab_forosh_Akharin_kharid.TabIndex = 24;
            this.txt_mab_forosh_Akharin_kharid.TypeAllChar = false;
            this.txt_mab_forosh_Akharin_kharid.TypeDateShamsi = false;
            this.txt_mab_forosh_Akharin_kharid.TypeEnglishOnly = false;
            this.txt_mab_forosh_Akharin_kharid.TypeFarsiOnly = false;
            this.txt_mab_forosh_Akharin_kharid.TypeNumricOnly = true;
            this.txt_mab_forosh_Akharin_kharid.TypeOtherChar = "";
            // 
            // txtsood_pass_az_kasre_Akharin_kharid
            // 
            this.txtsood_pass_az_kasre_Akharin_kharid.AutoSprator = false;
            this.txtsood_pass_az_kasre_Akharin_kharid.EnterToTab = true;
            this.txtsood_pass_az_kasre_Akharin_kharid.EscToClose = true;
            this.txtsood_pass_az_kasre_Akharin_kharid.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtsood_pass_az_kasre_Akharin_kharid.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtsood_pass_az_kasre_Akharin_kharid.FocusForeColor = System.Drawing.Color.Blue;
            this.txtsood_pass_az_kasre_Akharin_kharid.FocusTextSelect = true;
            this.txtsood_pass_az_kasre_Akharin_kharid.Location = new System.Drawing.Point(78, 105);
            this.txtsood_pass_az_kasre_Akharin_kharid.MessageEmptyShowDialog = false;
            this.txtsood_pass_az_kasre_Akharin_kharid.MessegeEmpty = "";
            this.txtsood_pass_az_kasre_Akharin_kharid.MessegeEmptyInFormRight = true;
            this.txtsood_pass_az_kasre_Akharin_kharid.MessegeEmptyShowInForm = false;
            this.txtsood_pass_az_kasre_Akharin_kharid.Name = "txtsood_pass_az_kasre_Akharin_kharid";
            this.txtsood_pass_az_kasre_Akharin_kharid.ReadOnly = true;
            this.txtsood_pass_az_kasre_Akharin_kharid.Size = new System.Drawing.Size(180, 27);
            this.txtsood_pass_az_kasre_Akharin_kharid.TabIndex = 24;
            this.txtsood_pass_az_kasre_Akharin_kharid.TypeAllChar = false;
            this.txtsood_pass_az_kasre_Akharin_kharid.TypeDateShamsi = false;
            this.txtsood_pass_az_kasre_Akharin_kharid.TypeEnglishOnly = false;
            this.txtsood_pass_az_kasre_Akharin_kharid.TypeFarsiOnly = false;
            this.txtsood_pass_az_kasre_Akharin_kharid.TypeNumricOnly = true;
            this.txtsood_pass_az_kasre_Akharin_kharid.TypeOtherChar = "";
            // 
            // txtsood_pass_az_kasre_motevaset_kharid
            // 
            this.txtsood_pass_az_kasre_motevaset_kharid.AutoSprator = false;
            this.txtsood_pass_az_kasre_motevaset_kharid.EnterToTab = true;
            this.txtsood_pass_az_kasre_motevaset_kharid.EscToClose = true;
            this.txtsood_pass_az_kasre_motevaset_kharid.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtsood_pass_az_kasre_motevaset_kharid.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtsood_pass_az_kasre_motevaset_kharid.FocusForeColor = System.Drawing.Color.Blue;
            this.txtsood_pass_az_kasre_motevaset_kharid.FocusTextSelect = true;
            this.txtsood_pass_az_kasre_motevaset_kharid.Location = new System.Drawing.Point(476, 105);
            this.txtsood_pass_az_kasre_motevaset_kharid.MessageEmptyShowDialog = false;
            this.txtsood_pass_az_kasre_motevaset_kharid.MessegeEmpty = "";
            this.txtsood_pass_az_kasre_motevaset_kharid.MessegeEmptyInFormRight = true;
            this.txtsood_pass_az_kasre_motevaset_kharid.MessegeEmptyShowInForm = false;
            this.txtsood_pass_az_kasre_motevaset_kharid.Name = "txtsood_pass_az_kasre_motevaset_kharid";
            this.txtsood_pass_az_kasre_motevaset_kharid.ReadOnly = true;
            this.txtsood_pass_az_kasre_motevaset_kharid.Size = new System.Drawing.Size(180, 27);
            this.txtsood_pass_az_kasre_motevaset_kharid.TabIndex = 24;
            this.txtsood_pass_az_kasre_motevaset_kharid.TypeAllChar = false;
            this.txtsood_pass_az_kasre_motevaset_kharid.TypeDateShamsi = false;
            this.txtsood_pass_az_kasre_motevaset_kharid.TypeEnglishOnly = false;
            this.txtsood_pass_az_kasre_motevaset_kharid.TypeFarsiOnly = false;
            this.txtsood_pass_az_kasre_motevaset_kharid.TypeNumricOnly = true;
            this.txtsood_pass_az_kasre_motevaset_kharid.TypeOtherChar = "";
            // 
            // txt_takhfifat
            // 
            this.txt_takhfifat.AutoSprator = false;
            this.txt_takhfifat.EnterToTab = true;
            this.txt_takhfifat.EscToClose = true;
            this.txt_takhfifat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_takhfifat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_takhfifat.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_takhfifat.FocusTextSelect = true;
            this.txt_takhfifat.Location = new System.Drawing.Point(258, 77);
            this.txt_takhfifat.MessageEmptyShowDialog = false;
            this.txt_takhfifat.MessegeEmpty = "";
            this.txt_takhfifat.MessegeEmptyInFormRight = true;
            this.txt_takhfifat.MessegeEmptyShowInForm = false;
            this.txt_takhfifat.Name = "txt_takhfifat";
            this.txt_takhfifat.ReadOnly = true;
            this.txt_takhfifat.Size = new System.Drawing.Size(218, 27);
            this.txt_takhfifat.TabIndex = 24;
            this.txt_takhfifat.TypeAllChar = false;
            this.txt_takhfifat.TypeDateShamsi = false;
            this.txt_takhfifat.TypeEnglishOnly = false;
            this.txt_takhfifat.TypeFarsiOnly = false;
            this.txt_takhfifat.TypeNumricOnly = true;
            this.txt_takhfifat.TypeOtherChar = "";
            // 
            // txt_mab_sood_motevaset
            // 
            this.txt_mab_sood_motevaset.AutoSprator = false;
            this.txt_mab_sood_motevaset.EnterToTab = true;
            this.txt_mab_sood_motevaset.EscToClose = true;
            this.txt_mab_sood_motevaset.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_sood_motevaset.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_sood_motevaset.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_sood_motevaset.FocusTextSelect = true;
            this.txt_mab_sood_motevaset.Location = new System.Drawing.Point(476, 49);
            this.txt_mab_sood_motevaset.MessageEmptyShowDialog = false;
            this.txt_mab_sood_motevaset.MessegeEmpty = "";
            this.txt_mab_sood_motevaset.MessegeEmptyInFormRight = true;
            this.txt_mab_sood_motevaset.MessegeEmptyShowInForm = false;
            this.txt_mab_sood_motevaset.Name = "txt_mab_sood_motevaset";
            this.txt_mab_sood_motevaset.ReadOnly = true;
            this.txt_mab_sood_motevaset.Size = new System.Drawing.Size(180, 27);
            this.txt_mab_sood_motevaset.TabIndex = 24;
            this.txt_mab_sood_motevaset.TypeAllChar = false;
            this.txt_mab_sood_motevaset.TypeDateShamsi = false;
            this.txt_mab_sood_motevaset.TypeEnglishOnly = false;
            this.txt_mab_sood_motevaset.TypeFarsiOnly = false;
            this.txt_mab_sood_motevaset.TypeNumricOnly = true;
            this.txt_mab_sood_motevaset.TypeOtherChar = "";
            // 
            // txt_mab_forosh_motevaset
            // 
            this.txt_mab_forosh_motevaset.AutoSprator = false;
            this.txt_mab_forosh_motevaset.EnterToTab = true;
            this.txt_mab_forosh_motevaset.EscToClose = true;
            this.txt_mab_forosh_motevaset.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_forosh_motevaset.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_forosh_motevaset.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_forosh_motevaset.FocusTextSelect = true;
            this.txt_mab_forosh_motevaset.Location = new System.Drawing.Point(476, 1);
            this.txt_mab_forosh_motevaset.MessageEmptyShowDialog = false;
            this.txt_mab_forosh_motevaset.MessegeEmpty = "";
            this.txt_mab_forosh_motevaset.MessegeEmptyInFormRight = true;
            this.txt_mab_forosh_motevaset.MessegeEmptyShowInForm = false;
            this.txt_mab_forosh_motevaset.Name = "txt_mab_forosh_motevaset";
            this.txt_mab_forosh_motevaset.ReadOnly = true;
            this.txt_mab_forosh_motevaset.Size = new System.Drawing.Size(180, 27);
            this.txt_mab_forosh_motevaset.TabIndex = 24;
            this.txt_mab_forosh_motevaset.TypeAllChar = false;
            this.txt_mab_forosh_motevaset.TypeDateShamsi = false;
            this.txt_mab_forosh_motevaset.TypeEnglishOnly = false;
            this.txt_mab_forosh_motevaset.TypeFarsiOnly = false;
            this.txt_mab_forosh_motevaset.TypeNumricOnly = true;
            this.txt_mab_forosh_motevaset.TypeOtherChar = "";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(0, 119);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(30, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 19;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // frm_sood_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 361);
            this.ControlBox = false;
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_sood_factor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_sood_factor_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sood)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_mab_sood_Akharin_kharid;
        private TextBoxtest.TxtProNet txt_mab_kharid_Akharin_kharid;
        private TextBoxtest.TxtProNet txt_mab_forosh_Akharin_kharid;
        private TextBoxtest.TxtProNet txt_mab_sood_motevaset;
        private TextBoxtest.TxtProNet txt_mab_forosh_motevaset;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txtsood_pass_az_kasre_Akharin_kharid;
        private TextBoxtest.TxtProNet txtsood_pass_az_kasre_motevaset_kharid;
        private TextBoxtest.TxtProNet txt_takhfifat;
        public DevComponents.DotNetBar.Controls.DataGridViewX dg_sood;
        private System.Windows.Forms.TextBox txt_mab_kharid_motevaset;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_id_tbl_tafsili_Fk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_name_tbl_tafsili_Fk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_nerkh_kharids;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mablagh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sood_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_motevaset_kharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sood_motevaset_kharid;
    }
}
