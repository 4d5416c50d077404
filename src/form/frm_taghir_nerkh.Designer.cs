namespace Classic.form
{
    partial class frm_taghir_nerkh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_taghir_nerkh));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_ta_grouh = new DevComponents.DotNetBar.LabelX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.btn_ta_grouh = new DevComponents.DotNetBar.ButtonX();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.txt_gerd = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmb_update = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.cmb_afzayesh_or_kahesh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.cmb_entekhab = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_darsad = new TextBoxtest.TxtProNet();
            this.txt_ta_grouh = new TextBoxtest.TxtProNet();
            this.txt_az_grouh = new TextBoxtest.TxtProNet();
            this.txt_ta_cod = new TextBoxtest.TxtProNet();
            this.txt_az_cod = new TextBoxtest.TxtProNet();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbl_ta_grouh);
            this.groupPanel1.Controls.Add(this.lbl_az_grouh);
            this.groupPanel1.Controls.Add(this.btn_ta_grouh);
            this.groupPanel1.Controls.Add(this.btn_az_grouh);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this._btn_save);
            this.groupPanel1.Controls.Add(this.txt_gerd);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.btn_help);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.cmb_update);
            this.groupPanel1.Controls.Add(this.cmb_afzayesh_or_kahesh);
            this.groupPanel1.Controls.Add(this.cmb_entekhab);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_darsad);
            this.groupPanel1.Controls.Add(this.txt_ta_grouh);
            this.groupPanel1.Controls.Add(this.txt_az_grouh);
            this.groupPanel1.Controls.Add(this.txt_ta_cod);
            this.groupPanel1.Controls.Add(this.txt_az_cod);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(636, 233);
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
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ta_grouh.Location = new System.Drawing.Point(65, 54);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_ta_grouh.Size = new System.Drawing.Size(91, 23);
            this.lbl_ta_grouh.TabIndex = 48;
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_az_grouh.Location = new System.Drawing.Point(359, 54);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_az_grouh.Size = new System.Drawing.Size(73, 23);
            this.lbl_az_grouh.TabIndex = 47;
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ta_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_ta_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ta_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ta_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_ta_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ta_grouh.Location = new System.Drawing.Point(162, 51);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_ta_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_ta_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_ta_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ta_grouh.TabIndex = 8;
            this.btn_ta_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ta_grouh.Click += new System.EventHandler(this.Btn_ta_grouh_Click);
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_az_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_az_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_az_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_az_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_az_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_az_grouh.Location = new System.Drawing.Point(432, 51);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_az_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_az_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_az_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_az_grouh.TabIndex = 5;
            this.btn_az_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(9, 183);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 12;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(247, 102);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(181, 23);
            this.labelX7.TabIndex = 44;
            this.labelX7.Text = "رقم از سمت راست اعداد گرد شوند";
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(552, 183);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 11;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // txt_gerd
            // 
            this.txt_gerd.AutoSprator = false;
            this.txt_gerd.EnterToTab = true;
            this.txt_gerd.EscToClose = true;
            this.txt_gerd.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_gerd.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_gerd.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_gerd.FocusTextSelect = true;
            this.txt_gerd.Location = new System.Drawing.Point(431, 100);
            this.txt_gerd.MaxLength = 1;
            this.txt_gerd.MessageEmptyShowDialog = false;
            this.txt_gerd.MessegeEmpty = "";
            this.txt_gerd.MessegeEmptyInFormRight = true;
            this.txt_gerd.MessegeEmptyShowInForm = false;
            this.txt_gerd.Name = "txt_gerd";
            this.txt_gerd.Size = new System.Drawing.Size(30, 27);
            this.txt_gerd.TabIndex = 10;
            this.txt_gerd.TypeAllChar = false;
            this.txt_gerd.TypeDateShamsi = false;
            this.txt_gerd.TypeEnglishOnly = false;
            this.txt_gerd.TypeFarsiOnly = false;
            this.txt_gerd.TypeNumricOnly = true;
            this.txt_gerd.TypeOtherChar = "";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(467, 102);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(32, 23);
            this.labelX6.TabIndex = 42;
            this.labelX6.Text = "یابد";
            // 
            // btn_help
            // 
            this.btn_help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_help.BackColor = System.Drawing.Color.Transparent;
            this.btn_help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_help.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_help.Image = global::Classic.Properties.Resources.Messages_icon;
            this.btn_help.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_help.Location = new System.Drawing.Point(162, 247);
            this.btn_help.Name = "btn_help";
            this.btn_help.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_help.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_help.Size = new System.Drawing.Size(65, 58);
            this.btn_help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_help.TabIndex = 14;
            this.btn_help.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_help.Visible = false;
            this.btn_help.Click += new System.EventHandler(this.Btn_help_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX5.Location = new System.Drawing.Point(9, 133);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(618, 23);
            this.labelX5.TabIndex = 40;
            this.labelX5.Text = "لطفا در صورتیکه قرار است نرخی را نسبت به نرخ دیگر تغییر دهید از آیتم زیر استفاده کنید در غیر اینصورت نیاز به تغییر نیست";
            this.labelX5.Visible = false;
            // 
            // cmb_update
            // 
            this.cmb_update.DisplayMember = "Text";
            this.cmb_update.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_update.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_update.ForeColor = System.Drawing.Color.Black;
            this.cmb_update.FormattingEnabled = true;
            this.cmb_update.ItemHeight = 22;
            this.cmb_update.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5,
            this.comboItem6});
            this.cmb_update.Location = new System.Drawing.Point(233, 247);
            this.cmb_update.Name = "cmb_update";
            this.cmb_update.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_update.Size = new System.Drawing.Size(265, 28);
            this.cmb_update.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_update.TabIndex = 13;
            this.cmb_update.Visible = false;
            this.cmb_update.WatermarkText = "نرخی که قرار است نسبت به نرخ انتخابی تغییر کند";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "نرخ خرده";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "نرخ عمده";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "نرخ پخش";
            // 
            // cmb_afzayesh_or_kahesh
            // 
            this.cmb_afzayesh_or_kahesh.DisplayMember = "Text";
            this.cmb_afzayesh_or_kahesh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_afzayesh_or_kahesh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_afzayesh_or_kahesh.ForeColor = System.Drawing.Color.Black;
            this.cmb_afzayesh_or_kahesh.FormattingEnabled = true;
            this.cmb_afzayesh_or_kahesh.ItemHeight = 22;
            this.cmb_afzayesh_or_kahesh.Items.AddRange(new object[] {
            this.comboItem10,
            this.comboItem11});
            this.cmb_afzayesh_or_kahesh.Location = new System.Drawing.Point(506, 99);
            this.cmb_afzayesh_or_kahesh.Name = "cmb_afzayesh_or_kahesh";
            this.cmb_afzayesh_or_kahesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_afzayesh_or_kahesh.Size = new System.Drawing.Size(113, 28);
            this.cmb_afzayesh_or_kahesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_afzayesh_or_kahesh.TabIndex = 9;
            this.cmb_afzayesh_or_kahesh.WatermarkText = "افزایش یا کاهش";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "افزایش";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "کاهش";
            // 
            // cmb_entekhab
            // 
            this.cmb_entekhab.DisplayMember = "Text";
            this.cmb_entekhab.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_entekhab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_entekhab.ForeColor = System.Drawing.Color.Black;
            this.cmb_entekhab.FormattingEnabled = true;
            this.cmb_entekhab.ItemHeight = 22;
            this.cmb_entekhab.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cmb_entekhab.Location = new System.Drawing.Point(28, 22);
            this.cmb_entekhab.Name = "cmb_entekhab";
            this.cmb_entekhab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_entekhab.Size = new System.Drawing.Size(94, 28);
            this.cmb_entekhab.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_entekhab.TabIndex = 3;
            this.cmb_entekhab.WatermarkText = "انتخاب نرخ";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "نرخ خرده";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "نرخ عمده";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "نرخ پخش";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(128, 22);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(18, 23);
            this.labelX4.TabIndex = 37;
            this.labelX4.Text = "%";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(179, 22);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.labelX3.TabIndex = 37;
            this.labelX3.Text = "درصد تغییر";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(287, 53);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(66, 23);
            this.labelX9.TabIndex = 6;
            this.labelX9.Text = "تا کد گـــروه :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(353, 22);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 37;
            this.labelX2.Text = "تا کد سرفصل :";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(540, 53);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(79, 23);
            this.labelX8.TabIndex = 37;
            this.labelX8.Text = "از کد گـــروه :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(540, 22);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(79, 23);
            this.labelX1.TabIndex = 37;
            this.labelX1.Text = "از کد سرفصل :";
            // 
            // txt_darsad
            // 
            this.txt_darsad.AutoSprator = false;
            this.txt_darsad.EnterToTab = true;
            this.txt_darsad.EscToClose = true;
            this.txt_darsad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_darsad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_darsad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_darsad.FocusTextSelect = true;
            this.txt_darsad.Location = new System.Drawing.Point(149, 20);
            this.txt_darsad.MaxLength = 3;
            this.txt_darsad.MessageEmptyShowDialog = false;
            this.txt_darsad.MessegeEmpty = "";
            this.txt_darsad.MessegeEmptyInFormRight = true;
            this.txt_darsad.MessegeEmptyShowInForm = false;
            this.txt_darsad.Name = "txt_darsad";
            this.txt_darsad.Size = new System.Drawing.Size(24, 27);
            this.txt_darsad.TabIndex = 2;
            this.txt_darsad.TypeAllChar = false;
            this.txt_darsad.TypeDateShamsi = false;
            this.txt_darsad.TypeEnglishOnly = false;
            this.txt_darsad.TypeFarsiOnly = false;
            this.txt_darsad.TypeNumricOnly = true;
            this.txt_darsad.TypeOtherChar = "";
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.AutoSprator = false;
            this.txt_ta_grouh.EnterToTab = true;
            this.txt_ta_grouh.EscToClose = true;
            this.txt_ta_grouh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_grouh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_grouh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_grouh.FocusTextSelect = true;
            this.txt_ta_grouh.Location = new System.Drawing.Point(190, 51);
            this.txt_ta_grouh.MaxLength = 8;
            this.txt_ta_grouh.MessageEmptyShowDialog = false;
            this.txt_ta_grouh.MessegeEmpty = "";
            this.txt_ta_grouh.MessegeEmptyInFormRight = true;
            this.txt_ta_grouh.MessegeEmptyShowInForm = false;
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(82, 27);
            this.txt_ta_grouh.TabIndex = 7;
            this.txt_ta_grouh.TypeAllChar = false;
            this.txt_ta_grouh.TypeDateShamsi = false;
            this.txt_ta_grouh.TypeEnglishOnly = false;
            this.txt_ta_grouh.TypeFarsiOnly = false;
            this.txt_ta_grouh.TypeNumricOnly = true;
            this.txt_ta_grouh.TypeOtherChar = "";
            this.txt_ta_grouh.Leave += new System.EventHandler(this.Txt_ta_cod_Leave);
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.AutoSprator = false;
            this.txt_az_grouh.EnterToTab = true;
            this.txt_az_grouh.EscToClose = true;
            this.txt_az_grouh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_grouh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_grouh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_grouh.FocusTextSelect = true;
            this.txt_az_grouh.Location = new System.Drawing.Point(460, 51);
            this.txt_az_grouh.MaxLength = 8;
            this.txt_az_grouh.MessageEmptyShowDialog = false;
            this.txt_az_grouh.MessegeEmpty = "";
            this.txt_az_grouh.MessegeEmptyInFormRight = true;
            this.txt_az_grouh.MessegeEmptyShowInForm = false;
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(82, 27);
            this.txt_az_grouh.TabIndex = 4;
            this.txt_az_grouh.TypeAllChar = false;
            this.txt_az_grouh.TypeDateShamsi = false;
            this.txt_az_grouh.TypeEnglishOnly = false;
            this.txt_az_grouh.TypeFarsiOnly = false;
            this.txt_az_grouh.TypeNumricOnly = true;
            this.txt_az_grouh.TypeOtherChar = "";
            this.txt_az_grouh.Leave += new System.EventHandler(this.Txt_az_cod_Leave);
            // 
            // txt_ta_cod
            // 
            this.txt_ta_cod.AutoSprator = false;
            this.txt_ta_cod.EnterToTab = true;
            this.txt_ta_cod.EscToClose = true;
            this.txt_ta_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_cod.FocusTextSelect = true;
            this.txt_ta_cod.Location = new System.Drawing.Point(253, 20);
            this.txt_ta_cod.MaxLength = 8;
            this.txt_ta_cod.MessageEmptyShowDialog = false;
            this.txt_ta_cod.MessegeEmpty = "";
            this.txt_ta_cod.MessegeEmptyInFormRight = true;
            this.txt_ta_cod.MessegeEmptyShowInForm = false;
            this.txt_ta_cod.Name = "txt_ta_cod";
            this.txt_ta_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_cod.TabIndex = 1;
            this.txt_ta_cod.TypeAllChar = false;
            this.txt_ta_cod.TypeDateShamsi = false;
            this.txt_ta_cod.TypeEnglishOnly = false;
            this.txt_ta_cod.TypeFarsiOnly = false;
            this.txt_ta_cod.TypeNumricOnly = true;
            this.txt_ta_cod.TypeOtherChar = "";
            this.txt_ta_cod.Leave += new System.EventHandler(this.Txt_ta_cod_Leave);
            // 
            // txt_az_cod
            // 
            this.txt_az_cod.AutoSprator = false;
            this.txt_az_cod.EnterToTab = true;
            this.txt_az_cod.EscToClose = true;
            this.txt_az_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_cod.FocusTextSelect = true;
            this.txt_az_cod.Location = new System.Drawing.Point(440, 20);
            this.txt_az_cod.MaxLength = 8;
            this.txt_az_cod.MessageEmptyShowDialog = false;
            this.txt_az_cod.MessegeEmpty = "";
            this.txt_az_cod.MessegeEmptyInFormRight = true;
            this.txt_az_cod.MessegeEmptyShowInForm = false;
            this.txt_az_cod.Name = "txt_az_cod";
            this.txt_az_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_az_cod.TabIndex = 0;
            this.txt_az_cod.TypeAllChar = false;
            this.txt_az_cod.TypeDateShamsi = false;
            this.txt_az_cod.TypeEnglishOnly = false;
            this.txt_az_cod.TypeFarsiOnly = false;
            this.txt_az_cod.TypeNumricOnly = true;
            this.txt_az_cod.TypeOtherChar = "";
            this.txt_az_cod.Leave += new System.EventHandler(this.Txt_az_cod_Leave);
            // 
            // frm_taghir_nerkh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 233);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_taghir_nerkh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_taghir_nerkh_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_darsad;
        private TextBoxtest.TxtProNet txt_ta_cod;
        private TextBoxtest.TxtProNet txt_az_cod;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_update;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_entekhab;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_afzayesh_or_kahesh;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_gerd;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
    }
}
