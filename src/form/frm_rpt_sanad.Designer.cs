namespace Classic.form
{
    partial class frm_rpt_sanad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rpt_sanad));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rb_acc_and_anbar = new Telerik.WinControls.UI.RadRadioButton();
            this.rb_acc = new Telerik.WinControls.UI.RadRadioButton();
            this.lbl_msg = new DevComponents.DotNetBar.LabelX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.cmb_noe_sanad = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.chk_showPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.btn_noe_factor = new DevComponents.DotNetBar.ButtonX();
            this.txt_noe_factor = new TextBoxtest.TxtProNet();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lst_Noe_factor = new System.Windows.Forms.ListBox();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_sh_sanad = new TextBoxtest.TxtProNet();
            this.txt_az_sh_sanad = new TextBoxtest.TxtProNet();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.rb_anbar = new Telerik.WinControls.UI.RadRadioButton();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rb_acc_and_anbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_anbar)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.rb_anbar);
            this.groupPanel1.Controls.Add(this.rb_acc_and_anbar);
            this.groupPanel1.Controls.Add(this.rb_acc);
            this.groupPanel1.Controls.Add(this.lbl_msg);
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this.cmb_noe_sanad);
            this.groupPanel1.Controls.Add(this._btn_delete);
            this.groupPanel1.Controls.Add(this.chk_showPrint);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this.btn_noe_factor);
            this.groupPanel1.Controls.Add(this.txt_noe_factor);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.lst_Noe_factor);
            this.groupPanel1.Controls.Add(this.labelX20);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_ta_sh_sanad);
            this.groupPanel1.Controls.Add(this.txt_az_sh_sanad);
            this.groupPanel1.Controls.Add(this.buttonX7);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.txt_ta_date);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.txt_az_date);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(816, 183);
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
            // rb_acc_and_anbar
            // 
            this.rb_acc_and_anbar.Location = new System.Drawing.Point(38, 150);
            this.rb_acc_and_anbar.Name = "rb_acc_and_anbar";
            this.rb_acc_and_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rb_acc_and_anbar.Size = new System.Drawing.Size(100, 18);
            this.rb_acc_and_anbar.TabIndex = 112;
            this.rb_acc_and_anbar.TabStop = false;
            this.rb_acc_and_anbar.Text = "اسناد مالی و انبار";
            // 
            // rb_acc
            // 
            this.rb_acc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rb_acc.Location = new System.Drawing.Point(44, 102);
            this.rb_acc.Name = "rb_acc";
            this.rb_acc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rb_acc.Size = new System.Drawing.Size(94, 18);
            this.rb_acc.TabIndex = 112;
            this.rb_acc.Text = "فقط اسناد مالی";
            this.rb_acc.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // lbl_msg
            // 
            this.lbl_msg.BackColor = System.Drawing.Color.Transparent;
            this.lbl_msg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_msg.Location = new System.Drawing.Point(191, 148);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_msg.Size = new System.Drawing.Size(342, 23);
            this.lbl_msg.TabIndex = 111;
            this.lbl_msg.Text = "نام سال مالی :";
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
            this._btn_print.Location = new System.Drawing.Point(549, 146);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new System.Drawing.Size(75, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 110;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // cmb_noe_sanad
            // 
            this.cmb_noe_sanad.DisplayMember = "Text";
            this.cmb_noe_sanad.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_noe_sanad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_noe_sanad.ForeColor = System.Drawing.Color.Black;
            this.cmb_noe_sanad.FormattingEnabled = true;
            this.cmb_noe_sanad.ItemHeight = 22;
            this.cmb_noe_sanad.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmb_noe_sanad.Location = new System.Drawing.Point(318, 92);
            this.cmb_noe_sanad.Name = "cmb_noe_sanad";
            this.cmb_noe_sanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_noe_sanad.Size = new System.Drawing.Size(134, 28);
            this.cmb_noe_sanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_noe_sanad.TabIndex = 109;
            this.cmb_noe_sanad.SelectedIndexChanged += new System.EventHandler(this.cmb_noe_sanad_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "اصلاح سند";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "صدور سند";
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(110, 58);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(100, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 108;
            this._btn_delete.Text = "حذف از لیست";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // chk_showPrint
            // 
            this.chk_showPrint.BackColor = System.Drawing.Color.Transparent;
            this.chk_showPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_showPrint.Location = new System.Drawing.Point(505, 92);
            this.chk_showPrint.Name = "chk_showPrint";
            this.chk_showPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_showPrint.Size = new System.Drawing.Size(296, 23);
            this.chk_showPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_showPrint.TabIndex = 107;
            this.chk_showPrint.Text = "پیش نمایش چاپ نشان داده شود";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(2, 146);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 106;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(716, 146);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this._btn_select.Size = new System.Drawing.Size(75, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 105;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // btn_noe_factor
            // 
            this.btn_noe_factor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_noe_factor.BackColor = System.Drawing.Color.Transparent;
            this.btn_noe_factor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_noe_factor.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_noe_factor.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_noe_factor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_noe_factor.Location = new System.Drawing.Point(110, 25);
            this.btn_noe_factor.Name = "btn_noe_factor";
            this.btn_noe_factor.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_noe_factor.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_noe_factor.Size = new System.Drawing.Size(28, 27);
            this.btn_noe_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_noe_factor.TabIndex = 103;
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
            this.txt_noe_factor.Location = new System.Drawing.Point(143, 25);
            this.txt_noe_factor.MessageEmptyShowDialog = false;
            this.txt_noe_factor.MessegeEmpty = "";
            this.txt_noe_factor.MessegeEmptyInFormRight = true;
            this.txt_noe_factor.MessegeEmptyShowInForm = false;
            this.txt_noe_factor.Name = "txt_noe_factor";
            this.txt_noe_factor.Size = new System.Drawing.Size(27, 27);
            this.txt_noe_factor.TabIndex = 101;
            this.txt_noe_factor.TypeAllChar = false;
            this.txt_noe_factor.TypeDateShamsi = false;
            this.txt_noe_factor.TypeEnglishOnly = false;
            this.txt_noe_factor.TypeFarsiOnly = false;
            this.txt_noe_factor.TypeNumricOnly = true;
            this.txt_noe_factor.TypeOtherChar = "";
            this.txt_noe_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_noe_factor_KeyDown);
            this.txt_noe_factor.Leave += new System.EventHandler(this.txt_noe_factor_Leave);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(175, 27);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(55, 23);
            this.labelX9.TabIndex = 102;
            this.labelX9.Text = "نوع فاکتور";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lst_Noe_factor
            // 
            this.lst_Noe_factor.FormattingEnabled = true;
            this.lst_Noe_factor.ItemHeight = 20;
            this.lst_Noe_factor.Location = new System.Drawing.Point(9, 3);
            this.lst_Noe_factor.Name = "lst_Noe_factor";
            this.lst_Noe_factor.Size = new System.Drawing.Size(95, 84);
            this.lst_Noe_factor.TabIndex = 100;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(110, -2);
            this.labelX20.Name = "labelX20";
            this.labelX20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX20.Size = new System.Drawing.Size(399, 19);
            this.labelX20.TabIndex = 99;
            this.labelX20.Text = "اسناد فاکتور هایی که در لیست قرار گرفتند در صورت موجود بودن ، چاپ نشوند";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(456, 54);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(81, 23);
            this.labelX7.TabIndex = 98;
            this.labelX7.Text = "تا شماره سند :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(731, 56);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(76, 23);
            this.labelX1.TabIndex = 97;
            this.labelX1.Text = "از شماره سند :";
            // 
            // txt_ta_sh_sanad
            // 
            this.txt_ta_sh_sanad.AutoSprator = false;
            this.txt_ta_sh_sanad.EnterToTab = true;
            this.txt_ta_sh_sanad.EscToClose = true;
            this.txt_ta_sh_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_sh_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_sh_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_sh_sanad.FocusTextSelect = true;
            this.txt_ta_sh_sanad.Location = new System.Drawing.Point(352, 52);
            this.txt_ta_sh_sanad.MessageEmptyShowDialog = false;
            this.txt_ta_sh_sanad.MessegeEmpty = "";
            this.txt_ta_sh_sanad.MessegeEmptyInFormRight = true;
            this.txt_ta_sh_sanad.MessegeEmptyShowInForm = false;
            this.txt_ta_sh_sanad.Name = "txt_ta_sh_sanad";
            this.txt_ta_sh_sanad.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_sh_sanad.TabIndex = 96;
            this.txt_ta_sh_sanad.TypeAllChar = false;
            this.txt_ta_sh_sanad.TypeDateShamsi = false;
            this.txt_ta_sh_sanad.TypeEnglishOnly = false;
            this.txt_ta_sh_sanad.TypeFarsiOnly = false;
            this.txt_ta_sh_sanad.TypeNumricOnly = true;
            this.txt_ta_sh_sanad.TypeOtherChar = "";
            // 
            // txt_az_sh_sanad
            // 
            this.txt_az_sh_sanad.AutoSprator = false;
            this.txt_az_sh_sanad.EnterToTab = true;
            this.txt_az_sh_sanad.EscToClose = true;
            this.txt_az_sh_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_sh_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_sh_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_sh_sanad.FocusTextSelect = true;
            this.txt_az_sh_sanad.Location = new System.Drawing.Point(631, 54);
            this.txt_az_sh_sanad.MessageEmptyShowDialog = false;
            this.txt_az_sh_sanad.MessegeEmpty = "";
            this.txt_az_sh_sanad.MessegeEmptyInFormRight = true;
            this.txt_az_sh_sanad.MessegeEmptyShowInForm = false;
            this.txt_az_sh_sanad.Name = "txt_az_sh_sanad";
            this.txt_az_sh_sanad.Size = new System.Drawing.Size(98, 27);
            this.txt_az_sh_sanad.TabIndex = 95;
            this.txt_az_sh_sanad.TypeAllChar = false;
            this.txt_az_sh_sanad.TypeDateShamsi = false;
            this.txt_az_sh_sanad.TypeEnglishOnly = false;
            this.txt_az_sh_sanad.TypeFarsiOnly = false;
            this.txt_az_sh_sanad.TypeNumricOnly = true;
            this.txt_az_sh_sanad.TypeOtherChar = "";
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new System.Drawing.Point(318, 23);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new System.Drawing.Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 33;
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
            this.buttonX3.Location = new System.Drawing.Point(596, 23);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 32;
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
            this.txt_ta_date.Location = new System.Drawing.Point(352, 23);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_date.TabIndex = 31;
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
            this.labelX6.Location = new System.Drawing.Point(458, 25);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 34;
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
            this.txt_az_date.Location = new System.Drawing.Point(630, 23);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date.Size = new System.Drawing.Size(100, 27);
            this.txt_az_date.TabIndex = 30;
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
            this.labelX5.Location = new System.Drawing.Point(736, 25);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(72, 23);
            this.labelX5.TabIndex = 35;
            this.labelX5.Text = "از تاریخ :";
            // 
            // rb_anbar
            // 
            this.rb_anbar.Location = new System.Drawing.Point(72, 126);
            this.rb_anbar.Name = "rb_anbar";
            this.rb_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rb_anbar.Size = new System.Drawing.Size(66, 18);
            this.rb_anbar.TabIndex = 112;
            this.rb_anbar.TabStop = false;
            this.rb_anbar.Text = "اسناد انبار";
            // 
            // frm_rpt_sanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 183);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rpt_sanad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چاپ اسناد";
            this.Load += new System.EventHandler(this.frm_rpt_sanad_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rb_acc_and_anbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_anbar)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private TextBoxtest.TxtProNet txt_ta_date;
        private DevComponents.DotNetBar.LabelX labelX6;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_ta_sh_sanad;
        private TextBoxtest.TxtProNet txt_az_sh_sanad;
        private System.Windows.Forms.ListBox lst_Noe_factor;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.ButtonX btn_noe_factor;
        private TextBoxtest.TxtProNet txt_noe_factor;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_showPrint;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_noe_sanad;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.LabelX lbl_msg;
        private Telerik.WinControls.UI.RadRadioButton rb_acc_and_anbar;
        private Telerik.WinControls.UI.RadRadioButton rb_acc;
        private Telerik.WinControls.UI.RadRadioButton rb_anbar;
    }
}
