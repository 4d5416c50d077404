namespace Classic.AI.Forms
{
    partial class frm_Register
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Register));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_mob = new TextBoxtest.TxtProNet();
            this.txt_IdAdress = new TextBoxtest.TxtProNet();
            this.txt_name_sale_mali = new TextBoxtest.TxtProNet();
            this.txt_Co = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.lst_karbaran = new System.Windows.Forms.ListBox();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابــــــــــــــزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تستسرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتنامدرسرورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.احرازهویتکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblStatus = new System.Windows.Forms.Label();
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
            this.groupPanel1.Controls.Add(this.lblStatus);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txt_mob);
            this.groupPanel1.Controls.Add(this.txt_IdAdress);
            this.groupPanel1.Controls.Add(this.txt_name_sale_mali);
            this.groupPanel1.Controls.Add(this.txt_Co);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.btn_search_);
            this.groupPanel1.Controls.Add(this.lst_karbaran);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Controls.Add(this.menuStrip1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(628, 369);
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
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(159, 195);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(448, 67);
            this.labelX6.TabIndex = 40;
            this.labelX6.Text = "بر روی ذره بین انتخاب کاربران کلیک کنید و کاربرانی که مجاز هستند برای کار و تحلیل هوش مصنوعی را انتخاب کنید و برای حذف کاربر از لیست اول باید کاربر را در لیست انتخاب کرده و بعد دکمه دلیت رو بزنید";
            this.labelX6.WordWrap = true;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(532, 63);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 40;
            this.labelX5.Text = "تلفن همراه :";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(532, 162);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 40;
            this.labelX4.Text = "شناسه یکتا :";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(532, 129);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 40;
            this.labelX3.Text = "نام سال مالی :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(532, 96);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 40;
            this.labelX2.Text = "نام مجموعه :";
            // 
            // txt_mob
            // 
            this.txt_mob.AutoSprator = false;
            this.txt_mob.EnterToTab = true;
            this.txt_mob.EscToClose = true;
            this.txt_mob.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mob.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mob.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mob.FocusTextSelect = true;
            this.txt_mob.Location = new System.Drawing.Point(159, 63);
            this.txt_mob.MaxLength = 11;
            this.txt_mob.MessageEmptyShowDialog = false;
            this.txt_mob.MessegeEmpty = "";
            this.txt_mob.MessegeEmptyInFormRight = true;
            this.txt_mob.MessegeEmptyShowInForm = false;
            this.txt_mob.Name = "txt_mob";
            this.txt_mob.Size = new System.Drawing.Size(367, 27);
            this.txt_mob.TabIndex = 1;
            this.txt_mob.TypeAllChar = false;
            this.txt_mob.TypeDateShamsi = false;
            this.txt_mob.TypeEnglishOnly = false;
            this.txt_mob.TypeFarsiOnly = false;
            this.txt_mob.TypeNumricOnly = true;
            this.txt_mob.TypeOtherChar = "";
            this.txt_mob.WordWrap = false;
            this.txt_mob.Leave += new System.EventHandler(this.txt_mob_Leave);
            // 
            // txt_IdAdress
            // 
            this.txt_IdAdress.AutoSprator = false;
            this.txt_IdAdress.EnterToTab = true;
            this.txt_IdAdress.EscToClose = true;
            this.txt_IdAdress.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_IdAdress.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_IdAdress.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_IdAdress.FocusTextSelect = true;
            this.txt_IdAdress.Location = new System.Drawing.Point(159, 162);
            this.txt_IdAdress.MessageEmptyShowDialog = false;
            this.txt_IdAdress.MessegeEmpty = "";
            this.txt_IdAdress.MessegeEmptyInFormRight = true;
            this.txt_IdAdress.MessegeEmptyShowInForm = false;
            this.txt_IdAdress.Name = "txt_IdAdress";
            this.txt_IdAdress.ReadOnly = true;
            this.txt_IdAdress.Size = new System.Drawing.Size(367, 27);
            this.txt_IdAdress.TabIndex = 4;
            this.txt_IdAdress.TypeAllChar = false;
            this.txt_IdAdress.TypeDateShamsi = false;
            this.txt_IdAdress.TypeEnglishOnly = false;
            this.txt_IdAdress.TypeFarsiOnly = false;
            this.txt_IdAdress.TypeNumricOnly = false;
            this.txt_IdAdress.TypeOtherChar = "";
            // 
            // txt_name_sale_mali
            // 
            this.txt_name_sale_mali.AutoSprator = false;
            this.txt_name_sale_mali.EnterToTab = true;
            this.txt_name_sale_mali.EscToClose = true;
            this.txt_name_sale_mali.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_sale_mali.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_sale_mali.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_sale_mali.FocusTextSelect = true;
            this.txt_name_sale_mali.Location = new System.Drawing.Point(159, 129);
            this.txt_name_sale_mali.MessageEmptyShowDialog = false;
            this.txt_name_sale_mali.MessegeEmpty = "";
            this.txt_name_sale_mali.MessegeEmptyInFormRight = true;
            this.txt_name_sale_mali.MessegeEmptyShowInForm = false;
            this.txt_name_sale_mali.Name = "txt_name_sale_mali";
            this.txt_name_sale_mali.ReadOnly = true;
            this.txt_name_sale_mali.Size = new System.Drawing.Size(367, 27);
            this.txt_name_sale_mali.TabIndex = 3;
            this.txt_name_sale_mali.TypeAllChar = false;
            this.txt_name_sale_mali.TypeDateShamsi = false;
            this.txt_name_sale_mali.TypeEnglishOnly = false;
            this.txt_name_sale_mali.TypeFarsiOnly = false;
            this.txt_name_sale_mali.TypeNumricOnly = false;
            this.txt_name_sale_mali.TypeOtherChar = "";
            // 
            // txt_Co
            // 
            this.txt_Co.AutoSprator = false;
            this.txt_Co.EnterToTab = true;
            this.txt_Co.EscToClose = true;
            this.txt_Co.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Co.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Co.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Co.FocusTextSelect = true;
            this.txt_Co.Location = new System.Drawing.Point(159, 96);
            this.txt_Co.MessageEmptyShowDialog = false;
            this.txt_Co.MessegeEmpty = "";
            this.txt_Co.MessegeEmptyInFormRight = true;
            this.txt_Co.MessegeEmptyShowInForm = false;
            this.txt_Co.Name = "txt_Co";
            this.txt_Co.Size = new System.Drawing.Size(367, 27);
            this.txt_Co.TabIndex = 2;
            this.txt_Co.TypeAllChar = false;
            this.txt_Co.TypeDateShamsi = false;
            this.txt_Co.TypeEnglishOnly = false;
            this.txt_Co.TypeFarsiOnly = true;
            this.txt_Co.TypeNumricOnly = false;
            this.txt_Co.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(44, 34);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(85, 23);
            this.labelX1.TabIndex = 38;
            this.labelX1.Text = "انتخاب کاربران :";
            // 
            // btn_search_
            // 
            this.btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_search_.Location = new System.Drawing.Point(10, 30);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new System.Drawing.Size(28, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_.TabIndex = 5;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_search_.Click += new System.EventHandler(this.btn_search__Click);
            // 
            // lst_karbaran
            // 
            this.lst_karbaran.FormattingEnabled = true;
            this.lst_karbaran.ItemHeight = 20;
            this.lst_karbaran.Location = new System.Drawing.Point(9, 63);
            this.lst_karbaran.Name = "lst_karbaran";
            this.lst_karbaran.Size = new System.Drawing.Size(120, 184);
            this.lst_karbaran.TabIndex = 36;
            this.lst_karbaran.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lst_karbaran_KeyDown);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btn_help);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 309);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(622, 54);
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
            // btn_help
            // 
            this.btn_help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_help.BackColor = System.Drawing.Color.Transparent;
            this.btn_help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_help.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_help.Image = global::Classic.Properties.Resources.Messages_icon;
            this.btn_help.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_help.Location = new System.Drawing.Point(496, 8);
            this.btn_help.Name = "btn_help";
            this.btn_help.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_help.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_help.Size = new System.Drawing.Size(108, 30);
            this.btn_help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_help.TabIndex = 0;
            this.btn_help.Text = "تست سرور";
            this.btn_help.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Exit_.Location = new System.Drawing.Point(1, 11);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 1;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابــــــــــــــزارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(622, 24);
            this.menuStrip1.TabIndex = 41;
            // 
            // ابــــــــــــــزارToolStripMenuItem
            // 
            this.ابــــــــــــــزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تستسرToolStripMenuItem,
            this.ثبتنامدرسرورToolStripMenuItem,
            this.احرازهویتکاربرانToolStripMenuItem});
            this.ابــــــــــــــزارToolStripMenuItem.Name = "ابــــــــــــــزارToolStripMenuItem";
            this.ابــــــــــــــزارToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.ابــــــــــــــزارToolStripMenuItem.Text = "ابــــــــــــــزار";
            // 
            // تستسرToolStripMenuItem
            // 
            this.تستسرToolStripMenuItem.Name = "تستسرToolStripMenuItem";
            this.تستسرToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.تستسرToolStripMenuItem.Text = "تست سرور";
            this.تستسرToolStripMenuItem.Click += new System.EventHandler(this.تستسرToolStripMenuItem_Click);
            // 
            // ثبتنامدرسرورToolStripMenuItem
            // 
            this.ثبتنامدرسرورToolStripMenuItem.Name = "ثبتنامدرسرورToolStripMenuItem";
            this.ثبتنامدرسرورToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.ثبتنامدرسرورToolStripMenuItem.Text = "ثبت نام در سرور";
            this.ثبتنامدرسرورToolStripMenuItem.Click += new System.EventHandler(this.ثبتنامدرسرورToolStripMenuItem_Click);
            // 
            // احرازهویتکاربرانToolStripMenuItem
            // 
            this.احرازهویتکاربرانToolStripMenuItem.Name = "احرازهویتکاربرانToolStripMenuItem";
            this.احرازهویتکاربرانToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.احرازهویتکاربرانToolStripMenuItem.Text = "احراز هویت شرکت و کاربران";
            this.احرازهویتکاربرانToolStripMenuItem.Click += new System.EventHandler(this.احرازهویتکاربرانToolStripMenuItem_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(159, 265);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(448, 31);
            this.lblStatus.TabIndex = 42;
            this.lblStatus.Text = "label1";
            // 
            // frm_Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 369);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_Register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_Register";
            this.Load += new System.EventHandler(this.frm_Register_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.ListBox lst_karbaran;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_IdAdress;
        private TextBoxtest.TxtProNet txt_name_sale_mali;
        private TextBoxtest.TxtProNet txt_Co;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_mob;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابــــــــــــــزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تستسرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتنامدرسرورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem احرازهویتکاربرانToolStripMenuItem;
        private System.Windows.Forms.Label lblStatus;
    }
}
