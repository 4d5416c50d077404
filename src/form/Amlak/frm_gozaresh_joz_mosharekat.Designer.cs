namespace Classic.form.Amlak
{
    partial class frm_gozaresh_joz_mosharekat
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
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_k_ta_metrazh_mazad_tarakom = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_k_az_sath_eshghal = new TextBoxtest.TxtProNet();
            this.labelX122 = new DevComponents.DotNetBar.LabelX();
            this.txt_k_az_metrazh_mazad_tarakom = new TextBoxtest.TxtProNet();
            this.labelX116 = new DevComponents.DotNetBar.LabelX();
            this.txt_k_masahat_zamin = new TextBoxtest.TxtProNet();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.txt_k_darsad_mosharekat_malek_zamin = new TextBoxtest.TxtProNet();
            this.lbl2 = new DevComponents.DotNetBar.LabelX();
            this.txt_k_darsad_mosharekat_sazandeh = new TextBoxtest.TxtProNet();
            this.lbl1 = new DevComponents.DotNetBar.LabelX();
            this.txt_k_ta_sath_eshghal = new TextBoxtest.TxtProNet();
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
            this.menuStrip1.Size = new System.Drawing.Size(857, 24);
            this.menuStrip1.TabIndex = 40;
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
            this.چاپToolStripMenuItem.Click += new System.EventHandler(this.چاپToolStripMenuItem_Click);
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
            this.groupBox1.Size = new System.Drawing.Size(857, 224);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو بر اساس";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(95, 147);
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
            this.txt_cod_karbar.Location = new System.Drawing.Point(7, 146);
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
            this.groupBox3.Controls.Add(this.labelX2);
            this.groupBox3.Controls.Add(this.txt_k_ta_metrazh_mazad_tarakom);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.txt_k_az_sath_eshghal);
            this.groupBox3.Controls.Add(this.labelX122);
            this.groupBox3.Controls.Add(this.txt_k_az_metrazh_mazad_tarakom);
            this.groupBox3.Controls.Add(this.labelX116);
            this.groupBox3.Controls.Add(this.txt_k_masahat_zamin);
            this.groupBox3.Controls.Add(this.labelX27);
            this.groupBox3.Controls.Add(this.txt_k_darsad_mosharekat_malek_zamin);
            this.groupBox3.Controls.Add(this.lbl2);
            this.groupBox3.Controls.Add(this.txt_k_darsad_mosharekat_sazandeh);
            this.groupBox3.Controls.Add(this.lbl1);
            this.groupBox3.Controls.Add(this.txt_k_ta_sath_eshghal);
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
            this.groupBox3.Location = new System.Drawing.Point(283, 23);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(571, 198);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "مشارکت";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(267, 82);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(104, 23);
            this.labelX2.TabIndex = 154;
            this.labelX2.Text = "تا متراژ مازاد تراکم:";
            // 
            // txt_k_ta_metrazh_mazad_tarakom
            // 
            this.txt_k_ta_metrazh_mazad_tarakom.AutoSprator = false;
            this.txt_k_ta_metrazh_mazad_tarakom.EnterToTab = true;
            this.txt_k_ta_metrazh_mazad_tarakom.EscToClose = true;
            this.txt_k_ta_metrazh_mazad_tarakom.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_k_ta_metrazh_mazad_tarakom.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_k_ta_metrazh_mazad_tarakom.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_k_ta_metrazh_mazad_tarakom.FocusTextSelect = true;
            this.txt_k_ta_metrazh_mazad_tarakom.Location = new System.Drawing.Point(219, 81);
            this.txt_k_ta_metrazh_mazad_tarakom.MessageEmptyShowDialog = false;
            this.txt_k_ta_metrazh_mazad_tarakom.MessegeEmpty = "";
            this.txt_k_ta_metrazh_mazad_tarakom.MessegeEmptyInFormRight = true;
            this.txt_k_ta_metrazh_mazad_tarakom.MessegeEmptyShowInForm = false;
            this.txt_k_ta_metrazh_mazad_tarakom.Name = "txt_k_ta_metrazh_mazad_tarakom";
            this.txt_k_ta_metrazh_mazad_tarakom.Size = new System.Drawing.Size(29, 27);
            this.txt_k_ta_metrazh_mazad_tarakom.TabIndex = 153;
            this.txt_k_ta_metrazh_mazad_tarakom.TypeAllChar = false;
            this.txt_k_ta_metrazh_mazad_tarakom.TypeDateShamsi = false;
            this.txt_k_ta_metrazh_mazad_tarakom.TypeEnglishOnly = false;
            this.txt_k_ta_metrazh_mazad_tarakom.TypeFarsiOnly = false;
            this.txt_k_ta_metrazh_mazad_tarakom.TypeNumricOnly = true;
            this.txt_k_ta_metrazh_mazad_tarakom.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(425, 51);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(117, 23);
            this.labelX1.TabIndex = 152;
            this.labelX1.Text = "از سطح اشغال به درصد:";
            // 
            // txt_k_az_sath_eshghal
            // 
            this.txt_k_az_sath_eshghal.AutoSprator = false;
            this.txt_k_az_sath_eshghal.EnterToTab = true;
            this.txt_k_az_sath_eshghal.EscToClose = true;
            this.txt_k_az_sath_eshghal.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_k_az_sath_eshghal.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_k_az_sath_eshghal.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_k_az_sath_eshghal.FocusTextSelect = true;
            this.txt_k_az_sath_eshghal.Location = new System.Drawing.Point(390, 49);
            this.txt_k_az_sath_eshghal.MessageEmptyShowDialog = false;
            this.txt_k_az_sath_eshghal.MessegeEmpty = "";
            this.txt_k_az_sath_eshghal.MessegeEmptyInFormRight = true;
            this.txt_k_az_sath_eshghal.MessegeEmptyShowInForm = false;
            this.txt_k_az_sath_eshghal.Name = "txt_k_az_sath_eshghal";
            this.txt_k_az_sath_eshghal.Size = new System.Drawing.Size(29, 27);
            this.txt_k_az_sath_eshghal.TabIndex = 151;
            this.txt_k_az_sath_eshghal.TypeAllChar = false;
            this.txt_k_az_sath_eshghal.TypeDateShamsi = false;
            this.txt_k_az_sath_eshghal.TypeEnglishOnly = false;
            this.txt_k_az_sath_eshghal.TypeFarsiOnly = false;
            this.txt_k_az_sath_eshghal.TypeNumricOnly = true;
            this.txt_k_az_sath_eshghal.TypeOtherChar = "";
            // 
            // labelX122
            // 
            this.labelX122.BackColor = System.Drawing.Color.Transparent;
            this.labelX122.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX122.Location = new System.Drawing.Point(425, 80);
            this.labelX122.Name = "labelX122";
            this.labelX122.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX122.Size = new System.Drawing.Size(104, 23);
            this.labelX122.TabIndex = 144;
            this.labelX122.Text = "از متراژ مازاد تراکم:";
            // 
            // txt_k_az_metrazh_mazad_tarakom
            // 
            this.txt_k_az_metrazh_mazad_tarakom.AutoSprator = false;
            this.txt_k_az_metrazh_mazad_tarakom.EnterToTab = true;
            this.txt_k_az_metrazh_mazad_tarakom.EscToClose = true;
            this.txt_k_az_metrazh_mazad_tarakom.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_k_az_metrazh_mazad_tarakom.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_k_az_metrazh_mazad_tarakom.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_k_az_metrazh_mazad_tarakom.FocusTextSelect = true;
            this.txt_k_az_metrazh_mazad_tarakom.Location = new System.Drawing.Point(390, 78);
            this.txt_k_az_metrazh_mazad_tarakom.MessageEmptyShowDialog = false;
            this.txt_k_az_metrazh_mazad_tarakom.MessegeEmpty = "";
            this.txt_k_az_metrazh_mazad_tarakom.MessegeEmptyInFormRight = true;
            this.txt_k_az_metrazh_mazad_tarakom.MessegeEmptyShowInForm = false;
            this.txt_k_az_metrazh_mazad_tarakom.Name = "txt_k_az_metrazh_mazad_tarakom";
            this.txt_k_az_metrazh_mazad_tarakom.Size = new System.Drawing.Size(29, 27);
            this.txt_k_az_metrazh_mazad_tarakom.TabIndex = 143;
            this.txt_k_az_metrazh_mazad_tarakom.TypeAllChar = false;
            this.txt_k_az_metrazh_mazad_tarakom.TypeDateShamsi = false;
            this.txt_k_az_metrazh_mazad_tarakom.TypeEnglishOnly = false;
            this.txt_k_az_metrazh_mazad_tarakom.TypeFarsiOnly = false;
            this.txt_k_az_metrazh_mazad_tarakom.TypeNumricOnly = true;
            this.txt_k_az_metrazh_mazad_tarakom.TypeOtherChar = "";
            // 
            // labelX116
            // 
            this.labelX116.BackColor = System.Drawing.Color.Transparent;
            this.labelX116.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX116.Location = new System.Drawing.Point(147, 53);
            this.labelX116.Name = "labelX116";
            this.labelX116.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX116.Size = new System.Drawing.Size(69, 23);
            this.labelX116.TabIndex = 142;
            this.labelX116.Text = "مساحت زمین:";
            // 
            // txt_k_masahat_zamin
            // 
            this.txt_k_masahat_zamin.AutoSprator = false;
            this.txt_k_masahat_zamin.EnterToTab = true;
            this.txt_k_masahat_zamin.EscToClose = true;
            this.txt_k_masahat_zamin.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_k_masahat_zamin.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_k_masahat_zamin.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_k_masahat_zamin.FocusTextSelect = true;
            this.txt_k_masahat_zamin.Location = new System.Drawing.Point(44, 51);
            this.txt_k_masahat_zamin.MessageEmptyShowDialog = false;
            this.txt_k_masahat_zamin.MessegeEmpty = "";
            this.txt_k_masahat_zamin.MessegeEmptyInFormRight = true;
            this.txt_k_masahat_zamin.MessegeEmptyShowInForm = false;
            this.txt_k_masahat_zamin.Name = "txt_k_masahat_zamin";
            this.txt_k_masahat_zamin.Size = new System.Drawing.Size(97, 27);
            this.txt_k_masahat_zamin.TabIndex = 141;
            this.txt_k_masahat_zamin.TypeAllChar = false;
            this.txt_k_masahat_zamin.TypeDateShamsi = false;
            this.txt_k_masahat_zamin.TypeEnglishOnly = false;
            this.txt_k_masahat_zamin.TypeFarsiOnly = false;
            this.txt_k_masahat_zamin.TypeNumricOnly = true;
            this.txt_k_masahat_zamin.TypeOtherChar = "";
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(254, 111);
            this.labelX27.Name = "labelX27";
            this.labelX27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX27.Size = new System.Drawing.Size(133, 23);
            this.labelX27.TabIndex = 124;
            this.labelX27.Text = "درصد مشارکت مالک زمین:";
            // 
            // txt_k_darsad_mosharekat_malek_zamin
            // 
            this.txt_k_darsad_mosharekat_malek_zamin.AutoSprator = false;
            this.txt_k_darsad_mosharekat_malek_zamin.EnterToTab = true;
            this.txt_k_darsad_mosharekat_malek_zamin.EscToClose = true;
            this.txt_k_darsad_mosharekat_malek_zamin.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_k_darsad_mosharekat_malek_zamin.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_k_darsad_mosharekat_malek_zamin.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_k_darsad_mosharekat_malek_zamin.FocusTextSelect = true;
            this.txt_k_darsad_mosharekat_malek_zamin.Location = new System.Drawing.Point(219, 109);
            this.txt_k_darsad_mosharekat_malek_zamin.MessageEmptyShowDialog = false;
            this.txt_k_darsad_mosharekat_malek_zamin.MessegeEmpty = "";
            this.txt_k_darsad_mosharekat_malek_zamin.MessegeEmptyInFormRight = true;
            this.txt_k_darsad_mosharekat_malek_zamin.MessegeEmptyShowInForm = false;
            this.txt_k_darsad_mosharekat_malek_zamin.Name = "txt_k_darsad_mosharekat_malek_zamin";
            this.txt_k_darsad_mosharekat_malek_zamin.Size = new System.Drawing.Size(29, 27);
            this.txt_k_darsad_mosharekat_malek_zamin.TabIndex = 123;
            this.txt_k_darsad_mosharekat_malek_zamin.TypeAllChar = false;
            this.txt_k_darsad_mosharekat_malek_zamin.TypeDateShamsi = false;
            this.txt_k_darsad_mosharekat_malek_zamin.TypeEnglishOnly = false;
            this.txt_k_darsad_mosharekat_malek_zamin.TypeFarsiOnly = false;
            this.txt_k_darsad_mosharekat_malek_zamin.TypeNumricOnly = true;
            this.txt_k_darsad_mosharekat_malek_zamin.TypeOtherChar = "";
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.Transparent;
            this.lbl2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl2.Location = new System.Drawing.Point(425, 109);
            this.lbl2.Name = "lbl2";
            this.lbl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl2.Size = new System.Drawing.Size(118, 23);
            this.lbl2.TabIndex = 122;
            this.lbl2.Text = "درصد مشارکت سازنده:";
            // 
            // txt_k_darsad_mosharekat_sazandeh
            // 
            this.txt_k_darsad_mosharekat_sazandeh.AutoSprator = false;
            this.txt_k_darsad_mosharekat_sazandeh.EnterToTab = true;
            this.txt_k_darsad_mosharekat_sazandeh.EscToClose = true;
            this.txt_k_darsad_mosharekat_sazandeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_k_darsad_mosharekat_sazandeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_k_darsad_mosharekat_sazandeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_k_darsad_mosharekat_sazandeh.FocusTextSelect = true;
            this.txt_k_darsad_mosharekat_sazandeh.Location = new System.Drawing.Point(390, 107);
            this.txt_k_darsad_mosharekat_sazandeh.MessageEmptyShowDialog = false;
            this.txt_k_darsad_mosharekat_sazandeh.MessegeEmpty = "";
            this.txt_k_darsad_mosharekat_sazandeh.MessegeEmptyInFormRight = true;
            this.txt_k_darsad_mosharekat_sazandeh.MessegeEmptyShowInForm = false;
            this.txt_k_darsad_mosharekat_sazandeh.Name = "txt_k_darsad_mosharekat_sazandeh";
            this.txt_k_darsad_mosharekat_sazandeh.Size = new System.Drawing.Size(29, 27);
            this.txt_k_darsad_mosharekat_sazandeh.TabIndex = 121;
            this.txt_k_darsad_mosharekat_sazandeh.TypeAllChar = false;
            this.txt_k_darsad_mosharekat_sazandeh.TypeDateShamsi = false;
            this.txt_k_darsad_mosharekat_sazandeh.TypeEnglishOnly = false;
            this.txt_k_darsad_mosharekat_sazandeh.TypeFarsiOnly = false;
            this.txt_k_darsad_mosharekat_sazandeh.TypeNumricOnly = true;
            this.txt_k_darsad_mosharekat_sazandeh.TypeOtherChar = "";
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            this.lbl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl1.Location = new System.Drawing.Point(254, 54);
            this.lbl1.Name = "lbl1";
            this.lbl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl1.Size = new System.Drawing.Size(119, 23);
            this.lbl1.TabIndex = 120;
            this.lbl1.Text = "تا سطح اشغال به درصد:";
            // 
            // txt_k_ta_sath_eshghal
            // 
            this.txt_k_ta_sath_eshghal.AutoSprator = false;
            this.txt_k_ta_sath_eshghal.EnterToTab = true;
            this.txt_k_ta_sath_eshghal.EscToClose = true;
            this.txt_k_ta_sath_eshghal.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_k_ta_sath_eshghal.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_k_ta_sath_eshghal.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_k_ta_sath_eshghal.FocusTextSelect = true;
            this.txt_k_ta_sath_eshghal.Location = new System.Drawing.Point(219, 52);
            this.txt_k_ta_sath_eshghal.MessageEmptyShowDialog = false;
            this.txt_k_ta_sath_eshghal.MessegeEmpty = "";
            this.txt_k_ta_sath_eshghal.MessegeEmptyInFormRight = true;
            this.txt_k_ta_sath_eshghal.MessegeEmptyShowInForm = false;
            this.txt_k_ta_sath_eshghal.Name = "txt_k_ta_sath_eshghal";
            this.txt_k_ta_sath_eshghal.Size = new System.Drawing.Size(29, 27);
            this.txt_k_ta_sath_eshghal.TabIndex = 119;
            this.txt_k_ta_sath_eshghal.TypeAllChar = false;
            this.txt_k_ta_sath_eshghal.TypeDateShamsi = false;
            this.txt_k_ta_sath_eshghal.TypeEnglishOnly = false;
            this.txt_k_ta_sath_eshghal.TypeFarsiOnly = false;
            this.txt_k_ta_sath_eshghal.TypeNumricOnly = true;
            this.txt_k_ta_sath_eshghal.TypeOtherChar = "";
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
            this.cmb_k_noe_melk.Location = new System.Drawing.Point(217, 18);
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
            this.labelX117.Location = new System.Drawing.Point(315, 21);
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
            this.cmb_k_noe_zamin.Location = new System.Drawing.Point(383, 18);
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
            this.labelX118.Location = new System.Drawing.Point(485, 21);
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
            this.labelX21.Location = new System.Drawing.Point(147, 21);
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
            this.txt_k_tanzimkonandeh.Location = new System.Drawing.Point(44, 19);
            this.txt_k_tanzimkonandeh.MessageEmptyShowDialog = false;
            this.txt_k_tanzimkonandeh.MessegeEmpty = "";
            this.txt_k_tanzimkonandeh.MessegeEmptyInFormRight = true;
            this.txt_k_tanzimkonandeh.MessegeEmptyShowInForm = false;
            this.txt_k_tanzimkonandeh.Name = "txt_k_tanzimkonandeh";
            this.txt_k_tanzimkonandeh.Size = new System.Drawing.Size(97, 27);
            this.txt_k_tanzimkonandeh.TabIndex = 113;
            this.txt_k_tanzimkonandeh.TypeAllChar = true;
            this.txt_k_tanzimkonandeh.TypeDateShamsi = false;
            this.txt_k_tanzimkonandeh.TypeEnglishOnly = false;
            this.txt_k_tanzimkonandeh.TypeFarsiOnly = false;
            this.txt_k_tanzimkonandeh.TypeNumricOnly = false;
            this.txt_k_tanzimkonandeh.TypeOtherChar = "";
            // 
            // chk_k_close
            // 
            this.chk_k_close.AutoSize = true;
            this.chk_k_close.Location = new System.Drawing.Point(17, 83);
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
            this.labelX70.Location = new System.Drawing.Point(485, 141);
            this.labelX70.Name = "labelX70";
            this.labelX70.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX70.Size = new System.Drawing.Size(67, 27);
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
            this.txt_k_adress_malek.Location = new System.Drawing.Point(17, 141);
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
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(7, 179);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this._btn_select.Size = new System.Drawing.Size(86, 35);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 39;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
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
            this.groupBox4.Location = new System.Drawing.Point(0, 254);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(857, 438);
            this.groupBox4.TabIndex = 42;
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
            gridViewTextBoxColumn5.FieldName = "adress_malek";
            gridViewTextBoxColumn5.HeaderText = "آدرس";
            gridViewTextBoxColumn5.Name = "adress_malek";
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
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0}";
            gridViewSummaryItem1.Name = "mab_kol";
            this.dg.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1}));
            this.dg.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.Size = new System.Drawing.Size(851, 412);
            this.dg.TabIndex = 37;
            // 
            // frm_gozaresh_joz_mosharekat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 692);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_gozaresh_joz_mosharekat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجوی مشارکت";
            this.Load += new System.EventHandler(this.frm_gozaresh_joz_mosharekat_Load);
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
        private System.Windows.Forms.CheckBox chk_k_close;
        private DevComponents.DotNetBar.LabelX labelX70;
        private TextBoxtest.TxtProNet txt_k_adress_malek;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.LabelX labelX21;
        private TextBoxtest.TxtProNet txt_k_tanzimkonandeh;
        private DevComponents.DotNetBar.LabelX lbl1;
        private TextBoxtest.TxtProNet txt_k_ta_sath_eshghal;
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
        private DevComponents.DotNetBar.LabelX labelX27;
        private TextBoxtest.TxtProNet txt_k_darsad_mosharekat_malek_zamin;
        private DevComponents.DotNetBar.LabelX lbl2;
        private TextBoxtest.TxtProNet txt_k_darsad_mosharekat_sazandeh;
        private DevComponents.DotNetBar.LabelX labelX122;
        private TextBoxtest.TxtProNet txt_k_az_metrazh_mazad_tarakom;
        private DevComponents.DotNetBar.LabelX labelX116;
        private TextBoxtest.TxtProNet txt_k_masahat_zamin;
        private System.Windows.Forms.GroupBox groupBox4;
        private Telerik.WinControls.UI.RadGridView dg;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_k_ta_metrazh_mazad_tarakom;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_k_az_sath_eshghal;
    }
}
