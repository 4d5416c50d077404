namespace Classic.form
{
    partial class frm_print_Entekhabi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_print_Entekhabi));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chk_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.lbl = new DevComponents.DotNetBar.LabelX();
            this.btn_noe_factor = new DevComponents.DotNetBar.ButtonX();
            this.txt_noe_factor = new TextBoxtest.TxtProNet();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_code_moshtari = new TextBoxtest.TxtProNet();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtProNet2 = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtProNet1 = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_code_moshtari = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chk_);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this.lbl);
            this.groupPanel1.Controls.Add(this.btn_noe_factor);
            this.groupPanel1.Controls.Add(this.txt_noe_factor);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.buttonX7);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.txt_ta_date);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.txt_az_date);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.buttonX6);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.txt_ta_code_moshtari);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.txtProNet2);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txtProNet1);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_az_code_moshtari);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(547, 208);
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
            // chk_
            // 
            this.chk_.BackColor = System.Drawing.Color.Transparent;
            this.chk_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_.Location = new System.Drawing.Point(268, 170);
            this.chk_.Name = "chk_";
            this.chk_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_.Size = new System.Drawing.Size(240, 23);
            this.chk_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_.TabIndex = 50;
            this.chk_.Text = "آیا چاپ در پیش نمایش نشان داده شود ؟";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(18, 173);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 49;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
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
            this._btn_print.Location = new System.Drawing.Point(18, 127);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new System.Drawing.Size(75, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 48;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // lbl
            // 
            this.lbl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl.Location = new System.Drawing.Point(172, 125);
            this.lbl.Name = "lbl";
            this.lbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl.Size = new System.Drawing.Size(119, 23);
            this.lbl.TabIndex = 46;
            // 
            // btn_noe_factor
            // 
            this.btn_noe_factor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_noe_factor.BackColor = System.Drawing.Color.Transparent;
            this.btn_noe_factor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_noe_factor.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_noe_factor.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_noe_factor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_noe_factor.Location = new System.Drawing.Point(297, 124);
            this.btn_noe_factor.Name = "btn_noe_factor";
            this.btn_noe_factor.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_noe_factor.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_noe_factor.Size = new System.Drawing.Size(28, 27);
            this.btn_noe_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_noe_factor.TabIndex = 45;
            this.btn_noe_factor.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_noe_factor.Click += new System.EventHandler(this.btn_noe_factor_Click);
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
            this.txt_noe_factor.Location = new System.Drawing.Point(330, 124);
            this.txt_noe_factor.MessageEmptyShowDialog = false;
            this.txt_noe_factor.MessegeEmpty = "";
            this.txt_noe_factor.MessegeEmptyInFormRight = true;
            this.txt_noe_factor.MessegeEmptyShowInForm = false;
            this.txt_noe_factor.Name = "txt_noe_factor";
            this.txt_noe_factor.Size = new System.Drawing.Size(27, 27);
            this.txt_noe_factor.TabIndex = 43;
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
            this.labelX9.Location = new System.Drawing.Point(362, 126);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(55, 23);
            this.labelX9.TabIndex = 44;
            this.labelX9.Text = "نوع فاکتور";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new System.Drawing.Point(18, 52);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new System.Drawing.Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 40;
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new System.Drawing.Point(296, 52);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 39;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = false;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new System.Drawing.Point(52, 52);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_date.TabIndex = 38;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(158, 54);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 41;
            this.labelX6.Text = " تا تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = false;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(330, 52);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date.Size = new System.Drawing.Size(100, 27);
            this.txt_az_date.TabIndex = 37;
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
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(436, 54);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(72, 23);
            this.labelX5.TabIndex = 42;
            this.labelX5.Text = "از تاریخ :";
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.BackColor = System.Drawing.Color.Transparent;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.Location = new System.Drawing.Point(18, 19);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX6.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX6.Size = new System.Drawing.Size(28, 27);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 34;
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.Location = new System.Drawing.Point(296, 19);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX2.Size = new System.Drawing.Size(28, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 33;
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // txt_ta_code_moshtari
            // 
            this.txt_ta_code_moshtari.AutoSprator = false;
            this.txt_ta_code_moshtari.EnterToTab = true;
            this.txt_ta_code_moshtari.EscToClose = false;
            this.txt_ta_code_moshtari.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_code_moshtari.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_code_moshtari.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_code_moshtari.FocusTextSelect = true;
            this.txt_ta_code_moshtari.Location = new System.Drawing.Point(52, 19);
            this.txt_ta_code_moshtari.MessageEmptyShowDialog = false;
            this.txt_ta_code_moshtari.MessegeEmpty = "";
            this.txt_ta_code_moshtari.MessegeEmptyInFormRight = true;
            this.txt_ta_code_moshtari.MessegeEmptyShowInForm = false;
            this.txt_ta_code_moshtari.Name = "txt_ta_code_moshtari";
            this.txt_ta_code_moshtari.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_code_moshtari.TabIndex = 32;
            this.txt_ta_code_moshtari.TypeAllChar = false;
            this.txt_ta_code_moshtari.TypeDateShamsi = false;
            this.txt_ta_code_moshtari.TypeEnglishOnly = false;
            this.txt_ta_code_moshtari.TypeFarsiOnly = false;
            this.txt_ta_code_moshtari.TypeNumricOnly = true;
            this.txt_ta_code_moshtari.TypeOtherChar = "";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(158, 21);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 35;
            this.labelX4.Text = " تا کد مشتری :";
            // 
            // txtProNet2
            // 
            this.txtProNet2.AutoSprator = false;
            this.txtProNet2.EnterToTab = true;
            this.txtProNet2.EscToClose = false;
            this.txtProNet2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtProNet2.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet2.FocusTextSelect = true;
            this.txtProNet2.Location = new System.Drawing.Point(52, 85);
            this.txtProNet2.MessageEmptyShowDialog = false;
            this.txtProNet2.MessegeEmpty = "";
            this.txtProNet2.MessegeEmptyInFormRight = true;
            this.txtProNet2.MessegeEmptyShowInForm = false;
            this.txtProNet2.Name = "txtProNet2";
            this.txtProNet2.Size = new System.Drawing.Size(89, 27);
            this.txtProNet2.TabIndex = 31;
            this.txtProNet2.TypeAllChar = false;
            this.txtProNet2.TypeDateShamsi = false;
            this.txtProNet2.TypeEnglishOnly = false;
            this.txtProNet2.TypeFarsiOnly = false;
            this.txtProNet2.TypeNumricOnly = true;
            this.txtProNet2.TypeOtherChar = "";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(147, 87);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(83, 23);
            this.labelX2.TabIndex = 36;
            this.labelX2.Text = "تا شماره فاکتور :";
            // 
            // txtProNet1
            // 
            this.txtProNet1.AutoSprator = false;
            this.txtProNet1.EnterToTab = true;
            this.txtProNet1.EscToClose = false;
            this.txtProNet1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtProNet1.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet1.FocusTextSelect = true;
            this.txtProNet1.Location = new System.Drawing.Point(330, 85);
            this.txtProNet1.MessageEmptyShowDialog = false;
            this.txtProNet1.MessegeEmpty = "";
            this.txtProNet1.MessegeEmptyInFormRight = true;
            this.txtProNet1.MessegeEmptyShowInForm = false;
            this.txtProNet1.Name = "txtProNet1";
            this.txtProNet1.Size = new System.Drawing.Size(87, 27);
            this.txtProNet1.TabIndex = 31;
            this.txtProNet1.TypeAllChar = false;
            this.txtProNet1.TypeDateShamsi = false;
            this.txtProNet1.TypeEnglishOnly = false;
            this.txtProNet1.TypeFarsiOnly = false;
            this.txtProNet1.TypeNumricOnly = true;
            this.txtProNet1.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(423, 87);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(85, 23);
            this.labelX1.TabIndex = 36;
            this.labelX1.Text = "از شماره فاکتور :";
            // 
            // txt_az_code_moshtari
            // 
            this.txt_az_code_moshtari.AutoSprator = false;
            this.txt_az_code_moshtari.EnterToTab = true;
            this.txt_az_code_moshtari.EscToClose = false;
            this.txt_az_code_moshtari.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_code_moshtari.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_code_moshtari.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_code_moshtari.FocusTextSelect = true;
            this.txt_az_code_moshtari.Location = new System.Drawing.Point(330, 19);
            this.txt_az_code_moshtari.MessageEmptyShowDialog = false;
            this.txt_az_code_moshtari.MessegeEmpty = "";
            this.txt_az_code_moshtari.MessegeEmptyInFormRight = true;
            this.txt_az_code_moshtari.MessegeEmptyShowInForm = false;
            this.txt_az_code_moshtari.Name = "txt_az_code_moshtari";
            this.txt_az_code_moshtari.Size = new System.Drawing.Size(100, 27);
            this.txt_az_code_moshtari.TabIndex = 31;
            this.txt_az_code_moshtari.TypeAllChar = false;
            this.txt_az_code_moshtari.TypeDateShamsi = false;
            this.txt_az_code_moshtari.TypeEnglishOnly = false;
            this.txt_az_code_moshtari.TypeFarsiOnly = false;
            this.txt_az_code_moshtari.TypeNumricOnly = true;
            this.txt_az_code_moshtari.TypeOtherChar = "";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(436, 21);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(72, 23);
            this.labelX3.TabIndex = 36;
            this.labelX3.Text = "از کد مشتری :";
            // 
            // frm_print_Entekhabi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 208);
            this.Controls.Add(this.groupPanel1);
            this.Name = "frm_print_Entekhabi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرینت  انتخابی";
            this.Load += new System.EventHandler(this.frm_print_Entekhabi_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private TextBoxtest.TxtProNet txt_ta_code_moshtari;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_az_code_moshtari;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private TextBoxtest.TxtProNet txt_ta_date;
        private DevComponents.DotNetBar.LabelX labelX6;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lbl;
        private DevComponents.DotNetBar.ButtonX btn_noe_factor;
        private TextBoxtest.TxtProNet txt_noe_factor;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_;
        private TextBoxtest.TxtProNet txtProNet2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txtProNet1;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
