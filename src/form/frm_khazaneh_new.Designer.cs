namespace Classic.form
{
    partial class frm_khazaneh_new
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_khazaneh_new));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.dg_asnad = new System.Windows.Forms.DataGridView();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.btn_search = new DevComponents.DotNetBar.ButtonX();
            this.txt_cod = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_date_sanad = new TextBoxtest.TxtProNet();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_asnad = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cod_sarfasl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shomareh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.des = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mablagh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_asnad)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBar1.SetContextMenuEx(this.groupPanel1, this.buttonItem1);
            this.groupPanel1.Controls.Add(this.contextMenuBar1);
            this.groupPanel1.Controls.Add(this.btn_search);
            this.groupPanel1.Controls.Add(this.txt_cod);
            this.groupPanel1.Controls.Add(this.txt_date_sanad);
            this.groupPanel1.Controls.Add(this.lbl_name);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.lbl_name_asnad);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.dg_asnad);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(767, 362);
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
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.SetContextMenuEx(this.contextMenuBar1, this.buttonItem1);
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.contextMenuBar1.Location = new System.Drawing.Point(259, 46);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(124, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.contextMenuBar1.TabIndex = 3;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "ابزار";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem4,
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem7});
            this.buttonItem1.Text = "ابزار سریع";
            this.buttonItem1.Tooltip = "راهنما";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Image = global::Classic.Properties.Resources.User;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.buttonItem2.Text = "عملکرد حساب";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Image = global::Classic.Properties.Resources.Delete1;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.buttonItem3.Text = "حذف یک رکورد";
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.Image = global::Classic.Properties.Resources.delete;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlDel);
            this.buttonItem4.Text = "حذف کل";
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.Image = global::Classic.Properties.Resources.Exit_icon;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.buttonItem5.Text = "خروج";
            this.buttonItem5.Click += new System.EventHandler(this.buttonItem5_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Image = global::Classic.Properties.Resources.calculator;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.buttonItem6.Text = "ماشـــیــن حســــــاب";
            this.buttonItem6.Click += new System.EventHandler(this.buttonItem6_Click);
            // 
            // buttonItem7
            // 
            this.buttonItem7.Image = global::Classic.Properties.Resources.Apply;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlB);
            this.buttonItem7.Text = "گزارش اسناد ثبت شده";
            this.buttonItem7.Click += new System.EventHandler(this.buttonItem7_Click);
            // 
            // dg_asnad
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_asnad.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_asnad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_asnad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_sarfasl,
            this.date,
            this.shomareh,
            this.des,
            this.mablagh});
            this.contextMenuBar1.SetContextMenuEx(this.dg_asnad, this.buttonItem1);
            this.dg_asnad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dg_asnad.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg_asnad.Location = new System.Drawing.Point(-3, 88);
            this.dg_asnad.MultiSelect = false;
            this.dg_asnad.Name = "dg_asnad";
            this.dg_asnad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_asnad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_asnad.Size = new System.Drawing.Size(767, 271);
            this.dg_asnad.TabIndex = 3;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBar1.SetContextMenuEx(this.groupPanel2, this.buttonItem1);
            this.groupPanel2.Controls.Add(this._btn_delete);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Controls.Add(this._btn_save);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 361);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(767, 41);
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
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = ((DevComponents.DotNetBar.eImagePosition)(1));
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(343, 4);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 1;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = ((DevComponents.DotNetBar.eButtonTextAlignment)(0));
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = ((DevComponents.DotNetBar.eImagePosition)(1));
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 4);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 2;
            this.Btn_Exit_.TextAlignment = ((DevComponents.DotNetBar.eButtonTextAlignment)(0));
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = ((DevComponents.DotNetBar.eImagePosition)(1));
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(679, 4);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 0;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = ((DevComponents.DotNetBar.eButtonTextAlignment)(0));
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // btn_search
            // 
            this.btn_search.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search.Location = new System.Drawing.Point(555, 28);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(32, 23);
            this.btn_search.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search.TabIndex = 1;
            this.btn_search.Text = "...";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txt_cod
            // 
            this.txt_cod.BackColor = System.Drawing.Color.White;
            this.txt_cod.Border.Class = "TextBoxBorder";
            this.txt_cod.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_cod.DisabledBackColor = System.Drawing.Color.White;
            this.txt_cod.ForeColor = System.Drawing.Color.Black;
            this.txt_cod.Location = new System.Drawing.Point(588, 26);
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.PreventEnterBeep = true;
            this.txt_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_cod.TabIndex = 0;
            this.txt_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_KeyDown);
            // 
            // txt_date_sanad
            // 
            this.txt_date_sanad.AutoSprator = false;
            this.txt_date_sanad.EnterToTab = true;
            this.txt_date_sanad.EscToClose = true;
            this.txt_date_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_date_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_date_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_date_sanad.FocusTextSelect = true;
            this.txt_date_sanad.Location = new System.Drawing.Point(3, 25);
            this.txt_date_sanad.MessageEmptyShowDialog = false;
            this.txt_date_sanad.MessegeEmpty = "";
            this.txt_date_sanad.MessegeEmptyInFormRight = true;
            this.txt_date_sanad.MessegeEmptyShowInForm = false;
            this.txt_date_sanad.Name = "txt_date_sanad";
            this.txt_date_sanad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_date_sanad.Size = new System.Drawing.Size(100, 27);
            this.txt_date_sanad.TabIndex = 2;
            this.txt_date_sanad.Text = "13__/__/__";
            this.txt_date_sanad.TypeAllChar = false;
            this.txt_date_sanad.TypeDateShamsi = true;
            this.txt_date_sanad.TypeEnglishOnly = false;
            this.txt_date_sanad.TypeFarsiOnly = false;
            this.txt_date_sanad.TypeNumricOnly = false;
            this.txt_date_sanad.TypeOtherChar = "";
            this.txt_date_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_date_sanad_KeyDown);
            // 
            // lbl_name
            // 
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.Location = new System.Drawing.Point(481, 59);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(190, 23);
            this.lbl_name.TabIndex = 36;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(677, 59);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 37;
            this.labelX2.Text = "نام مشتری :";
            // 
            // lbl_name_asnad
            // 
            this.lbl_name_asnad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_asnad.Location = new System.Drawing.Point(208, -1);
            this.lbl_name_asnad.Name = "lbl_name_asnad";
            this.lbl_name_asnad.Size = new System.Drawing.Size(326, 23);
            this.lbl_name_asnad.TabIndex = 38;
            this.lbl_name_asnad.Text = "ثبت اسناد دریافتنی";
            this.lbl_name_asnad.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(103, 25);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 39;
            this.labelX6.Text = "تاریخ ثبت چک :";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(691, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(61, 23);
            this.labelX1.TabIndex = 40;
            this.labelX1.Text = "کد مشتری :";
            // 
            // cod_sarfasl
            // 
            this.cod_sarfasl.HeaderText = "کد چـــک";
            this.cod_sarfasl.Name = "cod_sarfasl";
            // 
            // date
            // 
            this.date.HeaderText = "تاریخ چــــــک";
            this.date.Name = "date";
            // 
            // shomareh
            // 
            this.shomareh.HeaderText = "شماره چــــک";
            this.shomareh.Name = "shomareh";
            // 
            // des
            // 
            this.des.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.des.HeaderText = "شـــــــــــــــــــــــــــــرح";
            this.des.Name = "des";
            // 
            // mablagh
            // 
            dataGridViewCellStyle2.Format = "#,0";
            dataGridViewCellStyle2.NullValue = "0";
            this.mablagh.DefaultCellStyle = dataGridViewCellStyle2;
            this.mablagh.HeaderText = "مبلــــــــــــــغ چــــــــــک";
            this.mablagh.Name = "mablagh";
            this.mablagh.Width = 150;
            // 
            // frm_khazaneh_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 402);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "frm_khazaneh_new";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت اسناد";
            this.Load += new System.EventHandler(this.frm_khazaneh_new_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_asnad)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private System.Windows.Forms.DataGridView dg_asnad;
        private DevComponents.DotNetBar.ButtonX btn_search;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_cod;
        private TextBoxtest.TxtProNet txt_date_sanad;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lbl_name_asnad;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_sarfasl;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn shomareh;
        private System.Windows.Forms.DataGridViewTextBoxColumn des;
        private System.Windows.Forms.DataGridViewTextBoxColumn mablagh;
    }
}
