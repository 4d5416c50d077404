namespace Classic.form
{
    partial class frm_copy_factor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_copy_factor));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_Copy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.lbl_maghsad = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_noe_maghsad = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lbl_sh_mabda = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_factor = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_shomareh_maghsad = new TextBoxtest.TxtProNet();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(489, 172);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_Copy);
            this.groupBox1.Controls.Add(this.btn_help);
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.lbl_maghsad);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txt_noe_maghsad);
            this.groupBox1.Controls.Add(this.Btn_Exit_);
            this.groupBox1.Controls.Add(this._btn_save);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.lbl_sh_mabda);
            this.groupBox1.Controls.Add(this.lbl_name_factor);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txt_shomareh_maghsad);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(483, 166);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتقال فاکتور";
            // 
            // chk_Copy
            // 
            this.chk_Copy.BackColor = System.Drawing.Color.Transparent;
            this.chk_Copy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_Copy.Location = new System.Drawing.Point(118, 129);
            this.chk_Copy.Name = "chk_Copy";
            this.chk_Copy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Copy.Size = new System.Drawing.Size(171, 23);
            this.chk_Copy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_Copy.TabIndex = 3;
            this.chk_Copy.Text = "این فاکتور کپی شود";
            this.chk_Copy.CheckedChanging += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.chk_Copy_CheckedChanging);
            // 
            // btn_help
            // 
            this.btn_help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_help.BackColor = System.Drawing.Color.Transparent;
            this.btn_help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_help.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_help.Image = global::Classic.Properties.Resources.Messages_icon;
            this.btn_help.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_help.Location = new System.Drawing.Point(3, 31);
            this.btn_help.Name = "btn_help";
            this.btn_help.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_help.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_help.Size = new System.Drawing.Size(65, 58);
            this.btn_help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_help.TabIndex = 33;
            this.btn_help.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_help.Click += new System.EventHandler(this.Btn_help_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(304, 66);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX1.Size = new System.Drawing.Size(28, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // lbl_maghsad
            // 
            this.lbl_maghsad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_maghsad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_maghsad.Location = new System.Drawing.Point(178, 68);
            this.lbl_maghsad.Name = "lbl_maghsad";
            this.lbl_maghsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_maghsad.Size = new System.Drawing.Size(124, 23);
            this.lbl_maghsad.TabIndex = 30;
            this.lbl_maghsad.Text = "نام فاکتور :";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(380, 66);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(94, 23);
            this.labelX3.TabIndex = 31;
            this.labelX3.Text = "به نوع فاکتور :";
            // 
            // txt_noe_maghsad
            // 
            this.txt_noe_maghsad.AutoSprator = false;
            this.txt_noe_maghsad.EnterToTab = true;
            this.txt_noe_maghsad.EscToClose = true;
            this.txt_noe_maghsad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_noe_maghsad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_noe_maghsad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_noe_maghsad.FocusTextSelect = true;
            this.txt_noe_maghsad.Location = new System.Drawing.Point(338, 66);
            this.txt_noe_maghsad.MessageEmptyShowDialog = false;
            this.txt_noe_maghsad.MessegeEmpty = "";
            this.txt_noe_maghsad.MessegeEmptyInFormRight = true;
            this.txt_noe_maghsad.MessegeEmptyShowInForm = false;
            this.txt_noe_maghsad.Name = "txt_noe_maghsad";
            this.txt_noe_maghsad.Size = new System.Drawing.Size(36, 27);
            this.txt_noe_maghsad.TabIndex = 29;
            this.txt_noe_maghsad.TypeAllChar = false;
            this.txt_noe_maghsad.TypeDateShamsi = false;
            this.txt_noe_maghsad.TypeEnglishOnly = false;
            this.txt_noe_maghsad.TypeFarsiOnly = false;
            this.txt_noe_maghsad.TypeNumricOnly = true;
            this.txt_noe_maghsad.TypeOtherChar = "";
            this.txt_noe_maghsad.Leave += new System.EventHandler(this.Txt_noe_maghsad_Leave);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(21, 129);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 4;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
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
            this._btn_save.Location = new System.Drawing.Point(401, 129);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 2;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(118, 95);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(184, 23);
            this.labelX7.TabIndex = 25;
            this.labelX7.Text = "بصورت موقت کپی شود";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(388, 95);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(86, 23);
            this.labelX4.TabIndex = 25;
            this.labelX4.Text = "در شماره  :";
            // 
            // lbl_sh_mabda
            // 
            this.lbl_sh_mabda.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sh_mabda.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_sh_mabda.Location = new System.Drawing.Point(362, 37);
            this.lbl_sh_mabda.Name = "lbl_sh_mabda";
            this.lbl_sh_mabda.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_sh_mabda.Size = new System.Drawing.Size(42, 23);
            this.lbl_sh_mabda.TabIndex = 25;
            this.lbl_sh_mabda.Text = "شماره فاکتور :";
            // 
            // lbl_name_factor
            // 
            this.lbl_name_factor.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_factor.Location = new System.Drawing.Point(178, 37);
            this.lbl_name_factor.Name = "lbl_name_factor";
            this.lbl_name_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_factor.Size = new System.Drawing.Size(90, 23);
            this.lbl_name_factor.TabIndex = 25;
            this.lbl_name_factor.Text = "از نوع فاکتور :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(274, 37);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(73, 23);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "از نوع فاکتور :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(404, 37);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(73, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "شماره فاکتور :";
            // 
            // txt_shomareh_maghsad
            // 
            this.txt_shomareh_maghsad.AutoSprator = false;
            this.txt_shomareh_maghsad.EnterToTab = true;
            this.txt_shomareh_maghsad.EscToClose = true;
            this.txt_shomareh_maghsad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_shomareh_maghsad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_shomareh_maghsad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_shomareh_maghsad.FocusTextSelect = true;
            this.txt_shomareh_maghsad.Location = new System.Drawing.Point(304, 93);
            this.txt_shomareh_maghsad.MessageEmptyShowDialog = false;
            this.txt_shomareh_maghsad.MessegeEmpty = "";
            this.txt_shomareh_maghsad.MessegeEmptyInFormRight = true;
            this.txt_shomareh_maghsad.MessegeEmptyShowInForm = false;
            this.txt_shomareh_maghsad.Name = "txt_shomareh_maghsad";
            this.txt_shomareh_maghsad.Size = new System.Drawing.Size(70, 27);
            this.txt_shomareh_maghsad.TabIndex = 1;
            this.txt_shomareh_maghsad.TypeAllChar = false;
            this.txt_shomareh_maghsad.TypeDateShamsi = false;
            this.txt_shomareh_maghsad.TypeEnglishOnly = false;
            this.txt_shomareh_maghsad.TypeFarsiOnly = false;
            this.txt_shomareh_maghsad.TypeNumricOnly = true;
            this.txt_shomareh_maghsad.TypeOtherChar = "";
            // 
            // frm_copy_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 172);
            this.ControlBox = false;
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_copy_factor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_copy_factor_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_shomareh_maghsad;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX lbl_maghsad;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_noe_maghsad;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX lbl_sh_mabda;
        private DevComponents.DotNetBar.LabelX lbl_name_factor;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_Copy;
    }
}
