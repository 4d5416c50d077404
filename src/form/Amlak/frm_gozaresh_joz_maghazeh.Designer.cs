namespace Classic.form.Amlak
{
    partial class frm_gozaresh_joz_maghazeh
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod_karbar = new TextBoxtest.TxtProNet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmb_m_dekor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem158 = new DevComponents.Editors.ComboItem();
            this.comboItem159 = new DevComponents.Editors.ComboItem();
            this.comboItem160 = new DevComponents.Editors.ComboItem();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_masahat_zirzamin = new TextBoxtest.TxtProNet();
            this.txt_m_tedad_khat_tel = new TextBoxtest.TxtProNet();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_zirbana = new TextBoxtest.TxtProNet();
            this.txt_m_arz_dahaneh = new TextBoxtest.TxtProNet();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.cmb_m_divarpush = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem152 = new DevComponents.Editors.ComboItem();
            this.comboItem153 = new DevComponents.Editors.ComboItem();
            this.comboItem154 = new DevComponents.Editors.ComboItem();
            this.comboItem155 = new DevComponents.Editors.ComboItem();
            this.comboItem156 = new DevComponents.Editors.ComboItem();
            this.comboItem157 = new DevComponents.Editors.ComboItem();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.cmb_m_mogheiate_makani = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem140 = new DevComponents.Editors.ComboItem();
            this.comboItem141 = new DevComponents.Editors.ComboItem();
            this.comboItem142 = new DevComponents.Editors.ComboItem();
            this.comboItem143 = new DevComponents.Editors.ComboItem();
            this.comboItem144 = new DevComponents.Editors.ComboItem();
            this.txt_m_arz_gozar = new TextBoxtest.TxtProNet();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.cmb_m_kafpush = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem145 = new DevComponents.Editors.ComboItem();
            this.comboItem146 = new DevComponents.Editors.ComboItem();
            this.comboItem147 = new DevComponents.Editors.ComboItem();
            this.comboItem148 = new DevComponents.Editors.ComboItem();
            this.comboItem149 = new DevComponents.Editors.ComboItem();
            this.comboItem150 = new DevComponents.Editors.ComboItem();
            this.comboItem151 = new DevComponents.Editors.ComboItem();
            this.txt_m_tul_ertefa = new TextBoxtest.TxtProNet();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_masahate_balkon = new TextBoxtest.TxtProNet();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.cmb_m_pakhor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem136 = new DevComponents.Editors.ComboItem();
            this.comboItem137 = new DevComponents.Editors.ComboItem();
            this.comboItem138 = new DevComponents.Editors.ComboItem();
            this.comboItem139 = new DevComponents.Editors.ComboItem();
            this.txt_m_metrazh = new TextBoxtest.TxtProNet();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_sabegheh_kasbi = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_ta_mab_ejareh = new TextBoxtest.TxtProNet();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_az_mab_ejareh = new TextBoxtest.TxtProNet();
            this.chk_m_close = new System.Windows.Forms.CheckBox();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_adrese_maghazeh = new TextBoxtest.TxtProNet();
            this.labelX71 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_des = new TextBoxtest.TxtProNet();
            this.cmb_m_jahat_joghrafiaei = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem85 = new DevComponents.Editors.ComboItem();
            this.comboItem86 = new DevComponents.Editors.ComboItem();
            this.comboItem87 = new DevComponents.Editors.ComboItem();
            this.comboItem88 = new DevComponents.Editors.ComboItem();
            this.comboItem89 = new DevComponents.Editors.ComboItem();
            this.labelX79 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_ta_mab_rahn = new TextBoxtest.TxtProNet();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_az_mab_rahn = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_ta_mab_forosh = new TextBoxtest.TxtProNet();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.txt_m_az_mab_forosh = new TextBoxtest.TxtProNet();
            this.cmb_m_vaziat_sanad = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem71 = new DevComponents.Editors.ComboItem();
            this.comboItem72 = new DevComponents.Editors.ComboItem();
            this.comboItem73 = new DevComponents.Editors.ComboItem();
            this.comboItem74 = new DevComponents.Editors.ComboItem();
            this.comboItem75 = new DevComponents.Editors.ComboItem();
            this.comboItem76 = new DevComponents.Editors.ComboItem();
            this.comboItem77 = new DevComponents.Editors.ComboItem();
            this.comboItem78 = new DevComponents.Editors.ComboItem();
            this.comboItem79 = new DevComponents.Editors.ComboItem();
            this.comboItem80 = new DevComponents.Editors.ComboItem();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.cmb_m_noe_moameleh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشپروندهانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.چاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txt_cod_karbar);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Location = new System.Drawing.Point(10, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(819, 329);
            this.groupBox1.TabIndex = 37;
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
            this.groupBox3.Controls.Add(this.cmb_m_dekor);
            this.groupBox3.Controls.Add(this.labelX55);
            this.groupBox3.Controls.Add(this.txt_m_masahat_zirzamin);
            this.groupBox3.Controls.Add(this.txt_m_tedad_khat_tel);
            this.groupBox3.Controls.Add(this.labelX62);
            this.groupBox3.Controls.Add(this.txt_m_zirbana);
            this.groupBox3.Controls.Add(this.txt_m_arz_dahaneh);
            this.groupBox3.Controls.Add(this.labelX44);
            this.groupBox3.Controls.Add(this.cmb_m_divarpush);
            this.groupBox3.Controls.Add(this.labelX47);
            this.groupBox3.Controls.Add(this.labelX60);
            this.groupBox3.Controls.Add(this.labelX43);
            this.groupBox3.Controls.Add(this.cmb_m_mogheiate_makani);
            this.groupBox3.Controls.Add(this.txt_m_arz_gozar);
            this.groupBox3.Controls.Add(this.labelX54);
            this.groupBox3.Controls.Add(this.labelX8);
            this.groupBox3.Controls.Add(this.labelX46);
            this.groupBox3.Controls.Add(this.cmb_m_kafpush);
            this.groupBox3.Controls.Add(this.txt_m_tul_ertefa);
            this.groupBox3.Controls.Add(this.labelX45);
            this.groupBox3.Controls.Add(this.txt_m_masahate_balkon);
            this.groupBox3.Controls.Add(this.labelX48);
            this.groupBox3.Controls.Add(this.labelX49);
            this.groupBox3.Controls.Add(this.cmb_m_pakhor);
            this.groupBox3.Controls.Add(this.txt_m_metrazh);
            this.groupBox3.Controls.Add(this.labelX50);
            this.groupBox3.Controls.Add(this.labelX5);
            this.groupBox3.Controls.Add(this.txt_m_sabegheh_kasbi);
            this.groupBox3.Controls.Add(this.labelX3);
            this.groupBox3.Controls.Add(this.txt_m_ta_mab_ejareh);
            this.groupBox3.Controls.Add(this.labelX4);
            this.groupBox3.Controls.Add(this.txt_m_az_mab_ejareh);
            this.groupBox3.Controls.Add(this.chk_m_close);
            this.groupBox3.Controls.Add(this.labelX70);
            this.groupBox3.Controls.Add(this.txt_m_adrese_maghazeh);
            this.groupBox3.Controls.Add(this.labelX71);
            this.groupBox3.Controls.Add(this.txt_m_des);
            this.groupBox3.Controls.Add(this.cmb_m_jahat_joghrafiaei);
            this.groupBox3.Controls.Add(this.labelX79);
            this.groupBox3.Controls.Add(this.labelX2);
            this.groupBox3.Controls.Add(this.txt_m_ta_mab_rahn);
            this.groupBox3.Controls.Add(this.labelX64);
            this.groupBox3.Controls.Add(this.txt_m_az_mab_rahn);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.txt_m_ta_mab_forosh);
            this.groupBox3.Controls.Add(this.labelX63);
            this.groupBox3.Controls.Add(this.txt_m_az_mab_forosh);
            this.groupBox3.Controls.Add(this.cmb_m_vaziat_sanad);
            this.groupBox3.Controls.Add(this.labelX65);
            this.groupBox3.Controls.Add(this.cmb_m_noe_moameleh);
            this.groupBox3.Controls.Add(this.labelX66);
            this.groupBox3.Location = new System.Drawing.Point(154, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(653, 294);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "مغازه";
            // 
            // cmb_m_dekor
            // 
            this.cmb_m_dekor.DisplayMember = "Text";
            this.cmb_m_dekor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_m_dekor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_m_dekor.ForeColor = System.Drawing.Color.Black;
            this.cmb_m_dekor.FormattingEnabled = true;
            this.cmb_m_dekor.ItemHeight = 22;
            this.cmb_m_dekor.Items.AddRange(new object[] {
            this.comboItem158,
            this.comboItem159,
            this.comboItem160});
            this.cmb_m_dekor.Location = new System.Drawing.Point(6, 165);
            this.cmb_m_dekor.Name = "cmb_m_dekor";
            this.cmb_m_dekor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_m_dekor.Size = new System.Drawing.Size(97, 28);
            this.cmb_m_dekor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_m_dekor.TabIndex = 109;
            this.cmb_m_dekor.WatermarkText = "مهم نیست";
            // 
            // comboItem158
            // 
            this.comboItem158.Text = "مهم نیست";
            // 
            // comboItem159
            // 
            this.comboItem159.Text = "سکوریت";
            // 
            // comboItem160
            // 
            this.comboItem160.Text = "سقف کاذب";
            // 
            // labelX55
            // 
            this.labelX55.BackColor = System.Drawing.Color.Transparent;
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Location = new System.Drawing.Point(311, 199);
            this.labelX55.Name = "labelX55";
            this.labelX55.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX55.Size = new System.Drawing.Size(78, 23);
            this.labelX55.TabIndex = 105;
            this.labelX55.Text = "تعداد خط تلفن:";
            // 
            // txt_m_masahat_zirzamin
            // 
            this.txt_m_masahat_zirzamin.AutoSprator = false;
            this.txt_m_masahat_zirzamin.EnterToTab = true;
            this.txt_m_masahat_zirzamin.EscToClose = true;
            this.txt_m_masahat_zirzamin.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_masahat_zirzamin.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_masahat_zirzamin.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_masahat_zirzamin.FocusTextSelect = true;
            this.txt_m_masahat_zirzamin.Location = new System.Drawing.Point(523, 197);
            this.txt_m_masahat_zirzamin.MessageEmptyShowDialog = false;
            this.txt_m_masahat_zirzamin.MessegeEmpty = "";
            this.txt_m_masahat_zirzamin.MessegeEmptyInFormRight = true;
            this.txt_m_masahat_zirzamin.MessegeEmptyShowInForm = false;
            this.txt_m_masahat_zirzamin.Name = "txt_m_masahat_zirzamin";
            this.txt_m_masahat_zirzamin.Size = new System.Drawing.Size(30, 27);
            this.txt_m_masahat_zirzamin.TabIndex = 98;
            this.txt_m_masahat_zirzamin.TypeAllChar = false;
            this.txt_m_masahat_zirzamin.TypeDateShamsi = false;
            this.txt_m_masahat_zirzamin.TypeEnglishOnly = false;
            this.txt_m_masahat_zirzamin.TypeFarsiOnly = false;
            this.txt_m_masahat_zirzamin.TypeNumricOnly = true;
            this.txt_m_masahat_zirzamin.TypeOtherChar = "";
            // 
            // txt_m_tedad_khat_tel
            // 
            this.txt_m_tedad_khat_tel.AutoSprator = false;
            this.txt_m_tedad_khat_tel.EnterToTab = true;
            this.txt_m_tedad_khat_tel.EscToClose = true;
            this.txt_m_tedad_khat_tel.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_tedad_khat_tel.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_tedad_khat_tel.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_tedad_khat_tel.FocusTextSelect = true;
            this.txt_m_tedad_khat_tel.Location = new System.Drawing.Point(279, 197);
            this.txt_m_tedad_khat_tel.MessageEmptyShowDialog = false;
            this.txt_m_tedad_khat_tel.MessegeEmpty = "";
            this.txt_m_tedad_khat_tel.MessegeEmptyInFormRight = true;
            this.txt_m_tedad_khat_tel.MessegeEmptyShowInForm = false;
            this.txt_m_tedad_khat_tel.Name = "txt_m_tedad_khat_tel";
            this.txt_m_tedad_khat_tel.Size = new System.Drawing.Size(26, 27);
            this.txt_m_tedad_khat_tel.TabIndex = 104;
            this.txt_m_tedad_khat_tel.TypeAllChar = false;
            this.txt_m_tedad_khat_tel.TypeDateShamsi = false;
            this.txt_m_tedad_khat_tel.TypeEnglishOnly = false;
            this.txt_m_tedad_khat_tel.TypeFarsiOnly = false;
            this.txt_m_tedad_khat_tel.TypeNumricOnly = true;
            this.txt_m_tedad_khat_tel.TypeOtherChar = "";
            // 
            // labelX62
            // 
            this.labelX62.BackColor = System.Drawing.Color.Transparent;
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Location = new System.Drawing.Point(106, 168);
            this.labelX62.Name = "labelX62";
            this.labelX62.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX62.Size = new System.Drawing.Size(80, 23);
            this.labelX62.TabIndex = 108;
            this.labelX62.Text = "دکور و ویترین:";
            this.labelX62.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_m_zirbana
            // 
            this.txt_m_zirbana.AutoSprator = false;
            this.txt_m_zirbana.EnterToTab = true;
            this.txt_m_zirbana.EscToClose = true;
            this.txt_m_zirbana.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_zirbana.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_zirbana.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_zirbana.FocusTextSelect = true;
            this.txt_m_zirbana.Location = new System.Drawing.Point(407, 197);
            this.txt_m_zirbana.MessageEmptyShowDialog = false;
            this.txt_m_zirbana.MessegeEmpty = "";
            this.txt_m_zirbana.MessegeEmptyInFormRight = true;
            this.txt_m_zirbana.MessegeEmptyShowInForm = false;
            this.txt_m_zirbana.Name = "txt_m_zirbana";
            this.txt_m_zirbana.Size = new System.Drawing.Size(43, 27);
            this.txt_m_zirbana.TabIndex = 91;
            this.txt_m_zirbana.TypeAllChar = false;
            this.txt_m_zirbana.TypeDateShamsi = false;
            this.txt_m_zirbana.TypeEnglishOnly = false;
            this.txt_m_zirbana.TypeFarsiOnly = false;
            this.txt_m_zirbana.TypeNumricOnly = true;
            this.txt_m_zirbana.TypeOtherChar = "";
            // 
            // txt_m_arz_dahaneh
            // 
            this.txt_m_arz_dahaneh.AutoSprator = false;
            this.txt_m_arz_dahaneh.EnterToTab = true;
            this.txt_m_arz_dahaneh.EscToClose = true;
            this.txt_m_arz_dahaneh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_arz_dahaneh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_arz_dahaneh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_arz_dahaneh.FocusTextSelect = true;
            this.txt_m_arz_dahaneh.Location = new System.Drawing.Point(416, 166);
            this.txt_m_arz_dahaneh.MessageEmptyShowDialog = false;
            this.txt_m_arz_dahaneh.MessegeEmpty = "";
            this.txt_m_arz_dahaneh.MessegeEmptyInFormRight = true;
            this.txt_m_arz_dahaneh.MessegeEmptyShowInForm = false;
            this.txt_m_arz_dahaneh.Name = "txt_m_arz_dahaneh";
            this.txt_m_arz_dahaneh.Size = new System.Drawing.Size(34, 27);
            this.txt_m_arz_dahaneh.TabIndex = 92;
            this.txt_m_arz_dahaneh.TypeAllChar = false;
            this.txt_m_arz_dahaneh.TypeDateShamsi = false;
            this.txt_m_arz_dahaneh.TypeEnglishOnly = false;
            this.txt_m_arz_dahaneh.TypeFarsiOnly = false;
            this.txt_m_arz_dahaneh.TypeNumricOnly = true;
            this.txt_m_arz_dahaneh.TypeOtherChar = "";
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(456, 199);
            this.labelX44.Name = "labelX44";
            this.labelX44.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX44.Size = new System.Drawing.Size(35, 23);
            this.labelX44.TabIndex = 90;
            this.labelX44.Text = "زیر بنا:";
            // 
            // cmb_m_divarpush
            // 
            this.cmb_m_divarpush.DisplayMember = "Text";
            this.cmb_m_divarpush.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_m_divarpush.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_m_divarpush.ForeColor = System.Drawing.Color.Black;
            this.cmb_m_divarpush.FormattingEnabled = true;
            this.cmb_m_divarpush.ItemHeight = 22;
            this.cmb_m_divarpush.Items.AddRange(new object[] {
            this.comboItem152,
            this.comboItem153,
            this.comboItem154,
            this.comboItem155,
            this.comboItem156,
            this.comboItem157});
            this.cmb_m_divarpush.Location = new System.Drawing.Point(6, 106);
            this.cmb_m_divarpush.Name = "cmb_m_divarpush";
            this.cmb_m_divarpush.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_m_divarpush.Size = new System.Drawing.Size(97, 28);
            this.cmb_m_divarpush.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_m_divarpush.TabIndex = 107;
            this.cmb_m_divarpush.WatermarkText = "مهم نیست";
            // 
            // comboItem152
            // 
            this.comboItem152.Text = "مهم نیست";
            // 
            // comboItem153
            // 
            this.comboItem153.Text = "کاشی";
            // 
            // comboItem154
            // 
            this.comboItem154.Text = "سرامیک";
            // 
            // comboItem155
            // 
            this.comboItem155.Text = "کنیتکس";
            // 
            // comboItem156
            // 
            this.comboItem156.Text = "سنگ";
            // 
            // comboItem157
            // 
            this.comboItem157.Text = "بلوکی";
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new System.Drawing.Point(451, 168);
            this.labelX47.Name = "labelX47";
            this.labelX47.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX47.Size = new System.Drawing.Size(67, 23);
            this.labelX47.TabIndex = 93;
            this.labelX47.Text = "عرض دهنه:";
            // 
            // labelX60
            // 
            this.labelX60.BackColor = System.Drawing.Color.Transparent;
            this.labelX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.Location = new System.Drawing.Point(106, 109);
            this.labelX60.Name = "labelX60";
            this.labelX60.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX60.Size = new System.Drawing.Size(86, 23);
            this.labelX60.TabIndex = 106;
            this.labelX60.Text = "دیوارپوش:";
            this.labelX60.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(559, 199);
            this.labelX43.Name = "labelX43";
            this.labelX43.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX43.Size = new System.Drawing.Size(84, 23);
            this.labelX43.TabIndex = 99;
            this.labelX43.Text = "مساحت زیرزمین:";
            // 
            // cmb_m_mogheiate_makani
            // 
            this.cmb_m_mogheiate_makani.DisplayMember = "Text";
            this.cmb_m_mogheiate_makani.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_m_mogheiate_makani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_m_mogheiate_makani.ForeColor = System.Drawing.Color.Black;
            this.cmb_m_mogheiate_makani.FormattingEnabled = true;
            this.cmb_m_mogheiate_makani.ItemHeight = 22;
            this.cmb_m_mogheiate_makani.Items.AddRange(new object[] {
            this.comboItem140,
            this.comboItem141,
            this.comboItem142,
            this.comboItem143,
            this.comboItem144});
            this.cmb_m_mogheiate_makani.Location = new System.Drawing.Point(6, 135);
            this.cmb_m_mogheiate_makani.Name = "cmb_m_mogheiate_makani";
            this.cmb_m_mogheiate_makani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_m_mogheiate_makani.Size = new System.Drawing.Size(97, 28);
            this.cmb_m_mogheiate_makani.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_m_mogheiate_makani.TabIndex = 103;
            this.cmb_m_mogheiate_makani.WatermarkText = "مهم نیست";
            // 
            // comboItem140
            // 
            this.comboItem140.Text = "مهم نیست";
            // 
            // comboItem141
            // 
            this.comboItem141.Text = "خیابان اصلی";
            // 
            // comboItem142
            // 
            this.comboItem142.Text = "پاساژ";
            // 
            // comboItem143
            // 
            this.comboItem143.Text = "کوچه";
            // 
            // comboItem144
            // 
            this.comboItem144.Text = "فرعی";
            // 
            // txt_m_arz_gozar
            // 
            this.txt_m_arz_gozar.AutoSprator = false;
            this.txt_m_arz_gozar.EnterToTab = true;
            this.txt_m_arz_gozar.EscToClose = true;
            this.txt_m_arz_gozar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_arz_gozar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_arz_gozar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_arz_gozar.FocusTextSelect = true;
            this.txt_m_arz_gozar.Location = new System.Drawing.Point(321, 166);
            this.txt_m_arz_gozar.MessageEmptyShowDialog = false;
            this.txt_m_arz_gozar.MessegeEmpty = "";
            this.txt_m_arz_gozar.MessegeEmptyInFormRight = true;
            this.txt_m_arz_gozar.MessegeEmptyShowInForm = false;
            this.txt_m_arz_gozar.Name = "txt_m_arz_gozar";
            this.txt_m_arz_gozar.Size = new System.Drawing.Size(33, 27);
            this.txt_m_arz_gozar.TabIndex = 94;
            this.txt_m_arz_gozar.TypeAllChar = false;
            this.txt_m_arz_gozar.TypeDateShamsi = false;
            this.txt_m_arz_gozar.TypeEnglishOnly = false;
            this.txt_m_arz_gozar.TypeFarsiOnly = false;
            this.txt_m_arz_gozar.TypeNumricOnly = true;
            this.txt_m_arz_gozar.TypeOtherChar = "";
            // 
            // labelX54
            // 
            this.labelX54.BackColor = System.Drawing.Color.Transparent;
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Location = new System.Drawing.Point(106, 138);
            this.labelX54.Name = "labelX54";
            this.labelX54.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX54.Size = new System.Drawing.Size(79, 23);
            this.labelX54.TabIndex = 102;
            this.labelX54.Text = "موقعیت مکانی:";
            this.labelX54.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(557, 138);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(89, 23);
            this.labelX8.TabIndex = 61;
            this.labelX8.Text = "مساحت بالکن:";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(356, 168);
            this.labelX46.Name = "labelX46";
            this.labelX46.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX46.Size = new System.Drawing.Size(53, 23);
            this.labelX46.TabIndex = 95;
            this.labelX46.Text = "عرض گذر:";
            // 
            // cmb_m_kafpush
            // 
            this.cmb_m_kafpush.DisplayMember = "Text";
            this.cmb_m_kafpush.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_m_kafpush.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_m_kafpush.ForeColor = System.Drawing.Color.Black;
            this.cmb_m_kafpush.FormattingEnabled = true;
            this.cmb_m_kafpush.ItemHeight = 22;
            this.cmb_m_kafpush.Items.AddRange(new object[] {
            this.comboItem145,
            this.comboItem146,
            this.comboItem147,
            this.comboItem148,
            this.comboItem149,
            this.comboItem150,
            this.comboItem151});
            this.cmb_m_kafpush.Location = new System.Drawing.Point(6, 76);
            this.cmb_m_kafpush.Name = "cmb_m_kafpush";
            this.cmb_m_kafpush.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_m_kafpush.Size = new System.Drawing.Size(97, 28);
            this.cmb_m_kafpush.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_m_kafpush.TabIndex = 101;
            this.cmb_m_kafpush.WatermarkText = "مهم نیست";
            // 
            // comboItem145
            // 
            this.comboItem145.Text = "مهم نیست";
            // 
            // comboItem146
            // 
            this.comboItem146.Text = "گرانیت";
            // 
            // comboItem147
            // 
            this.comboItem147.Text = "موزاییک";
            // 
            // comboItem148
            // 
            this.comboItem148.Text = "موکت";
            // 
            // comboItem149
            // 
            this.comboItem149.Text = "سنگ";
            // 
            // comboItem150
            // 
            this.comboItem150.Text = "سیمان";
            // 
            // comboItem151
            // 
            this.comboItem151.Text = "سرامیک";
            // 
            // txt_m_tul_ertefa
            // 
            this.txt_m_tul_ertefa.AutoSprator = false;
            this.txt_m_tul_ertefa.EnterToTab = true;
            this.txt_m_tul_ertefa.EscToClose = true;
            this.txt_m_tul_ertefa.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_tul_ertefa.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_tul_ertefa.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_tul_ertefa.FocusTextSelect = true;
            this.txt_m_tul_ertefa.Location = new System.Drawing.Point(220, 166);
            this.txt_m_tul_ertefa.MessageEmptyShowDialog = false;
            this.txt_m_tul_ertefa.MessegeEmpty = "";
            this.txt_m_tul_ertefa.MessegeEmptyInFormRight = true;
            this.txt_m_tul_ertefa.MessegeEmptyShowInForm = false;
            this.txt_m_tul_ertefa.Name = "txt_m_tul_ertefa";
            this.txt_m_tul_ertefa.Size = new System.Drawing.Size(26, 27);
            this.txt_m_tul_ertefa.TabIndex = 96;
            this.txt_m_tul_ertefa.TypeAllChar = false;
            this.txt_m_tul_ertefa.TypeDateShamsi = false;
            this.txt_m_tul_ertefa.TypeEnglishOnly = false;
            this.txt_m_tul_ertefa.TypeFarsiOnly = false;
            this.txt_m_tul_ertefa.TypeNumricOnly = true;
            this.txt_m_tul_ertefa.TypeOtherChar = "";
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(252, 168);
            this.labelX45.Name = "labelX45";
            this.labelX45.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX45.Size = new System.Drawing.Size(57, 23);
            this.labelX45.TabIndex = 97;
            this.labelX45.Text = "طول ارتفاع:";
            // 
            // txt_m_masahate_balkon
            // 
            this.txt_m_masahate_balkon.AutoSprator = false;
            this.txt_m_masahate_balkon.EnterToTab = true;
            this.txt_m_masahate_balkon.EscToClose = true;
            this.txt_m_masahate_balkon.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_masahate_balkon.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_masahate_balkon.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_masahate_balkon.FocusTextSelect = true;
            this.txt_m_masahate_balkon.Location = new System.Drawing.Point(455, 136);
            this.txt_m_masahate_balkon.MessageEmptyShowDialog = false;
            this.txt_m_masahate_balkon.MessegeEmpty = "";
            this.txt_m_masahate_balkon.MessegeEmptyInFormRight = true;
            this.txt_m_masahate_balkon.MessegeEmptyShowInForm = false;
            this.txt_m_masahate_balkon.Name = "txt_m_masahate_balkon";
            this.txt_m_masahate_balkon.Size = new System.Drawing.Size(98, 27);
            this.txt_m_masahate_balkon.TabIndex = 60;
            this.txt_m_masahate_balkon.TypeAllChar = false;
            this.txt_m_masahate_balkon.TypeDateShamsi = false;
            this.txt_m_masahate_balkon.TypeEnglishOnly = false;
            this.txt_m_masahate_balkon.TypeFarsiOnly = false;
            this.txt_m_masahate_balkon.TypeNumricOnly = true;
            this.txt_m_masahate_balkon.TypeOtherChar = "";
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(558, 168);
            this.labelX48.Name = "labelX48";
            this.labelX48.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX48.Size = new System.Drawing.Size(84, 23);
            this.labelX48.TabIndex = 89;
            this.labelX48.Text = "متراژ مغازه:";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Location = new System.Drawing.Point(106, 79);
            this.labelX49.Name = "labelX49";
            this.labelX49.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX49.Size = new System.Drawing.Size(86, 23);
            this.labelX49.TabIndex = 100;
            this.labelX49.Text = "کفپوش:";
            this.labelX49.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmb_m_pakhor
            // 
            this.cmb_m_pakhor.DisplayMember = "Text";
            this.cmb_m_pakhor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_m_pakhor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_m_pakhor.ForeColor = System.Drawing.Color.Black;
            this.cmb_m_pakhor.FormattingEnabled = true;
            this.cmb_m_pakhor.ItemHeight = 22;
            this.cmb_m_pakhor.Items.AddRange(new object[] {
            this.comboItem136,
            this.comboItem137,
            this.comboItem138,
            this.comboItem139});
            this.cmb_m_pakhor.Location = new System.Drawing.Point(6, 47);
            this.cmb_m_pakhor.Name = "cmb_m_pakhor";
            this.cmb_m_pakhor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_m_pakhor.Size = new System.Drawing.Size(97, 28);
            this.cmb_m_pakhor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_m_pakhor.TabIndex = 87;
            this.cmb_m_pakhor.WatermarkText = "مهم نیست";
            // 
            // comboItem136
            // 
            this.comboItem136.Text = "مهم نیست";
            // 
            // comboItem137
            // 
            this.comboItem137.Text = "عالی";
            // 
            // comboItem138
            // 
            this.comboItem138.Text = "خوب";
            // 
            // comboItem139
            // 
            this.comboItem139.Text = "متوسط";
            // 
            // txt_m_metrazh
            // 
            this.txt_m_metrazh.AutoSprator = false;
            this.txt_m_metrazh.EnterToTab = true;
            this.txt_m_metrazh.EscToClose = true;
            this.txt_m_metrazh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_metrazh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_metrazh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_metrazh.FocusTextSelect = true;
            this.txt_m_metrazh.Location = new System.Drawing.Point(519, 166);
            this.txt_m_metrazh.MessageEmptyShowDialog = false;
            this.txt_m_metrazh.MessegeEmpty = "";
            this.txt_m_metrazh.MessegeEmptyInFormRight = true;
            this.txt_m_metrazh.MessegeEmptyShowInForm = false;
            this.txt_m_metrazh.Name = "txt_m_metrazh";
            this.txt_m_metrazh.Size = new System.Drawing.Size(34, 27);
            this.txt_m_metrazh.TabIndex = 88;
            this.txt_m_metrazh.TypeAllChar = false;
            this.txt_m_metrazh.TypeDateShamsi = false;
            this.txt_m_metrazh.TypeEnglishOnly = false;
            this.txt_m_metrazh.TypeFarsiOnly = false;
            this.txt_m_metrazh.TypeNumricOnly = true;
            this.txt_m_metrazh.TypeOtherChar = "";
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(106, 50);
            this.labelX50.Name = "labelX50";
            this.labelX50.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX50.Size = new System.Drawing.Size(78, 23);
            this.labelX50.TabIndex = 86;
            this.labelX50.Text = "پاخور:";
            this.labelX50.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(330, 138);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(87, 23);
            this.labelX5.TabIndex = 85;
            this.labelX5.Text = "سابقه کسبی:";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_m_sabegheh_kasbi
            // 
            this.txt_m_sabegheh_kasbi.AutoSprator = false;
            this.txt_m_sabegheh_kasbi.EnterToTab = true;
            this.txt_m_sabegheh_kasbi.EscToClose = true;
            this.txt_m_sabegheh_kasbi.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_sabegheh_kasbi.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_sabegheh_kasbi.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_sabegheh_kasbi.FocusTextSelect = true;
            this.txt_m_sabegheh_kasbi.Location = new System.Drawing.Point(231, 136);
            this.txt_m_sabegheh_kasbi.MessageEmptyShowDialog = false;
            this.txt_m_sabegheh_kasbi.MessegeEmpty = "";
            this.txt_m_sabegheh_kasbi.MessegeEmptyInFormRight = true;
            this.txt_m_sabegheh_kasbi.MessegeEmptyShowInForm = false;
            this.txt_m_sabegheh_kasbi.Name = "txt_m_sabegheh_kasbi";
            this.txt_m_sabegheh_kasbi.Size = new System.Drawing.Size(94, 27);
            this.txt_m_sabegheh_kasbi.TabIndex = 84;
            this.txt_m_sabegheh_kasbi.TypeAllChar = false;
            this.txt_m_sabegheh_kasbi.TypeDateShamsi = false;
            this.txt_m_sabegheh_kasbi.TypeEnglishOnly = false;
            this.txt_m_sabegheh_kasbi.TypeFarsiOnly = false;
            this.txt_m_sabegheh_kasbi.TypeNumricOnly = true;
            this.txt_m_sabegheh_kasbi.TypeOtherChar = "";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(330, 109);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(83, 23);
            this.labelX3.TabIndex = 83;
            this.labelX3.Text = "تا مبلغ اجاره:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_m_ta_mab_ejareh
            // 
            this.txt_m_ta_mab_ejareh.AutoSprator = false;
            this.txt_m_ta_mab_ejareh.EnterToTab = true;
            this.txt_m_ta_mab_ejareh.EscToClose = true;
            this.txt_m_ta_mab_ejareh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_ta_mab_ejareh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_ta_mab_ejareh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_ta_mab_ejareh.FocusTextSelect = true;
            this.txt_m_ta_mab_ejareh.Location = new System.Drawing.Point(231, 107);
            this.txt_m_ta_mab_ejareh.MessageEmptyShowDialog = false;
            this.txt_m_ta_mab_ejareh.MessegeEmpty = "";
            this.txt_m_ta_mab_ejareh.MessegeEmptyInFormRight = true;
            this.txt_m_ta_mab_ejareh.MessegeEmptyShowInForm = false;
            this.txt_m_ta_mab_ejareh.Name = "txt_m_ta_mab_ejareh";
            this.txt_m_ta_mab_ejareh.Size = new System.Drawing.Size(94, 27);
            this.txt_m_ta_mab_ejareh.TabIndex = 82;
            this.txt_m_ta_mab_ejareh.TypeAllChar = false;
            this.txt_m_ta_mab_ejareh.TypeDateShamsi = false;
            this.txt_m_ta_mab_ejareh.TypeEnglishOnly = false;
            this.txt_m_ta_mab_ejareh.TypeFarsiOnly = false;
            this.txt_m_ta_mab_ejareh.TypeNumricOnly = true;
            this.txt_m_ta_mab_ejareh.TypeOtherChar = "";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(557, 107);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(85, 26);
            this.labelX4.TabIndex = 81;
            this.labelX4.Text = "از مبلغ اجاره:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_m_az_mab_ejareh
            // 
            this.txt_m_az_mab_ejareh.AutoSprator = false;
            this.txt_m_az_mab_ejareh.EnterToTab = true;
            this.txt_m_az_mab_ejareh.EscToClose = true;
            this.txt_m_az_mab_ejareh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_az_mab_ejareh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_az_mab_ejareh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_az_mab_ejareh.FocusTextSelect = true;
            this.txt_m_az_mab_ejareh.Location = new System.Drawing.Point(455, 107);
            this.txt_m_az_mab_ejareh.MessageEmptyShowDialog = false;
            this.txt_m_az_mab_ejareh.MessegeEmpty = "";
            this.txt_m_az_mab_ejareh.MessegeEmptyInFormRight = true;
            this.txt_m_az_mab_ejareh.MessegeEmptyShowInForm = false;
            this.txt_m_az_mab_ejareh.Name = "txt_m_az_mab_ejareh";
            this.txt_m_az_mab_ejareh.Size = new System.Drawing.Size(98, 27);
            this.txt_m_az_mab_ejareh.TabIndex = 80;
            this.txt_m_az_mab_ejareh.TypeAllChar = false;
            this.txt_m_az_mab_ejareh.TypeDateShamsi = false;
            this.txt_m_az_mab_ejareh.TypeEnglishOnly = false;
            this.txt_m_az_mab_ejareh.TypeFarsiOnly = false;
            this.txt_m_az_mab_ejareh.TypeNumricOnly = true;
            this.txt_m_az_mab_ejareh.TypeOtherChar = "";
            // 
            // chk_m_close
            // 
            this.chk_m_close.AutoSize = true;
            this.chk_m_close.Location = new System.Drawing.Point(11, 198);
            this.chk_m_close.Name = "chk_m_close";
            this.chk_m_close.Size = new System.Drawing.Size(196, 24);
            this.chk_m_close.TabIndex = 79;
            this.chk_m_close.Text = "فایل های بسته شده هم آورده شود";
            this.chk_m_close.UseVisualStyleBackColor = true;
            // 
            // labelX70
            // 
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Location = new System.Drawing.Point(558, 260);
            this.labelX70.Name = "labelX70";
            this.labelX70.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX70.Size = new System.Drawing.Size(67, 27);
            this.labelX70.TabIndex = 75;
            this.labelX70.Text = "آدرس مغازه:";
            // 
            // txt_m_adrese_maghazeh
            // 
            this.txt_m_adrese_maghazeh.AutoSprator = false;
            this.txt_m_adrese_maghazeh.EnterToTab = true;
            this.txt_m_adrese_maghazeh.EscToClose = true;
            this.txt_m_adrese_maghazeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_adrese_maghazeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_adrese_maghazeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_adrese_maghazeh.FocusTextSelect = true;
            this.txt_m_adrese_maghazeh.Location = new System.Drawing.Point(47, 260);
            this.txt_m_adrese_maghazeh.MessageEmptyShowDialog = false;
            this.txt_m_adrese_maghazeh.MessegeEmpty = "";
            this.txt_m_adrese_maghazeh.MessegeEmptyInFormRight = true;
            this.txt_m_adrese_maghazeh.MessegeEmptyShowInForm = false;
            this.txt_m_adrese_maghazeh.Name = "txt_m_adrese_maghazeh";
            this.txt_m_adrese_maghazeh.Size = new System.Drawing.Size(506, 27);
            this.txt_m_adrese_maghazeh.TabIndex = 74;
            this.txt_m_adrese_maghazeh.TypeAllChar = true;
            this.txt_m_adrese_maghazeh.TypeDateShamsi = false;
            this.txt_m_adrese_maghazeh.TypeEnglishOnly = false;
            this.txt_m_adrese_maghazeh.TypeFarsiOnly = false;
            this.txt_m_adrese_maghazeh.TypeNumricOnly = false;
            this.txt_m_adrese_maghazeh.TypeOtherChar = "";
            // 
            // labelX71
            // 
            this.labelX71.BackColor = System.Drawing.Color.Transparent;
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(558, 231);
            this.labelX71.Name = "labelX71";
            this.labelX71.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX71.Size = new System.Drawing.Size(34, 27);
            this.labelX71.TabIndex = 73;
            this.labelX71.Text = "شرح:";
            // 
            // txt_m_des
            // 
            this.txt_m_des.AutoSprator = false;
            this.txt_m_des.EnterToTab = true;
            this.txt_m_des.EscToClose = true;
            this.txt_m_des.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_des.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_des.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_des.FocusTextSelect = true;
            this.txt_m_des.Location = new System.Drawing.Point(47, 231);
            this.txt_m_des.MessageEmptyShowDialog = false;
            this.txt_m_des.MessegeEmpty = "";
            this.txt_m_des.MessegeEmptyInFormRight = true;
            this.txt_m_des.MessegeEmptyShowInForm = false;
            this.txt_m_des.Name = "txt_m_des";
            this.txt_m_des.Size = new System.Drawing.Size(506, 27);
            this.txt_m_des.TabIndex = 72;
            this.txt_m_des.TypeAllChar = true;
            this.txt_m_des.TypeDateShamsi = false;
            this.txt_m_des.TypeEnglishOnly = false;
            this.txt_m_des.TypeFarsiOnly = false;
            this.txt_m_des.TypeNumricOnly = false;
            this.txt_m_des.TypeOtherChar = "";
            // 
            // cmb_m_jahat_joghrafiaei
            // 
            this.cmb_m_jahat_joghrafiaei.DisplayMember = "Text";
            this.cmb_m_jahat_joghrafiaei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_m_jahat_joghrafiaei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_m_jahat_joghrafiaei.ForeColor = System.Drawing.Color.Black;
            this.cmb_m_jahat_joghrafiaei.FormattingEnabled = true;
            this.cmb_m_jahat_joghrafiaei.ItemHeight = 22;
            this.cmb_m_jahat_joghrafiaei.Items.AddRange(new object[] {
            this.comboItem85,
            this.comboItem86,
            this.comboItem87,
            this.comboItem88,
            this.comboItem89});
            this.cmb_m_jahat_joghrafiaei.Location = new System.Drawing.Point(6, 18);
            this.cmb_m_jahat_joghrafiaei.Name = "cmb_m_jahat_joghrafiaei";
            this.cmb_m_jahat_joghrafiaei.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_m_jahat_joghrafiaei.Size = new System.Drawing.Size(97, 28);
            this.cmb_m_jahat_joghrafiaei.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_m_jahat_joghrafiaei.TabIndex = 61;
            this.cmb_m_jahat_joghrafiaei.WatermarkText = "مهم نیست";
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
            this.labelX79.Location = new System.Drawing.Point(106, 21);
            this.labelX79.Name = "labelX79";
            this.labelX79.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX79.Size = new System.Drawing.Size(78, 23);
            this.labelX79.TabIndex = 60;
            this.labelX79.Text = "جهت جغرافیایی:";
            this.labelX79.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(330, 79);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(73, 23);
            this.labelX2.TabIndex = 55;
            this.labelX2.Text = "تا مبلغ رهن:";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_m_ta_mab_rahn
            // 
            this.txt_m_ta_mab_rahn.AutoSprator = false;
            this.txt_m_ta_mab_rahn.EnterToTab = true;
            this.txt_m_ta_mab_rahn.EscToClose = true;
            this.txt_m_ta_mab_rahn.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_ta_mab_rahn.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_ta_mab_rahn.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_ta_mab_rahn.FocusTextSelect = true;
            this.txt_m_ta_mab_rahn.Location = new System.Drawing.Point(231, 77);
            this.txt_m_ta_mab_rahn.MessageEmptyShowDialog = false;
            this.txt_m_ta_mab_rahn.MessegeEmpty = "";
            this.txt_m_ta_mab_rahn.MessegeEmptyInFormRight = true;
            this.txt_m_ta_mab_rahn.MessegeEmptyShowInForm = false;
            this.txt_m_ta_mab_rahn.Name = "txt_m_ta_mab_rahn";
            this.txt_m_ta_mab_rahn.Size = new System.Drawing.Size(94, 27);
            this.txt_m_ta_mab_rahn.TabIndex = 54;
            this.txt_m_ta_mab_rahn.TypeAllChar = false;
            this.txt_m_ta_mab_rahn.TypeDateShamsi = false;
            this.txt_m_ta_mab_rahn.TypeEnglishOnly = false;
            this.txt_m_ta_mab_rahn.TypeFarsiOnly = false;
            this.txt_m_ta_mab_rahn.TypeNumricOnly = true;
            this.txt_m_ta_mab_rahn.TypeOtherChar = "";
            // 
            // labelX64
            // 
            this.labelX64.BackColor = System.Drawing.Color.Transparent;
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(557, 77);
            this.labelX64.Name = "labelX64";
            this.labelX64.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX64.Size = new System.Drawing.Size(74, 27);
            this.labelX64.TabIndex = 53;
            this.labelX64.Text = "از مبلغ رهن:";
            this.labelX64.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_m_az_mab_rahn
            // 
            this.txt_m_az_mab_rahn.AutoSprator = false;
            this.txt_m_az_mab_rahn.EnterToTab = true;
            this.txt_m_az_mab_rahn.EscToClose = true;
            this.txt_m_az_mab_rahn.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_az_mab_rahn.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_az_mab_rahn.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_az_mab_rahn.FocusTextSelect = true;
            this.txt_m_az_mab_rahn.Location = new System.Drawing.Point(455, 77);
            this.txt_m_az_mab_rahn.MessageEmptyShowDialog = false;
            this.txt_m_az_mab_rahn.MessegeEmpty = "";
            this.txt_m_az_mab_rahn.MessegeEmptyInFormRight = true;
            this.txt_m_az_mab_rahn.MessegeEmptyShowInForm = false;
            this.txt_m_az_mab_rahn.Name = "txt_m_az_mab_rahn";
            this.txt_m_az_mab_rahn.Size = new System.Drawing.Size(98, 27);
            this.txt_m_az_mab_rahn.TabIndex = 52;
            this.txt_m_az_mab_rahn.TypeAllChar = false;
            this.txt_m_az_mab_rahn.TypeDateShamsi = false;
            this.txt_m_az_mab_rahn.TypeEnglishOnly = false;
            this.txt_m_az_mab_rahn.TypeFarsiOnly = false;
            this.txt_m_az_mab_rahn.TypeNumricOnly = true;
            this.txt_m_az_mab_rahn.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(330, 50);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(83, 23);
            this.labelX1.TabIndex = 51;
            this.labelX1.Text = "تا قیمت فروش:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_m_ta_mab_forosh
            // 
            this.txt_m_ta_mab_forosh.AutoSprator = false;
            this.txt_m_ta_mab_forosh.EnterToTab = true;
            this.txt_m_ta_mab_forosh.EscToClose = true;
            this.txt_m_ta_mab_forosh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_ta_mab_forosh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_ta_mab_forosh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_ta_mab_forosh.FocusTextSelect = true;
            this.txt_m_ta_mab_forosh.Location = new System.Drawing.Point(231, 48);
            this.txt_m_ta_mab_forosh.MessageEmptyShowDialog = false;
            this.txt_m_ta_mab_forosh.MessegeEmpty = "";
            this.txt_m_ta_mab_forosh.MessegeEmptyInFormRight = true;
            this.txt_m_ta_mab_forosh.MessegeEmptyShowInForm = false;
            this.txt_m_ta_mab_forosh.Name = "txt_m_ta_mab_forosh";
            this.txt_m_ta_mab_forosh.Size = new System.Drawing.Size(94, 27);
            this.txt_m_ta_mab_forosh.TabIndex = 50;
            this.txt_m_ta_mab_forosh.TypeAllChar = false;
            this.txt_m_ta_mab_forosh.TypeDateShamsi = false;
            this.txt_m_ta_mab_forosh.TypeEnglishOnly = false;
            this.txt_m_ta_mab_forosh.TypeFarsiOnly = false;
            this.txt_m_ta_mab_forosh.TypeNumricOnly = true;
            this.txt_m_ta_mab_forosh.TypeOtherChar = "";
            // 
            // labelX63
            // 
            this.labelX63.BackColor = System.Drawing.Color.Transparent;
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(557, 48);
            this.labelX63.Name = "labelX63";
            this.labelX63.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX63.Size = new System.Drawing.Size(85, 26);
            this.labelX63.TabIndex = 49;
            this.labelX63.Text = "از قیمت فروش:";
            this.labelX63.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_m_az_mab_forosh
            // 
            this.txt_m_az_mab_forosh.AutoSprator = false;
            this.txt_m_az_mab_forosh.EnterToTab = true;
            this.txt_m_az_mab_forosh.EscToClose = true;
            this.txt_m_az_mab_forosh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_m_az_mab_forosh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_m_az_mab_forosh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_m_az_mab_forosh.FocusTextSelect = true;
            this.txt_m_az_mab_forosh.Location = new System.Drawing.Point(455, 48);
            this.txt_m_az_mab_forosh.MessageEmptyShowDialog = false;
            this.txt_m_az_mab_forosh.MessegeEmpty = "";
            this.txt_m_az_mab_forosh.MessegeEmptyInFormRight = true;
            this.txt_m_az_mab_forosh.MessegeEmptyShowInForm = false;
            this.txt_m_az_mab_forosh.Name = "txt_m_az_mab_forosh";
            this.txt_m_az_mab_forosh.Size = new System.Drawing.Size(98, 27);
            this.txt_m_az_mab_forosh.TabIndex = 48;
            this.txt_m_az_mab_forosh.TypeAllChar = false;
            this.txt_m_az_mab_forosh.TypeDateShamsi = false;
            this.txt_m_az_mab_forosh.TypeEnglishOnly = false;
            this.txt_m_az_mab_forosh.TypeFarsiOnly = false;
            this.txt_m_az_mab_forosh.TypeNumricOnly = true;
            this.txt_m_az_mab_forosh.TypeOtherChar = "";
            // 
            // cmb_m_vaziat_sanad
            // 
            this.cmb_m_vaziat_sanad.DisplayMember = "Text";
            this.cmb_m_vaziat_sanad.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_m_vaziat_sanad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_m_vaziat_sanad.ForeColor = System.Drawing.Color.Black;
            this.cmb_m_vaziat_sanad.FormattingEnabled = true;
            this.cmb_m_vaziat_sanad.ItemHeight = 22;
            this.cmb_m_vaziat_sanad.Items.AddRange(new object[] {
            this.comboItem71,
            this.comboItem72,
            this.comboItem73,
            this.comboItem74,
            this.comboItem75,
            this.comboItem76,
            this.comboItem77,
            this.comboItem78,
            this.comboItem79,
            this.comboItem80});
            this.cmb_m_vaziat_sanad.Location = new System.Drawing.Point(231, 18);
            this.cmb_m_vaziat_sanad.Name = "cmb_m_vaziat_sanad";
            this.cmb_m_vaziat_sanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_m_vaziat_sanad.Size = new System.Drawing.Size(94, 28);
            this.cmb_m_vaziat_sanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_m_vaziat_sanad.TabIndex = 47;
            this.cmb_m_vaziat_sanad.WatermarkText = "مهم نیست";
            // 
            // comboItem71
            // 
            this.comboItem71.Text = "مهم نیست";
            // 
            // comboItem72
            // 
            this.comboItem72.Text = "اوقافی";
            // 
            // comboItem73
            // 
            this.comboItem73.Text = "بدون سند";
            // 
            // comboItem74
            // 
            this.comboItem74.Text = "سایر";
            // 
            // comboItem75
            // 
            this.comboItem75.Text = "شش دانگ";
            // 
            // comboItem76
            // 
            this.comboItem76.Text = "شورایی";
            // 
            // comboItem77
            // 
            this.comboItem77.Text = "قولنامه ای";
            // 
            // comboItem78
            // 
            this.comboItem78.Text = "مشایی";
            // 
            // comboItem79
            // 
            this.comboItem79.Text = "وکالتی";
            // 
            // comboItem80
            // 
            this.comboItem80.Text = "اصلاحات اراضی";
            // 
            // labelX65
            // 
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(330, 21);
            this.labelX65.Name = "labelX65";
            this.labelX65.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX65.Size = new System.Drawing.Size(68, 23);
            this.labelX65.TabIndex = 46;
            this.labelX65.Text = "وضعیت سند:";
            this.labelX65.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmb_m_noe_moameleh
            // 
            this.cmb_m_noe_moameleh.DisplayMember = "Text";
            this.cmb_m_noe_moameleh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_m_noe_moameleh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_m_noe_moameleh.ForeColor = System.Drawing.Color.Black;
            this.cmb_m_noe_moameleh.FormattingEnabled = true;
            this.cmb_m_noe_moameleh.ItemHeight = 22;
            this.cmb_m_noe_moameleh.Items.AddRange(new object[] {
            this.comboItem53,
            this.comboItem54,
            this.comboItem55,
            this.comboItem56,
            this.comboItem57,
            this.comboItem58,
            this.comboItem59,
            this.comboItem60,
            this.comboItem61});
            this.cmb_m_noe_moameleh.Location = new System.Drawing.Point(455, 18);
            this.cmb_m_noe_moameleh.Name = "cmb_m_noe_moameleh";
            this.cmb_m_noe_moameleh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_m_noe_moameleh.Size = new System.Drawing.Size(98, 28);
            this.cmb_m_noe_moameleh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_m_noe_moameleh.TabIndex = 33;
            this.cmb_m_noe_moameleh.WatermarkText = "مهم نیست";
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
            this.labelX66.Location = new System.Drawing.Point(557, 21);
            this.labelX66.Name = "labelX66";
            this.labelX66.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX66.Size = new System.Drawing.Size(55, 23);
            this.labelX66.TabIndex = 32;
            this.labelX66.Text = "نوع معامله:";
            this.labelX66.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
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
            this.groupBox4.Location = new System.Drawing.Point(0, 354);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(832, 338);
            this.groupBox4.TabIndex = 38;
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
            this.dg.Size = new System.Drawing.Size(826, 312);
            this.dg.TabIndex = 37;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملیاتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(832, 24);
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
            this.چاپToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // frm_gozaresh_joz_maghazeh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 692);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_gozaresh_joz_maghazeh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجوی مغازه";
            this.Load += new System.EventHandler(this.frm_gozaresh_joz_maghazeh_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_cod_karbar;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chk_m_close;
        private DevComponents.DotNetBar.LabelX labelX70;
        private TextBoxtest.TxtProNet txt_m_adrese_maghazeh;
        private DevComponents.DotNetBar.LabelX labelX71;
        private TextBoxtest.TxtProNet txt_m_des;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_m_jahat_joghrafiaei;
        private DevComponents.Editors.ComboItem comboItem85;
        private DevComponents.Editors.ComboItem comboItem86;
        private DevComponents.Editors.ComboItem comboItem87;
        private DevComponents.Editors.ComboItem comboItem88;
        private DevComponents.Editors.ComboItem comboItem89;
        private DevComponents.DotNetBar.LabelX labelX79;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_m_ta_mab_rahn;
        private DevComponents.DotNetBar.LabelX labelX64;
        private TextBoxtest.TxtProNet txt_m_az_mab_rahn;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_m_ta_mab_forosh;
        private DevComponents.DotNetBar.LabelX labelX63;
        private TextBoxtest.TxtProNet txt_m_az_mab_forosh;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_m_vaziat_sanad;
        private DevComponents.Editors.ComboItem comboItem71;
        private DevComponents.Editors.ComboItem comboItem72;
        private DevComponents.Editors.ComboItem comboItem73;
        private DevComponents.Editors.ComboItem comboItem74;
        private DevComponents.Editors.ComboItem comboItem75;
        private DevComponents.Editors.ComboItem comboItem76;
        private DevComponents.Editors.ComboItem comboItem77;
        private DevComponents.Editors.ComboItem comboItem78;
        private DevComponents.Editors.ComboItem comboItem79;
        private DevComponents.Editors.ComboItem comboItem80;
        private DevComponents.DotNetBar.LabelX labelX65;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_m_noe_moameleh;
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
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_m_ta_mab_ejareh;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_m_az_mab_ejareh;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_m_masahate_balkon;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_m_sabegheh_kasbi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_m_pakhor;
        private DevComponents.Editors.ComboItem comboItem136;
        private DevComponents.Editors.ComboItem comboItem137;
        private DevComponents.Editors.ComboItem comboItem138;
        private DevComponents.Editors.ComboItem comboItem139;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.LabelX labelX48;
        private TextBoxtest.TxtProNet txt_m_metrazh;
        private DevComponents.DotNetBar.LabelX labelX43;
        private TextBoxtest.TxtProNet txt_m_masahat_zirzamin;
        private DevComponents.DotNetBar.LabelX labelX44;
        private TextBoxtest.TxtProNet txt_m_zirbana;
        private DevComponents.DotNetBar.LabelX labelX45;
        private TextBoxtest.TxtProNet txt_m_tul_ertefa;
        private DevComponents.DotNetBar.LabelX labelX46;
        private TextBoxtest.TxtProNet txt_m_arz_gozar;
        private DevComponents.DotNetBar.LabelX labelX47;
        private TextBoxtest.TxtProNet txt_m_arz_dahaneh;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_m_kafpush;
        private DevComponents.Editors.ComboItem comboItem145;
        private DevComponents.Editors.ComboItem comboItem146;
        private DevComponents.Editors.ComboItem comboItem147;
        private DevComponents.Editors.ComboItem comboItem148;
        private DevComponents.Editors.ComboItem comboItem149;
        private DevComponents.Editors.ComboItem comboItem150;
        private DevComponents.Editors.ComboItem comboItem151;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_m_mogheiate_makani;
        private DevComponents.Editors.ComboItem comboItem140;
        private DevComponents.Editors.ComboItem comboItem141;
        private DevComponents.Editors.ComboItem comboItem142;
        private DevComponents.Editors.ComboItem comboItem143;
        private DevComponents.Editors.ComboItem comboItem144;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.DotNetBar.LabelX labelX55;
        private TextBoxtest.TxtProNet txt_m_tedad_khat_tel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_m_dekor;
        private DevComponents.Editors.ComboItem comboItem158;
        private DevComponents.Editors.ComboItem comboItem159;
        private DevComponents.Editors.ComboItem comboItem160;
        private DevComponents.DotNetBar.LabelX labelX62;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_m_divarpush;
        private DevComponents.Editors.ComboItem comboItem152;
        private DevComponents.Editors.ComboItem comboItem153;
        private DevComponents.Editors.ComboItem comboItem154;
        private DevComponents.Editors.ComboItem comboItem155;
        private DevComponents.Editors.ComboItem comboItem156;
        private DevComponents.Editors.ComboItem comboItem157;
        private DevComponents.DotNetBar.LabelX labelX60;
        private System.Windows.Forms.GroupBox groupBox4;
        private Telerik.WinControls.UI.RadGridView dg;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem عملیاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشپروندهانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;
    }
}
