namespace Classic.form
{
    partial class frm_sabt_mojaddad_aghlam_baz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sabt_mojaddad_aghlam_baz));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this._btn_add = new DevComponents.DotNetBar.ButtonX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.btn_vosol_bed = new DevComponents.DotNetBar.ButtonX();
            this.btn_add_bes = new DevComponents.DotNetBar.ButtonX();
            this.btn_vosol_bes = new DevComponents.DotNetBar.ButtonX();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.textBox1);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.btn_vosol_bes);
            this.groupPanel1.Controls.Add(this.btn_add_bes);
            this.groupPanel1.Controls.Add(this.btn_vosol_bed);
            this.groupPanel1.Controls.Add(this._btn_add);
            this.groupPanel1.Controls.Add(this._btn_delete);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(305, 319);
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
            this.groupPanel1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Turquoise;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX1.Location = new System.Drawing.Point(10, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(289, 25);
            this.labelX1.TabIndex = 38;
            this.labelX1.Text = "هشـــــــــــــــــــــدار :";
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _btn_add
            // 
            this._btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btn_add.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add.Image")));
            this._btn_add.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this._btn_add.ImageTextSpacing = 14;
            this._btn_add.Location = new System.Drawing.Point(53, 147);
            this._btn_add.Name = "_btn_add";
            this._btn_add.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this._btn_add.Size = new System.Drawing.Size(246, 27);
            this._btn_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this._btn_add.TabIndex = 1;
            this._btn_add.Text = "ثبت اسنادی که ماهیت بدهکار دارند";
            this._btn_add.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this._btn_add.Click += new System.EventHandler(this._btn_add_Click);
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(53, 117);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this._btn_delete.Size = new System.Drawing.Size(246, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this._btn_delete.TabIndex = 0;
            this._btn_delete.Text = "حذف چک از سیستم خزانه";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 276);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(299, 37);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 35;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 3);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Btn_Exit_.TabIndex = 0;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // btn_vosol_bed
            // 
            this.btn_vosol_bed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_vosol_bed.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_vosol_bed.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_vosol_bed.Image = ((System.Drawing.Image)(resources.GetObject("btn_vosol_bed.Image")));
            this.btn_vosol_bed.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_vosol_bed.ImageTextSpacing = 14;
            this.btn_vosol_bed.Location = new System.Drawing.Point(53, 177);
            this.btn_vosol_bed.Name = "btn_vosol_bed";
            this.btn_vosol_bed.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_vosol_bed.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlB);
            this.btn_vosol_bed.Size = new System.Drawing.Size(246, 27);
            this.btn_vosol_bed.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_vosol_bed.TabIndex = 1;
            this.btn_vosol_bed.Text = "وصول اسنادی که ماهیت بدهکار دارند";
            this.btn_vosol_bed.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btn_vosol_bed.Click += new System.EventHandler(this.Btn_vosol_bed_Click);
            // 
            // btn_add_bes
            // 
            this.btn_add_bes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add_bes.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_add_bes.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_add_bes.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_bes.Image")));
            this.btn_add_bes.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_add_bes.ImageTextSpacing = 14;
            this.btn_add_bes.Location = new System.Drawing.Point(53, 207);
            this.btn_add_bes.Name = "btn_add_bes";
            this.btn_add_bes.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_add_bes.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlE);
            this.btn_add_bes.Size = new System.Drawing.Size(246, 27);
            this.btn_add_bes.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_add_bes.TabIndex = 1;
            this.btn_add_bes.Text = "ثبت اسنادی که ماهیت بستانکار دارند";
            this.btn_add_bes.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btn_add_bes.Click += new System.EventHandler(this.Btn_add_bes_Click);
            // 
            // btn_vosol_bes
            // 
            this.btn_vosol_bes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_vosol_bes.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_vosol_bes.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_vosol_bes.Image = ((System.Drawing.Image)(resources.GetObject("btn_vosol_bes.Image")));
            this.btn_vosol_bes.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_vosol_bes.ImageTextSpacing = 14;
            this.btn_vosol_bes.Location = new System.Drawing.Point(53, 237);
            this.btn_vosol_bes.Name = "btn_vosol_bes";
            this.btn_vosol_bes.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_vosol_bes.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlG);
            this.btn_vosol_bes.Size = new System.Drawing.Size(246, 27);
            this.btn_vosol_bes.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_vosol_bes.TabIndex = 1;
            this.btn_vosol_bes.Text = "وصول اسنادی که ماهیت بستانکار دارند";
            this.btn_vosol_bes.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btn_vosol_bes.Click += new System.EventHandler(this.Btn_vosol_bes_Click);
            // 
            // textBox1
            // 
            this.textBox1.ForeColor = System.Drawing.Color.Red;
            this.textBox1.Location = new System.Drawing.Point(9, 37);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(290, 77);
            this.textBox1.TabIndex = 39;
            this.textBox1.Text = "حتما قبل از اضافه کردن مجدد چک به سیستم خزانه  ، ابتدا دکمه حذف چک از سیستم خزا" +
    "نه را بزنید در غیر اینصورت مجددا اسناد ثبت میگردد";
            // 
            // frm_sabt_mojaddad_aghlam_baz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 319);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_sabt_mojaddad_aghlam_baz";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت مجدد اسناد مالی در خزانه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_sabt_mojaddad_aghlam_baz_FormClosing);
            this.Load += new System.EventHandler(this.Frm_sabt_mojaddad_aghlam_baz_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_add;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btn_vosol_bes;
        private DevComponents.DotNetBar.ButtonX btn_add_bes;
        private DevComponents.DotNetBar.ButtonX btn_vosol_bed;
        private System.Windows.Forms.TextBox textBox1;
    }
}
