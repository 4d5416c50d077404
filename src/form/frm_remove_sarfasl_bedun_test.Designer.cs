namespace Classic.form
{
    partial class frm_remove_sarfasl_bedun_test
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_remove_sarfasl_bedun_test));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rd_col = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_moin = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_taf = new Telerik.WinControls.UI.RadRadioButton();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod = new TextBoxtest.TxtProNet();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rd_col)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_moin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_taf)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this.lbl_name);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_cod);
            this.groupPanel1.Controls.Add(this.rd_taf);
            this.groupPanel1.Controls.Add(this.rd_moin);
            this.groupPanel1.Controls.Add(this.rd_col);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(337, 183);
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
            // rd_col
            // 
            this.rd_col.Location = new System.Drawing.Point(47, 216);
            this.rd_col.Name = "rd_col";
            this.rd_col.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rd_col.Size = new System.Drawing.Size(85, 18);
            this.rd_col.TabIndex = 37;
            this.rd_col.TabStop = false;
            this.rd_col.Text = "سرفصــــــل کل";
            this.rd_col.Visible = false;
            // 
            // rd_moin
            // 
            this.rd_moin.Location = new System.Drawing.Point(36, 246);
            this.rd_moin.Name = "rd_moin";
            this.rd_moin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rd_moin.Size = new System.Drawing.Size(96, 18);
            this.rd_moin.TabIndex = 38;
            this.rd_moin.TabStop = false;
            this.rd_moin.Text = "سرفصــــــل معین";
            this.rd_moin.Visible = false;
            // 
            // rd_taf
            // 
            this.rd_taf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rd_taf.Location = new System.Drawing.Point(212, 4);
            this.rd_taf.Name = "rd_taf";
            this.rd_taf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rd_taf.Size = new System.Drawing.Size(104, 18);
            this.rd_taf.TabIndex = 39;
            this.rd_taf.Text = "سرفصــــــل تفصیل";
            this.rd_taf.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(185, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(122, 24);
            this.labelX1.TabIndex = 41;
            this.labelX1.Text = "کـــــــــــــــــد سرفصل :";
            // 
            // txt_cod
            // 
            this.txt_cod.AutoSprator = false;
            this.txt_cod.EnterToTab = true;
            this.txt_cod.EscToClose = true;
            this.txt_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod.FocusTextSelect = true;
            this.txt_cod.Location = new System.Drawing.Point(185, 58);
            this.txt_cod.MaxLength = 8;
            this.txt_cod.MessageEmptyShowDialog = false;
            this.txt_cod.MessegeEmpty = "";
            this.txt_cod.MessegeEmptyInFormRight = true;
            this.txt_cod.MessegeEmptyShowInForm = false;
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.Size = new System.Drawing.Size(122, 27);
            this.txt_cod.TabIndex = 0;
            this.txt_cod.TypeAllChar = false;
            this.txt_cod.TypeDateShamsi = false;
            this.txt_cod.TypeEnglishOnly = false;
            this.txt_cod.TypeFarsiOnly = false;
            this.txt_cod.TypeNumricOnly = true;
            this.txt_cod.TypeOtherChar = "";
            this.txt_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_cod_KeyDown);
            this.txt_cod.Leave += new System.EventHandler(this.Txt_cod_Leave);
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.Location = new System.Drawing.Point(100, 131);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name.Size = new System.Drawing.Size(207, 24);
            this.lbl_name.TabIndex = 1;
            this.lbl_name.Text = "کـــــــــــــــــد سرفصل :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 141);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 42;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // frm_remove_sarfasl_bedun_test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 183);
            this.ControlBox = false;
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_remove_sarfasl_bedun_test";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_remove_sarfasl_bedun_test";
            this.Load += new System.EventHandler(this.Frm_remove_sarfasl_bedun_test_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rd_col)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_moin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_taf)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Telerik.WinControls.UI.RadRadioButton rd_taf;
        private Telerik.WinControls.UI.RadRadioButton rd_moin;
        private Telerik.WinControls.UI.RadRadioButton rd_col;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_cod;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
    }
}
