namespace Classic.form
{
    partial class Frm_Search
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Search));
            this.txt_search = new TextBoxtest.TxtProNet();
            this.btn_select = new DevComponents.DotNetBar.ButtonX();
            this.btn_non_select = new DevComponents.DotNetBar.ButtonX();
            this.dgv_search = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.id_tbl_tafsil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mob1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moshakhasat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this._btn_add = new DevComponents.DotNetBar.ButtonX();
            this.grp_info = new System.Windows.Forms.GroupBox();
            this.txt_nerkh_omdeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_nerkh_omdeh = new DevComponents.DotNetBar.LabelX();
            this.pic_sarfasl = new System.Windows.Forms.PictureBox();
            this.txt_adress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_tel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_mob = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_mandeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_name_col = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_name_moien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.تغییرجستجوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشعکسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساستلفنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساسآدرسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساسموبایلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساسبارکدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساسمشخصاتفنیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_nerkh_ruz = new DevComponents.DotNetBar.LabelX();
            this.txt_nerkh_ruz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bs_tbl_tafsili_end = new System.Windows.Forms.BindingSource(this.components);
            this.bs_info_hesabdari_mandeh_hesab = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_search)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.grp_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_sarfasl)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tbl_tafsili_end)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_info_hesabdari_mandeh_hesab)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_search
            // 
            this.txt_search.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txt_search.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_search.AutoSprator = false;
            this.txt_search.EnterToTab = true;
            this.txt_search.EscToClose = true;
            this.txt_search.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_search.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_search.FocusTextSelect = false;
            this.txt_search.Location = new System.Drawing.Point(268, 9);
            this.txt_search.MessageEmptyShowDialog = false;
            this.txt_search.MessegeEmpty = "";
            this.txt_search.MessegeEmptyInFormRight = true;
            this.txt_search.MessegeEmptyShowInForm = false;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(432, 26);
            this.txt_search.TabIndex = 0;
            this.txt_search.TypeAllChar = true;
            this.txt_search.TypeDateShamsi = false;
            this.txt_search.TypeEnglishOnly = false;
            this.txt_search.TypeFarsiOnly = false;
            this.txt_search.TypeNumricOnly = false;
            this.txt_search.TypeOtherChar = "";
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // btn_select
            // 
            this.btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_select.BackColor = System.Drawing.Color.Transparent;
            this.btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_select.FocusCuesEnabled = false;
            this.btn_select.Image = global::Classic.Properties.Resources.Glyph_Check;
            this.btn_select.Location = new System.Drawing.Point(147, 376);
            this.btn_select.Name = "btn_select";
            this.btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(15);
            this.btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.btn_select.Size = new System.Drawing.Size(110, 35);
            this.btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_select.TabIndex = 2;
            this.btn_select.Text = "     انتخاب";
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // btn_non_select
            // 
            this.btn_non_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_non_select.BackColor = System.Drawing.Color.Transparent;
            this.btn_non_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_non_select.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_non_select.FocusCuesEnabled = false;
            this.btn_non_select.Image = global::Classic.Properties.Resources.Glyph_Remove;
            this.btn_non_select.Location = new System.Drawing.Point(14, 376);
            this.btn_non_select.Name = "btn_non_select";
            this.btn_non_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(15);
            this.btn_non_select.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btn_non_select.Size = new System.Drawing.Size(110, 35);
            this.btn_non_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_non_select.TabIndex = 3;
            this.btn_non_select.Text = "     بی خیال";
            // 
            // dgv_search
            // 
            this.dgv_search.AllowUserToAddRows = false;
            this.dgv_search.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_search.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_search.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_search.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_tbl_tafsil,
            this.name,
            this.tel,
            this.mob1,
            this.adress,
            this.barcode,
            this.moshakhasat});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_search.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_search.EnableHeadersVisualStyles = false;
            this.dgv_search.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_search.Location = new System.Drawing.Point(268, 41);
            this.dgv_search.MultiSelect = false;
            this.dgv_search.Name = "dgv_search";
            this.dgv_search.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_search.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_search.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_search.Size = new System.Drawing.Size(432, 327);
            this.dgv_search.TabIndex = 1;
            this.dgv_search.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_search_CellClick);
            this.dgv_search.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_search_CellDoubleClick);
            this.dgv_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_search_KeyDown);
            // 
            // id_tbl_tafsil
            // 
            this.id_tbl_tafsil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.id_tbl_tafsil.DataPropertyName = "id_tbl_tafsil";
            this.id_tbl_tafsil.HeaderText = "کـــد ";
            this.id_tbl_tafsil.Name = "id_tbl_tafsil";
            this.id_tbl_tafsil.ReadOnly = true;
            this.id_tbl_tafsil.Width = 90;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "نــــــــــــام ســــرفـــصـــــــــــــل";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // tel
            // 
            this.tel.DataPropertyName = "tel";
            this.tel.HeaderText = "تلفن";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            this.tel.Visible = false;
            // 
            // mob1
            // 
            this.mob1.DataPropertyName = "mob1";
            this.mob1.HeaderText = "موبایل";
            this.mob1.Name = "mob1";
            this.mob1.ReadOnly = true;
            this.mob1.Visible = false;
            // 
            // adress
            // 
            this.adress.DataPropertyName = "adress";
            this.adress.HeaderText = "آدرس";
            this.adress.Name = "adress";
            this.adress.ReadOnly = true;
            this.adress.Visible = false;
            // 
            // barcode
            // 
            this.barcode.DataPropertyName = "barcode";
            this.barcode.HeaderText = "بارکد";
            this.barcode.Name = "barcode";
            this.barcode.ReadOnly = true;
            this.barcode.Visible = false;
            // 
            // moshakhasat
            // 
            this.moshakhasat.DataPropertyName = "moshakhasat";
            this.moshakhasat.HeaderText = "مشخصات فنی";
            this.moshakhasat.Name = "moshakhasat";
            this.moshakhasat.ReadOnly = true;
            this.moshakhasat.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this._btn_add);
            this.panelEx1.Controls.Add(this.txt_search);
            this.panelEx1.Controls.Add(this.btn_non_select);
            this.panelEx1.Controls.Add(this.btn_select);
            this.panelEx1.Controls.Add(this.grp_info);
            this.panelEx1.Controls.Add(this.dgv_search);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panelEx1.Location = new System.Drawing.Point(0, 24);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(712, 415);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 21;
            // 
            // _btn_add
            // 
            this._btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_add.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add.Image")));
            this._btn_add.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_add.ImageTextSpacing = 14;
            this._btn_add.Location = new System.Drawing.Point(528, 380);
            this._btn_add.Name = "_btn_add";
            this._btn_add.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF11);
            this._btn_add.Size = new System.Drawing.Size(172, 27);
            this._btn_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_add.TabIndex = 17;
            this._btn_add.Text = "ایجاد ";
            this._btn_add.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_add.Tooltip = "در این قسمت میتوانید سر فصلی که وجود ندارد را در قسمت مربوطه ایجاد کنید";
            this._btn_add.Click += new System.EventHandler(this._btn_add_Click);
            // 
            // grp_info
            // 
            this.grp_info.Controls.Add(this.txt_nerkh_ruz);
            this.grp_info.Controls.Add(this.lbl_nerkh_ruz);
            this.grp_info.Controls.Add(this.txt_nerkh_omdeh);
            this.grp_info.Controls.Add(this.lbl_nerkh_omdeh);
            this.grp_info.Controls.Add(this.pic_sarfasl);
            this.grp_info.Controls.Add(this.txt_adress);
            this.grp_info.Controls.Add(this.labelX4);
            this.grp_info.Controls.Add(this.txt_tel);
            this.grp_info.Controls.Add(this.labelX3);
            this.grp_info.Controls.Add(this.txt_mob);
            this.grp_info.Controls.Add(this.labelX2);
            this.grp_info.Controls.Add(this.txt_mandeh);
            this.grp_info.Controls.Add(this.labelX1);
            this.grp_info.Controls.Add(this.txt_name_col);
            this.grp_info.Controls.Add(this.labelX5);
            this.grp_info.Controls.Add(this.txt_name_moien);
            this.grp_info.Controls.Add(this.labelX7);
            this.grp_info.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grp_info.Location = new System.Drawing.Point(12, 9);
            this.grp_info.Name = "grp_info";
            this.grp_info.Size = new System.Drawing.Size(250, 362);
            this.grp_info.TabIndex = 4;
            this.grp_info.TabStop = false;
            this.grp_info.Text = "اطلاعات مختص سرفصل حسابداری";
            // 
            // txt_nerkh_omdeh
            // 
            this.txt_nerkh_omdeh.BackColor = System.Drawing.Color.White;
            this.txt_nerkh_omdeh.Border.Class = "TextBoxBorder";
            this.txt_nerkh_omdeh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_nerkh_omdeh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_tbl_tafsili_end, "tel", true));
            this.txt_nerkh_omdeh.DisabledBackColor = System.Drawing.Color.White;
            this.txt_nerkh_omdeh.ForeColor = System.Drawing.Color.Black;
            this.txt_nerkh_omdeh.Location = new System.Drawing.Point(135, 282);
            this.txt_nerkh_omdeh.Multiline = true;
            this.txt_nerkh_omdeh.Name = "txt_nerkh_omdeh";
            this.txt_nerkh_omdeh.PreventEnterBeep = true;
            this.txt_nerkh_omdeh.ReadOnly = true;
            this.txt_nerkh_omdeh.Size = new System.Drawing.Size(57, 22);
            this.txt_nerkh_omdeh.TabIndex = 21;
            this.txt_nerkh_omdeh.Visible = false;
            // 
            // lbl_nerkh_omdeh
            // 
            this.lbl_nerkh_omdeh.BackColor = System.Drawing.Color.Khaki;
            this.lbl_nerkh_omdeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_nerkh_omdeh.Location = new System.Drawing.Point(193, 282);
            this.lbl_nerkh_omdeh.Name = "lbl_nerkh_omdeh";
            this.lbl_nerkh_omdeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_nerkh_omdeh.Size = new System.Drawing.Size(51, 22);
            this.lbl_nerkh_omdeh.TabIndex = 20;
            this.lbl_nerkh_omdeh.Text = "نرخ عمده :";
            this.lbl_nerkh_omdeh.Visible = false;
            // 
            // pic_sarfasl
            // 
            this.pic_sarfasl.Location = new System.Drawing.Point(3, 282);
            this.pic_sarfasl.Name = "pic_sarfasl";
            this.pic_sarfasl.Size = new System.Drawing.Size(126, 74);
            this.pic_sarfasl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_sarfasl.TabIndex = 19;
            this.pic_sarfasl.TabStop = false;
            this.pic_sarfasl.Click += new System.EventHandler(this.pic_sarfasl_Click);
            // 
            // txt_adress
            // 
            this.txt_adress.BackColor = System.Drawing.Color.White;
            this.txt_adress.Border.Class = "TextBoxBorder";
            this.txt_adress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_adress.DisabledBackColor = System.Drawing.Color.White;
            this.txt_adress.ForeColor = System.Drawing.Color.Black;
            this.txt_adress.Location = new System.Drawing.Point(3, 214);
            this.txt_adress.Multiline = true;
            this.txt_adress.Name = "txt_adress";
            this.txt_adress.PreventEnterBeep = true;
            this.txt_adress.ReadOnly = true;
            this.txt_adress.Size = new System.Drawing.Size(242, 62);
            this.txt_adress.TabIndex = 16;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Khaki;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(149, 183);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(96, 28);
            this.labelX4.TabIndex = 18;
            this.labelX4.Text = "آدرس :";
            // 
            // txt_tel
            // 
            this.txt_tel.BackColor = System.Drawing.Color.White;
            this.txt_tel.Border.Class = "TextBoxBorder";
            this.txt_tel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_tel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_tbl_tafsili_end, "tel", true));
            this.txt_tel.DisabledBackColor = System.Drawing.Color.White;
            this.txt_tel.ForeColor = System.Drawing.Color.Black;
            this.txt_tel.Location = new System.Drawing.Point(3, 153);
            this.txt_tel.Multiline = true;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.PreventEnterBeep = true;
            this.txt_tel.ReadOnly = true;
            this.txt_tel.Size = new System.Drawing.Size(148, 30);
            this.txt_tel.TabIndex = 16;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Khaki;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(149, 153);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(96, 30);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "تلفن :";
            // 
            // txt_mob
            // 
            this.txt_mob.BackColor = System.Drawing.Color.White;
            this.txt_mob.Border.Class = "TextBoxBorder";
            this.txt_mob.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_mob.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_tbl_tafsili_end, "mob1", true));
            this.txt_mob.DisabledBackColor = System.Drawing.Color.White;
            this.txt_mob.ForeColor = System.Drawing.Color.Black;
            this.txt_mob.Location = new System.Drawing.Point(3, 123);
            this.txt_mob.Multiline = true;
            this.txt_mob.Name = "txt_mob";
            this.txt_mob.PreventEnterBeep = true;
            this.txt_mob.ReadOnly = true;
            this.txt_mob.Size = new System.Drawing.Size(148, 30);
            this.txt_mob.TabIndex = 16;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Khaki;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(149, 123);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(96, 30);
            this.labelX2.TabIndex = 18;
            this.labelX2.Text = "موبایل :";
            // 
            // txt_mandeh
            // 
            this.txt_mandeh.BackColor = System.Drawing.Color.White;
            this.txt_mandeh.Border.Class = "TextBoxBorder";
            this.txt_mandeh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_mandeh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_info_hesabdari_mandeh_hesab, "mandeh", true));
            this.txt_mandeh.DisabledBackColor = System.Drawing.Color.White;
            this.txt_mandeh.ForeColor = System.Drawing.Color.Black;
            this.txt_mandeh.Location = new System.Drawing.Point(3, 93);
            this.txt_mandeh.Multiline = true;
            this.txt_mandeh.Name = "txt_mandeh";
            this.txt_mandeh.PreventEnterBeep = true;
            this.txt_mandeh.ReadOnly = true;
            this.txt_mandeh.Size = new System.Drawing.Size(148, 30);
            this.txt_mandeh.TabIndex = 16;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Khaki;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(149, 93);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(96, 30);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "مانده ریالی :";
            // 
            // txt_name_col
            // 
            this.txt_name_col.BackColor = System.Drawing.Color.White;
            this.txt_name_col.Border.Class = "TextBoxBorder";
            this.txt_name_col.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_name_col.DisabledBackColor = System.Drawing.Color.White;
            this.txt_name_col.ForeColor = System.Drawing.Color.Black;
            this.txt_name_col.Location = new System.Drawing.Point(3, 33);
            this.txt_name_col.Multiline = true;
            this.txt_name_col.Name = "txt_name_col";
            this.txt_name_col.PreventEnterBeep = true;
            this.txt_name_col.ReadOnly = true;
            this.txt_name_col.Size = new System.Drawing.Size(148, 30);
            this.txt_name_col.TabIndex = 16;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Khaki;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(151, 33);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(96, 30);
            this.labelX5.TabIndex = 18;
            this.labelX5.Text = "نام کل :";
            // 
            // txt_name_moien
            // 
            this.txt_name_moien.BackColor = System.Drawing.Color.White;
            this.txt_name_moien.Border.Class = "TextBoxBorder";
            this.txt_name_moien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_name_moien.DisabledBackColor = System.Drawing.Color.White;
            this.txt_name_moien.ForeColor = System.Drawing.Color.Black;
            this.txt_name_moien.Location = new System.Drawing.Point(3, 63);
            this.txt_name_moien.Multiline = true;
            this.txt_name_moien.Name = "txt_name_moien";
            this.txt_name_moien.PreventEnterBeep = true;
            this.txt_name_moien.ReadOnly = true;
            this.txt_name_moien.Size = new System.Drawing.Size(148, 30);
            this.txt_name_moien.TabIndex = 16;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Khaki;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(151, 63);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(96, 30);
            this.labelX7.TabIndex = 18;
            this.labelX7.Text = "نام معین :";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تغییرجستجوToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(712, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // تغییرجستجوToolStripMenuItem
            // 
            this.تغییرجستجوToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نمایشعکسToolStripMenuItem,
            this.براساستلفنToolStripMenuItem,
            this.براساسآدرسToolStripMenuItem,
            this.براساسموبایلToolStripMenuItem,
            this.براساسبارکدToolStripMenuItem,
            this.براساسمشخصاتفنیToolStripMenuItem});
            this.تغییرجستجوToolStripMenuItem.Name = "تغییرجستجوToolStripMenuItem";
            this.تغییرجستجوToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.تغییرجستجوToolStripMenuItem.Text = "تغییر جستجو";
            // 
            // نمایشعکسToolStripMenuItem
            // 
            this.نمایشعکسToolStripMenuItem.Name = "نمایشعکسToolStripMenuItem";
            this.نمایشعکسToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1)));
            this.نمایشعکسToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.نمایشعکسToolStripMenuItem.Text = "نمایش عکس";
            this.نمایشعکسToolStripMenuItem.Click += new System.EventHandler(this.نمایشعکسToolStripMenuItem_Click);
            // 
            // براساستلفنToolStripMenuItem
            // 
            this.براساستلفنToolStripMenuItem.Name = "براساستلفنToolStripMenuItem";
            this.براساستلفنToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2)));
            this.براساستلفنToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.براساستلفنToolStripMenuItem.Text = "بر اساس تلفن";
            this.براساستلفنToolStripMenuItem.Click += new System.EventHandler(this.براساستلفنToolStripMenuItem_Click);
            // 
            // براساسآدرسToolStripMenuItem
            // 
            this.براساسآدرسToolStripMenuItem.Name = "براساسآدرسToolStripMenuItem";
            this.براساسآدرسToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3)));
            this.براساسآدرسToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.براساسآدرسToolStripMenuItem.Text = "بر اساس آدرس";
            this.براساسآدرسToolStripMenuItem.Click += new System.EventHandler(this.براساسآدرسToolStripMenuItem_Click);
            // 
            // براساسموبایلToolStripMenuItem
            // 
            this.براساسموبایلToolStripMenuItem.Name = "براساسموبایلToolStripMenuItem";
            this.براساسموبایلToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D4)));
            this.براساسموبایلToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.براساسموبایلToolStripMenuItem.Text = "بر اساس موبایل";
            this.براساسموبایلToolStripMenuItem.Click += new System.EventHandler(this.براساسموبایلToolStripMenuItem_Click);
            // 
            // براساسبارکدToolStripMenuItem
            // 
            this.براساسبارکدToolStripMenuItem.Name = "براساسبارکدToolStripMenuItem";
            this.براساسبارکدToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D5)));
            this.براساسبارکدToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.براساسبارکدToolStripMenuItem.Text = "بر اساس بارکد";
            this.براساسبارکدToolStripMenuItem.Click += new System.EventHandler(this.براساسبارکدToolStripMenuItem_Click);
            // 
            // براساسمشخصاتفنیToolStripMenuItem
            // 
            this.براساسمشخصاتفنیToolStripMenuItem.Name = "براساسمشخصاتفنیToolStripMenuItem";
            this.براساسمشخصاتفنیToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.براساسمشخصاتفنیToolStripMenuItem.Text = "بر اساس مشخصات فنی";
            this.براساسمشخصاتفنیToolStripMenuItem.Visible = false;
            this.براساسمشخصاتفنیToolStripMenuItem.Click += new System.EventHandler(this.براساسمشخصاتفنیToolStripMenuItem_Click);
            // 
            // lbl_nerkh_ruz
            // 
            this.lbl_nerkh_ruz.BackColor = System.Drawing.Color.Khaki;
            this.lbl_nerkh_ruz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_nerkh_ruz.Location = new System.Drawing.Point(193, 304);
            this.lbl_nerkh_ruz.Name = "lbl_nerkh_ruz";
            this.lbl_nerkh_ruz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_nerkh_ruz.Size = new System.Drawing.Size(51, 22);
            this.lbl_nerkh_ruz.TabIndex = 20;
            this.lbl_nerkh_ruz.Text = "نرخ روز :";
            this.lbl_nerkh_ruz.Visible = false;
            // 
            // txt_nerkh_ruz
            // 
            this.txt_nerkh_ruz.BackColor = System.Drawing.Color.White;
            this.txt_nerkh_ruz.Border.Class = "TextBoxBorder";
            this.txt_nerkh_ruz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_nerkh_ruz.DisabledBackColor = System.Drawing.Color.White;
            this.txt_nerkh_ruz.ForeColor = System.Drawing.Color.Black;
            this.txt_nerkh_ruz.Location = new System.Drawing.Point(135, 304);
            this.txt_nerkh_ruz.Multiline = true;
            this.txt_nerkh_ruz.Name = "txt_nerkh_ruz";
            this.txt_nerkh_ruz.PreventEnterBeep = true;
            this.txt_nerkh_ruz.ReadOnly = true;
            this.txt_nerkh_ruz.Size = new System.Drawing.Size(57, 22);
            this.txt_nerkh_ruz.TabIndex = 21;
            this.txt_nerkh_ruz.Visible = false;
            // 
            // bs_tbl_tafsili_end
            // 
            this.bs_tbl_tafsili_end.DataSource = typeof(Classic.Models.tbl_tafsil_end);
            // 
            // bs_info_hesabdari_mandeh_hesab
            // 
            this.bs_info_hesabdari_mandeh_hesab.DataSource = typeof(Classic.Models.tbl_hesab);
            // 
            // Frm_Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 439);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Search";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجو ...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Search_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_search)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.grp_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_sarfasl)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tbl_tafsili_end)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_info_hesabdari_mandeh_hesab)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.ButtonX btn_select;
        private DevComponents.DotNetBar.ButtonX btn_non_select;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.GroupBox grp_info;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_adress;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_tel;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_mob;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_mandeh;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_name_moien;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.DataGridViewTextBoxColumn closedDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource bs_info_hesabdari_mandeh_hesab;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgv_search;
        private System.Windows.Forms.BindingSource bs_tbl_tafsili_end;
        private DevComponents.DotNetBar.ButtonX _btn_add;
        public TextBoxtest.TxtProNet txt_search;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem تغییرجستجوToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem براساستلفنToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem براساسآدرسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem براساسموبایلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem براساسبارکدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem براساسمشخصاتفنیToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_tbl_tafsil;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn mob1;
        private System.Windows.Forms.DataGridViewTextBoxColumn adress;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn moshakhasat;
        private System.Windows.Forms.PictureBox pic_sarfasl;
        private System.Windows.Forms.ToolStripMenuItem نمایشعکسToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_name_col;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_nerkh_omdeh;
        private DevComponents.DotNetBar.LabelX lbl_nerkh_omdeh;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_nerkh_ruz;
        private DevComponents.DotNetBar.LabelX lbl_nerkh_ruz;
    }
}
