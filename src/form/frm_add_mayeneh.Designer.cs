namespace Classic.form
{
    partial class frm_add_mayeneh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_mayeneh));
            DevComponents.DotNetBar.Controls.ClockStyleData clockStyleData1 = new DevComponents.DotNetBar.Controls.ClockStyleData();
            DevComponents.DotNetBar.Controls.ColorData colorData1 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData colorData2 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData colorData3 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ClockHandStyleData clockHandStyleData1 = new DevComponents.DotNetBar.Controls.ClockHandStyleData();
            DevComponents.DotNetBar.Controls.ColorData colorData4 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData colorData5 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ClockHandStyleData clockHandStyleData2 = new DevComponents.DotNetBar.Controls.ClockHandStyleData();
            DevComponents.DotNetBar.Controls.ColorData colorData6 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ClockHandStyleData clockHandStyleData3 = new DevComponents.DotNetBar.Controls.ClockHandStyleData();
            DevComponents.DotNetBar.Controls.ColorData colorData7 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData colorData8 = new DevComponents.DotNetBar.Controls.ColorData();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_back = new DevComponents.DotNetBar.ButtonX();
            this.btn_next = new DevComponents.DotNetBar.ButtonX();
            this.chk_CNG = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_date_peygiri = new TextBoxtest.TxtProNet();
            this.analogClockControl1 = new DevComponents.DotNetBar.Controls.AnalogClockControl();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_des = new TextBoxtest.TxtProNet();
            this.chk_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmb_ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_family = new TextBoxtest.TxtProNet();
            this.txt_date = new TextBoxtest.TxtProNet();
            this.txt_car = new TextBoxtest.TxtProNet();
            this.txt_tel = new TextBoxtest.TxtProNet();
            this.txt_document = new TextBoxtest.TxtProNet();
            this.txt_name = new TextBoxtest.TxtProNet();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ulgdhjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acm = new AutocompleteMenuNS.AutocompleteMenu();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this._btn_add);
            this.groupPanel1.Controls.Add(this.btn_back);
            this.groupPanel1.Controls.Add(this.btn_next);
            this.groupPanel1.Controls.Add(this.chk_CNG);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.txt_date_peygiri);
            this.groupPanel1.Controls.Add(this.analogClockControl1);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.txt_des);
            this.groupPanel1.Controls.Add(this.chk_);
            this.groupPanel1.Controls.Add(this.cmb_);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.txt_family);
            this.groupPanel1.Controls.Add(this.txt_date);
            this.groupPanel1.Controls.Add(this.txt_car);
            this.groupPanel1.Controls.Add(this.txt_tel);
            this.groupPanel1.Controls.Add(this.txt_document);
            this.groupPanel1.Controls.Add(this.txt_name);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Controls.Add(this.menuStrip1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(548, 332);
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
            // _btn_add
            // 
            this._btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_add.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add.Image")));
            this._btn_add.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_add.ImageTextSpacing = 14;
            this._btn_add.Location = new System.Drawing.Point(127, 0);
            this._btn_add.Name = "_btn_add";
            this._btn_add.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this._btn_add.Size = new System.Drawing.Size(75, 27);
            this._btn_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_add.TabIndex = 134;
            this._btn_add.Text = "جدید";
            this._btn_add.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_add.Click += new System.EventHandler(this._btn_add_Click);
            // 
            // btn_back
            // 
            this.btn_back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_back.BackColor = System.Drawing.Color.Transparent;
            this.btn_back.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_back.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_back.Image = global::Classic.Properties.Resources.arrow_left_icon;
            this.btn_back.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_back.Location = new System.Drawing.Point(208, 0);
            this.btn_back.Name = "btn_back";
            this.btn_back.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_back.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_back.Size = new System.Drawing.Size(28, 27);
            this.btn_back.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_back.TabIndex = 133;
            this.btn_back.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_next
            // 
            this.btn_next.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_next.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_next.Image = global::Classic.Properties.Resources.arrow_right_icon1;
            this.btn_next.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_next.Location = new System.Drawing.Point(237, 0);
            this.btn_next.Name = "btn_next";
            this.btn_next.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_next.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_next.Size = new System.Drawing.Size(28, 27);
            this.btn_next.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_next.TabIndex = 132;
            this.btn_next.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // chk_CNG
            // 
            this.chk_CNG.BackColor = System.Drawing.Color.Transparent;
            this.chk_CNG.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_CNG.Location = new System.Drawing.Point(215, 216);
            this.chk_CNG.Name = "chk_CNG";
            this.chk_CNG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_CNG.Size = new System.Drawing.Size(83, 23);
            this.chk_CNG.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_CNG.TabIndex = 131;
            this.chk_CNG.Text = "CNG چشمی";
            this.chk_CNG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Chk_CNG_KeyDown);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(237, 53);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(74, 23);
            this.labelX4.TabIndex = 130;
            this.labelX4.Text = "تاریخ پیگیری :";
            // 
            // txt_date_peygiri
            // 
            this.acm.SetAutocompleteMenu(this.txt_date_peygiri, null);
            this.txt_date_peygiri.AutoSprator = false;
            this.txt_date_peygiri.EnterToTab = true;
            this.txt_date_peygiri.EscToClose = true;
            this.txt_date_peygiri.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_date_peygiri.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_date_peygiri.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_date_peygiri.FocusTextSelect = true;
            this.txt_date_peygiri.Location = new System.Drawing.Point(139, 51);
            this.txt_date_peygiri.MessageEmptyShowDialog = false;
            this.txt_date_peygiri.MessegeEmpty = "";
            this.txt_date_peygiri.MessegeEmptyInFormRight = true;
            this.txt_date_peygiri.MessegeEmptyShowInForm = false;
            this.txt_date_peygiri.Name = "txt_date_peygiri";
            this.txt_date_peygiri.Size = new System.Drawing.Size(93, 27);
            this.txt_date_peygiri.TabIndex = 129;
            this.txt_date_peygiri.Text = "13__/__/__";
            this.txt_date_peygiri.TypeAllChar = false;
            this.txt_date_peygiri.TypeDateShamsi = true;
            this.txt_date_peygiri.TypeEnglishOnly = false;
            this.txt_date_peygiri.TypeFarsiOnly = false;
            this.txt_date_peygiri.TypeNumricOnly = false;
            this.txt_date_peygiri.TypeOtherChar = "";
            this.txt_date_peygiri.Leave += new System.EventHandler(this.Txt_date_peygiri_Leave);
            // 
            // analogClockControl1
            // 
            this.analogClockControl1.AutomaticMode = true;
            this.analogClockControl1.BackColor = System.Drawing.Color.Transparent;
            this.analogClockControl1.ClockStyle = DevComponents.DotNetBar.Controls.eClockStyles.Style2;
            colorData1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            colorData1.BorderWidth = 0.01F;
            colorData1.BrushSBSScale = 1F;
            colorData1.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            colorData1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            colorData1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(152)))), ((int)(((byte)(152)))));
            clockStyleData1.BezelColor = colorData1;
            colorData2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            colorData2.BorderWidth = 0.01F;
            colorData2.BrushSBSScale = 1F;
            colorData2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            colorData2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            clockStyleData1.CapColor = colorData2;
            colorData3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(145)))), ((int)(((byte)(161)))));
            colorData3.BorderWidth = 0.01F;
            colorData3.BrushAngle = 45F;
            colorData3.BrushSBSScale = 1F;
            colorData3.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            colorData3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(204)))), ((int)(((byte)(213)))));
            colorData3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            clockStyleData1.FaceColor = colorData3;
            clockStyleData1.GlassAngle = -20;
            colorData4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            colorData4.BorderWidth = 0.01F;
            colorData4.BrushSBSScale = 1F;
            colorData4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            colorData4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            clockHandStyleData1.HandColor = colorData4;
            clockHandStyleData1.Length = 0.55F;
            clockHandStyleData1.Width = 0.015F;
            clockStyleData1.HourHandStyle = clockHandStyleData1;
            colorData5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            colorData5.BorderWidth = 0.01F;
            colorData5.BrushSBSScale = 1F;
            colorData5.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            colorData5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(142)))), ((int)(((byte)(154)))));
            colorData5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(142)))), ((int)(((byte)(154)))));
            clockStyleData1.LargeTickColor = colorData5;
            colorData6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            colorData6.BorderWidth = 0.01F;
            colorData6.BrushSBSScale = 1F;
            colorData6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            colorData6.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            clockHandStyleData2.HandColor = colorData6;
            clockHandStyleData2.Length = 0.8F;
            clockHandStyleData2.Width = 0.01F;
            clockStyleData1.MinuteHandStyle = clockHandStyleData2;
            clockStyleData1.NumberFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            colorData7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            colorData7.BorderWidth = 0.01F;
            colorData7.BrushSBSScale = 1F;
            colorData7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            colorData7.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            clockHandStyleData3.HandColor = colorData7;
            clockHandStyleData3.HandStyle = DevComponents.DotNetBar.Controls.eHandStyles.Style2;
            clockHandStyleData3.Length = 0.8F;
            clockHandStyleData3.Width = 0.005F;
            clockStyleData1.SecondHandStyle = clockHandStyleData3;
            colorData8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            colorData8.BorderWidth = 0.01F;
            colorData8.BrushSBSScale = 1F;
            colorData8.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            colorData8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(142)))), ((int)(((byte)(154)))));
            colorData8.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(142)))), ((int)(((byte)(154)))));
            clockStyleData1.SmallTickColor = colorData8;
            clockStyleData1.Style = DevComponents.DotNetBar.Controls.eClockStyles.Style2;
            this.analogClockControl1.ClockStyleData = clockStyleData1;
            this.analogClockControl1.Location = new System.Drawing.Point(9, 55);
            this.analogClockControl1.Name = "analogClockControl1";
            this.analogClockControl1.Size = new System.Drawing.Size(116, 116);
            this.analogClockControl1.TabIndex = 127;
            this.analogClockControl1.Text = "analogClockControl1";
            this.analogClockControl1.Value = new System.DateTime(2018, 5, 29, 20, 7, 21, 286);
            this.analogClockControl1.ValueChanged += new System.EventHandler(this.analogClockControl1_ValueChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(133, 154);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(76, 23);
            this.labelX3.TabIndex = 126;
            this.labelX3.Text = "توضیحات :";
            // 
            // txt_des
            // 
            this.acm.SetAutocompleteMenu(this.txt_des, null);
            this.txt_des.AutoSprator = false;
            this.txt_des.EnterToTab = true;
            this.txt_des.EscToClose = true;
            this.txt_des.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des.FocusTextSelect = true;
            this.txt_des.Location = new System.Drawing.Point(9, 181);
            this.txt_des.MessageEmptyShowDialog = false;
            this.txt_des.MessegeEmpty = "";
            this.txt_des.MessegeEmptyInFormRight = true;
            this.txt_des.MessegeEmptyShowInForm = false;
            this.txt_des.Multiline = true;
            this.txt_des.Name = "txt_des";
            this.txt_des.Size = new System.Drawing.Size(200, 96);
            this.txt_des.TabIndex = 8;
            this.txt_des.TypeAllChar = true;
            this.txt_des.TypeDateShamsi = false;
            this.txt_des.TypeEnglishOnly = false;
            this.txt_des.TypeFarsiOnly = false;
            this.txt_des.TypeNumricOnly = false;
            this.txt_des.TypeOtherChar = "";
            this.txt_des.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_des_KeyDown);
            // 
            // chk_
            // 
            this.chk_.BackColor = System.Drawing.Color.Transparent;
            this.chk_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_.Location = new System.Drawing.Point(215, 252);
            this.chk_.Name = "chk_";
            this.chk_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_.Size = new System.Drawing.Size(52, 23);
            this.chk_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_.TabIndex = 7;
            this.chk_.Text = "V.i.p";
            this.chk_.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Chk__KeyDown);
            // 
            // cmb_
            // 
            this.cmb_.DisplayMember = "Text";
            this.cmb_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_.ForeColor = System.Drawing.Color.Black;
            this.cmb_.FormattingEnabled = true;
            this.cmb_.ItemHeight = 22;
            this.cmb_.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cmb_.Location = new System.Drawing.Point(284, 249);
            this.cmb_.Name = "cmb_";
            this.cmb_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_.Size = new System.Drawing.Size(124, 28);
            this.cmb_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_.TabIndex = 6;
            this.cmb_.WatermarkText = "مدت انتخابی ";
            this.cmb_.SelectedIndexChanged += new System.EventHandler(this.Cmb__SelectedIndexChanged);
            this.cmb_.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cmb__KeyDown);
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "سه ماهه";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "شش ماهه";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "یک ساله";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(448, 119);
            this.labelX15.Name = "labelX15";
            this.labelX15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX15.Size = new System.Drawing.Size(86, 23);
            this.labelX15.TabIndex = 122;
            this.labelX15.Text = "نــام خانـــواد گی :";
            this.labelX15.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(425, 252);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(109, 23);
            this.labelX1.TabIndex = 120;
            this.labelX1.Text = "مدت دوره معاینه فنی :";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(458, 185);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(76, 23);
            this.labelX17.TabIndex = 120;
            this.labelX17.Text = "نوع خودرو :";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(444, 218);
            this.labelX18.Name = "labelX18";
            this.labelX18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX18.Size = new System.Drawing.Size(90, 23);
            this.labelX18.TabIndex = 124;
            this.labelX18.Text = "تاریخ پذیرش :";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(458, 152);
            this.labelX16.Name = "labelX16";
            this.labelX16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX16.Size = new System.Drawing.Size(76, 23);
            this.labelX16.TabIndex = 123;
            this.labelX16.Text = "تلفن همراه :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(462, 53);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(72, 23);
            this.labelX2.TabIndex = 119;
            this.labelX2.Text = "شماره پرونده :";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(414, 86);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(120, 23);
            this.labelX8.TabIndex = 119;
            this.labelX8.Text = "نـــام و نــام خانـــواد گی :";
            // 
            // txt_family
            // 
            this.acm.SetAutocompleteMenu(this.txt_family, null);
            this.txt_family.AutoSprator = false;
            this.txt_family.EnterToTab = true;
            this.txt_family.EscToClose = true;
            this.txt_family.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_family.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_family.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_family.FocusTextSelect = true;
            this.txt_family.Location = new System.Drawing.Point(208, 117);
            this.txt_family.MessageEmptyShowDialog = false;
            this.txt_family.MessegeEmpty = "";
            this.txt_family.MessegeEmptyInFormRight = true;
            this.txt_family.MessegeEmptyShowInForm = false;
            this.txt_family.Name = "txt_family";
            this.txt_family.Size = new System.Drawing.Size(200, 27);
            this.txt_family.TabIndex = 2;
            this.txt_family.TypeAllChar = true;
            this.txt_family.TypeDateShamsi = false;
            this.txt_family.TypeEnglishOnly = false;
            this.txt_family.TypeFarsiOnly = false;
            this.txt_family.TypeNumricOnly = false;
            this.txt_family.TypeOtherChar = "";
            this.txt_family.Visible = false;
            // 
            // txt_date
            // 
            this.acm.SetAutocompleteMenu(this.txt_date, null);
            this.txt_date.AutoSprator = false;
            this.txt_date.EnterToTab = true;
            this.txt_date.EscToClose = true;
            this.txt_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_date.FocusTextSelect = true;
            this.txt_date.Location = new System.Drawing.Point(315, 216);
            this.txt_date.MessageEmptyShowDialog = false;
            this.txt_date.MessegeEmpty = "";
            this.txt_date.MessegeEmptyInFormRight = true;
            this.txt_date.MessegeEmptyShowInForm = false;
            this.txt_date.Name = "txt_date";
            this.txt_date.ReadOnly = true;
            this.txt_date.Size = new System.Drawing.Size(93, 27);
            this.txt_date.TabIndex = 5;
            this.txt_date.Text = "13__/__/__";
            this.txt_date.TypeAllChar = false;
            this.txt_date.TypeDateShamsi = true;
            this.txt_date.TypeEnglishOnly = false;
            this.txt_date.TypeFarsiOnly = false;
            this.txt_date.TypeNumricOnly = false;
            this.txt_date.TypeOtherChar = "";
            // 
            // txt_car
            // 
            this.acm.SetAutocompleteMenu(this.txt_car, null);
            this.txt_car.AutoSprator = false;
            this.txt_car.EnterToTab = true;
            this.txt_car.EscToClose = true;
            this.txt_car.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_car.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_car.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_car.FocusTextSelect = true;
            this.txt_car.Location = new System.Drawing.Point(285, 183);
            this.txt_car.MessageEmptyShowDialog = false;
            this.txt_car.MessegeEmpty = "";
            this.txt_car.MessegeEmptyInFormRight = true;
            this.txt_car.MessegeEmptyShowInForm = false;
            this.txt_car.Name = "txt_car";
            this.txt_car.Size = new System.Drawing.Size(123, 27);
            this.txt_car.TabIndex = 4;
            this.txt_car.TypeAllChar = true;
            this.txt_car.TypeDateShamsi = false;
            this.txt_car.TypeEnglishOnly = false;
            this.txt_car.TypeFarsiOnly = false;
            this.txt_car.TypeNumricOnly = false;
            this.txt_car.TypeOtherChar = "";
            // 
            // txt_tel
            // 
            this.acm.SetAutocompleteMenu(this.txt_tel, null);
            this.txt_tel.AutoSprator = false;
            this.txt_tel.EnterToTab = true;
            this.txt_tel.EscToClose = true;
            this.txt_tel.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_tel.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_tel.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_tel.FocusTextSelect = true;
            this.txt_tel.Location = new System.Drawing.Point(315, 150);
            this.txt_tel.MaxLength = 11;
            this.txt_tel.MessageEmptyShowDialog = false;
            this.txt_tel.MessegeEmpty = "";
            this.txt_tel.MessegeEmptyInFormRight = true;
            this.txt_tel.MessegeEmptyShowInForm = false;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(93, 27);
            this.txt_tel.TabIndex = 3;
            this.txt_tel.TypeAllChar = false;
            this.txt_tel.TypeDateShamsi = false;
            this.txt_tel.TypeEnglishOnly = false;
            this.txt_tel.TypeFarsiOnly = false;
            this.txt_tel.TypeNumricOnly = true;
            this.txt_tel.TypeOtherChar = "";
            this.txt_tel.Leave += new System.EventHandler(this.Txt_tel_Leave);
            // 
            // txt_document
            // 
            this.acm.SetAutocompleteMenu(this.txt_document, null);
            this.txt_document.AutoSprator = false;
            this.txt_document.EnterToTab = true;
            this.txt_document.EscToClose = true;
            this.txt_document.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_document.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_document.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_document.FocusTextSelect = true;
            this.txt_document.Location = new System.Drawing.Point(356, 51);
            this.txt_document.MessageEmptyShowDialog = false;
            this.txt_document.MessegeEmpty = "";
            this.txt_document.MessegeEmptyInFormRight = true;
            this.txt_document.MessegeEmptyShowInForm = false;
            this.txt_document.Name = "txt_document";
            this.txt_document.Size = new System.Drawing.Size(52, 27);
            this.txt_document.TabIndex = 0;
            this.txt_document.TypeAllChar = false;
            this.txt_document.TypeDateShamsi = false;
            this.txt_document.TypeEnglishOnly = false;
            this.txt_document.TypeFarsiOnly = false;
            this.txt_document.TypeNumricOnly = true;
            this.txt_document.TypeOtherChar = "";
            this.txt_document.TextChanged += new System.EventHandler(this.Txt_document_TextChanged);
            this.txt_document.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_document_KeyDown);
            this.txt_document.Leave += new System.EventHandler(this.Txt_document_Leave);
            // 
            // txt_name
            // 
            this.acm.SetAutocompleteMenu(this.txt_name, null);
            this.txt_name.AutoSprator = false;
            this.txt_name.EnterToTab = true;
            this.txt_name.EscToClose = true;
            this.txt_name.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name.FocusTextSelect = true;
            this.txt_name.Location = new System.Drawing.Point(255, 84);
            this.txt_name.MessageEmptyShowDialog = false;
            this.txt_name.MessegeEmpty = "";
            this.txt_name.MessegeEmptyInFormRight = true;
            this.txt_name.MessegeEmptyShowInForm = false;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(153, 27);
            this.txt_name.TabIndex = 1;
            this.txt_name.TypeAllChar = true;
            this.txt_name.TypeDateShamsi = false;
            this.txt_name.TypeEnglishOnly = false;
            this.txt_name.TypeFarsiOnly = false;
            this.txt_name.TypeNumricOnly = false;
            this.txt_name.TypeOtherChar = "";
            this.txt_name.Leave += new System.EventHandler(this.Txt_name_Leave);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this._btn_delete);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Controls.Add(this._btn_save);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 281);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(542, 45);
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
            this.groupPanel2.TabIndex = 0;
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(131, 6);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 22;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(6, 6);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 1;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(459, 6);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 0;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ulgdhjToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(542, 24);
            this.menuStrip1.TabIndex = 128;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ulgdhjToolStripMenuItem
            // 
            this.ulgdhjToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ذخیرهToolStripMenuItem,
            this.toolStripMenuItem1,
            this.خروجToolStripMenuItem});
            this.ulgdhjToolStripMenuItem.Name = "ulgdhjToolStripMenuItem";
            this.ulgdhjToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.ulgdhjToolStripMenuItem.Text = "عملیات";
            // 
            // ذخیرهToolStripMenuItem
            // 
            this.ذخیرهToolStripMenuItem.Name = "ذخیرهToolStripMenuItem";
            this.ذخیرهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.ذخیرهToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ذخیرهToolStripMenuItem.Text = "گزارش";
            this.ذخیرهToolStripMenuItem.Click += new System.EventHandler(this.ذخیرهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // خروجToolStripMenuItem
            // 
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.ShortcutKeyDisplayString = "f8";
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // acm
            // 
            this.acm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.acm.ImageList = null;
            this.acm.Items = new string[0];
            this.acm.TargetControlWrapper = null;
            // 
            // frm_add_mayeneh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 332);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.Name = "frm_add_mayeneh";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم درج اطلاعات ";
            this.Load += new System.EventHandler(this.Frm_add_mayeneh_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_family;
        private TextBoxtest.TxtProNet txt_date;
        private TextBoxtest.TxtProNet txt_car;
        private TextBoxtest.TxtProNet txt_tel;
        private TextBoxtest.TxtProNet txt_name;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_document;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_des;
        private DevComponents.DotNetBar.Controls.AnalogClockControl analogClockControl1;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ulgdhjToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_date_peygiri;
        private AutocompleteMenuNS.AutocompleteMenu acm;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_CNG;
        private DevComponents.DotNetBar.ButtonX btn_back;
        private DevComponents.DotNetBar.ButtonX btn_next;
        private DevComponents.DotNetBar.ButtonX _btn_add;
    }
}
