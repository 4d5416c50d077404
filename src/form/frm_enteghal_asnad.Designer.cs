namespace Classic.form
{
    partial class frm_enteghal_asnad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_enteghal_asnad));
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.lbl_des = new DevComponents.DotNetBar.LabelX();
            this.prog = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.chk_taf = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.lst_entekhabi = new System.Windows.Forms.ListBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_entekhabi = new TextBoxtest.TxtProNet();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.txt_ta_sh_sanad = new TextBoxtest.TxtProNet();
            this.txt_az_sh_sanad = new TextBoxtest.TxtProNet();
            this.chk_moien = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ribbonClientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ribbonClientPanel1.Controls.Add(this.lbl_des);
            this.ribbonClientPanel1.Controls.Add(this.prog);
            this.ribbonClientPanel1.Controls.Add(this.chk_moien);
            this.ribbonClientPanel1.Controls.Add(this.chk_taf);
            this.ribbonClientPanel1.Controls.Add(this.Btn_Exit_);
            this.ribbonClientPanel1.Controls.Add(this._btn_save);
            this.ribbonClientPanel1.Controls.Add(this.lst_entekhabi);
            this.ribbonClientPanel1.Controls.Add(this.labelX5);
            this.ribbonClientPanel1.Controls.Add(this.txt_entekhabi);
            this.ribbonClientPanel1.Controls.Add(this.labelX4);
            this.ribbonClientPanel1.Controls.Add(this.labelX2);
            this.ribbonClientPanel1.Controls.Add(this.labelX3);
            this.ribbonClientPanel1.Controls.Add(this.labelX1);
            this.ribbonClientPanel1.Controls.Add(this.txt_ta_date);
            this.ribbonClientPanel1.Controls.Add(this.txt_az_date);
            this.ribbonClientPanel1.Controls.Add(this.txt_ta_sh_sanad);
            this.ribbonClientPanel1.Controls.Add(this.txt_az_sh_sanad);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(387, 322);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.TabIndex = 0;
            // 
            // lbl_des
            // 
            this.lbl_des.BackColor = System.Drawing.Color.Transparent;
            this.lbl_des.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_des.Location = new System.Drawing.Point(8, 208);
            this.lbl_des.Name = "lbl_des";
            this.lbl_des.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_des.Size = new System.Drawing.Size(370, 23);
            this.lbl_des.TabIndex = 40;
            // 
            // prog
            // 
            this.prog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prog.Location = new System.Drawing.Point(8, 237);
            this.prog.Name = "prog";
            this.prog.Size = new System.Drawing.Size(370, 23);
            this.prog.TabIndex = 32;
            this.prog.Text = "progressBarX1";
            // 
            // chk_taf
            // 
            this.chk_taf.BackColor = System.Drawing.Color.Transparent;
            this.chk_taf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_taf.Location = new System.Drawing.Point(106, 266);
            this.chk_taf.Name = "chk_taf";
            this.chk_taf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_taf.Size = new System.Drawing.Size(269, 23);
            this.chk_taf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_taf.TabIndex = 29;
            this.chk_taf.Text = "سرفصل های تفصیلی دوره جاری از نو انتقال یابد";
            this.chk_taf.TextColor = System.Drawing.Color.WhiteSmoke;
            this.chk_taf.CheckedChanged += new System.EventHandler(this.Chk_taf_CheckedChanged);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 262);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 6;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.BackColor = System.Drawing.Color.Transparent;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(3, 126);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(84, 36);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 5;
            this._btn_save.Text = "انتخاب سال مالی";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // lst_entekhabi
            // 
            this.lst_entekhabi.FormattingEnabled = true;
            this.lst_entekhabi.ItemHeight = 20;
            this.lst_entekhabi.Location = new System.Drawing.Point(92, 76);
            this.lst_entekhabi.Name = "lst_entekhabi";
            this.lst_entekhabi.Size = new System.Drawing.Size(120, 124);
            this.lst_entekhabi.TabIndex = 28;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(218, 97);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(155, 23);
            this.labelX5.TabIndex = 27;
            this.labelX5.Text = "انتقال اسناد به صورت انتخابی :";
            // 
            // txt_entekhabi
            // 
            this.txt_entekhabi.AutoSprator = false;
            this.txt_entekhabi.EnterToTab = true;
            this.txt_entekhabi.EscToClose = true;
            this.txt_entekhabi.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_entekhabi.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_entekhabi.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_entekhabi.FocusTextSelect = true;
            this.txt_entekhabi.Location = new System.Drawing.Point(298, 126);
            this.txt_entekhabi.MessageEmptyShowDialog = false;
            this.txt_entekhabi.MessegeEmpty = "";
            this.txt_entekhabi.MessegeEmptyInFormRight = true;
            this.txt_entekhabi.MessegeEmptyShowInForm = false;
            this.txt_entekhabi.Name = "txt_entekhabi";
            this.txt_entekhabi.Size = new System.Drawing.Size(75, 27);
            this.txt_entekhabi.TabIndex = 4;
            this.txt_entekhabi.TypeAllChar = false;
            this.txt_entekhabi.TypeDateShamsi = false;
            this.txt_entekhabi.TypeEnglishOnly = false;
            this.txt_entekhabi.TypeFarsiOnly = false;
            this.txt_entekhabi.TypeNumricOnly = true;
            this.txt_entekhabi.TypeOtherChar = "";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(104, 47);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 25;
            this.labelX4.Text = "تا تاریخ سند :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(104, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "تا شماره سند :";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(298, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "از تاریخ سند :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(298, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "از شماره سند :";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = true;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new System.Drawing.Point(0, 45);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_date.TabIndex = 3;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            this.txt_ta_date.TextChanged += new System.EventHandler(this.Txt_ta_date_TextChanged);
            // 
            // txt_az_date
            // 
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = true;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(194, 43);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 27);
            this.txt_az_date.TabIndex = 2;
            this.txt_az_date.Text = "13__/__/__";
            this.txt_az_date.TypeAllChar = false;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.TypeEnglishOnly = false;
            this.txt_az_date.TypeFarsiOnly = false;
            this.txt_az_date.TypeNumricOnly = false;
            this.txt_az_date.TypeOtherChar = "";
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
            this.txt_ta_sh_sanad.Location = new System.Drawing.Point(0, 12);
            this.txt_ta_sh_sanad.MessageEmptyShowDialog = false;
            this.txt_ta_sh_sanad.MessegeEmpty = "";
            this.txt_ta_sh_sanad.MessegeEmptyInFormRight = true;
            this.txt_ta_sh_sanad.MessegeEmptyShowInForm = false;
            this.txt_ta_sh_sanad.Name = "txt_ta_sh_sanad";
            this.txt_ta_sh_sanad.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_sh_sanad.TabIndex = 1;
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
            this.txt_az_sh_sanad.Location = new System.Drawing.Point(194, 10);
            this.txt_az_sh_sanad.MessageEmptyShowDialog = false;
            this.txt_az_sh_sanad.MessegeEmpty = "";
            this.txt_az_sh_sanad.MessegeEmptyInFormRight = true;
            this.txt_az_sh_sanad.MessegeEmptyShowInForm = false;
            this.txt_az_sh_sanad.Name = "txt_az_sh_sanad";
            this.txt_az_sh_sanad.Size = new System.Drawing.Size(100, 27);
            this.txt_az_sh_sanad.TabIndex = 0;
            this.txt_az_sh_sanad.TypeAllChar = false;
            this.txt_az_sh_sanad.TypeDateShamsi = false;
            this.txt_az_sh_sanad.TypeEnglishOnly = false;
            this.txt_az_sh_sanad.TypeFarsiOnly = false;
            this.txt_az_sh_sanad.TypeNumricOnly = true;
            this.txt_az_sh_sanad.TypeOtherChar = "";
            // 
            // chk_moien
            // 
            this.chk_moien.BackColor = System.Drawing.Color.Transparent;
            this.chk_moien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_moien.Location = new System.Drawing.Point(109, 295);
            this.chk_moien.Name = "chk_moien";
            this.chk_moien.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_moien.Size = new System.Drawing.Size(269, 23);
            this.chk_moien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_moien.TabIndex = 29;
            this.chk_moien.Text = "سرفصل های معین دوره جاری از نو انتقال یابد";
            this.chk_moien.TextColor = System.Drawing.Color.WhiteSmoke;
            this.chk_moien.CheckedChanged += new System.EventHandler(this.Chk_taf_CheckedChanged);
            // 
            // frm_enteghal_asnad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(387, 322);
            this.Controls.Add(this.ribbonClientPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_enteghal_asnad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_enteghal_asnad_Load);
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ribbonClientPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private System.Windows.Forms.ListBox lst_entekhabi;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_entekhabi;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_az_date;
        private TextBoxtest.TxtProNet txt_ta_sh_sanad;
        private TextBoxtest.TxtProNet txt_az_sh_sanad;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_taf;
        private DevComponents.DotNetBar.Controls.ProgressBarX prog;
        private DevComponents.DotNetBar.LabelX lbl_des;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_moien;
    }
}
