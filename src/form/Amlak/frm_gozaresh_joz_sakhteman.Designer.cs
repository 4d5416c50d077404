namespace Classic.form.Amlak
{
    partial class frm_gozaresh_joz_sakhteman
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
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
            this.cmb_s_karbari_melk = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem165 = new DevComponents.Editors.ComboItem();
            this.comboItem166 = new DevComponents.Editors.ComboItem();
            this.comboItem167 = new DevComponents.Editors.ComboItem();
            this.comboItem168 = new DevComponents.Editors.ComboItem();
            this.comboItem169 = new DevComponents.Editors.ComboItem();
            this.comboItem170 = new DevComponents.Editors.ComboItem();
            this.comboItem171 = new DevComponents.Editors.ComboItem();
            this.comboItem172 = new DevComponents.Editors.ComboItem();
            this.comboItem173 = new DevComponents.Editors.ComboItem();
            this.comboItem174 = new DevComponents.Editors.ComboItem();
            this.chk_close = new System.Windows.Forms.CheckBox();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_adress_melk = new TextBoxtest.TxtProNet();
            this.labelX71 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_des = new TextBoxtest.TxtProNet();
            this.cmb_s_jahat_joghrafiaei = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem85 = new DevComponents.Editors.ComboItem();
            this.comboItem86 = new DevComponents.Editors.ComboItem();
            this.comboItem87 = new DevComponents.Editors.ComboItem();
            this.comboItem88 = new DevComponents.Editors.ComboItem();
            this.comboItem89 = new DevComponents.Editors.ComboItem();
            this.labelX79 = new DevComponents.DotNetBar.LabelX();
            this.labelX80 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_masahate_zamin = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_ta_mab_rahn = new TextBoxtest.TxtProNet();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_az_mab_rahn = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_ta_mab_metrazh = new TextBoxtest.TxtProNet();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_az_mab_metrazh = new TextBoxtest.TxtProNet();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.cmb_z_noe_moameleh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem53 = new DevComponents.Editors.ComboItem();
            this.comboItem54 = new DevComponents.Editors.ComboItem();
            this.comboItem55 = new DevComponents.Editors.ComboItem();
            this.comboItem56 = new DevComponents.Editors.ComboItem();
            this.comboItem57 = new DevComponents.Editors.ComboItem();
            this.comboItem58 = new DevComponents.Editors.ComboItem();
            this.comboItem59 = new DevComponents.Editors.ComboItem();
            this.comboItem60 = new DevComponents.Editors.ComboItem();
            this.comboItem61 = new DevComponents.Editors.ComboItem();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.cmb_s_vaziat_sanad = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem161 = new DevComponents.Editors.ComboItem();
            this.comboItem162 = new DevComponents.Editors.ComboItem();
            this.comboItem163 = new DevComponents.Editors.ComboItem();
            this.comboItem164 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_ta_mab_ejareh = new TextBoxtest.TxtProNet();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_az_mab_ejareh = new TextBoxtest.TxtProNet();
            this.cmb_s_noe_melk = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem205 = new DevComponents.Editors.ComboItem();
            this.comboItem206 = new DevComponents.Editors.ComboItem();
            this.comboItem207 = new DevComponents.Editors.ComboItem();
            this.comboItem208 = new DevComponents.Editors.ComboItem();
            this.comboItem209 = new DevComponents.Editors.ComboItem();
            this.comboItem210 = new DevComponents.Editors.ComboItem();
            this.comboItem211 = new DevComponents.Editors.ComboItem();
            this.comboItem212 = new DevComponents.Editors.ComboItem();
            this.labelX103 = new DevComponents.DotNetBar.LabelX();
            this.labelX101 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_sen_bana = new TextBoxtest.TxtProNet();
            this.labelX102 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_zirbana = new TextBoxtest.TxtProNet();
            this.cmb_s_kafpush = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem184 = new DevComponents.Editors.ComboItem();
            this.comboItem185 = new DevComponents.Editors.ComboItem();
            this.comboItem186 = new DevComponents.Editors.ComboItem();
            this.comboItem187 = new DevComponents.Editors.ComboItem();
            this.comboItem188 = new DevComponents.Editors.ComboItem();
            this.comboItem189 = new DevComponents.Editors.ComboItem();
            this.comboItem190 = new DevComponents.Editors.ComboItem();
            this.comboItem191 = new DevComponents.Editors.ComboItem();
            this.labelX99 = new DevComponents.DotNetBar.LabelX();
            this.cmb_s_nama = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem192 = new DevComponents.Editors.ComboItem();
            this.comboItem193 = new DevComponents.Editors.ComboItem();
            this.comboItem194 = new DevComponents.Editors.ComboItem();
            this.comboItem195 = new DevComponents.Editors.ComboItem();
            this.comboItem196 = new DevComponents.Editors.ComboItem();
            this.comboItem197 = new DevComponents.Editors.ComboItem();
            this.comboItem198 = new DevComponents.Editors.ComboItem();
            this.comboItem199 = new DevComponents.Editors.ComboItem();
            this.comboItem200 = new DevComponents.Editors.ComboItem();
            this.comboItem201 = new DevComponents.Editors.ComboItem();
            this.comboItem202 = new DevComponents.Editors.ComboItem();
            this.comboItem203 = new DevComponents.Editors.ComboItem();
            this.comboItem204 = new DevComponents.Editors.ComboItem();
            this.labelX100 = new DevComponents.DotNetBar.LabelX();
            this.labelX93 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_tedad_khab = new TextBoxtest.TxtProNet();
            this.labelX98 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_metrazh_taras = new TextBoxtest.TxtProNet();
            this.labelX94 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_vahed = new TextBoxtest.TxtProNet();
            this.labelX95 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_tedad_vahedha = new TextBoxtest.TxtProNet();
            this.labelX96 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_tabagheh = new TextBoxtest.TxtProNet();
            this.labelX97 = new DevComponents.DotNetBar.LabelX();
            this.txt_s_tedad_tabaghat = new TextBoxtest.TxtProNet();
            this.chk_s_dorbin_madar_basteh = new System.Windows.Forms.CheckBox();
            this.chk_s_darb_zed_serghat = new System.Windows.Forms.CheckBox();
            this.chk_s_seraidari = new System.Windows.Forms.CheckBox();
            this.chk_s_parking = new System.Windows.Forms.CheckBox();
            this.chk_s_asansor = new System.Windows.Forms.CheckBox();
            this.chk_s_shofazh = new System.Windows.Forms.CheckBox();
            this.chk_s_tel = new System.Windows.Forms.CheckBox();
            this.chk_s_gaz = new System.Windows.Forms.CheckBox();
            this.chk_s_bargh = new System.Windows.Forms.CheckBox();
            this.chk_s_ab = new System.Windows.Forms.CheckBox();
            this.chk_s_ifon = new System.Windows.Forms.CheckBox();
            this.chk_s_shooting = new System.Windows.Forms.CheckBox();
            this.chk_s_pakag = new System.Windows.Forms.CheckBox();
            this.chk_s_negahbani = new System.Windows.Forms.CheckBox();
            this.chk_s_komod_divari = new System.Windows.Forms.CheckBox();
            this.chk_s_saghf_kanaf = new System.Windows.Forms.CheckBox();
            this.chk_s_dozdgir = new System.Windows.Forms.CheckBox();
            this.chk_s_panjereh_do_jedareh = new System.Windows.Forms.CheckBox();
            this.chk_s_baft = new System.Windows.Forms.CheckBox();
            this.chk_s_mobleman = new System.Windows.Forms.CheckBox();
            this.chk_s_fazaye_sabz = new System.Windows.Forms.CheckBox();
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
            this.menuStrip1.Size = new System.Drawing.Size(901, 24);
            this.menuStrip1.TabIndex = 39;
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
            this.groupBox1.Size = new System.Drawing.Size(901, 294);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو بر اساس";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(95, 166);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(47, 23);
            this.labelX7.TabIndex = 50;
            this.labelX7.Text = "نام کاربر:";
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
            this.txt_cod_karbar.Location = new System.Drawing.Point(7, 165);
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
            this.groupBox3.Controls.Add(this.chk_s_baft);
            this.groupBox3.Controls.Add(this.chk_s_mobleman);
            this.groupBox3.Controls.Add(this.chk_s_fazaye_sabz);
            this.groupBox3.Controls.Add(this.chk_s_dozdgir);
            this.groupBox3.Controls.Add(this.chk_s_panjereh_do_jedareh);
            this.groupBox3.Controls.Add(this.chk_s_ifon);
            this.groupBox3.Controls.Add(this.chk_s_shooting);
            this.groupBox3.Controls.Add(this.chk_s_pakag);
            this.groupBox3.Controls.Add(this.chk_s_negahbani);
            this.groupBox3.Controls.Add(this.chk_s_komod_divari);
            this.groupBox3.Controls.Add(this.chk_s_saghf_kanaf);
            this.groupBox3.Controls.Add(this.chk_s_dorbin_madar_basteh);
            this.groupBox3.Controls.Add(this.chk_s_darb_zed_serghat);
            this.groupBox3.Controls.Add(this.chk_s_seraidari);
            this.groupBox3.Controls.Add(this.chk_s_parking);
            this.groupBox3.Controls.Add(this.chk_s_asansor);
            this.groupBox3.Controls.Add(this.chk_s_shofazh);
            this.groupBox3.Controls.Add(this.chk_s_tel);
            this.groupBox3.Controls.Add(this.chk_s_gaz);
            this.groupBox3.Controls.Add(this.chk_s_bargh);
            this.groupBox3.Controls.Add(this.chk_s_ab);
            this.groupBox3.Controls.Add(this.labelX94);
            this.groupBox3.Controls.Add(this.txt_s_vahed);
            this.groupBox3.Controls.Add(this.labelX95);
            this.groupBox3.Controls.Add(this.txt_s_tedad_vahedha);
            this.groupBox3.Controls.Add(this.labelX96);
            this.groupBox3.Controls.Add(this.txt_s_tabagheh);
            this.groupBox3.Controls.Add(this.labelX97);
            this.groupBox3.Controls.Add(this.txt_s_tedad_tabaghat);
            this.groupBox3.Controls.Add(this.labelX93);
            this.groupBox3.Controls.Add(this.txt_s_tedad_khab);
            this.groupBox3.Controls.Add(this.labelX98);
            this.groupBox3.Controls.Add(this.txt_s_metrazh_taras);
            this.groupBox3.Controls.Add(this.cmb_s_kafpush);
            this.groupBox3.Controls.Add(this.labelX99);
            this.groupBox3.Controls.Add(this.cmb_s_nama);
            this.groupBox3.Controls.Add(this.labelX100);
            this.groupBox3.Controls.Add(this.labelX101);
            this.groupBox3.Controls.Add(this.txt_s_sen_bana);
            this.groupBox3.Controls.Add(this.labelX102);
            this.groupBox3.Controls.Add(this.txt_s_zirbana);
            this.groupBox3.Controls.Add(this.cmb_s_noe_melk);
            this.groupBox3.Controls.Add(this.labelX103);
            this.groupBox3.Controls.Add(this.labelX3);
            this.groupBox3.Controls.Add(this.txt_s_ta_mab_ejareh);
            this.groupBox3.Controls.Add(this.labelX4);
            this.groupBox3.Controls.Add(this.txt_s_az_mab_ejareh);
            this.groupBox3.Controls.Add(this.cmb_s_vaziat_sanad);
            this.groupBox3.Controls.Add(this.cmb_s_karbari_melk);
            this.groupBox3.Controls.Add(this.chk_close);
            this.groupBox3.Controls.Add(this.labelX70);
            this.groupBox3.Controls.Add(this.txt_s_adress_melk);
            this.groupBox3.Controls.Add(this.labelX71);
            this.groupBox3.Controls.Add(this.txt_z_des);
            this.groupBox3.Controls.Add(this.cmb_s_jahat_joghrafiaei);
            this.groupBox3.Controls.Add(this.labelX79);
            this.groupBox3.Controls.Add(this.labelX80);
            this.groupBox3.Controls.Add(this.txt_z_masahate_zamin);
            this.groupBox3.Controls.Add(this.labelX2);
            this.groupBox3.Controls.Add(this.txt_s_ta_mab_rahn);
            this.groupBox3.Controls.Add(this.labelX64);
            this.groupBox3.Controls.Add(this.txt_s_az_mab_rahn);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.txt_z_ta_mab_metrazh);
            this.groupBox3.Controls.Add(this.labelX63);
            this.groupBox3.Controls.Add(this.txt_z_az_mab_metrazh);
            this.groupBox3.Controls.Add(this.labelX65);
            this.groupBox3.Controls.Add(this.labelX67);
            this.groupBox3.Controls.Add(this.cmb_z_noe_moameleh);
            this.groupBox3.Controls.Add(this.labelX66);
            this.groupBox3.Location = new System.Drawing.Point(148, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(741, 272);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ساختمان";
            // 
            // cmb_s_karbari_melk
            // 
            this.cmb_s_karbari_melk.DisplayMember = "Text";
            this.cmb_s_karbari_melk.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_s_karbari_melk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_s_karbari_melk.ForeColor = System.Drawing.Color.Black;
            this.cmb_s_karbari_melk.FormattingEnabled = true;
            this.cmb_s_karbari_melk.ItemHeight = 22;
            this.cmb_s_karbari_melk.Items.AddRange(new object[] {
            this.comboItem165,
            this.comboItem166,
            this.comboItem167,
            this.comboItem168,
            this.comboItem169,
            this.comboItem170,
            this.comboItem171,
            this.comboItem172,
            this.comboItem173,
            this.comboItem174});
            this.cmb_s_karbari_melk.Location = new System.Drawing.Point(376, 18);
            this.cmb_s_karbari_melk.Name = "cmb_s_karbari_melk";
            this.cmb_s_karbari_melk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_s_karbari_melk.Size = new System.Drawing.Size(94, 28);
            this.cmb_s_karbari_melk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_s_karbari_melk.TabIndex = 80;
            this.cmb_s_karbari_melk.WatermarkText = "مهم نیست";
            // 
            // comboItem165
            // 
            this.comboItem165.Text = "مهم نیست";
            // 
            // comboItem166
            // 
            this.comboItem166.Text = "مسکونی";
            // 
            // comboItem167
            // 
            this.comboItem167.Text = "صنعتی";
            // 
            // comboItem168
            // 
            this.comboItem168.Text = "تجاری";
            // 
            // comboItem169
            // 
            this.comboItem169.Text = "تجاری-مسکونی";
            // 
            // comboItem170
            // 
            this.comboItem170.Text = "زراعی";
            // 
            // comboItem171
            // 
            this.comboItem171.Text = "آموزشی";
            // 
            // comboItem172
            // 
            this.comboItem172.Text = "درمانی";
            // 
            // comboItem173
            // 
            this.comboItem173.Text = "ورزشی";
            // 
            // comboItem174
            // 
            this.comboItem174.Text = "سایر";
            // 
            // chk_close
            // 
            this.chk_close.AutoSize = true;
            this.chk_close.Location = new System.Drawing.Point(13, 242);
            this.chk_close.Name = "chk_close";
            this.chk_close.Size = new System.Drawing.Size(196, 24);
            this.chk_close.TabIndex = 79;
            this.chk_close.Text = "فایل های بسته شده هم آورده شود";
            this.chk_close.UseVisualStyleBackColor = true;
            // 
            // labelX70
            // 
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Location = new System.Drawing.Point(134, 141);
            this.labelX70.Name = "labelX70";
            this.labelX70.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX70.Size = new System.Drawing.Size(67, 27);
            this.labelX70.TabIndex = 75;
            this.labelX70.Text = "آدرس ملک:";
            // 
            // txt_s_adress_melk
            // 
            this.txt_s_adress_melk.AutoSprator = false;
            this.txt_s_adress_melk.EnterToTab = true;
            this.txt_s_adress_melk.EscToClose = true;
            this.txt_s_adress_melk.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_adress_melk.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_adress_melk.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_adress_melk.FocusTextSelect = true;
            this.txt_s_adress_melk.Location = new System.Drawing.Point(6, 141);
            this.txt_s_adress_melk.MessageEmptyShowDialog = false;
            this.txt_s_adress_melk.MessegeEmpty = "";
            this.txt_s_adress_melk.MessegeEmptyInFormRight = true;
            this.txt_s_adress_melk.MessegeEmptyShowInForm = false;
            this.txt_s_adress_melk.Name = "txt_s_adress_melk";
            this.txt_s_adress_melk.Size = new System.Drawing.Size(124, 27);
            this.txt_s_adress_melk.TabIndex = 74;
            this.txt_s_adress_melk.TypeAllChar = true;
            this.txt_s_adress_melk.TypeDateShamsi = false;
            this.txt_s_adress_melk.TypeEnglishOnly = false;
            this.txt_s_adress_melk.TypeFarsiOnly = false;
            this.txt_s_adress_melk.TypeNumricOnly = false;
            this.txt_s_adress_melk.TypeOtherChar = "";
            // 
            // labelX71
            // 
            this.labelX71.BackColor = System.Drawing.Color.Transparent;
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(331, 139);
            this.labelX71.Name = "labelX71";
            this.labelX71.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX71.Size = new System.Drawing.Size(34, 27);
            this.labelX71.TabIndex = 73;
            this.labelX71.Text = "شرح:";
            // 
            // txt_z_des
            // 
            this.txt_z_des.AutoSprator = false;
            this.txt_z_des.EnterToTab = true;
            this.txt_z_des.EscToClose = true;
            this.txt_z_des.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_des.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_des.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_des.FocusTextSelect = true;
            this.txt_z_des.Location = new System.Drawing.Point(204, 139);
            this.txt_z_des.MessageEmptyShowDialog = false;
            this.txt_z_des.MessegeEmpty = "";
            this.txt_z_des.MessegeEmptyInFormRight = true;
            this.txt_z_des.MessegeEmptyShowInForm = false;
            this.txt_z_des.Name = "txt_z_des";
            this.txt_z_des.Size = new System.Drawing.Size(126, 27);
            this.txt_z_des.TabIndex = 72;
            this.txt_z_des.TypeAllChar = true;
            this.txt_z_des.TypeDateShamsi = false;
            this.txt_z_des.TypeEnglishOnly = false;
            this.txt_z_des.TypeFarsiOnly = false;
            this.txt_z_des.TypeNumricOnly = false;
            this.txt_z_des.TypeOtherChar = "";
            // 
            // cmb_s_jahat_joghrafiaei
            // 
            this.cmb_s_jahat_joghrafiaei.DisplayMember = "Text";
            this.cmb_s_jahat_joghrafiaei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_s_jahat_joghrafiaei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_s_jahat_joghrafiaei.ForeColor = System.Drawing.Color.Black;
            this.cmb_s_jahat_joghrafiaei.FormattingEnabled = true;
            this.cmb_s_jahat_joghrafiaei.ItemHeight = 22;
            this.cmb_s_jahat_joghrafiaei.Items.AddRange(new object[] {
            this.comboItem85,
            this.comboItem86,
            this.comboItem87,
            this.comboItem88,
            this.comboItem89});
            this.cmb_s_jahat_joghrafiaei.Location = new System.Drawing.Point(15, 16);
            this.cmb_s_jahat_joghrafiaei.Name = "cmb_s_jahat_joghrafiaei";
            this.cmb_s_jahat_joghrafiaei.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_s_jahat_joghrafiaei.Size = new System.Drawing.Size(97, 28);
            this.cmb_s_jahat_joghrafiaei.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_s_jahat_joghrafiaei.TabIndex = 61;
            this.cmb_s_jahat_joghrafiaei.WatermarkText = "مهم نیست";
            // 
            // comboItem85
            // 
            this.comboItem85.Text = "مهم نیست";
            // 
            // comboItem86
            // 
            this.comboItem86.Text = "شمالی";
            // 
            // comboItem87
            // 
            this.comboItem87.Text = "جنوبی";
            // 
            // comboItem88
            // 
            this.comboItem88.Text = "شرقی";
            // 
            // comboItem89
            // 
            this.comboItem89.Text = "غربی";
            // 
            // labelX79
            // 
            this.labelX79.BackColor = System.Drawing.Color.Transparent;
            this.labelX79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX79.Location = new System.Drawing.Point(115, 19);
            this.labelX79.Name = "labelX79";
            this.labelX79.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX79.Size = new System.Drawing.Size(78, 23);
            this.labelX79.TabIndex = 60;
            this.labelX79.Text = "جهت جغرافیایی:";
            // 
            // labelX80
            // 
            this.labelX80.BackColor = System.Drawing.Color.Transparent;
            this.labelX80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX80.Location = new System.Drawing.Point(656, 50);
            this.labelX80.Name = "labelX80";
            this.labelX80.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX80.Size = new System.Drawing.Size(73, 23);
            this.labelX80.TabIndex = 59;
            this.labelX80.Text = "مساحت زمین:";
            // 
            // txt_z_masahate_zamin
            // 
            this.txt_z_masahate_zamin.AutoSprator = false;
            this.txt_z_masahate_zamin.EnterToTab = true;
            this.txt_z_masahate_zamin.EscToClose = true;
            this.txt_z_masahate_zamin.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_masahate_zamin.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_masahate_zamin.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_masahate_zamin.FocusTextSelect = true;
            this.txt_z_masahate_zamin.Location = new System.Drawing.Point(555, 48);
            this.txt_z_masahate_zamin.MessageEmptyShowDialog = false;
            this.txt_z_masahate_zamin.MessegeEmpty = "";
            this.txt_z_masahate_zamin.MessegeEmptyInFormRight = true;
            this.txt_z_masahate_zamin.MessegeEmptyShowInForm = false;
            this.txt_z_masahate_zamin.Name = "txt_z_masahate_zamin";
            this.txt_z_masahate_zamin.Size = new System.Drawing.Size(98, 27);
            this.txt_z_masahate_zamin.TabIndex = 58;
            this.txt_z_masahate_zamin.TypeAllChar = false;
            this.txt_z_masahate_zamin.TypeDateShamsi = false;
            this.txt_z_masahate_zamin.TypeEnglishOnly = false;
            this.txt_z_masahate_zamin.TypeFarsiOnly = false;
            this.txt_z_masahate_zamin.TypeNumricOnly = true;
            this.txt_z_masahate_zamin.TypeOtherChar = "";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(473, 109);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(73, 23);
            this.labelX2.TabIndex = 55;
            this.labelX2.Text = "تا قیمت رهن:";
            // 
            // txt_s_ta_mab_rahn
            // 
            this.txt_s_ta_mab_rahn.AutoSprator = false;
            this.txt_s_ta_mab_rahn.EnterToTab = true;
            this.txt_s_ta_mab_rahn.EscToClose = true;
            this.txt_s_ta_mab_rahn.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_ta_mab_rahn.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_ta_mab_rahn.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_ta_mab_rahn.FocusTextSelect = true;
            this.txt_s_ta_mab_rahn.Location = new System.Drawing.Point(376, 107);
            this.txt_s_ta_mab_rahn.MessageEmptyShowDialog = false;
            this.txt_s_ta_mab_rahn.MessegeEmpty = "";
            this.txt_s_ta_mab_rahn.MessegeEmptyInFormRight = true;
            this.txt_s_ta_mab_rahn.MessegeEmptyShowInForm = false;
            this.txt_s_ta_mab_rahn.Name = "txt_s_ta_mab_rahn";
            this.txt_s_ta_mab_rahn.Size = new System.Drawing.Size(94, 27);
            this.txt_s_ta_mab_rahn.TabIndex = 54;
            this.txt_s_ta_mab_rahn.TypeAllChar = false;
            this.txt_s_ta_mab_rahn.TypeDateShamsi = false;
            this.txt_s_ta_mab_rahn.TypeEnglishOnly = false;
            this.txt_s_ta_mab_rahn.TypeFarsiOnly = false;
            this.txt_s_ta_mab_rahn.TypeNumricOnly = true;
            this.txt_s_ta_mab_rahn.TypeOtherChar = "";
            // 
            // labelX64
            // 
            this.labelX64.BackColor = System.Drawing.Color.Transparent;
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(657, 107);
            this.labelX64.Name = "labelX64";
            this.labelX64.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX64.Size = new System.Drawing.Size(74, 27);
            this.labelX64.TabIndex = 53;
            this.labelX64.Text = "از قیمت رهن:";
            // 
            // txt_s_az_mab_rahn
            // 
            this.txt_s_az_mab_rahn.AutoSprator = false;
            this.txt_s_az_mab_rahn.EnterToTab = true;
            this.txt_s_az_mab_rahn.EscToClose = true;
            this.txt_s_az_mab_rahn.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_az_mab_rahn.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_az_mab_rahn.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_az_mab_rahn.FocusTextSelect = true;
            this.txt_s_az_mab_rahn.Location = new System.Drawing.Point(555, 107);
            this.txt_s_az_mab_rahn.MessageEmptyShowDialog = false;
            this.txt_s_az_mab_rahn.MessegeEmpty = "";
            this.txt_s_az_mab_rahn.MessegeEmptyInFormRight = true;
            this.txt_s_az_mab_rahn.MessegeEmptyShowInForm = false;
            this.txt_s_az_mab_rahn.Name = "txt_s_az_mab_rahn";
            this.txt_s_az_mab_rahn.Size = new System.Drawing.Size(98, 27);
            this.txt_s_az_mab_rahn.TabIndex = 52;
            this.txt_s_az_mab_rahn.TypeAllChar = false;
            this.txt_s_az_mab_rahn.TypeDateShamsi = false;
            this.txt_s_az_mab_rahn.TypeEnglishOnly = false;
            this.txt_s_az_mab_rahn.TypeFarsiOnly = false;
            this.txt_s_az_mab_rahn.TypeNumricOnly = true;
            this.txt_s_az_mab_rahn.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(472, 80);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(74, 23);
            this.labelX1.TabIndex = 51;
            this.labelX1.Text = "تا قیمت متراژ:";
            // 
            // txt_z_ta_mab_metrazh
            // 
            this.txt_z_ta_mab_metrazh.AutoSprator = false;
            this.txt_z_ta_mab_metrazh.EnterToTab = true;
            this.txt_z_ta_mab_metrazh.EscToClose = true;
            this.txt_z_ta_mab_metrazh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_ta_mab_metrazh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_ta_mab_metrazh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_ta_mab_metrazh.FocusTextSelect = true;
            this.txt_z_ta_mab_metrazh.Location = new System.Drawing.Point(376, 78);
            this.txt_z_ta_mab_metrazh.MessageEmptyShowDialog = false;
            this.txt_z_ta_mab_metrazh.MessegeEmpty = "";
            this.txt_z_ta_mab_metrazh.MessegeEmptyInFormRight = true;
            this.txt_z_ta_mab_metrazh.MessegeEmptyShowInForm = false;
            this.txt_z_ta_mab_metrazh.Name = "txt_z_ta_mab_metrazh";
            this.txt_z_ta_mab_metrazh.Size = new System.Drawing.Size(94, 27);
            this.txt_z_ta_mab_metrazh.TabIndex = 50;
            this.txt_z_ta_mab_metrazh.TypeAllChar = false;
            this.txt_z_ta_mab_metrazh.TypeDateShamsi = false;
            this.txt_z_ta_mab_metrazh.TypeEnglishOnly = false;
            this.txt_z_ta_mab_metrazh.TypeFarsiOnly = false;
            this.txt_z_ta_mab_metrazh.TypeNumricOnly = true;
            this.txt_z_ta_mab_metrazh.TypeOtherChar = "";
            // 
            // labelX63
            // 
            this.labelX63.BackColor = System.Drawing.Color.Transparent;
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(657, 78);
            this.labelX63.Name = "labelX63";
            this.labelX63.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX63.Size = new System.Drawing.Size(74, 26);
            this.labelX63.TabIndex = 49;
            this.labelX63.Text = "از قیمت متراژ:";
            // 
            // txt_z_az_mab_metrazh
            // 
            this.txt_z_az_mab_metrazh.AutoSprator = false;
            this.txt_z_az_mab_metrazh.EnterToTab = true;
            this.txt_z_az_mab_metrazh.EscToClose = true;
            this.txt_z_az_mab_metrazh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_az_mab_metrazh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_az_mab_metrazh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_az_mab_metrazh.FocusTextSelect = true;
            this.txt_z_az_mab_metrazh.Location = new System.Drawing.Point(555, 78);
            this.txt_z_az_mab_metrazh.MessageEmptyShowDialog = false;
            this.txt_z_az_mab_metrazh.MessegeEmpty = "";
            this.txt_z_az_mab_metrazh.MessegeEmptyInFormRight = true;
            this.txt_z_az_mab_metrazh.MessegeEmptyShowInForm = false;
            this.txt_z_az_mab_metrazh.Name = "txt_z_az_mab_metrazh";
            this.txt_z_az_mab_metrazh.Size = new System.Drawing.Size(98, 27);
            this.txt_z_az_mab_metrazh.TabIndex = 48;
            this.txt_z_az_mab_metrazh.TypeAllChar = false;
            this.txt_z_az_mab_metrazh.TypeDateShamsi = false;
            this.txt_z_az_mab_metrazh.TypeEnglishOnly = false;
            this.txt_z_az_mab_metrazh.TypeFarsiOnly = false;
            this.txt_z_az_mab_metrazh.TypeNumricOnly = true;
            this.txt_z_az_mab_metrazh.TypeOtherChar = "";
            // 
            // labelX65
            // 
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(303, 19);
            this.labelX65.Name = "labelX65";
            this.labelX65.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX65.Size = new System.Drawing.Size(68, 23);
            this.labelX65.TabIndex = 46;
            this.labelX65.Text = "وضعیت سند:";
            // 
            // labelX67
            // 
            this.labelX67.BackColor = System.Drawing.Color.Transparent;
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(475, 21);
            this.labelX67.Name = "labelX67";
            this.labelX67.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX67.Size = new System.Drawing.Size(71, 23);
            this.labelX67.TabIndex = 44;
            this.labelX67.Text = "کاربری زمین:";
            // 
            // cmb_z_noe_moameleh
            // 
            this.cmb_z_noe_moameleh.DisplayMember = "Text";
            this.cmb_z_noe_moameleh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_noe_moameleh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_noe_moameleh.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_noe_moameleh.FormattingEnabled = true;
            this.cmb_z_noe_moameleh.ItemHeight = 22;
            this.cmb_z_noe_moameleh.Items.AddRange(new object[] {
            this.comboItem53,
            this.comboItem54,
            this.comboItem55,
            this.comboItem56,
            this.comboItem57,
            this.comboItem58,
            this.comboItem59,
            this.comboItem60,
            this.comboItem61});
            this.cmb_z_noe_moameleh.Location = new System.Drawing.Point(555, 18);
            this.cmb_z_noe_moameleh.Name = "cmb_z_noe_moameleh";
            this.cmb_z_noe_moameleh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_noe_moameleh.Size = new System.Drawing.Size(98, 28);
            this.cmb_z_noe_moameleh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_noe_moameleh.TabIndex = 33;
            this.cmb_z_noe_moameleh.WatermarkText = "مهم نیست";
            // 
            // comboItem53
            // 
            this.comboItem53.Text = "مهم نیست";
            // 
            // comboItem54
            // 
            this.comboItem54.Text = "اجاره";
            // 
            // comboItem55
            // 
            this.comboItem55.Text = "رهن";
            // 
            // comboItem56
            // 
            this.comboItem56.Text = "رهن و اجاره";
            // 
            // comboItem57
            // 
            this.comboItem57.Text = "فروش نقد و اقساط";
            // 
            // comboItem58
            // 
            this.comboItem58.Text = "فروش نقد";
            // 
            // comboItem59
            // 
            this.comboItem59.Text = "فروش با وام";
            // 
            // comboItem60
            // 
            this.comboItem60.Text = "پیش فروش";
            // 
            // comboItem61
            // 
            this.comboItem61.Text = "تهاتر";
            // 
            // labelX66
            // 
            this.labelX66.BackColor = System.Drawing.Color.Transparent;
            this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX66.Location = new System.Drawing.Point(676, 21);
            this.labelX66.Name = "labelX66";
            this.labelX66.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX66.Size = new System.Drawing.Size(55, 23);
            this.labelX66.TabIndex = 32;
            this.labelX66.Text = "نوع معامله:";
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(12, 225);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this._btn_select.Size = new System.Drawing.Size(86, 45);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 39;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Classic.Properties.Resources._3_7;
            this.pictureBox3.Location = new System.Drawing.Point(12, 39);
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
            this.groupBox4.Location = new System.Drawing.Point(0, 324);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(901, 237);
            this.groupBox4.TabIndex = 41;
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
            gridViewTextBoxColumn5.FieldName = "noe_moameleh";
            gridViewTextBoxColumn5.HeaderText = "نوع معامله";
            gridViewTextBoxColumn5.Name = "noe_moameleh";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "adress_noe_factor";
            gridViewTextBoxColumn6.HeaderText = "آدرس";
            gridViewTextBoxColumn6.Name = "adress_noe_factor";
            gridViewTextBoxColumn6.Width = 200;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "mab_kol";
            gridViewTextBoxColumn7.HeaderText = "مبلغ کل";
            gridViewTextBoxColumn7.Name = "mab_kol";
            gridViewTextBoxColumn7.Width = 120;
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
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
            this.dg.Size = new System.Drawing.Size(895, 211);
            this.dg.TabIndex = 37;
            // 
            // cmb_s_vaziat_sanad
            // 
            this.cmb_s_vaziat_sanad.DisplayMember = "Text";
            this.cmb_s_vaziat_sanad.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_s_vaziat_sanad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_s_vaziat_sanad.ForeColor = System.Drawing.Color.Black;
            this.cmb_s_vaziat_sanad.FormattingEnabled = true;
            this.cmb_s_vaziat_sanad.ItemHeight = 22;
            this.cmb_s_vaziat_sanad.Items.AddRange(new object[] {
            this.comboItem161,
            this.comboItem162,
            this.comboItem163,
            this.comboItem164,
            this.comboItem14});
            this.cmb_s_vaziat_sanad.Location = new System.Drawing.Point(199, 16);
            this.cmb_s_vaziat_sanad.Name = "cmb_s_vaziat_sanad";
            this.cmb_s_vaziat_sanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_s_vaziat_sanad.Size = new System.Drawing.Size(98, 28);
            this.cmb_s_vaziat_sanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_s_vaziat_sanad.TabIndex = 81;
            this.cmb_s_vaziat_sanad.WatermarkText = "مهم نیست";
            // 
            // comboItem161
            // 
            this.comboItem161.Text = "مهم نیست";
            // 
            // comboItem162
            // 
            this.comboItem162.Text = "اوقافی";
            // 
            // comboItem163
            // 
            this.comboItem163.Text = "بدون سند";
            // 
            // comboItem164
            // 
            this.comboItem164.Text = "طلق";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "طلق و وقفی";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(473, 139);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(73, 23);
            this.labelX3.TabIndex = 85;
            this.labelX3.Text = "تا قیمت اجاره:";
            // 
            // txt_s_ta_mab_ejareh
            // 
            this.txt_s_ta_mab_ejareh.AutoSprator = false;
            this.txt_s_ta_mab_ejareh.EnterToTab = true;
            this.txt_s_ta_mab_ejareh.EscToClose = true;
            this.txt_s_ta_mab_ejareh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_ta_mab_ejareh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_ta_mab_ejareh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_ta_mab_ejareh.FocusTextSelect = true;
            this.txt_s_ta_mab_ejareh.Location = new System.Drawing.Point(376, 137);
            this.txt_s_ta_mab_ejareh.MessageEmptyShowDialog = false;
            this.txt_s_ta_mab_ejareh.MessegeEmpty = "";
            this.txt_s_ta_mab_ejareh.MessegeEmptyInFormRight = true;
            this.txt_s_ta_mab_ejareh.MessegeEmptyShowInForm = false;
            this.txt_s_ta_mab_ejareh.Name = "txt_s_ta_mab_ejareh";
            this.txt_s_ta_mab_ejareh.Size = new System.Drawing.Size(94, 27);
            this.txt_s_ta_mab_ejareh.TabIndex = 84;
            this.txt_s_ta_mab_ejareh.TypeAllChar = false;
            this.txt_s_ta_mab_ejareh.TypeDateShamsi = false;
            this.txt_s_ta_mab_ejareh.TypeEnglishOnly = false;
            this.txt_s_ta_mab_ejareh.TypeFarsiOnly = false;
            this.txt_s_ta_mab_ejareh.TypeNumricOnly = true;
            this.txt_s_ta_mab_ejareh.TypeOtherChar = "";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(657, 137);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(74, 27);
            this.labelX4.TabIndex = 83;
            this.labelX4.Text = "از قیمت اجاره:";
            // 
            // txt_s_az_mab_ejareh
            // 
            this.txt_s_az_mab_ejareh.AutoSprator = false;
            this.txt_s_az_mab_ejareh.EnterToTab = true;
            this.txt_s_az_mab_ejareh.EscToClose = true;
            this.txt_s_az_mab_ejareh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_az_mab_ejareh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_az_mab_ejareh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_az_mab_ejareh.FocusTextSelect = true;
            this.txt_s_az_mab_ejareh.Location = new System.Drawing.Point(555, 137);
            this.txt_s_az_mab_ejareh.MessageEmptyShowDialog = false;
            this.txt_s_az_mab_ejareh.MessegeEmpty = "";
            this.txt_s_az_mab_ejareh.MessegeEmptyInFormRight = true;
            this.txt_s_az_mab_ejareh.MessegeEmptyShowInForm = false;
            this.txt_s_az_mab_ejareh.Name = "txt_s_az_mab_ejareh";
            this.txt_s_az_mab_ejareh.Size = new System.Drawing.Size(98, 27);
            this.txt_s_az_mab_ejareh.TabIndex = 82;
            this.txt_s_az_mab_ejareh.TypeAllChar = false;
            this.txt_s_az_mab_ejareh.TypeDateShamsi = false;
            this.txt_s_az_mab_ejareh.TypeEnglishOnly = false;
            this.txt_s_az_mab_ejareh.TypeFarsiOnly = false;
            this.txt_s_az_mab_ejareh.TypeNumricOnly = true;
            this.txt_s_az_mab_ejareh.TypeOtherChar = "";
            // 
            // cmb_s_noe_melk
            // 
            this.cmb_s_noe_melk.DisplayMember = "Text";
            this.cmb_s_noe_melk.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_s_noe_melk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_s_noe_melk.ForeColor = System.Drawing.Color.Black;
            this.cmb_s_noe_melk.FormattingEnabled = true;
            this.cmb_s_noe_melk.ItemHeight = 22;
            this.cmb_s_noe_melk.Items.AddRange(new object[] {
            this.comboItem205,
            this.comboItem206,
            this.comboItem207,
            this.comboItem208,
            this.comboItem209,
            this.comboItem210,
            this.comboItem211,
            this.comboItem212});
            this.cmb_s_noe_melk.Location = new System.Drawing.Point(376, 50);
            this.cmb_s_noe_melk.Name = "cmb_s_noe_melk";
            this.cmb_s_noe_melk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_s_noe_melk.Size = new System.Drawing.Size(94, 28);
            this.cmb_s_noe_melk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_s_noe_melk.TabIndex = 87;
            this.cmb_s_noe_melk.WatermarkText = "مهم نیست";
            // 
            // comboItem205
            // 
            this.comboItem205.Text = "مهم نیست";
            // 
            // comboItem206
            // 
            this.comboItem206.Text = "آپارتمان";
            // 
            // comboItem207
            // 
            this.comboItem207.Text = "مستغلات";
            // 
            // comboItem208
            // 
            this.comboItem208.Text = "دفترکار";
            // 
            // comboItem209
            // 
            this.comboItem209.Text = "ویلا";
            // 
            // comboItem210
            // 
            this.comboItem210.Text = "سوییت";
            // 
            // comboItem211
            // 
            this.comboItem211.Text = "خانه کلنگی";
            // 
            // comboItem212
            // 
            this.comboItem212.Text = "سایر";
            // 
            // labelX103
            // 
            this.labelX103.BackColor = System.Drawing.Color.Transparent;
            this.labelX103.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX103.Location = new System.Drawing.Point(475, 53);
            this.labelX103.Name = "labelX103";
            this.labelX103.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX103.Size = new System.Drawing.Size(48, 23);
            this.labelX103.TabIndex = 86;
            this.labelX103.Text = "نوع ملک:";
            // 
            // labelX101
            // 
            this.labelX101.BackColor = System.Drawing.Color.Transparent;
            this.labelX101.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX101.Location = new System.Drawing.Point(237, 52);
            this.labelX101.Name = "labelX101";
            this.labelX101.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX101.Size = new System.Drawing.Size(41, 23);
            this.labelX101.TabIndex = 91;
            this.labelX101.Text = "سن بنا:";
            // 
            // txt_s_sen_bana
            // 
            this.txt_s_sen_bana.AutoSprator = false;
            this.txt_s_sen_bana.EnterToTab = true;
            this.txt_s_sen_bana.EscToClose = true;
            this.txt_s_sen_bana.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_sen_bana.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_sen_bana.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_sen_bana.FocusTextSelect = true;
            this.txt_s_sen_bana.Location = new System.Drawing.Point(204, 50);
            this.txt_s_sen_bana.MessageEmptyShowDialog = false;
            this.txt_s_sen_bana.MessegeEmpty = "";
            this.txt_s_sen_bana.MessegeEmptyInFormRight = true;
            this.txt_s_sen_bana.MessegeEmptyShowInForm = false;
            this.txt_s_sen_bana.Name = "txt_s_sen_bana";
            this.txt_s_sen_bana.Size = new System.Drawing.Size(27, 27);
            this.txt_s_sen_bana.TabIndex = 90;
            this.txt_s_sen_bana.TypeAllChar = false;
            this.txt_s_sen_bana.TypeDateShamsi = false;
            this.txt_s_sen_bana.TypeEnglishOnly = false;
            this.txt_s_sen_bana.TypeFarsiOnly = false;
            this.txt_s_sen_bana.TypeNumricOnly = true;
            this.txt_s_sen_bana.TypeOtherChar = "";
            // 
            // labelX102
            // 
            this.labelX102.BackColor = System.Drawing.Color.Transparent;
            this.labelX102.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX102.Location = new System.Drawing.Point(333, 51);
            this.labelX102.Name = "labelX102";
            this.labelX102.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX102.Size = new System.Drawing.Size(35, 23);
            this.labelX102.TabIndex = 89;
            this.labelX102.Text = "زیربنا:";
            // 
            // txt_s_zirbana
            // 
            this.txt_s_zirbana.AutoSprator = false;
            this.txt_s_zirbana.EnterToTab = true;
            this.txt_s_zirbana.EscToClose = true;
            this.txt_s_zirbana.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_zirbana.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_zirbana.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_zirbana.FocusTextSelect = true;
            this.txt_s_zirbana.Location = new System.Drawing.Point(285, 50);
            this.txt_s_zirbana.MessageEmptyShowDialog = false;
            this.txt_s_zirbana.MessegeEmpty = "";
            this.txt_s_zirbana.MessegeEmptyInFormRight = true;
            this.txt_s_zirbana.MessegeEmptyShowInForm = false;
            this.txt_s_zirbana.Name = "txt_s_zirbana";
            this.txt_s_zirbana.Size = new System.Drawing.Size(45, 27);
            this.txt_s_zirbana.TabIndex = 88;
            this.txt_s_zirbana.TypeAllChar = false;
            this.txt_s_zirbana.TypeDateShamsi = false;
            this.txt_s_zirbana.TypeEnglishOnly = false;
            this.txt_s_zirbana.TypeFarsiOnly = false;
            this.txt_s_zirbana.TypeNumricOnly = true;
            this.txt_s_zirbana.TypeOtherChar = "";
            // 
            // cmb_s_kafpush
            // 
            this.cmb_s_kafpush.DisplayMember = "Text";
            this.cmb_s_kafpush.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_s_kafpush.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_s_kafpush.ForeColor = System.Drawing.Color.Black;
            this.cmb_s_kafpush.FormattingEnabled = true;
            this.cmb_s_kafpush.ItemHeight = 22;
            this.cmb_s_kafpush.Items.AddRange(new object[] {
            this.comboItem184,
            this.comboItem185,
            this.comboItem186,
            this.comboItem187,
            this.comboItem188,
            this.comboItem189,
            this.comboItem190,
            this.comboItem191});
            this.cmb_s_kafpush.Location = new System.Drawing.Point(220, 79);
            this.cmb_s_kafpush.Name = "cmb_s_kafpush";
            this.cmb_s_kafpush.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_s_kafpush.Size = new System.Drawing.Size(94, 28);
            this.cmb_s_kafpush.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_s_kafpush.TabIndex = 95;
            this.cmb_s_kafpush.WatermarkText = "مهم نیست";
            // 
            // comboItem184
            // 
            this.comboItem184.Text = "مهم نیست";
            // 
            // comboItem185
            // 
            this.comboItem185.Text = "پارکت";
            // 
            // comboItem186
            // 
            this.comboItem186.Text = "گرانیت";
            // 
            // comboItem187
            // 
            this.comboItem187.Text = "موزاییک";
            // 
            // comboItem188
            // 
            this.comboItem188.Text = "موکت";
            // 
            // comboItem189
            // 
            this.comboItem189.Text = "سنگ";
            // 
            // comboItem190
            // 
            this.comboItem190.Text = "سیمان";
            // 
            // comboItem191
            // 
            this.comboItem191.Text = "سرامیک";
            // 
            // labelX99
            // 
            this.labelX99.BackColor = System.Drawing.Color.Transparent;
            this.labelX99.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX99.Location = new System.Drawing.Point(320, 82);
            this.labelX99.Name = "labelX99";
            this.labelX99.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX99.Size = new System.Drawing.Size(48, 23);
            this.labelX99.TabIndex = 94;
            this.labelX99.Text = "کفپوش:";
            // 
            // cmb_s_nama
            // 
            this.cmb_s_nama.DisplayMember = "Text";
            this.cmb_s_nama.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_s_nama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_s_nama.ForeColor = System.Drawing.Color.Black;
            this.cmb_s_nama.FormattingEnabled = true;
            this.cmb_s_nama.ItemHeight = 22;
            this.cmb_s_nama.Items.AddRange(new object[] {
            this.comboItem192,
            this.comboItem193,
            this.comboItem194,
            this.comboItem195,
            this.comboItem196,
            this.comboItem197,
            this.comboItem198,
            this.comboItem199,
            this.comboItem200,
            this.comboItem201,
            this.comboItem202,
            this.comboItem203,
            this.comboItem204});
            this.cmb_s_nama.Location = new System.Drawing.Point(76, 49);
            this.cmb_s_nama.Name = "cmb_s_nama";
            this.cmb_s_nama.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_s_nama.Size = new System.Drawing.Size(94, 28);
            this.cmb_s_nama.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_s_nama.TabIndex = 93;
            this.cmb_s_nama.WatermarkText = "مهم نیست";
            // 
            // comboItem192
            // 
            this.comboItem192.Text = "مهم نیست";
            // 
            // comboItem193
            // 
            this.comboItem193.Text = "پله ای";
            // 
            // comboItem194
            // 
            this.comboItem194.Text = "کنیتکس";
            // 
            // comboItem195
            // 
            this.comboItem195.Text = "آجرنما";
            // 
            // comboItem196
            // 
            this.comboItem196.Text = "آجری";
            // 
            // comboItem197
            // 
            this.comboItem197.Text = "ابزار سیمانی";
            // 
            // comboItem198
            // 
            this.comboItem198.Text = "رومی";
            // 
            // comboItem199
            // 
            this.comboItem199.Text = "سنگ";
            // 
            // comboItem200
            // 
            this.comboItem200.Text = "سنگ گرانیت";
            // 
            // comboItem201
            // 
            this.comboItem201.Text = "سنگ و شیشه";
            // 
            // comboItem202
            // 
            this.comboItem202.Text = "سنگ باد پر";
            // 
            // comboItem203
            // 
            this.comboItem203.Text = "سیمان";
            // 
            // comboItem204
            // 
            this.comboItem204.Text = "شیشه رفلکس";
            // 
            // labelX100
            // 
            this.labelX100.BackColor = System.Drawing.Color.Transparent;
            this.labelX100.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX100.Location = new System.Drawing.Point(175, 52);
            this.labelX100.Name = "labelX100";
            this.labelX100.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX100.Size = new System.Drawing.Size(24, 23);
            this.labelX100.TabIndex = 92;
            this.labelX100.Text = "نما:";
            // 
            // labelX93
            // 
            this.labelX93.BackColor = System.Drawing.Color.Transparent;
            this.labelX93.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX93.Location = new System.Drawing.Point(48, 82);
            this.labelX93.Name = "labelX93";
            this.labelX93.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX93.Size = new System.Drawing.Size(61, 23);
            this.labelX93.TabIndex = 99;
            this.labelX93.Text = "تعداد خواب:";
            // 
            // txt_s_tedad_khab
            // 
            this.txt_s_tedad_khab.AutoSprator = false;
            this.txt_s_tedad_khab.EnterToTab = true;
            this.txt_s_tedad_khab.EscToClose = true;
            this.txt_s_tedad_khab.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_tedad_khab.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_tedad_khab.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_tedad_khab.FocusTextSelect = true;
            this.txt_s_tedad_khab.Location = new System.Drawing.Point(13, 80);
            this.txt_s_tedad_khab.MessageEmptyShowDialog = false;
            this.txt_s_tedad_khab.MessegeEmpty = "";
            this.txt_s_tedad_khab.MessegeEmptyInFormRight = true;
            this.txt_s_tedad_khab.MessegeEmptyShowInForm = false;
            this.txt_s_tedad_khab.Name = "txt_s_tedad_khab";
            this.txt_s_tedad_khab.Size = new System.Drawing.Size(30, 27);
            this.txt_s_tedad_khab.TabIndex = 98;
            this.txt_s_tedad_khab.TypeAllChar = false;
            this.txt_s_tedad_khab.TypeDateShamsi = false;
            this.txt_s_tedad_khab.TypeEnglishOnly = false;
            this.txt_s_tedad_khab.TypeFarsiOnly = false;
            this.txt_s_tedad_khab.TypeNumricOnly = true;
            this.txt_s_tedad_khab.TypeOtherChar = "";
            // 
            // labelX98
            // 
            this.labelX98.BackColor = System.Drawing.Color.Transparent;
            this.labelX98.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX98.Location = new System.Drawing.Point(154, 81);
            this.labelX98.Name = "labelX98";
            this.labelX98.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX98.Size = new System.Drawing.Size(61, 23);
            this.labelX98.TabIndex = 97;
            this.labelX98.Text = "متراژ تراس:";
            // 
            // txt_s_metrazh_taras
            // 
            this.txt_s_metrazh_taras.AutoSprator = false;
            this.txt_s_metrazh_taras.EnterToTab = true;
            this.txt_s_metrazh_taras.EscToClose = true;
            this.txt_s_metrazh_taras.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_metrazh_taras.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_metrazh_taras.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_metrazh_taras.FocusTextSelect = true;
            this.txt_s_metrazh_taras.Location = new System.Drawing.Point(115, 79);
            this.txt_s_metrazh_taras.MessageEmptyShowDialog = false;
            this.txt_s_metrazh_taras.MessegeEmpty = "";
            this.txt_s_metrazh_taras.MessegeEmptyInFormRight = true;
            this.txt_s_metrazh_taras.MessegeEmptyShowInForm = false;
            this.txt_s_metrazh_taras.Name = "txt_s_metrazh_taras";
            this.txt_s_metrazh_taras.Size = new System.Drawing.Size(34, 27);
            this.txt_s_metrazh_taras.TabIndex = 96;
            this.txt_s_metrazh_taras.TypeAllChar = false;
            this.txt_s_metrazh_taras.TypeDateShamsi = false;
            this.txt_s_metrazh_taras.TypeEnglishOnly = false;
            this.txt_s_metrazh_taras.TypeFarsiOnly = false;
            this.txt_s_metrazh_taras.TypeNumricOnly = true;
            this.txt_s_metrazh_taras.TypeOtherChar = "";
            // 
            // labelX94
            // 
            this.labelX94.BackColor = System.Drawing.Color.Transparent;
            this.labelX94.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX94.Location = new System.Drawing.Point(39, 112);
            this.labelX94.Name = "labelX94";
            this.labelX94.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX94.Size = new System.Drawing.Size(35, 23);
            this.labelX94.TabIndex = 107;
            this.labelX94.Text = "واحد:";
            // 
            // txt_s_vahed
            // 
            this.txt_s_vahed.AutoSprator = false;
            this.txt_s_vahed.EnterToTab = true;
            this.txt_s_vahed.EscToClose = true;
            this.txt_s_vahed.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_vahed.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_vahed.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_vahed.FocusTextSelect = true;
            this.txt_s_vahed.Location = new System.Drawing.Point(6, 110);
            this.txt_s_vahed.MessageEmptyShowDialog = false;
            this.txt_s_vahed.MessegeEmpty = "";
            this.txt_s_vahed.MessegeEmptyInFormRight = true;
            this.txt_s_vahed.MessegeEmptyShowInForm = false;
            this.txt_s_vahed.Name = "txt_s_vahed";
            this.txt_s_vahed.Size = new System.Drawing.Size(28, 27);
            this.txt_s_vahed.TabIndex = 106;
            this.txt_s_vahed.TypeAllChar = false;
            this.txt_s_vahed.TypeDateShamsi = false;
            this.txt_s_vahed.TypeEnglishOnly = false;
            this.txt_s_vahed.TypeFarsiOnly = false;
            this.txt_s_vahed.TypeNumricOnly = true;
            this.txt_s_vahed.TypeOtherChar = "";
            // 
            // labelX95
            // 
            this.labelX95.BackColor = System.Drawing.Color.Transparent;
            this.labelX95.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX95.Location = new System.Drawing.Point(121, 112);
            this.labelX95.Name = "labelX95";
            this.labelX95.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX95.Size = new System.Drawing.Size(72, 23);
            this.labelX95.TabIndex = 105;
            this.labelX95.Text = "تعداد واحدها:";
            // 
            // txt_s_tedad_vahedha
            // 
            this.txt_s_tedad_vahedha.AutoSprator = false;
            this.txt_s_tedad_vahedha.EnterToTab = true;
            this.txt_s_tedad_vahedha.EscToClose = true;
            this.txt_s_tedad_vahedha.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_tedad_vahedha.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_tedad_vahedha.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_tedad_vahedha.FocusTextSelect = true;
            this.txt_s_tedad_vahedha.Location = new System.Drawing.Point(89, 110);
            this.txt_s_tedad_vahedha.MessageEmptyShowDialog = false;
            this.txt_s_tedad_vahedha.MessegeEmpty = "";
            this.txt_s_tedad_vahedha.MessegeEmptyInFormRight = true;
            this.txt_s_tedad_vahedha.MessegeEmptyShowInForm = false;
            this.txt_s_tedad_vahedha.Name = "txt_s_tedad_vahedha";
            this.txt_s_tedad_vahedha.Size = new System.Drawing.Size(26, 27);
            this.txt_s_tedad_vahedha.TabIndex = 104;
            this.txt_s_tedad_vahedha.TypeAllChar = false;
            this.txt_s_tedad_vahedha.TypeDateShamsi = false;
            this.txt_s_tedad_vahedha.TypeEnglishOnly = false;
            this.txt_s_tedad_vahedha.TypeFarsiOnly = false;
            this.txt_s_tedad_vahedha.TypeNumricOnly = true;
            this.txt_s_tedad_vahedha.TypeOtherChar = "";
            // 
            // labelX96
            // 
            this.labelX96.BackColor = System.Drawing.Color.Transparent;
            this.labelX96.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX96.Location = new System.Drawing.Point(230, 112);
            this.labelX96.Name = "labelX96";
            this.labelX96.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX96.Size = new System.Drawing.Size(35, 23);
            this.labelX96.TabIndex = 103;
            this.labelX96.Text = "طبقه:";
            // 
            // txt_s_tabagheh
            // 
            this.txt_s_tabagheh.AutoSprator = false;
            this.txt_s_tabagheh.EnterToTab = true;
            this.txt_s_tabagheh.EscToClose = true;
            this.txt_s_tabagheh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_tabagheh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_tabagheh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_tabagheh.FocusTextSelect = true;
            this.txt_s_tabagheh.Location = new System.Drawing.Point(199, 110);
            this.txt_s_tabagheh.MessageEmptyShowDialog = false;
            this.txt_s_tabagheh.MessegeEmpty = "";
            this.txt_s_tabagheh.MessegeEmptyInFormRight = true;
            this.txt_s_tabagheh.MessegeEmptyShowInForm = false;
            this.txt_s_tabagheh.Name = "txt_s_tabagheh";
            this.txt_s_tabagheh.Size = new System.Drawing.Size(28, 27);
            this.txt_s_tabagheh.TabIndex = 102;
            this.txt_s_tabagheh.TypeAllChar = false;
            this.txt_s_tabagheh.TypeDateShamsi = false;
            this.txt_s_tabagheh.TypeEnglishOnly = false;
            this.txt_s_tabagheh.TypeFarsiOnly = false;
            this.txt_s_tabagheh.TypeNumricOnly = true;
            this.txt_s_tabagheh.TypeOtherChar = "";
            // 
            // labelX97
            // 
            this.labelX97.BackColor = System.Drawing.Color.Transparent;
            this.labelX97.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX97.Location = new System.Drawing.Point(306, 112);
            this.labelX97.Name = "labelX97";
            this.labelX97.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX97.Size = new System.Drawing.Size(67, 23);
            this.labelX97.TabIndex = 101;
            this.labelX97.Text = "تعداد طبقات:";
            // 
            // txt_s_tedad_tabaghat
            // 
            this.txt_s_tedad_tabaghat.AutoSprator = false;
            this.txt_s_tedad_tabaghat.EnterToTab = true;
            this.txt_s_tedad_tabaghat.EscToClose = true;
            this.txt_s_tedad_tabaghat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_s_tedad_tabaghat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_s_tedad_tabaghat.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_s_tedad_tabaghat.FocusTextSelect = true;
            this.txt_s_tedad_tabaghat.Location = new System.Drawing.Point(277, 110);
            this.txt_s_tedad_tabaghat.MessageEmptyShowDialog = false;
            this.txt_s_tedad_tabaghat.MessegeEmpty = "";
            this.txt_s_tedad_tabaghat.MessegeEmptyInFormRight = true;
            this.txt_s_tedad_tabaghat.MessegeEmptyShowInForm = false;
            this.txt_s_tedad_tabaghat.Name = "txt_s_tedad_tabaghat";
            this.txt_s_tedad_tabaghat.Size = new System.Drawing.Size(28, 27);
            this.txt_s_tedad_tabaghat.TabIndex = 100;
            this.txt_s_tedad_tabaghat.TypeAllChar = false;
            this.txt_s_tedad_tabaghat.TypeDateShamsi = false;
            this.txt_s_tedad_tabaghat.TypeEnglishOnly = false;
            this.txt_s_tedad_tabaghat.TypeFarsiOnly = false;
            this.txt_s_tedad_tabaghat.TypeNumricOnly = true;
            this.txt_s_tedad_tabaghat.TypeOtherChar = "";
            // 
            // chk_s_dorbin_madar_basteh
            // 
            this.chk_s_dorbin_madar_basteh.AutoSize = true;
            this.chk_s_dorbin_madar_basteh.Location = new System.Drawing.Point(621, 196);
            this.chk_s_dorbin_madar_basteh.Name = "chk_s_dorbin_madar_basteh";
            this.chk_s_dorbin_madar_basteh.Size = new System.Drawing.Size(115, 24);
            this.chk_s_dorbin_madar_basteh.TabIndex = 117;
            this.chk_s_dorbin_madar_basteh.Text = "دوربین مداربسته";
            this.chk_s_dorbin_madar_basteh.UseVisualStyleBackColor = true;
            // 
            // chk_s_darb_zed_serghat
            // 
            this.chk_s_darb_zed_serghat.AutoSize = true;
            this.chk_s_darb_zed_serghat.Location = new System.Drawing.Point(55, 172);
            this.chk_s_darb_zed_serghat.Name = "chk_s_darb_zed_serghat";
            this.chk_s_darb_zed_serghat.Size = new System.Drawing.Size(105, 24);
            this.chk_s_darb_zed_serghat.TabIndex = 116;
            this.chk_s_darb_zed_serghat.Text = "درب ضد سرقت";
            this.chk_s_darb_zed_serghat.UseVisualStyleBackColor = true;
            // 
            // chk_s_seraidari
            // 
            this.chk_s_seraidari.AutoSize = true;
            this.chk_s_seraidari.Location = new System.Drawing.Point(160, 172);
            this.chk_s_seraidari.Name = "chk_s_seraidari";
            this.chk_s_seraidari.Size = new System.Drawing.Size(76, 24);
            this.chk_s_seraidari.TabIndex = 115;
            this.chk_s_seraidari.Text = "سرایداری";
            this.chk_s_seraidari.UseVisualStyleBackColor = true;
            // 
            // chk_s_parking
            // 
            this.chk_s_parking.AutoSize = true;
            this.chk_s_parking.Location = new System.Drawing.Point(260, 172);
            this.chk_s_parking.Name = "chk_s_parking";
            this.chk_s_parking.Size = new System.Drawing.Size(66, 24);
            this.chk_s_parking.TabIndex = 114;
            this.chk_s_parking.Text = "پارکینگ";
            this.chk_s_parking.UseVisualStyleBackColor = true;
            // 
            // chk_s_asansor
            // 
            this.chk_s_asansor.AutoSize = true;
            this.chk_s_asansor.Location = new System.Drawing.Point(333, 172);
            this.chk_s_asansor.Name = "chk_s_asansor";
            this.chk_s_asansor.Size = new System.Drawing.Size(70, 24);
            this.chk_s_asansor.TabIndex = 113;
            this.chk_s_asansor.Text = "آسانسور";
            this.chk_s_asansor.UseVisualStyleBackColor = true;
            // 
            // chk_s_shofazh
            // 
            this.chk_s_shofazh.AutoSize = true;
            this.chk_s_shofazh.Location = new System.Drawing.Point(409, 172);
            this.chk_s_shofazh.Name = "chk_s_shofazh";
            this.chk_s_shofazh.Size = new System.Drawing.Size(58, 24);
            this.chk_s_shofazh.TabIndex = 112;
            this.chk_s_shofazh.Text = "شوفاژ";
            this.chk_s_shofazh.UseVisualStyleBackColor = true;
            // 
            // chk_s_tel
            // 
            this.chk_s_tel.AutoSize = true;
            this.chk_s_tel.Location = new System.Drawing.Point(491, 172);
            this.chk_s_tel.Name = "chk_s_tel";
            this.chk_s_tel.Size = new System.Drawing.Size(50, 24);
            this.chk_s_tel.TabIndex = 111;
            this.chk_s_tel.Text = "تلفن";
            this.chk_s_tel.UseVisualStyleBackColor = true;
            // 
            // chk_s_gaz
            // 
            this.chk_s_gaz.AutoSize = true;
            this.chk_s_gaz.Location = new System.Drawing.Point(565, 172);
            this.chk_s_gaz.Name = "chk_s_gaz";
            this.chk_s_gaz.Size = new System.Drawing.Size(42, 24);
            this.chk_s_gaz.TabIndex = 110;
            this.chk_s_gaz.Text = "گاز";
            this.chk_s_gaz.UseVisualStyleBackColor = true;
            // 
            // chk_s_bargh
            // 
            this.chk_s_bargh.AutoSize = true;
            this.chk_s_bargh.Location = new System.Drawing.Point(631, 172);
            this.chk_s_bargh.Name = "chk_s_bargh";
            this.chk_s_bargh.Size = new System.Drawing.Size(46, 24);
            this.chk_s_bargh.TabIndex = 109;
            this.chk_s_bargh.Text = "برق";
            this.chk_s_bargh.UseVisualStyleBackColor = true;
            // 
            // chk_s_ab
            // 
            this.chk_s_ab.AutoSize = true;
            this.chk_s_ab.Location = new System.Drawing.Point(694, 172);
            this.chk_s_ab.Name = "chk_s_ab";
            this.chk_s_ab.Size = new System.Drawing.Size(42, 24);
            this.chk_s_ab.TabIndex = 108;
            this.chk_s_ab.Text = "آب";
            this.chk_s_ab.UseVisualStyleBackColor = true;
            // 
            // chk_s_ifon
            // 
            this.chk_s_ifon.AutoSize = true;
            this.chk_s_ifon.Location = new System.Drawing.Point(121, 196);
            this.chk_s_ifon.Name = "chk_s_ifon";
            this.chk_s_ifon.Size = new System.Drawing.Size(91, 24);
            this.chk_s_ifon.TabIndex = 123;
            this.chk_s_ifon.Text = "آیفن تصویری";
            this.chk_s_ifon.UseVisualStyleBackColor = true;
            // 
            // chk_s_shooting
            // 
            this.chk_s_shooting.AutoSize = true;
            this.chk_s_shooting.Location = new System.Drawing.Point(217, 196);
            this.chk_s_shooting.Name = "chk_s_shooting";
            this.chk_s_shooting.Size = new System.Drawing.Size(67, 24);
            this.chk_s_shooting.TabIndex = 122;
            this.chk_s_shooting.Text = "شوتینگ";
            this.chk_s_shooting.UseVisualStyleBackColor = true;
            // 
            // chk_s_pakag
            // 
            this.chk_s_pakag.AutoSize = true;
            this.chk_s_pakag.Location = new System.Drawing.Point(290, 197);
            this.chk_s_pakag.Name = "chk_s_pakag";
            this.chk_s_pakag.Size = new System.Drawing.Size(50, 24);
            this.chk_s_pakag.TabIndex = 121;
            this.chk_s_pakag.Text = "پکیج";
            this.chk_s_pakag.UseVisualStyleBackColor = true;
            // 
            // chk_s_negahbani
            // 
            this.chk_s_negahbani.AutoSize = true;
            this.chk_s_negahbani.Location = new System.Drawing.Point(353, 196);
            this.chk_s_negahbani.Name = "chk_s_negahbani";
            this.chk_s_negahbani.Size = new System.Drawing.Size(63, 24);
            this.chk_s_negahbani.TabIndex = 120;
            this.chk_s_negahbani.Text = "نگهبانی";
            this.chk_s_negahbani.UseVisualStyleBackColor = true;
            // 
            // chk_s_komod_divari
            // 
            this.chk_s_komod_divari.AutoSize = true;
            this.chk_s_komod_divari.Location = new System.Drawing.Point(440, 196);
            this.chk_s_komod_divari.Name = "chk_s_komod_divari";
            this.chk_s_komod_divari.Size = new System.Drawing.Size(83, 24);
            this.chk_s_komod_divari.TabIndex = 119;
            this.chk_s_komod_divari.Text = "کمد دیواری";
            this.chk_s_komod_divari.UseVisualStyleBackColor = true;
            // 
            // chk_s_saghf_kanaf
            // 
            this.chk_s_saghf_kanaf.AutoSize = true;
            this.chk_s_saghf_kanaf.Location = new System.Drawing.Point(529, 196);
            this.chk_s_saghf_kanaf.Name = "chk_s_saghf_kanaf";
            this.chk_s_saghf_kanaf.Size = new System.Drawing.Size(77, 24);
            this.chk_s_saghf_kanaf.TabIndex = 118;
            this.chk_s_saghf_kanaf.Text = "سقف کناف";
            this.chk_s_saghf_kanaf.UseVisualStyleBackColor = true;
            // 
            // chk_s_dozdgir
            // 
            this.chk_s_dozdgir.AutoSize = true;
            this.chk_s_dozdgir.Location = new System.Drawing.Point(565, 225);
            this.chk_s_dozdgir.Name = "chk_s_dozdgir";
            this.chk_s_dozdgir.Size = new System.Drawing.Size(62, 24);
            this.chk_s_dozdgir.TabIndex = 125;
            this.chk_s_dozdgir.Text = "دزدگیر";
            this.chk_s_dozdgir.UseVisualStyleBackColor = true;
            // 
            // chk_s_panjereh_do_jedareh
            // 
            this.chk_s_panjereh_do_jedareh.AutoSize = true;
            this.chk_s_panjereh_do_jedareh.Location = new System.Drawing.Point(639, 225);
            this.chk_s_panjereh_do_jedareh.Name = "chk_s_panjereh_do_jedareh";
            this.chk_s_panjereh_do_jedareh.Size = new System.Drawing.Size(98, 24);
            this.chk_s_panjereh_do_jedareh.TabIndex = 124;
            this.chk_s_panjereh_do_jedareh.Text = "پنجره دوجداره";
            this.chk_s_panjereh_do_jedareh.UseVisualStyleBackColor = true;
            // 
            // chk_s_baft
            // 
            this.chk_s_baft.AutoSize = true;
            this.chk_s_baft.Location = new System.Drawing.Point(281, 222);
            this.chk_s_baft.Name = "chk_s_baft";
            this.chk_s_baft.Size = new System.Drawing.Size(94, 24);
            this.chk_s_baft.TabIndex = 128;
            this.chk_s_baft.Text = "بافت می باشد";
            this.chk_s_baft.UseVisualStyleBackColor = true;
            // 
            // chk_s_mobleman
            // 
            this.chk_s_mobleman.AutoSize = true;
            this.chk_s_mobleman.Location = new System.Drawing.Point(375, 224);
            this.chk_s_mobleman.Name = "chk_s_mobleman";
            this.chk_s_mobleman.Size = new System.Drawing.Size(58, 24);
            this.chk_s_mobleman.TabIndex = 127;
            this.chk_s_mobleman.Text = "مبلمان";
            this.chk_s_mobleman.UseVisualStyleBackColor = true;
            // 
            // chk_s_fazaye_sabz
            // 
            this.chk_s_fazaye_sabz.AutoSize = true;
            this.chk_s_fazaye_sabz.Location = new System.Drawing.Point(446, 225);
            this.chk_s_fazaye_sabz.Name = "chk_s_fazaye_sabz";
            this.chk_s_fazaye_sabz.Size = new System.Drawing.Size(77, 24);
            this.chk_s_fazaye_sabz.TabIndex = 126;
            this.chk_s_fazaye_sabz.Text = "فضای سبز";
            this.chk_s_fazaye_sabz.UseVisualStyleBackColor = true;
            // 
            // frm_gozaresh_joz_sakhteman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 561);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_gozaresh_joz_sakhteman";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجوی ساختمان";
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

        #endregion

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
        private System.Windows.Forms.CheckBox chk_close;
        private DevComponents.DotNetBar.LabelX labelX70;
        private TextBoxtest.TxtProNet txt_s_adress_melk;
        private DevComponents.DotNetBar.LabelX labelX71;
        private TextBoxtest.TxtProNet txt_z_des;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_s_jahat_joghrafiaei;
        private DevComponents.Editors.ComboItem comboItem85;
        private DevComponents.Editors.ComboItem comboItem86;
        private DevComponents.Editors.ComboItem comboItem87;
        private DevComponents.Editors.ComboItem comboItem88;
        private DevComponents.Editors.ComboItem comboItem89;
        private DevComponents.DotNetBar.LabelX labelX79;
        private DevComponents.DotNetBar.LabelX labelX80;
        private TextBoxtest.TxtProNet txt_z_masahate_zamin;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_s_ta_mab_rahn;
        private DevComponents.DotNetBar.LabelX labelX64;
        private TextBoxtest.TxtProNet txt_s_az_mab_rahn;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_z_ta_mab_metrazh;
        private DevComponents.DotNetBar.LabelX labelX63;
        private TextBoxtest.TxtProNet txt_z_az_mab_metrazh;
        private DevComponents.DotNetBar.LabelX labelX65;
        private DevComponents.DotNetBar.LabelX labelX67;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_noe_moameleh;
        private DevComponents.Editors.ComboItem comboItem53;
        private DevComponents.Editors.ComboItem comboItem54;
        private DevComponents.Editors.ComboItem comboItem55;
        private DevComponents.Editors.ComboItem comboItem56;
        private DevComponents.Editors.ComboItem comboItem57;
        private DevComponents.Editors.ComboItem comboItem58;
        private DevComponents.Editors.ComboItem comboItem59;
        private DevComponents.Editors.ComboItem comboItem60;
        private DevComponents.Editors.ComboItem comboItem61;
        private DevComponents.DotNetBar.LabelX labelX66;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private Telerik.WinControls.UI.RadGridView dg;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_s_karbari_melk;
        private DevComponents.Editors.ComboItem comboItem165;
        private DevComponents.Editors.ComboItem comboItem166;
        private DevComponents.Editors.ComboItem comboItem167;
        private DevComponents.Editors.ComboItem comboItem168;
        private DevComponents.Editors.ComboItem comboItem169;
        private DevComponents.Editors.ComboItem comboItem170;
        private DevComponents.Editors.ComboItem comboItem171;
        private DevComponents.Editors.ComboItem comboItem172;
        private DevComponents.Editors.ComboItem comboItem173;
        private DevComponents.Editors.ComboItem comboItem174;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_s_vaziat_sanad;
        private DevComponents.Editors.ComboItem comboItem161;
        private DevComponents.Editors.ComboItem comboItem162;
        private DevComponents.Editors.ComboItem comboItem163;
        private DevComponents.Editors.ComboItem comboItem164;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_s_ta_mab_ejareh;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_s_az_mab_ejareh;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_s_noe_melk;
        private DevComponents.Editors.ComboItem comboItem205;
        private DevComponents.Editors.ComboItem comboItem206;
        private DevComponents.Editors.ComboItem comboItem207;
        private DevComponents.Editors.ComboItem comboItem208;
        private DevComponents.Editors.ComboItem comboItem209;
        private DevComponents.Editors.ComboItem comboItem210;
        private DevComponents.Editors.ComboItem comboItem211;
        private DevComponents.Editors.ComboItem comboItem212;
        private DevComponents.DotNetBar.LabelX labelX103;
        private DevComponents.DotNetBar.LabelX labelX101;
        private TextBoxtest.TxtProNet txt_s_sen_bana;
        private DevComponents.DotNetBar.LabelX labelX102;
        private TextBoxtest.TxtProNet txt_s_zirbana;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_s_kafpush;
        private DevComponents.Editors.ComboItem comboItem184;
        private DevComponents.Editors.ComboItem comboItem185;
        private DevComponents.Editors.ComboItem comboItem186;
        private DevComponents.Editors.ComboItem comboItem187;
        private DevComponents.Editors.ComboItem comboItem188;
        private DevComponents.Editors.ComboItem comboItem189;
        private DevComponents.Editors.ComboItem comboItem190;
        private DevComponents.Editors.ComboItem comboItem191;
        private DevComponents.DotNetBar.LabelX labelX99;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_s_nama;
        private DevComponents.Editors.ComboItem comboItem192;
        private DevComponents.Editors.ComboItem comboItem193;
        private DevComponents.Editors.ComboItem comboItem194;
        private DevComponents.Editors.ComboItem comboItem195;
        private DevComponents.Editors.ComboItem comboItem196;
        private DevComponents.Editors.ComboItem comboItem197;
        private DevComponents.Editors.ComboItem comboItem198;
        private DevComponents.Editors.ComboItem comboItem199;
        private DevComponents.Editors.ComboItem comboItem200;
        private DevComponents.Editors.ComboItem comboItem201;
        private DevComponents.Editors.ComboItem comboItem202;
        private DevComponents.Editors.ComboItem comboItem203;
        private DevComponents.Editors.ComboItem comboItem204;
        private DevComponents.DotNetBar.LabelX labelX100;
        private DevComponents.DotNetBar.LabelX labelX93;
        private TextBoxtest.TxtProNet txt_s_tedad_khab;
        private DevComponents.DotNetBar.LabelX labelX98;
        private TextBoxtest.TxtProNet txt_s_metrazh_taras;
        private DevComponents.DotNetBar.LabelX labelX94;
        private TextBoxtest.TxtProNet txt_s_vahed;
        private DevComponents.DotNetBar.LabelX labelX95;
        private TextBoxtest.TxtProNet txt_s_tedad_vahedha;
        private DevComponents.DotNetBar.LabelX labelX96;
        private TextBoxtest.TxtProNet txt_s_tabagheh;
        private DevComponents.DotNetBar.LabelX labelX97;
        private TextBoxtest.TxtProNet txt_s_tedad_tabaghat;
        private System.Windows.Forms.CheckBox chk_s_dorbin_madar_basteh;
        private System.Windows.Forms.CheckBox chk_s_darb_zed_serghat;
        private System.Windows.Forms.CheckBox chk_s_seraidari;
        private System.Windows.Forms.CheckBox chk_s_parking;
        private System.Windows.Forms.CheckBox chk_s_asansor;
        private System.Windows.Forms.CheckBox chk_s_shofazh;
        private System.Windows.Forms.CheckBox chk_s_tel;
        private System.Windows.Forms.CheckBox chk_s_gaz;
        private System.Windows.Forms.CheckBox chk_s_bargh;
        private System.Windows.Forms.CheckBox chk_s_ab;
        private System.Windows.Forms.CheckBox chk_s_ifon;
        private System.Windows.Forms.CheckBox chk_s_shooting;
        private System.Windows.Forms.CheckBox chk_s_pakag;
        private System.Windows.Forms.CheckBox chk_s_negahbani;
        private System.Windows.Forms.CheckBox chk_s_komod_divari;
        private System.Windows.Forms.CheckBox chk_s_saghf_kanaf;
        private System.Windows.Forms.CheckBox chk_s_dozdgir;
        private System.Windows.Forms.CheckBox chk_s_panjereh_do_jedareh;
        private System.Windows.Forms.CheckBox chk_s_baft;
        private System.Windows.Forms.CheckBox chk_s_mobleman;
        private System.Windows.Forms.CheckBox chk_s_fazaye_sabz;
    }
}
