namespace Classic.form
{
    partial class frm_update_cod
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_update_cod));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_old_cod = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_new_cod = new TextBoxtest.TxtProNet();
            this._btn_edit = new DevComponents.DotNetBar.ButtonX();
            this.lbl_new_cod = new DevComponents.DotNetBar.LabelX();
            this.lbl_old_cod = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this._btn_add = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(326, 39);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "سرفصل :";
            // 
            // txt_old_cod
            // 
            this.txt_old_cod.AutoSprator = false;
            this.txt_old_cod.EnterToTab = true;
            this.txt_old_cod.EscToClose = true;
            this.txt_old_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_old_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_old_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_old_cod.FocusTextSelect = true;
            this.txt_old_cod.Location = new System.Drawing.Point(157, 37);
            this.txt_old_cod.MessageEmptyShowDialog = false;
            this.txt_old_cod.MessegeEmpty = "";
            this.txt_old_cod.MessegeEmptyInFormRight = true;
            this.txt_old_cod.MessegeEmptyShowInForm = false;
            this.txt_old_cod.Name = "txt_old_cod";
            this.txt_old_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_old_cod.TabIndex = 0;
            this.txt_old_cod.TypeAllChar = false;
            this.txt_old_cod.TypeDateShamsi = false;
            this.txt_old_cod.TypeEnglishOnly = false;
            this.txt_old_cod.TypeFarsiOnly = false;
            this.txt_old_cod.TypeNumricOnly = true;
            this.txt_old_cod.TypeOtherChar = "";
            this.txt_old_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_old_cod_KeyDown);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(277, 72);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(124, 23);
            this.labelX2.TabIndex = 27;
            this.labelX2.Text = "تبدیل شود به سرفصل :";
            // 
            // txt_new_cod
            // 
            this.txt_new_cod.AutoSprator = false;
            this.txt_new_cod.EnterToTab = true;
            this.txt_new_cod.EscToClose = true;
            this.txt_new_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_new_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_new_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_new_cod.FocusTextSelect = true;
            this.txt_new_cod.Location = new System.Drawing.Point(157, 70);
            this.txt_new_cod.MessageEmptyShowDialog = false;
            this.txt_new_cod.MessegeEmpty = "";
            this.txt_new_cod.MessegeEmptyInFormRight = true;
            this.txt_new_cod.MessegeEmptyShowInForm = false;
            this.txt_new_cod.Name = "txt_new_cod";
            this.txt_new_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_new_cod.TabIndex = 1;
            this.txt_new_cod.TypeAllChar = false;
            this.txt_new_cod.TypeDateShamsi = false;
            this.txt_new_cod.TypeEnglishOnly = false;
            this.txt_new_cod.TypeFarsiOnly = false;
            this.txt_new_cod.TypeNumricOnly = true;
            this.txt_new_cod.TypeOtherChar = "";
            this.txt_new_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_new_cod_KeyDown);
            // 
            // _btn_edit
            // 
            this._btn_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_edit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_edit.Image = ((System.Drawing.Image)(resources.GetObject("_btn_edit.Image")));
            this._btn_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_edit.ImageTextSpacing = 5;
            this._btn_edit.Location = new System.Drawing.Point(221, 118);
            this._btn_edit.Name = "_btn_edit";
            this._btn_edit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this._btn_edit.Size = new System.Drawing.Size(180, 27);
            this._btn_edit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_edit.TabIndex = 2;
            this._btn_edit.Text = "تبــــدیــــل کــــــــــــد";
            this._btn_edit.Click += new System.EventHandler(this._btn_edit_Click);
            // 
            // lbl_new_cod
            // 
            this.lbl_new_cod.BackColor = System.Drawing.Color.Transparent;
            this.lbl_new_cod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_new_cod.Location = new System.Drawing.Point(27, 72);
            this.lbl_new_cod.Name = "lbl_new_cod";
            this.lbl_new_cod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_new_cod.Size = new System.Drawing.Size(124, 23);
            this.lbl_new_cod.TabIndex = 29;
            // 
            // lbl_old_cod
            // 
            this.lbl_old_cod.BackColor = System.Drawing.Color.Transparent;
            this.lbl_old_cod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_old_cod.Location = new System.Drawing.Point(27, 39);
            this.lbl_old_cod.Name = "lbl_old_cod";
            this.lbl_old_cod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_old_cod.Size = new System.Drawing.Size(124, 23);
            this.lbl_old_cod.TabIndex = 28;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 118);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 4;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX3.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX3.Location = new System.Drawing.Point(-2, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(403, 23);
            this.labelX3.TabIndex = 30;
            this.labelX3.Text = "برای انتخاب سرفصل مورد نظر کافیست در کادر مربوطه از کلید اینتــــر استفـــاده کنــــید";
            // 
            // _btn_add
            // 
            this._btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_add.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_add.ImageTextSpacing = 14;
            this._btn_add.Location = new System.Drawing.Point(76, 118);
            this._btn_add.Name = "_btn_add";
            this._btn_add.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this._btn_add.Size = new System.Drawing.Size(87, 27);
            this._btn_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_add.TabIndex = 3;
            this._btn_add.Text = "تعریف سرفصل";
            this._btn_add.Tooltip = "در صورتیکه کد جدیدی میخواهید تعریف کنید از این دکمه استفاده کنید";
            this._btn_add.Click += new System.EventHandler(this._btn_add_Click);
            // 
            // frm_update_cod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 149);
            this.ControlBox = false;
            this.Controls.Add(this._btn_add);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this.lbl_new_cod);
            this.Controls.Add(this.lbl_old_cod);
            this.Controls.Add(this._btn_edit);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txt_new_cod);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txt_old_cod);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_update_cod";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تبدیل";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_old_cod;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_new_cod;
        private DevComponents.DotNetBar.ButtonX _btn_edit;
        private DevComponents.DotNetBar.LabelX lbl_new_cod;
        private DevComponents.DotNetBar.LabelX lbl_old_cod;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX _btn_add;
    }
}
