namespace Classic.form.Amlak
{
    partial class frm_gozaresh
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_close = new System.Windows.Forms.CheckBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod_karbar = new TextBoxtest.TxtProNet();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rd_har_do = new Telerik.WinControls.UI.RadRadioButton();
            this.rdo_moteghazi = new Telerik.WinControls.UI.RadRadioButton();
            this.rdo_malek = new Telerik.WinControls.UI.RadRadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdo_kol = new Telerik.WinControls.UI.RadRadioButton();
            this.rdo_maghazeh = new Telerik.WinControls.UI.RadRadioButton();
            this.rdo_zamin = new Telerik.WinControls.UI.RadRadioButton();
            this.rdo_melk = new Telerik.WinControls.UI.RadRadioButton();
            this.groupPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rd_har_do)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_moteghazi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_malek)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_kol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_maghazeh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_zamin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_melk)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupBox4);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(845, 692);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 35;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dg);
            this.groupBox4.Location = new System.Drawing.Point(15, 168);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(815, 509);
            this.groupBox4.TabIndex = 37;
            this.groupBox4.TabStop = false;
            // 
            // dg
            // 
            this.dg.BackColor = System.Drawing.Color.White;
            this.dg.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Font = new System.Drawing.Font("B Yekan", 9F);
            this.dg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg.Location = new System.Drawing.Point(3, 23);
            // 
            // dg
            // 
            this.dg.MasterTemplate.AllowAddNewRow = false;
            this.dg.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "sh_file";
            gridViewTextBoxColumn1.HeaderText = "شماره";
            gridViewTextBoxColumn1.Name = "sh_file";
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name_malek";
            gridViewTextBoxColumn2.HeaderText = "نام طرف";
            gridViewTextBoxColumn2.Name = "name_malek";
            gridViewTextBoxColumn2.Width = 200;
            gridViewTextBoxColumn3.AllowReorder = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "tel_malek";
            gridViewTextBoxColumn3.FormatString = "{0:#,###}";
            gridViewTextBoxColumn3.HeaderText = "تلفن";
            gridViewTextBoxColumn3.Name = "tel_malek";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "mob_malek";
            gridViewTextBoxColumn4.HeaderText = "موبایل";
            gridViewTextBoxColumn4.Name = "mob_malek";
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "noe_moameleh";
            gridViewTextBoxColumn5.HeaderText = "نوع معامله";
            gridViewTextBoxColumn5.Name = "noe_moameleh";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "adress_noe_factor";
            gridViewTextBoxColumn6.HeaderText = "آدرس";
            gridViewTextBoxColumn6.Name = "adress_noe_factor";
            gridViewTextBoxColumn6.Width = 200;
            this.dg.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dg.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dg.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dg.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dg.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dg.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dg.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg.MasterTemplate.EnableFiltering = true;
            this.dg.MasterTemplate.MultiSelect = true;
            this.dg.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.dg.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.Size = new System.Drawing.Size(809, 483);
            this.dg.TabIndex = 37;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_close);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txt_cod_karbar);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(15, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(815, 153);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو بر اساس";
            // 
            // chk_close
            // 
            this.chk_close.AutoSize = true;
            this.chk_close.Location = new System.Drawing.Point(385, 67);
            this.chk_close.Name = "chk_close";
            this.chk_close.Size = new System.Drawing.Size(196, 24);
            this.chk_close.TabIndex = 80;
            this.chk_close.Text = "فایل های بسته شده هم آورده شود";
            this.chk_close.UseVisualStyleBackColor = true;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(520, 36);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(61, 23);
            this.labelX7.TabIndex = 48;
            this.labelX7.Text = "کد کاربر:";
            // 
            // txt_cod_karbar
            // 
            // 
            // 
            // 
            this.txt_cod_karbar.AutoSprator = false;
            this.txt_cod_karbar.EnterToTab = true;
            this.txt_cod_karbar.EscToClose = true;
            this.txt_cod_karbar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_karbar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_karbar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_karbar.FocusTextSelect = true;
            this.txt_cod_karbar.Location = new System.Drawing.Point(414, 34);
            this.txt_cod_karbar.MessageEmptyShowDialog = false;
            this.txt_cod_karbar.MessegeEmpty = "";
            this.txt_cod_karbar.MessegeEmptyInFormRight = true;
            this.txt_cod_karbar.MessegeEmptyShowInForm = false;
            this.txt_cod_karbar.Name = "txt_cod_karbar";
            this.txt_cod_karbar.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_karbar.TabIndex = 47;
            this.txt_cod_karbar.TypeAllChar = true;
            this.txt_cod_karbar.TypeDateShamsi = false;
            this.txt_cod_karbar.TypeEnglishOnly = false;
            this.txt_cod_karbar.TypeFarsiOnly = false;
            this.txt_cod_karbar.TypeNumricOnly = false;
            this.txt_cod_karbar.TypeOtherChar = "";
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(138, 113);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this._btn_select.Size = new System.Drawing.Size(85, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 39;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Classic.Properties.Resources.chart1;
            this.pictureBox3.Location = new System.Drawing.Point(18, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(114, 114);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 38;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rd_har_do);
            this.groupBox3.Controls.Add(this.rdo_moteghazi);
            this.groupBox3.Controls.Add(this.rdo_malek);
            this.groupBox3.Location = new System.Drawing.Point(587, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(103, 120);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            // 
            // rd_har_do
            // 
            this.rd_har_do.Location = new System.Drawing.Point(44, 74);
            this.rd_har_do.Name = "rd_har_do";
            this.rd_har_do.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rd_har_do.Size = new System.Drawing.Size(47, 18);
            this.rd_har_do.TabIndex = 39;
            this.rd_har_do.Text = "هر دو";
            // 
            // rdo_moteghazi
            // 
            this.rdo_moteghazi.Location = new System.Drawing.Point(34, 50);
            this.rdo_moteghazi.Name = "rdo_moteghazi";
            this.rdo_moteghazi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_moteghazi.Size = new System.Drawing.Size(57, 18);
            this.rdo_moteghazi.TabIndex = 38;
            this.rdo_moteghazi.Text = "متقاضی";
            // 
            // rdo_malek
            // 
            this.rdo_malek.Location = new System.Drawing.Point(47, 26);
            this.rdo_malek.Name = "rdo_malek";
            this.rdo_malek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_malek.Size = new System.Drawing.Size(44, 18);
            this.rdo_malek.TabIndex = 37;
            this.rdo_malek.Text = "مالک";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdo_kol);
            this.groupBox2.Controls.Add(this.rdo_maghazeh);
            this.groupBox2.Controls.Add(this.rdo_zamin);
            this.groupBox2.Controls.Add(this.rdo_melk);
            this.groupBox2.Location = new System.Drawing.Point(696, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(103, 120);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            // 
            // rdo_kol
            // 
            this.rdo_kol.Location = new System.Drawing.Point(22, 96);
            this.rdo_kol.Name = "rdo_kol";
            this.rdo_kol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_kol.Size = new System.Drawing.Size(68, 18);
            this.rdo_kol.TabIndex = 40;
            this.rdo_kol.Text = "همه موارد";
            // 
            // rdo_maghazeh
            // 
            this.rdo_maghazeh.Location = new System.Drawing.Point(44, 74);
            this.rdo_maghazeh.Name = "rdo_maghazeh";
            this.rdo_maghazeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_maghazeh.Size = new System.Drawing.Size(46, 18);
            this.rdo_maghazeh.TabIndex = 39;
            this.rdo_maghazeh.Text = "مغازه";
            this.rdo_maghazeh.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdo_maghazeh_ToggleStateChanged);
            // 
            // rdo_zamin
            // 
            this.rdo_zamin.Location = new System.Drawing.Point(48, 50);
            this.rdo_zamin.Name = "rdo_zamin";
            this.rdo_zamin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_zamin.Size = new System.Drawing.Size(42, 18);
            this.rdo_zamin.TabIndex = 38;
            this.rdo_zamin.Text = "زمین";
            this.rdo_zamin.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdo_zamin_ToggleStateChanged);
            // 
            // rdo_melk
            // 
            this.rdo_melk.Location = new System.Drawing.Point(30, 26);
            this.rdo_melk.Name = "rdo_melk";
            this.rdo_melk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_melk.Size = new System.Drawing.Size(60, 18);
            this.rdo_melk.TabIndex = 37;
            this.rdo_melk.Text = "ساختمان";
            this.rdo_melk.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdo_melk_ToggleStateChanged);
            // 
            // frm_gozaresh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 692);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_gozaresh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش";
            this.Load += new System.EventHandler(this.gozaresh_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rd_har_do)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_moteghazi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_malek)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_kol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_maghazeh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_zamin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_melk)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private Telerik.WinControls.UI.RadRadioButton rd_har_do;
        private Telerik.WinControls.UI.RadRadioButton rdo_moteghazi;
        private Telerik.WinControls.UI.RadRadioButton rdo_malek;
        private Telerik.WinControls.UI.RadRadioButton rdo_kol;
        private Telerik.WinControls.UI.RadRadioButton rdo_maghazeh;
        private Telerik.WinControls.UI.RadRadioButton rdo_zamin;
        private Telerik.WinControls.UI.RadRadioButton rdo_melk;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.GroupBox groupBox4;
        private Telerik.WinControls.UI.RadGridView dg;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_cod_karbar;
        private System.Windows.Forms.CheckBox chk_close;
    }
}
