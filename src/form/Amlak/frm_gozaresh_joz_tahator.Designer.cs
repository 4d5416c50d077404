namespace Classic.form.Amlak
{
    partial class frm_gozaresh_joz_tahator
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشپروندهانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.چاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod_karbar = new TextBoxtest.TxtProNet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmb_k_tahator_ba = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mohem_nist = new DevComponents.Editors.ComboItem();
            this.masaleh_sakhtemani = new DevComponents.Editors.ComboItem();
            this.mavad_ghazaei = new DevComponents.Editors.ComboItem();
            this.mashin_alat_sangin = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.sakhteman = new DevComponents.Editors.ComboItem();
            this.mashin_sabok = new DevComponents.Editors.ComboItem();
            this.farsh = new DevComponents.Editors.ComboItem();
            this.sang = new DevComponents.Editors.ComboItem();
            this.javaherat = new DevComponents.Editors.ComboItem();
            this.melk_tejari = new DevComponents.Editors.ComboItem();
            this.karkhane = new DevComponents.Editors.ComboItem();
            this.gheireh = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmb_k_noe_melk = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem226 = new DevComponents.Editors.ComboItem();
            this.bagh = new DevComponents.Editors.ComboItem();
            this.baghcheh = new DevComponents.Editors.ComboItem();
            this.zamin = new DevComponents.Editors.ComboItem();
            this.karkhaneh = new DevComponents.Editors.ComboItem();
            this.mostaghelat = new DevComponents.Editors.ComboItem();
            this.pelak_yek_darya = new DevComponents.Editors.ComboItem();
            this.pelak_dovom_darya = new DevComponents.Editors.ComboItem();
            this.pelak_yek_jangal = new DevComponents.Editors.ComboItem();
            this.pelak_dovom_jangal = new DevComponents.Editors.ComboItem();
            this.shahri = new DevComponents.Editors.ComboItem();
            this.rustaei = new DevComponents.Editors.ComboItem();
            this.labelX117 = new DevComponents.DotNetBar.LabelX();
            this.cmb_k_noe_zamin = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem269 = new DevComponents.Editors.ComboItem();
            this.comboItem270 = new DevComponents.Editors.ComboItem();
            this.comboItem271 = new DevComponents.Editors.ComboItem();
            this.comboItem272 = new DevComponents.Editors.ComboItem();
            this.labelX118 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txt_k_tanzimkonandeh = new TextBoxtest.TxtProNet();
            this.chk_k_close = new System.Windows.Forms.CheckBox();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.txt_k_adress_malek = new TextBoxtest.TxtProNet();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملیاتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(837, 24);
            this.menuStrip1.TabIndex = 41;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // عملیاتToolStripMenuItem
            // 
            this.عملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نمایشپروندهانتخابشدهToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.چاپToolStripMenuItem});
            this.عملیاتToolStripMenuItem.Name = "عملیاتToolStripMenuItem";
            this.عملیاتToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.عملیاتToolStripMenuItem.Text = "عملیات";
            // 
            // نمایشپروندهانتخابشدهToolStripMenuItem
            // 
            this.نمایشپروندهانتخابشدهToolStripMenuItem.Name = "نمایشپروندهانتخابشدهToolStripMenuItem";
            this.نمایشپروندهانتخابشدهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.نمایشپروندهانتخابشدهToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.نمایشپروندهانتخابشدهToolStripMenuItem.Text = "نمایش پرونده انتخاب شده";
            this.نمایشپروندهانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.نمایشپروندهانتخابشدهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(221, 22);
            this.toolStripMenuItem2.Text = "چاپ";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(218, 6);
            // 
            // چاپToolStripMenuItem
            // 
            this.چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            this.چاپToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.چاپToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.چاپToolStripMenuItem.Text = "خروج";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txt_cod_karbar);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(837, 157);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو بر اساس";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(227, 24);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(47, 23);
            this.labelX7.TabIndex = 50;
            this.labelX7.Text = "کد کاربر:";
            // 
            // txt_cod_karbar
            // 
            this.txt_cod_karbar.AutoSprator = false;
            this.txt_cod_karbar.EnterToTab = true;
            this.txt_cod_karbar.EscToClose = true;
            this.txt_cod_karbar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_karbar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_karbar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_karbar.FocusTextSelect = true;
            this.txt_cod_karbar.Location = new System.Drawing.Point(139, 23);
            this.txt_cod_karbar.MessageEmptyShowDialog = false;
            this.txt_cod_karbar.MessegeEmpty = "";
            this.txt_cod_karbar.MessegeEmptyInFormRight = true;
            this.txt_cod_karbar.MessegeEmptyShowInForm = false;
            this.txt_cod_karbar.Name = "txt_cod_karbar";
            this.txt_cod_karbar.Size = new System.Drawing.Size(88, 27);
            this.txt_cod_karbar.TabIndex = 49;
            this.txt_cod_karbar.TypeAllChar = true;
            this.txt_cod_karbar.TypeDateShamsi = false;
            this.txt_cod_karbar.TypeEnglishOnly = false;
            this.txt_cod_karbar.TypeFarsiOnly = false;
            this.txt_cod_karbar.TypeNumricOnly = false;
            this.txt_cod_karbar.TypeOtherChar = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmb_k_tahator_ba);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.cmb_k_noe_melk);
            this.groupBox3.Controls.Add(this.labelX117);
            this.groupBox3.Controls.Add(this.cmb_k_noe_zamin);
            this.groupBox3.Controls.Add(this.labelX118);
            this.groupBox3.Controls.Add(this.labelX21);
            this.groupBox3.Controls.Add(this.txt_k_tanzimkonandeh);
            this.groupBox3.Controls.Add(this.chk_k_close);
            this.groupBox3.Controls.Add(this.labelX70);
            this.groupBox3.Controls.Add(this.txt_k_adress_malek);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(290, 23);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(544, 131);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تهاتر";
            // 
            // cmb_k_tahator_ba
            // 
            this.cmb_k_tahator_ba.DisplayMember = "Text";
            this.cmb_k_tahator_ba.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_k_tahator_ba.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_k_tahator_ba.ForeColor = System.Drawing.Color.Black;
            this.cmb_k_tahator_ba.FormattingEnabled = true;
            this.cmb_k_tahator_ba.ItemHeight = 22;
            this.cmb_k_tahator_ba.Items.AddRange(new object[] {
            this.mohem_nist,
            this.masaleh_sakhtemani,
            this.mavad_ghazaei,
            this.mashin_alat_sangin,
            this.comboItem5,
            this.sakhteman,
            this.mashin_sabok,
            this.farsh,
            this.sang,
            this.javaherat,
            this.melk_tejari,
            this.karkhane,
            this.gheireh});
            this.cmb_k_tahator_ba.Location = new System.Drawing.Point(372, 52);
            this.cmb_k_tahator_ba.Name = "cmb_k_tahator_ba";
            this.cmb_k_tahator_ba.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_k_tahator_ba.Size = new System.Drawing.Size(97, 28);
            this.cmb_k_tahator_ba.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_k_tahator_ba.TabIndex = 119;
            this.cmb_k_tahator_ba.WatermarkText = "مهم نیست";
            // 
            // mohem_nist
            // 
            this.mohem_nist.Text = "مهم نیست";
            // 
            // masaleh_sakhtemani
            // 
            this.masaleh_sakhtemani.Text = "مصالح ساختمانی";
            // 
            // mavad_ghazaei
            // 
            this.mavad_ghazaei.Text = "مواد غذایی";
            // 
            // mashin_alat_sangin
            // 
            this.mashin_alat_sangin.Text = "ماشین آلات سنگین";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "زمین";
            // 
            // sakhteman
            // 
            this.sakhteman.Text = "ساختمان";
            // 
            // mashin_sabok
            // 
            this.mashin_sabok.Text = "ماشین سبک";
            // 
            // farsh
            // 
            this.farsh.Text = "فرش";
            // 
            // sang
            // 
            this.sang.Text = "سنگ";
            // 
            // javaherat
            // 
            this.javaherat.Text = "جواهرات";
            // 
            // melk_tejari
            // 
            this.melk_tejari.Text = "ملک تجاری";
            // 
            // karkhane
            // 
            this.karkhane.Text = "کارخانه";
            // 
            // gheireh
            // 
            this.gheireh.Text = "غیره";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(474, 55);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(49, 23);
            this.labelX1.TabIndex = 120;
            this.labelX1.Text = "تهاتر با:";
            // 
            // cmb_k_noe_melk
            // 
            this.cmb_k_noe_melk.DisplayMember = "Text";
            this.cmb_k_noe_melk.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_k_noe_melk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_k_noe_melk.ForeColor = System.Drawing.Color.Black;
            this.cmb_k_noe_melk.FormattingEnabled = true;
            this.cmb_k_noe_melk.ItemHeight = 22;
            this.cmb_k_noe_melk.Items.AddRange(new object[] {
            this.comboItem226,
            this.bagh,
            this.baghcheh,
            this.zamin,
            this.karkhaneh,
            this.mostaghelat,
            this.pelak_yek_darya,
            this.pelak_dovom_darya,
            this.pelak_yek_jangal,
            this.pelak_dovom_jangal,
            this.shahri,
            this.rustaei});
            this.cmb_k_noe_melk.Location = new System.Drawing.Point(206, 18);
            this.cmb_k_noe_melk.Name = "cmb_k_noe_melk";
            this.cmb_k_noe_melk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_k_noe_melk.Size = new System.Drawing.Size(94, 28);
            this.cmb_k_noe_melk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_k_noe_melk.TabIndex = 118;
            this.cmb_k_noe_melk.WatermarkText = "مهم نیست";
            // 
            // comboItem226
            // 
            this.comboItem226.Text = "مهم نیست";
            // 
            // bagh
            // 
            this.bagh.Text = "باغ";
            // 
            // baghcheh
            // 
            this.baghcheh.Text = "باغچه";
            // 
            // zamin
            // 
            this.zamin.Text = "زمین";
            // 
            // karkhaneh
            // 
            this.karkhaneh.Text = "کارخانه";
            // 
            // mostaghelat
            // 
            this.mostaghelat.Text = "مستغلات";
            // 
            // pelak_yek_darya
            // 
            this.pelak_yek_darya.Text = "پلاک یک دریا";
            // 
            // pelak_dovom_darya
            // 
            this.pelak_dovom_darya.Text = "پلاک دوم دریا";
            // 
            // pelak_yek_jangal
            // 
            this.pelak_yek_jangal.Text = "پلاک یک جنگل";
            // 
            // pelak_dovom_jangal
            // 
            this.pelak_dovom_jangal.Text = "پلاک دوم جنگل";
            // 
            // shahri
            // 
            this.shahri.Text = "شهری";
            // 
            // rustaei
            // 
            this.rustaei.Text = "روستایی";
            // 
            // labelX117
            // 
            this.labelX117.BackColor = System.Drawing.Color.Transparent;
            this.labelX117.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX117.Location = new System.Drawing.Point(304, 21);
            this.labelX117.Name = "labelX117";
            this.labelX117.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX117.Size = new System.Drawing.Size(50, 23);
            this.labelX117.TabIndex = 117;
            this.labelX117.Text = "نوع ملک:";
            // 
            // cmb_k_noe_zamin
            // 
            this.cmb_k_noe_zamin.DisplayMember = "Text";
            this.cmb_k_noe_zamin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_k_noe_zamin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_k_noe_zamin.ForeColor = System.Drawing.Color.Black;
            this.cmb_k_noe_zamin.FormattingEnabled = true;
            this.cmb_k_noe_zamin.ItemHeight = 22;
            this.cmb_k_noe_zamin.Items.AddRange(new object[] {
            this.comboItem269,
            this.comboItem270,
            this.comboItem271,
            this.comboItem272});
            this.cmb_k_noe_zamin.Location = new System.Drawing.Point(372, 18);
            this.cmb_k_noe_zamin.Name = "cmb_k_noe_zamin";
            this.cmb_k_noe_zamin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_k_noe_zamin.Size = new System.Drawing.Size(97, 28);
            this.cmb_k_noe_zamin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_k_noe_zamin.TabIndex = 115;
            this.cmb_k_noe_zamin.WatermarkText = "مهم نیست";
            // 
            // comboItem269
            // 
            this.comboItem269.Text = "مهم نیست";
            // 
            // comboItem270
            // 
            this.comboItem270.Text = "هکتاری";
            // 
            // comboItem271
            // 
            this.comboItem271.Text = "بزرگ";
            // 
            // comboItem272
            // 
            this.comboItem272.Text = "کوچک";
            // 
            // labelX118
            // 
            this.labelX118.BackColor = System.Drawing.Color.Transparent;
            this.labelX118.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX118.Location = new System.Drawing.Point(474, 21);
            this.labelX118.Name = "labelX118";
            this.labelX118.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX118.Size = new System.Drawing.Size(49, 23);
            this.labelX118.TabIndex = 116;
            this.labelX118.Text = "نوع زمین:";
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(136, 21);
            this.labelX21.Name = "labelX21";
            this.labelX21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX21.Size = new System.Drawing.Size(62, 23);
            this.labelX21.TabIndex = 114;
            this.labelX21.Text = "تنظیم کننده:";
            // 
            // txt_k_tanzimkonandeh
            // 
            this.txt_k_tanzimkonandeh.AutoSprator = false;
            this.txt_k_tanzimkonandeh.EnterToTab = true;
            this.txt_k_tanzimkonandeh.EscToClose = true;
            this.txt_k_tanzimkonandeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_k_tanzimkonandeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_k_tanzimkonandeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_k_tanzimkonandeh.FocusTextSelect = true;
            this.txt_k_tanzimkonandeh.Location = new System.Drawing.Point(33, 19);
            this.txt_k_tanzimkonandeh.MessageEmptyShowDialog = false;
            this.txt_k_tanzimkonandeh.MessegeEmpty = "";
            this.txt_k_tanzimkonandeh.MessegeEmptyInFormRight = true;
            this.txt_k_tanzimkonandeh.MessegeEmptyShowInForm = false;
            this.txt_k_tanzimkonandeh.Name = "txt_k_tanzimkonandeh";
            this.txt_k_tanzimkonandeh.Size = new System.Drawing.Size(97, 27);
            this.txt_k_tanzimkonandeh.TabIndex = 113;
            this.txt_k_tanzimkonandeh.TypeAllChar = false;
            this.txt_k_tanzimkonandeh.TypeDateShamsi = false;
            this.txt_k_tanzimkonandeh.TypeEnglishOnly = false;
            this.txt_k_tanzimkonandeh.TypeFarsiOnly = false;
            this.txt_k_tanzimkonandeh.TypeNumricOnly = true;
            this.txt_k_tanzimkonandeh.TypeOtherChar = "";
            // 
            // chk_k_close
            // 
            this.chk_k_close.AutoSize = true;
            this.chk_k_close.Location = new System.Drawing.Point(158, 57);
            this.chk_k_close.Name = "chk_k_close";
            this.chk_k_close.Size = new System.Drawing.Size(196, 24);
            this.chk_k_close.TabIndex = 79;
            this.chk_k_close.Text = "فایل های بسته شده هم آورده شود";
            this.chk_k_close.UseVisualStyleBackColor = true;
            // 
            // labelX70
            // 
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Location = new System.Drawing.Point(474, 87);
            this.labelX70.Name = "labelX70";
            this.labelX70.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX70.Size = new System.Drawing.Size(61, 27);
            this.labelX70.TabIndex = 75;
            this.labelX70.Text = "آدرس ملک:";
            // 
            // txt_k_adress_malek
            // 
            this.txt_k_adress_malek.AutoSprator = false;
            this.txt_k_adress_malek.EnterToTab = true;
            this.txt_k_adress_malek.EscToClose = true;
            this.txt_k_adress_malek.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_k_adress_malek.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_k_adress_malek.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_k_adress_malek.FocusTextSelect = true;
            this.txt_k_adress_malek.Location = new System.Drawing.Point(6, 87);
            this.txt_k_adress_malek.MessageEmptyShowDialog = false;
            this.txt_k_adress_malek.MessegeEmpty = "";
            this.txt_k_adress_malek.MessegeEmptyInFormRight = true;
            this.txt_k_adress_malek.MessegeEmptyShowInForm = false;
            this.txt_k_adress_malek.Name = "txt_k_adress_malek";
            this.txt_k_adress_malek.Size = new System.Drawing.Size(463, 27);
            this.txt_k_adress_malek.TabIndex = 74;
            this.txt_k_adress_malek.TypeAllChar = true;
            this.txt_k_adress_malek.TypeDateShamsi = false;
            this.txt_k_adress_malek.TypeEnglishOnly = false;
            this.txt_k_adress_malek.TypeFarsiOnly = false;
            this.txt_k_adress_malek.TypeNumricOnly = false;
            this.txt_k_adress_malek.TypeOtherChar = "";
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this._btn_select.Location = new System.Drawing.Point(139, 56);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this._btn_select.Size = new System.Drawing.Size(86, 35);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 39;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Classic.Properties.Resources._3_7;
            this.pictureBox3.Location = new System.Drawing.Point(12, 20);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(121, 121);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 38;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dg);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 187);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(837, 505);
            this.groupBox4.TabIndex = 43;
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
            // 
            // 
            this.dg.MasterTemplate.AllowAddNewRow = false;
            this.dg.MasterTemplate.AllowColumnReorder = false;
            this.dg.MasterTemplate.AllowEditRow = false;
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
            gridViewTextBoxColumn5.FieldName = "adress_noe_factor";
            gridViewTextBoxColumn5.HeaderText = "آدرس";
            gridViewTextBoxColumn5.Name = "adress_noe_factor";
            gridViewTextBoxColumn5.Width = 420;
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            this.dg.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg.MasterTemplate.EnableFiltering = true;
            this.dg.MasterTemplate.MultiSelect = true;
            this.dg.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Count;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0}";
            gridViewSummaryItem1.Name = "mab_kol";
            this.dg.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1}));
            this.dg.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.Size = new System.Drawing.Size(831, 479);
            this.dg.TabIndex = 37;
            // 
            // frm_gozaresh_joz_tahator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 692);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_gozaresh_joz_tahator";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش تهاتر";
            this.Load += new System.EventHandler(this.frm_gozaresh_joz_tahator_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem عملیاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشپروندهانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_cod_karbar;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_k_noe_melk;
        private DevComponents.Editors.ComboItem comboItem226;
        private DevComponents.Editors.ComboItem bagh;
        private DevComponents.Editors.ComboItem baghcheh;
        private DevComponents.Editors.ComboItem zamin;
        private DevComponents.Editors.ComboItem karkhaneh;
        private DevComponents.Editors.ComboItem mostaghelat;
        private DevComponents.Editors.ComboItem pelak_yek_darya;
        private DevComponents.Editors.ComboItem pelak_dovom_darya;
        private DevComponents.Editors.ComboItem pelak_yek_jangal;
        private DevComponents.Editors.ComboItem pelak_dovom_jangal;
        private DevComponents.Editors.ComboItem shahri;
        private DevComponents.Editors.ComboItem rustaei;
        private DevComponents.DotNetBar.LabelX labelX117;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_k_noe_zamin;
        private DevComponents.Editors.ComboItem comboItem269;
        private DevComponents.Editors.ComboItem comboItem270;
        private DevComponents.Editors.ComboItem comboItem271;
        private DevComponents.Editors.ComboItem comboItem272;
        private DevComponents.DotNetBar.LabelX labelX118;
        private DevComponents.DotNetBar.LabelX labelX21;
        private TextBoxtest.TxtProNet txt_k_tanzimkonandeh;
        private System.Windows.Forms.CheckBox chk_k_close;
        private DevComponents.DotNetBar.LabelX labelX70;
        private TextBoxtest.TxtProNet txt_k_adress_malek;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_k_tahator_ba;
        private DevComponents.Editors.ComboItem mohem_nist;
        private DevComponents.Editors.ComboItem masaleh_sakhtemani;
        private DevComponents.Editors.ComboItem mavad_ghazaei;
        private DevComponents.Editors.ComboItem mashin_alat_sangin;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.GroupBox groupBox4;
        private Telerik.WinControls.UI.RadGridView dg;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem sakhteman;
        private DevComponents.Editors.ComboItem mashin_sabok;
        private DevComponents.Editors.ComboItem farsh;
        private DevComponents.Editors.ComboItem sang;
        private DevComponents.Editors.ComboItem javaherat;
        private DevComponents.Editors.ComboItem melk_tejari;
        private DevComponents.Editors.ComboItem karkhane;
        private DevComponents.Editors.ComboItem gheireh;
    }
}
