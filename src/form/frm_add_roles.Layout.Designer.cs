using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Classic.form
{
    partial class frm_add_roles
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_roles));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chk_sabt_dasti = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_naghd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_sabt_daryaft_naghd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_hazineh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_daramad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_sabt_hazineh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_sabt_daramad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_sanad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_soodoor_sanad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_ribbon_hesab = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chk_gozaresh_tolid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_havaleh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_pish_factor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_khoroji_enteghali = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_vorodi_enteghali = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_ebtedady_doreh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_bargasht_az_kharid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_bargasht_az_forosh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_factor_kharid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_factor_forosh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_sabt_factor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chk_eslah_gozaresh_tolid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_havalehanbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_pish_factor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_khoroji_enteghali = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_vorodi_enteghali = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_ebtedady_doreh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_bargasht_az_kharid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_factor_bargasht_forosh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_factor_kharid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_factor_forosh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_eslah_factor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.chk_vosol_asnad_bargashti = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_vosol_asnad_amani = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_vosol_asnad_pardakhti = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_vosol_asnad_dargardesh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_vosol_asnad_daryaftani = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_asnad_bargashti = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_asnad_amani = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_asnad_pardakhti = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkn_asnad_dargardesh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_asnad_daryaftani = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_khazanehdari = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.chk_samaneh_moadian = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_sarmayeh_dar_gardesh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_daftar_ruznameh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_gozaresh_asnad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_taraz_moghayeseh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_sood_va_ziyan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_taraz_az = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_mandeh_sarfasl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_amalkard = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_gozareshat_mali = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.chk_report_asnad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_gozareshat_khazanehdari = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.chk_nemudar_gozareshkala_barasas_factor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_amalkard_be_hamrah_anbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_tedadi_forush = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_rpt_kardex = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_rpt_mandeh_kala = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_rpt_mandeh_manfi_kala = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_rpt_entekhabi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_rpt_sefaresh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_rpt_contorol_kala = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_gozareshat_anbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.chk_samaneh_jame_tejarat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_list_anbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_forush_bar_asas_factor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_gozaresh_puesant = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_rpt_sood = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_rpt_forosh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_gozareshat_forosh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.chk_enteghal_anbar_be_anbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_anbargardani = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_mayeneh_fanni = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_yaddasht = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_system = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_backup = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_ekhtettam = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_add_aghlam_baz = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_bank = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_Barcode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_date = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.chk_hazf_sarfasl_bedune_test = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_partlist = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_chap_sarfasl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_add_visitor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_anbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_karbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_group = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_setting_sood = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_vahed_anbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_image = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_sarfasl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_emkanat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.chk_dont_show_gheimat_kharid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_dg_deactive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_tarif_ranandeh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_wazn_por = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_dastresi_riali_dar_factor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.chk_baskool = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_kharid_ba_baskool = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_forosh_ba_baskul = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.chk_amuzesh_narmafzar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_khandan_barkod = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_rahhaye_ertebati = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_darbareye_ma = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.chk_aghlam_bedune_gardesh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_gozaresh_herami_factor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_gozaresh_talfighi_factor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tabControl1);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(850, 470);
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(844, 425);
            this.tabControl1.TabIndex = 36;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chk_sabt_dasti);
            this.tabPage1.Controls.Add(this.chk_eslah_naghd);
            this.tabPage1.Controls.Add(this.chk_sabt_daryaft_naghd);
            this.tabPage1.Controls.Add(this.chk_eslah_hazineh);
            this.tabPage1.Controls.Add(this.chk_eslah_daramad);
            this.tabPage1.Controls.Add(this.chk_sabt_hazineh);
            this.tabPage1.Controls.Add(this.chk_sabt_daramad);
            this.tabPage1.Controls.Add(this.chk_eslah_sanad);
            this.tabPage1.Controls.Add(this.chk_soodoor_sanad);
            this.tabPage1.Controls.Add(this.chk_ribbon_hesab);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(836, 392);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "حسابداری";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chk_sabt_dasti
            // 
            this.chk_sabt_dasti.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_sabt_dasti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_sabt_dasti.Checked = true;
            this.chk_sabt_dasti.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sabt_dasti.CheckValue = "Y";
            this.chk_sabt_dasti.Location = new System.Drawing.Point(448, 270);
            this.chk_sabt_dasti.Name = "chk_sabt_dasti";
            this.chk_sabt_dasti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_sabt_dasti.Size = new System.Drawing.Size(372, 23);
            this.chk_sabt_dasti.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_sabt_dasti.TabIndex = 35;
            this.chk_sabt_dasti.Text = "ثبت دستی";
            this.chk_sabt_dasti.CheckedChanged += new System.EventHandler(this.chk_sabt_dasti_CheckedChanged);
            // 
            // chk_eslah_naghd
            // 
            this.chk_eslah_naghd.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_naghd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_naghd.Checked = true;
            this.chk_eslah_naghd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_naghd.CheckValue = "Y";
            this.chk_eslah_naghd.Location = new System.Drawing.Point(448, 241);
            this.chk_eslah_naghd.Name = "chk_eslah_naghd";
            this.chk_eslah_naghd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_naghd.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_naghd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_naghd.TabIndex = 35;
            this.chk_eslah_naghd.Text = "اصلاح نقد و کارت";
            this.chk_eslah_naghd.CheckedChanged += new System.EventHandler(this.chk_eslah_naghd_CheckedChanged);
            // 
            // chk_sabt_daryaft_naghd
            // 
            this.chk_sabt_daryaft_naghd.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_sabt_daryaft_naghd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_sabt_daryaft_naghd.Checked = true;
            this.chk_sabt_daryaft_naghd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sabt_daryaft_naghd.CheckValue = "Y";
            this.chk_sabt_daryaft_naghd.Location = new System.Drawing.Point(448, 212);
            this.chk_sabt_daryaft_naghd.Name = "chk_sabt_daryaft_naghd";
            this.chk_sabt_daryaft_naghd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_sabt_daryaft_naghd.Size = new System.Drawing.Size(372, 23);
            this.chk_sabt_daryaft_naghd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_sabt_daryaft_naghd.TabIndex = 34;
            this.chk_sabt_daryaft_naghd.Text = "دریافت نقد و کارت";
            this.chk_sabt_daryaft_naghd.CheckedChanged += new System.EventHandler(this.chk_sabt_daryaft_naghd_CheckedChanged);
            // 
            // chk_eslah_hazineh
            // 
            this.chk_eslah_hazineh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_hazineh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_hazineh.Checked = true;
            this.chk_eslah_hazineh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_hazineh.CheckValue = "Y";
            this.chk_eslah_hazineh.Location = new System.Drawing.Point(448, 183);
            this.chk_eslah_hazineh.Name = "chk_eslah_hazineh";
            this.chk_eslah_hazineh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_hazineh.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_hazineh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_hazineh.TabIndex = 33;
            this.chk_eslah_hazineh.Text = "اصلاح هزینه";
            this.chk_eslah_hazineh.CheckedChanged += new System.EventHandler(this.chk_eslah_hazineh_CheckedChanged);
            // 
            // chk_eslah_daramad
            // 
            this.chk_eslah_daramad.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_daramad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_daramad.Checked = true;
            this.chk_eslah_daramad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_daramad.CheckValue = "Y";
            this.chk_eslah_daramad.Location = new System.Drawing.Point(448, 154);
            this.chk_eslah_daramad.Name = "chk_eslah_daramad";
            this.chk_eslah_daramad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_daramad.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_daramad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_daramad.TabIndex = 32;
            this.chk_eslah_daramad.Text = "اصلاح درآمد";
            this.chk_eslah_daramad.CheckedChanged += new System.EventHandler(this.chk_eslah_daramad_CheckedChanged);
            // 
            // chk_sabt_hazineh
            // 
            this.chk_sabt_hazineh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_sabt_hazineh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_sabt_hazineh.Checked = true;
            this.chk_sabt_hazineh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sabt_hazineh.CheckValue = "Y";
            this.chk_sabt_hazineh.Location = new System.Drawing.Point(448, 125);
            this.chk_sabt_hazineh.Name = "chk_sabt_hazineh";
            this.chk_sabt_hazineh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_sabt_hazineh.Size = new System.Drawing.Size(372, 23);
            this.chk_sabt_hazineh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_sabt_hazineh.TabIndex = 31;
            this.chk_sabt_hazineh.Text = "ثبت هزینه";
            this.chk_sabt_hazineh.CheckedChanged += new System.EventHandler(this.chk_sabt_hazineh_CheckedChanged);
            // 
            // chk_sabt_daramad
            // 
            this.chk_sabt_daramad.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_sabt_daramad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_sabt_daramad.Checked = true;
            this.chk_sabt_daramad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sabt_daramad.CheckValue = "Y";
            this.chk_sabt_daramad.Location = new System.Drawing.Point(448, 96);
            this.chk_sabt_daramad.Name = "chk_sabt_daramad";
            this.chk_sabt_daramad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_sabt_daramad.Size = new System.Drawing.Size(372, 23);
            this.chk_sabt_daramad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_sabt_daramad.TabIndex = 30;
            this.chk_sabt_daramad.Text = "ثبت درآمد";
            this.chk_sabt_daramad.CheckedChanged += new System.EventHandler(this.chk_sabt_daramad_CheckedChanged);
            // 
            // chk_eslah_sanad
            // 
            this.chk_eslah_sanad.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_sanad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_sanad.Checked = true;
            this.chk_eslah_sanad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_sanad.CheckValue = "Y";
            this.chk_eslah_sanad.Location = new System.Drawing.Point(448, 67);
            this.chk_eslah_sanad.Name = "chk_eslah_sanad";
            this.chk_eslah_sanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_sanad.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_sanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_sanad.TabIndex = 29;
            this.chk_eslah_sanad.Text = "اصلاح سند";
            this.chk_eslah_sanad.CheckedChanged += new System.EventHandler(this.chk_eslah_sanad_CheckedChanged);
            // 
            // chk_soodoor_sanad
            // 
            this.chk_soodoor_sanad.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_soodoor_sanad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_soodoor_sanad.Checked = true;
            this.chk_soodoor_sanad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_soodoor_sanad.CheckValue = "Y";
            this.chk_soodoor_sanad.Location = new System.Drawing.Point(448, 38);
            this.chk_soodoor_sanad.Name = "chk_soodoor_sanad";
            this.chk_soodoor_sanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_soodoor_sanad.Size = new System.Drawing.Size(372, 23);
            this.chk_soodoor_sanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_soodoor_sanad.TabIndex = 28;
            this.chk_soodoor_sanad.Text = "صدور سند";
            this.chk_soodoor_sanad.CheckedChanged += new System.EventHandler(this.chk_soodoor_sanad_CheckedChanged);
            // 
            // chk_ribbon_hesab
            // 
            this.chk_ribbon_hesab.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_ribbon_hesab.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_ribbon_hesab.Checked = true;
            this.chk_ribbon_hesab.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ribbon_hesab.CheckValue = "Y";
            this.chk_ribbon_hesab.Location = new System.Drawing.Point(448, 9);
            this.chk_ribbon_hesab.Name = "chk_ribbon_hesab";
            this.chk_ribbon_hesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_ribbon_hesab.Size = new System.Drawing.Size(372, 23);
            this.chk_ribbon_hesab.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_ribbon_hesab.TabIndex = 27;
            this.chk_ribbon_hesab.Text = "منوی حسابداری";
            this.chk_ribbon_hesab.CheckedChanged += new System.EventHandler(this.chk_ribbon_hesab_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chk_gozaresh_tolid);
            this.tabPage2.Controls.Add(this.chk_havaleh);
            this.tabPage2.Controls.Add(this.chk_pish_factor);
            this.tabPage2.Controls.Add(this.chk_khoroji_enteghali);
            this.tabPage2.Controls.Add(this.chk_vorodi_enteghali);
            this.tabPage2.Controls.Add(this.chk_ebtedady_doreh);
            this.tabPage2.Controls.Add(this.chk_bargasht_az_kharid);
            this.tabPage2.Controls.Add(this.chk_bargasht_az_forosh);
            this.tabPage2.Controls.Add(this.chk_factor_kharid);
            this.tabPage2.Controls.Add(this.chk_factor_forosh);
            this.tabPage2.Controls.Add(this.chk_sabt_factor);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(836, 392);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ثبت فاکتور";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chk_gozaresh_tolid
            // 
            this.chk_gozaresh_tolid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_gozaresh_tolid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_gozaresh_tolid.Checked = true;
            this.chk_gozaresh_tolid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_gozaresh_tolid.CheckValue = "Y";
            this.chk_gozaresh_tolid.Location = new System.Drawing.Point(448, 305);
            this.chk_gozaresh_tolid.Name = "chk_gozaresh_tolid";
            this.chk_gozaresh_tolid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_gozaresh_tolid.Size = new System.Drawing.Size(372, 23);
            this.chk_gozaresh_tolid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_gozaresh_tolid.TabIndex = 38;
            this.chk_gozaresh_tolid.Text = "گزارش تولید";
            this.chk_gozaresh_tolid.CheckedChanged += new System.EventHandler(this.chk_gozaresh_tolid_CheckedChanged);
            // 
            // chk_havaleh
            // 
            this.chk_havaleh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_havaleh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_havaleh.Checked = true;
            this.chk_havaleh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_havaleh.CheckValue = "Y";
            this.chk_havaleh.Location = new System.Drawing.Point(448, 276);
            this.chk_havaleh.Name = "chk_havaleh";
            this.chk_havaleh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_havaleh.Size = new System.Drawing.Size(372, 23);
            this.chk_havaleh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_havaleh.TabIndex = 37;
            this.chk_havaleh.Text = "حواله انبار";
            this.chk_havaleh.CheckedChanged += new System.EventHandler(this.Chk_havaleh_CheckedChanged);
            // 
            // chk_pish_factor
            // 
            this.chk_pish_factor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_pish_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_pish_factor.Checked = true;
            this.chk_pish_factor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_pish_factor.CheckValue = "Y";
            this.chk_pish_factor.Location = new System.Drawing.Point(448, 247);
            this.chk_pish_factor.Name = "chk_pish_factor";
            this.chk_pish_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_pish_factor.Size = new System.Drawing.Size(372, 23);
            this.chk_pish_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_pish_factor.TabIndex = 36;
            this.chk_pish_factor.Text = "پیش فاکتور";
            this.chk_pish_factor.CheckedChanged += new System.EventHandler(this.chk_pish_factor_CheckedChanged);
            // 
            // chk_khoroji_enteghali
            // 
            this.chk_khoroji_enteghali.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_khoroji_enteghali.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_khoroji_enteghali.Checked = true;
            this.chk_khoroji_enteghali.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_khoroji_enteghali.CheckValue = "Y";
            this.chk_khoroji_enteghali.Location = new System.Drawing.Point(448, 218);
            this.chk_khoroji_enteghali.Name = "chk_khoroji_enteghali";
            this.chk_khoroji_enteghali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_khoroji_enteghali.Size = new System.Drawing.Size(372, 23);
            this.chk_khoroji_enteghali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_khoroji_enteghali.TabIndex = 35;
            this.chk_khoroji_enteghali.Text = "خروجی انتقالی";
            this.chk_khoroji_enteghali.CheckedChanged += new System.EventHandler(this.chk_khoroji_enteghali_CheckedChanged);
            // 
            // chk_vorodi_enteghali
            // 
            this.chk_vorodi_enteghali.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_vorodi_enteghali.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_vorodi_enteghali.Checked = true;
            this.chk_vorodi_enteghali.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_vorodi_enteghali.CheckValue = "Y";
            this.chk_vorodi_enteghali.Location = new System.Drawing.Point(448, 189);
            this.chk_vorodi_enteghali.Name = "chk_vorodi_enteghali";
            this.chk_vorodi_enteghali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_vorodi_enteghali.Size = new System.Drawing.Size(372, 23);
            this.chk_vorodi_enteghali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_vorodi_enteghali.TabIndex = 34;
            this.chk_vorodi_enteghali.Text = "ورودی انتقالی";
            this.chk_vorodi_enteghali.CheckedChanged += new System.EventHandler(this.chk_vorodi_enteghali_CheckedChanged);
            // 
            // chk_ebtedady_doreh
            // 
            this.chk_ebtedady_doreh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_ebtedady_doreh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_ebtedady_doreh.Checked = true;
            this.chk_ebtedady_doreh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ebtedady_doreh.CheckValue = "Y";
            this.chk_ebtedady_doreh.Location = new System.Drawing.Point(448, 160);
            this.chk_ebtedady_doreh.Name = "chk_ebtedady_doreh";
            this.chk_ebtedady_doreh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_ebtedady_doreh.Size = new System.Drawing.Size(372, 23);
            this.chk_ebtedady_doreh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_ebtedady_doreh.TabIndex = 33;
            this.chk_ebtedady_doreh.Text = "ابتدای دوره";
            this.chk_ebtedady_doreh.CheckedChanged += new System.EventHandler(this.chk_ebtedady_doreh_CheckedChanged);
            // 
            // chk_bargasht_az_kharid
            // 
            this.chk_bargasht_az_kharid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_bargasht_az_kharid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_bargasht_az_kharid.Checked = true;
            this.chk_bargasht_az_kharid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_bargasht_az_kharid.CheckValue = "Y";
            this.chk_bargasht_az_kharid.Location = new System.Drawing.Point(448, 131);
            this.chk_bargasht_az_kharid.Name = "chk_bargasht_az_kharid";
            this.chk_bargasht_az_kharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_bargasht_az_kharid.Size = new System.Drawing.Size(372, 23);
            this.chk_bargasht_az_kharid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_bargasht_az_kharid.TabIndex = 32;
            this.chk_bargasht_az_kharid.Text = "برگشت از خرید";
            this.chk_bargasht_az_kharid.CheckedChanged += new System.EventHandler(this.chk_bargasht_az_kharid_CheckedChanged);
            // 
            // chk_bargasht_az_forosh
            // 
            this.chk_bargasht_az_forosh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_bargasht_az_forosh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_bargasht_az_forosh.Checked = true;
            this.chk_bargasht_az_forosh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_bargasht_az_forosh.CheckValue = "Y";
            this.chk_bargasht_az_forosh.Location = new System.Drawing.Point(448, 102);
            this.chk_bargasht_az_forosh.Name = "chk_bargasht_az_forosh";
            this.chk_bargasht_az_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_bargasht_az_forosh.Size = new System.Drawing.Size(372, 23);
            this.chk_bargasht_az_forosh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_bargasht_az_forosh.TabIndex = 31;
            this.chk_bargasht_az_forosh.Text = "برگشت از فروش";
            this.chk_bargasht_az_forosh.CheckedChanged += new System.EventHandler(this.chk_bargasht_az_forosh_CheckedChanged);
            // 
            // chk_factor_kharid
            // 
            this.chk_factor_kharid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_factor_kharid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_factor_kharid.Checked = true;
            this.chk_factor_kharid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_factor_kharid.CheckValue = "Y";
            this.chk_factor_kharid.Location = new System.Drawing.Point(448, 73);
            this.chk_factor_kharid.Name = "chk_factor_kharid";
            this.chk_factor_kharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_factor_kharid.Size = new System.Drawing.Size(372, 23);
            this.chk_factor_kharid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_factor_kharid.TabIndex = 30;
            this.chk_factor_kharid.Text = "فاکتور خرید";
            this.chk_factor_kharid.CheckedChanged += new System.EventHandler(this.chk_factor_kharid_CheckedChanged);
            // 
            // chk_factor_forosh
            // 
            this.chk_factor_forosh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_factor_forosh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_factor_forosh.Checked = true;
            this.chk_factor_forosh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_factor_forosh.CheckValue = "Y";
            this.chk_factor_forosh.Location = new System.Drawing.Point(448, 44);
            this.chk_factor_forosh.Name = "chk_factor_forosh";
            this.chk_factor_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_factor_forosh.Size = new System.Drawing.Size(372, 23);
            this.chk_factor_forosh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_factor_forosh.TabIndex = 29;
            this.chk_factor_forosh.Text = "فاکتور فروش";
            this.chk_factor_forosh.CheckedChanged += new System.EventHandler(this.chk_factor_forosh_CheckedChanged);
            // 
            // chk_sabt_factor
            // 
            this.chk_sabt_factor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_sabt_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_sabt_factor.Checked = true;
            this.chk_sabt_factor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sabt_factor.CheckValue = "Y";
            this.chk_sabt_factor.Location = new System.Drawing.Point(448, 15);
            this.chk_sabt_factor.Name = "chk_sabt_factor";
            this.chk_sabt_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_sabt_factor.Size = new System.Drawing.Size(372, 23);
            this.chk_sabt_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_sabt_factor.TabIndex = 28;
            this.chk_sabt_factor.Text = "منوی ثبت فاکتور";
            this.chk_sabt_factor.CheckedChanged += new System.EventHandler(this.chk_sabt_factor_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.chk_eslah_gozaresh_tolid);
            this.tabPage3.Controls.Add(this.chk_eslah_havalehanbar);
            this.tabPage3.Controls.Add(this.chk_eslah_pish_factor);
            this.tabPage3.Controls.Add(this.chk_eslah_khoroji_enteghali);
            this.tabPage3.Controls.Add(this.chk_eslah_vorodi_enteghali);
            this.tabPage3.Controls.Add(this.chk_eslah_ebtedady_doreh);
            this.tabPage3.Controls.Add(this.chk_eslah_bargasht_az_kharid);
            this.tabPage3.Controls.Add(this.chk_eslah_factor_bargasht_forosh);
            this.tabPage3.Controls.Add(this.chk_eslah_factor_kharid);
            this.tabPage3.Controls.Add(this.chk_eslah_factor_forosh);
            this.tabPage3.Controls.Add(this.chk_eslah_factor);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(836, 392);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "اصلاح فاکتور";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // chk_eslah_gozaresh_tolid
            // 
            this.chk_eslah_gozaresh_tolid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_gozaresh_tolid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_gozaresh_tolid.Checked = true;
            this.chk_eslah_gozaresh_tolid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_gozaresh_tolid.CheckValue = "Y";
            this.chk_eslah_gozaresh_tolid.Location = new System.Drawing.Point(448, 309);
            this.chk_eslah_gozaresh_tolid.Name = "chk_eslah_gozaresh_tolid";
            this.chk_eslah_gozaresh_tolid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_gozaresh_tolid.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_gozaresh_tolid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_gozaresh_tolid.TabIndex = 47;
            this.chk_eslah_gozaresh_tolid.Text = "اصلاح گزارش تولید";
            this.chk_eslah_gozaresh_tolid.CheckedChanged += new System.EventHandler(this.chk_eslah_gozaresh_tolid_CheckedChanged);
            // 
            // chk_eslah_havalehanbar
            // 
            this.chk_eslah_havalehanbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_havalehanbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_havalehanbar.Checked = true;
            this.chk_eslah_havalehanbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_havalehanbar.CheckValue = "Y";
            this.chk_eslah_havalehanbar.Location = new System.Drawing.Point(448, 280);
            this.chk_eslah_havalehanbar.Name = "chk_eslah_havalehanbar";
            this.chk_eslah_havalehanbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_havalehanbar.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_havalehanbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_havalehanbar.TabIndex = 46;
            this.chk_eslah_havalehanbar.Text = "اصلاح حواله انبار";
            this.chk_eslah_havalehanbar.CheckedChanged += new System.EventHandler(this.chk_eslah_havalehanbar_CheckedChanged);
            // 
            // chk_eslah_pish_factor
            // 
            this.chk_eslah_pish_factor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_pish_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_pish_factor.Checked = true;
            this.chk_eslah_pish_factor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_pish_factor.CheckValue = "Y";
            this.chk_eslah_pish_factor.Location = new System.Drawing.Point(448, 251);
            this.chk_eslah_pish_factor.Name = "chk_eslah_pish_factor";
            this.chk_eslah_pish_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_pish_factor.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_pish_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_pish_factor.TabIndex = 45;
            this.chk_eslah_pish_factor.Text = "اصلاح پیش فاکتور";
            this.chk_eslah_pish_factor.CheckedChanged += new System.EventHandler(this.chk_eslah_pish_factor_CheckedChanged);
            // 
            // chk_eslah_khoroji_enteghali
            // 
            this.chk_eslah_khoroji_enteghali.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_khoroji_enteghali.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_khoroji_enteghali.Checked = true;
            this.chk_eslah_khoroji_enteghali.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_khoroji_enteghali.CheckValue = "Y";
            this.chk_eslah_khoroji_enteghali.Location = new System.Drawing.Point(448, 222);
            this.chk_eslah_khoroji_enteghali.Name = "chk_eslah_khoroji_enteghali";
            this.chk_eslah_khoroji_enteghali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_khoroji_enteghali.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_khoroji_enteghali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_khoroji_enteghali.TabIndex = 44;
            this.chk_eslah_khoroji_enteghali.Text = "اصلاح خروجی انتقالی";
            this.chk_eslah_khoroji_enteghali.CheckedChanged += new System.EventHandler(this.chk_eslah_khoroji_enteghali_CheckedChanged);
            // 
            // chk_eslah_vorodi_enteghali
            // 
            this.chk_eslah_vorodi_enteghali.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_vorodi_enteghali.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_vorodi_enteghali.Checked = true;
            this.chk_eslah_vorodi_enteghali.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_vorodi_enteghali.CheckValue = "Y";
            this.chk_eslah_vorodi_enteghali.Location = new System.Drawing.Point(448, 193);
            this.chk_eslah_vorodi_enteghali.Name = "chk_eslah_vorodi_enteghali";
            this.chk_eslah_vorodi_enteghali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_vorodi_enteghali.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_vorodi_enteghali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_vorodi_enteghali.TabIndex = 43;
            this.chk_eslah_vorodi_enteghali.Text = "اصلاح ورودی انتقالی";
            this.chk_eslah_vorodi_enteghali.CheckedChanged += new System.EventHandler(this.chk_eslah_vorodi_enteghali_CheckedChanged);
            // 
            // chk_eslah_ebtedady_doreh
            // 
            this.chk_eslah_ebtedady_doreh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_ebtedady_doreh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_ebtedady_doreh.Checked = true;
            this.chk_eslah_ebtedady_doreh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_ebtedady_doreh.CheckValue = "Y";
            this.chk_eslah_ebtedady_doreh.Location = new System.Drawing.Point(448, 164);
            this.chk_eslah_ebtedady_doreh.Name = "chk_eslah_ebtedady_doreh";
            this.chk_eslah_ebtedady_doreh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_ebtedady_doreh.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_ebtedady_doreh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_ebtedady_doreh.TabIndex = 42;
            this.chk_eslah_ebtedady_doreh.Text = "اصلاح ابتدای دوره";
            this.chk_eslah_ebtedady_doreh.CheckedChanged += new System.EventHandler(this.chk_eslah_ebtedady_doreh_CheckedChanged);
            // 
            // chk_eslah_bargasht_az_kharid
            // 
            this.chk_eslah_bargasht_az_kharid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_bargasht_az_kharid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_bargasht_az_kharid.Checked = true;
            this.chk_eslah_bargasht_az_kharid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_bargasht_az_kharid.CheckValue = "Y";
            this.chk_eslah_bargasht_az_kharid.Location = new System.Drawing.Point(448, 135);
            this.chk_eslah_bargasht_az_kharid.Name = "chk_eslah_bargasht_az_kharid";
            this.chk_eslah_bargasht_az_kharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_bargasht_az_kharid.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_bargasht_az_kharid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_bargasht_az_kharid.TabIndex = 41;
            this.chk_eslah_bargasht_az_kharid.Text = "اصلاح برگشت از خرید";
            this.chk_eslah_bargasht_az_kharid.CheckedChanged += new System.EventHandler(this.chk_eslah_bargasht_az_kharid_CheckedChanged);
            // 
            // chk_eslah_factor_bargasht_forosh
            // 
            this.chk_eslah_factor_bargasht_forosh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_factor_bargasht_forosh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_factor_bargasht_forosh.Checked = true;
            this.chk_eslah_factor_bargasht_forosh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_factor_bargasht_forosh.CheckValue = "Y";
            this.chk_eslah_factor_bargasht_forosh.Location = new System.Drawing.Point(448, 106);
            this.chk_eslah_factor_bargasht_forosh.Name = "chk_eslah_factor_bargasht_forosh";
            this.chk_eslah_factor_bargasht_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_factor_bargasht_forosh.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_factor_bargasht_forosh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_factor_bargasht_forosh.TabIndex = 40;
            this.chk_eslah_factor_bargasht_forosh.Text = "اصلاح برگشت از فروش";
            this.chk_eslah_factor_bargasht_forosh.CheckedChanged += new System.EventHandler(this.chk_eslah_factor_bargasht_forosh_CheckedChanged);
            // 
            // chk_eslah_factor_kharid
            // 
            this.chk_eslah_factor_kharid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_factor_kharid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_factor_kharid.Checked = true;
            this.chk_eslah_factor_kharid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_factor_kharid.CheckValue = "Y";
            this.chk_eslah_factor_kharid.Location = new System.Drawing.Point(448, 77);
            this.chk_eslah_factor_kharid.Name = "chk_eslah_factor_kharid";
            this.chk_eslah_factor_kharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_factor_kharid.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_factor_kharid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_factor_kharid.TabIndex = 39;
            this.chk_eslah_factor_kharid.Text = "اصلاح فاکتور خرید";
            this.chk_eslah_factor_kharid.CheckedChanged += new System.EventHandler(this.chk_eslah_factor_kharid_CheckedChanged);
            // 
            // chk_eslah_factor_forosh
            // 
            this.chk_eslah_factor_forosh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_factor_forosh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_factor_forosh.Checked = true;
            this.chk_eslah_factor_forosh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_factor_forosh.CheckValue = "Y";
            this.chk_eslah_factor_forosh.Location = new System.Drawing.Point(448, 48);
            this.chk_eslah_factor_forosh.Name = "chk_eslah_factor_forosh";
            this.chk_eslah_factor_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_factor_forosh.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_factor_forosh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_factor_forosh.TabIndex = 38;
            this.chk_eslah_factor_forosh.Text = "اصلاح فاکتور فروش";
            this.chk_eslah_factor_forosh.CheckedChanged += new System.EventHandler(this.chk_eslah_factor_forosh_CheckedChanged);
            // 
            // chk_eslah_factor
            // 
            this.chk_eslah_factor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_eslah_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_eslah_factor.Checked = true;
            this.chk_eslah_factor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_eslah_factor.CheckValue = "Y";
            this.chk_eslah_factor.Location = new System.Drawing.Point(448, 19);
            this.chk_eslah_factor.Name = "chk_eslah_factor";
            this.chk_eslah_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_eslah_factor.Size = new System.Drawing.Size(372, 23);
            this.chk_eslah_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_eslah_factor.TabIndex = 37;
            this.chk_eslah_factor.Text = "منوی اصلاح فاکتور";
            this.chk_eslah_factor.CheckedChanged += new System.EventHandler(this.chk_eslah_factor_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(836, 392);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "فروش";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.chk_vosol_asnad_bargashti);
            this.tabPage5.Controls.Add(this.chk_vosol_asnad_amani);
            this.tabPage5.Controls.Add(this.chk_vosol_asnad_pardakhti);
            this.tabPage5.Controls.Add(this.chk_vosol_asnad_dargardesh);
            this.tabPage5.Controls.Add(this.chk_vosol_asnad_daryaftani);
            this.tabPage5.Controls.Add(this.chk_asnad_bargashti);
            this.tabPage5.Controls.Add(this.chk_asnad_amani);
            this.tabPage5.Controls.Add(this.chk_asnad_pardakhti);
            this.tabPage5.Controls.Add(this.chkn_asnad_dargardesh);
            this.tabPage5.Controls.Add(this.chk_asnad_daryaftani);
            this.tabPage5.Controls.Add(this.chk_khazanehdari);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(836, 392);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "خزانه داری";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // chk_vosol_asnad_bargashti
            // 
            this.chk_vosol_asnad_bargashti.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_vosol_asnad_bargashti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_vosol_asnad_bargashti.Checked = true;
            this.chk_vosol_asnad_bargashti.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_vosol_asnad_bargashti.CheckValue = "Y";
            this.chk_vosol_asnad_bargashti.Location = new System.Drawing.Point(448, 296);
            this.chk_vosol_asnad_bargashti.Name = "chk_vosol_asnad_bargashti";
            this.chk_vosol_asnad_bargashti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_vosol_asnad_bargashti.Size = new System.Drawing.Size(372, 23);
            this.chk_vosol_asnad_bargashti.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_vosol_asnad_bargashti.TabIndex = 56;
            this.chk_vosol_asnad_bargashti.Text = "وصول اسناد برگشتی";
            this.chk_vosol_asnad_bargashti.CheckedChanged += new System.EventHandler(this.chk_vosol_asnad_bargashti_CheckedChanged);
            // 
            // chk_vosol_asnad_amani
            // 
            this.chk_vosol_asnad_amani.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_vosol_asnad_amani.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_vosol_asnad_amani.Checked = true;
            this.chk_vosol_asnad_amani.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_vosol_asnad_amani.CheckValue = "Y";
            this.chk_vosol_asnad_amani.Location = new System.Drawing.Point(448, 267);
            this.chk_vosol_asnad_amani.Name = "chk_vosol_asnad_amani";
            this.chk_vosol_asnad_amani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_vosol_asnad_amani.Size = new System.Drawing.Size(372, 23);
            this.chk_vosol_asnad_amani.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_vosol_asnad_amani.TabIndex = 55;
            this.chk_vosol_asnad_amani.Text = "وصول اسناد امانی";
            this.chk_vosol_asnad_amani.CheckedChanged += new System.EventHandler(this.chk_vosol_asnad_amani_CheckedChanged);
            // 
            // chk_vosol_asnad_pardakhti
            // 
            this.chk_vosol_asnad_pardakhti.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_vosol_asnad_pardakhti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_vosol_asnad_pardakhti.Checked = true;
            this.chk_vosol_asnad_pardakhti.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_vosol_asnad_pardakhti.CheckValue = "Y";
            this.chk_vosol_asnad_pardakhti.Location = new System.Drawing.Point(448, 238);
            this.chk_vosol_asnad_pardakhti.Name = "chk_vosol_asnad_pardakhti";
            this.chk_vosol_asnad_pardakhti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_vosol_asnad_pardakhti.Size = new System.Drawing.Size(372, 23);
            this.chk_vosol_asnad_pardakhti.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_vosol_asnad_pardakhti.TabIndex = 44;
            this.chk_vosol_asnad_pardakhti.Text = "وصول اسناد پرداختنی";
            this.chk_vosol_asnad_pardakhti.CheckedChanged += new System.EventHandler(this.chk_vosol_asnad_pardakhti_CheckedChanged);
            // 
            // chk_vosol_asnad_dargardesh
            // 
            this.chk_vosol_asnad_dargardesh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_vosol_asnad_dargardesh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_vosol_asnad_dargardesh.Checked = true;
            this.chk_vosol_asnad_dargardesh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_vosol_asnad_dargardesh.CheckValue = "Y";
            this.chk_vosol_asnad_dargardesh.Location = new System.Drawing.Point(448, 209);
            this.chk_vosol_asnad_dargardesh.Name = "chk_vosol_asnad_dargardesh";
            this.chk_vosol_asnad_dargardesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_vosol_asnad_dargardesh.Size = new System.Drawing.Size(372, 23);
            this.chk_vosol_asnad_dargardesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_vosol_asnad_dargardesh.TabIndex = 43;
            this.chk_vosol_asnad_dargardesh.Text = "وصول اسناد در گردش";
            this.chk_vosol_asnad_dargardesh.CheckedChanged += new System.EventHandler(this.chk_vosol_asnad_dargardesh_CheckedChanged);
            // 
            // chk_vosol_asnad_daryaftani
            // 
            this.chk_vosol_asnad_daryaftani.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_vosol_asnad_daryaftani.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_vosol_asnad_daryaftani.Checked = true;
            this.chk_vosol_asnad_daryaftani.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_vosol_asnad_daryaftani.CheckValue = "Y";
            this.chk_vosol_asnad_daryaftani.Location = new System.Drawing.Point(448, 180);
            this.chk_vosol_asnad_daryaftani.Name = "chk_vosol_asnad_daryaftani";
            this.chk_vosol_asnad_daryaftani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_vosol_asnad_daryaftani.Size = new System.Drawing.Size(372, 23);
            this.chk_vosol_asnad_daryaftani.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_vosol_asnad_daryaftani.TabIndex = 42;
            this.chk_vosol_asnad_daryaftani.Text = "وصول اسناد دریافتنی";
            this.chk_vosol_asnad_daryaftani.CheckedChanged += new System.EventHandler(this.chk_vosol_asnad_daryaftani_CheckedChanged);
            // 
            // chk_asnad_bargashti
            // 
            this.chk_asnad_bargashti.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_asnad_bargashti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_asnad_bargashti.Checked = true;
            this.chk_asnad_bargashti.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_asnad_bargashti.CheckValue = "Y";
            this.chk_asnad_bargashti.Location = new System.Drawing.Point(448, 151);
            this.chk_asnad_bargashti.Name = "chk_asnad_bargashti";
            this.chk_asnad_bargashti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_asnad_bargashti.Size = new System.Drawing.Size(372, 23);
            this.chk_asnad_bargashti.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_asnad_bargashti.TabIndex = 41;
            this.chk_asnad_bargashti.Text = "اسناد برگشتی";
            this.chk_asnad_bargashti.CheckedChanged += new System.EventHandler(this.chk_asnad_bargashti_CheckedChanged);
            // 
            // chk_asnad_amani
            // 
            this.chk_asnad_amani.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_asnad_amani.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_asnad_amani.Checked = true;
            this.chk_asnad_amani.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_asnad_amani.CheckValue = "Y";
            this.chk_asnad_amani.Location = new System.Drawing.Point(448, 122);
            this.chk_asnad_amani.Name = "chk_asnad_amani";
            this.chk_asnad_amani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_asnad_amani.Size = new System.Drawing.Size(372, 23);
            this.chk_asnad_amani.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_asnad_amani.TabIndex = 40;
            this.chk_asnad_amani.Text = "اسناد امانی";
            this.chk_asnad_amani.CheckedChanged += new System.EventHandler(this.chk_asnad_amani_CheckedChanged);
            // 
            // chk_asnad_pardakhti
            // 
            this.chk_asnad_pardakhti.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_asnad_pardakhti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_asnad_pardakhti.Checked = true;
            this.chk_asnad_pardakhti.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_asnad_pardakhti.CheckValue = "Y";
            this.chk_asnad_pardakhti.Location = new System.Drawing.Point(448, 93);
            this.chk_asnad_pardakhti.Name = "chk_asnad_pardakhti";
            this.chk_asnad_pardakhti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_asnad_pardakhti.Size = new System.Drawing.Size(372, 23);
            this.chk_asnad_pardakhti.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_asnad_pardakhti.TabIndex = 39;
            this.chk_asnad_pardakhti.Text = "اسناد پرداختنی";
            this.chk_asnad_pardakhti.CheckedChanged += new System.EventHandler(this.chk_asnad_pardakhti_CheckedChanged);
            // 
            // chkn_asnad_dargardesh
            // 
            this.chkn_asnad_dargardesh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkn_asnad_dargardesh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkn_asnad_dargardesh.Checked = true;
            this.chkn_asnad_dargardesh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkn_asnad_dargardesh.CheckValue = "Y";
            this.chkn_asnad_dargardesh.Location = new System.Drawing.Point(448, 64);
            this.chkn_asnad_dargardesh.Name = "chkn_asnad_dargardesh";
            this.chkn_asnad_dargardesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkn_asnad_dargardesh.Size = new System.Drawing.Size(372, 23);
            this.chkn_asnad_dargardesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkn_asnad_dargardesh.TabIndex = 38;
            this.chkn_asnad_dargardesh.Text = "اسناد درگردش";
            this.chkn_asnad_dargardesh.CheckedChanged += new System.EventHandler(this.chkn_asnad_dargardesh_CheckedChanged);
            // 
            // chk_asnad_daryaftani
            // 
            this.chk_asnad_daryaftani.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_asnad_daryaftani.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_asnad_daryaftani.Checked = true;
            this.chk_asnad_daryaftani.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_asnad_daryaftani.CheckValue = "Y";
            this.chk_asnad_daryaftani.Location = new System.Drawing.Point(448, 35);
            this.chk_asnad_daryaftani.Name = "chk_asnad_daryaftani";
            this.chk_asnad_daryaftani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_asnad_daryaftani.Size = new System.Drawing.Size(372, 23);
            this.chk_asnad_daryaftani.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_asnad_daryaftani.TabIndex = 37;
            this.chk_asnad_daryaftani.Text = "اسناد دریافتنی";
            this.chk_asnad_daryaftani.CheckedChanged += new System.EventHandler(this.chk_asnad_daryaftani_CheckedChanged);
            // 
            // chk_khazanehdari
            // 
            this.chk_khazanehdari.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_khazanehdari.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_khazanehdari.Checked = true;
            this.chk_khazanehdari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_khazanehdari.CheckValue = "Y";
            this.chk_khazanehdari.Location = new System.Drawing.Point(448, 6);
            this.chk_khazanehdari.Name = "chk_khazanehdari";
            this.chk_khazanehdari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_khazanehdari.Size = new System.Drawing.Size(372, 23);
            this.chk_khazanehdari.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_khazanehdari.TabIndex = 36;
            this.chk_khazanehdari.Text = "منوی خزانه داری";
            this.chk_khazanehdari.CheckedChanged += new System.EventHandler(this.chk_khazanehdari_CheckedChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.chk_samaneh_moadian);
            this.tabPage6.Controls.Add(this.chk_sarmayeh_dar_gardesh);
            this.tabPage6.Controls.Add(this.chk_daftar_ruznameh);
            this.tabPage6.Controls.Add(this.chk_gozaresh_asnad);
            this.tabPage6.Controls.Add(this.checkBoxX10);
            this.tabPage6.Controls.Add(this.chk_taraz_moghayeseh);
            this.tabPage6.Controls.Add(this.chk_sood_va_ziyan);
            this.tabPage6.Controls.Add(this.chk_taraz_az);
            this.tabPage6.Controls.Add(this.chk_mandeh_sarfasl);
            this.tabPage6.Controls.Add(this.chk_amalkard);
            this.tabPage6.Controls.Add(this.chk_gozareshat_mali);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(836, 392);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "گزارشـــات مالی";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // chk_samaneh_moadian
            // 
            this.chk_samaneh_moadian.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_samaneh_moadian.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_samaneh_moadian.Checked = true;
            this.chk_samaneh_moadian.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_samaneh_moadian.CheckValue = "Y";
            this.chk_samaneh_moadian.Location = new System.Drawing.Point(448, 309);
            this.chk_samaneh_moadian.Name = "chk_samaneh_moadian";
            this.chk_samaneh_moadian.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_samaneh_moadian.Size = new System.Drawing.Size(372, 23);
            this.chk_samaneh_moadian.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_samaneh_moadian.TabIndex = 36;
            this.chk_samaneh_moadian.Text = "سامانه مودیان";
            this.chk_samaneh_moadian.CheckedChanged += new System.EventHandler(this.chk_samaneh_moadian_CheckedChanged);
            // 
            // chk_sarmayeh_dar_gardesh
            // 
            this.chk_sarmayeh_dar_gardesh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_sarmayeh_dar_gardesh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_sarmayeh_dar_gardesh.Checked = true;
            this.chk_sarmayeh_dar_gardesh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sarmayeh_dar_gardesh.CheckValue = "Y";
            this.chk_sarmayeh_dar_gardesh.Location = new System.Drawing.Point(448, 280);
            this.chk_sarmayeh_dar_gardesh.Name = "chk_sarmayeh_dar_gardesh";
            this.chk_sarmayeh_dar_gardesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_sarmayeh_dar_gardesh.Size = new System.Drawing.Size(372, 23);
            this.chk_sarmayeh_dar_gardesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_sarmayeh_dar_gardesh.TabIndex = 35;
            this.chk_sarmayeh_dar_gardesh.Text = "سرمایه در گردش";
            this.chk_sarmayeh_dar_gardesh.CheckedChanged += new System.EventHandler(this.chk_sarmayeh_dar_gardesh_CheckedChanged);
            // 
            // chk_daftar_ruznameh
            // 
            this.chk_daftar_ruznameh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_daftar_ruznameh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_daftar_ruznameh.Checked = true;
            this.chk_daftar_ruznameh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_daftar_ruznameh.CheckValue = "Y";
            this.chk_daftar_ruznameh.Location = new System.Drawing.Point(448, 251);
            this.chk_daftar_ruznameh.Name = "chk_daftar_ruznameh";
            this.chk_daftar_ruznameh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_daftar_ruznameh.Size = new System.Drawing.Size(372, 23);
            this.chk_daftar_ruznameh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_daftar_ruznameh.TabIndex = 34;
            this.chk_daftar_ruznameh.Text = "دفتر روزنامه";
            this.chk_daftar_ruznameh.CheckedChanged += new System.EventHandler(this.chk_daftar_ruznameh_CheckedChanged);
            // 
            // chk_gozaresh_asnad
            // 
            this.chk_gozaresh_asnad.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_gozaresh_asnad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_gozaresh_asnad.Checked = true;
            this.chk_gozaresh_asnad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_gozaresh_asnad.CheckValue = "Y";
            this.chk_gozaresh_asnad.Location = new System.Drawing.Point(448, 222);
            this.chk_gozaresh_asnad.Name = "chk_gozaresh_asnad";
            this.chk_gozaresh_asnad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_gozaresh_asnad.Size = new System.Drawing.Size(372, 23);
            this.chk_gozaresh_asnad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_gozaresh_asnad.TabIndex = 33;
            this.chk_gozaresh_asnad.Text = "گزارش اسناد ";
            this.chk_gozaresh_asnad.CheckedChanged += new System.EventHandler(this.chk_gozaresh_asnad_CheckedChanged);
            // 
            // checkBoxX10
            // 
            this.checkBoxX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX10.Checked = true;
            this.checkBoxX10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX10.CheckValue = "Y";
            this.checkBoxX10.Location = new System.Drawing.Point(448, 193);
            this.checkBoxX10.Name = "checkBoxX10";
            this.checkBoxX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX10.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX10.TabIndex = 32;
            this.checkBoxX10.Text = "ادغام عملکرد سرفصل";
            this.checkBoxX10.CheckedChanged += new System.EventHandler(this.CheckBoxX10_CheckedChanged);
            // 
            // chk_taraz_moghayeseh
            // 
            this.chk_taraz_moghayeseh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_taraz_moghayeseh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_taraz_moghayeseh.Checked = true;
            this.chk_taraz_moghayeseh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_taraz_moghayeseh.CheckValue = "Y";
            this.chk_taraz_moghayeseh.Location = new System.Drawing.Point(448, 164);
            this.chk_taraz_moghayeseh.Name = "chk_taraz_moghayeseh";
            this.chk_taraz_moghayeseh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_taraz_moghayeseh.Size = new System.Drawing.Size(372, 23);
            this.chk_taraz_moghayeseh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_taraz_moghayeseh.TabIndex = 32;
            this.chk_taraz_moghayeseh.Text = "تراز مقایسه ای";
            this.chk_taraz_moghayeseh.CheckedChanged += new System.EventHandler(this.Chk_taraz_moghayeseh_CheckedChanged);
            // 
            // chk_sood_va_ziyan
            // 
            this.chk_sood_va_ziyan.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_sood_va_ziyan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_sood_va_ziyan.Checked = true;
            this.chk_sood_va_ziyan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sood_va_ziyan.CheckValue = "Y";
            this.chk_sood_va_ziyan.Location = new System.Drawing.Point(448, 135);
            this.chk_sood_va_ziyan.Name = "chk_sood_va_ziyan";
            this.chk_sood_va_ziyan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_sood_va_ziyan.Size = new System.Drawing.Size(372, 23);
            this.chk_sood_va_ziyan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_sood_va_ziyan.TabIndex = 32;
            this.chk_sood_va_ziyan.Text = "سود و زیان";
            this.chk_sood_va_ziyan.CheckedChanged += new System.EventHandler(this.chk_sood_va_ziyan_CheckedChanged);
            // 
            // chk_taraz_az
            // 
            this.chk_taraz_az.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_taraz_az.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_taraz_az.Checked = true;
            this.chk_taraz_az.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_taraz_az.CheckValue = "Y";
            this.chk_taraz_az.Location = new System.Drawing.Point(448, 106);
            this.chk_taraz_az.Name = "chk_taraz_az";
            this.chk_taraz_az.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_taraz_az.Size = new System.Drawing.Size(372, 23);
            this.chk_taraz_az.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_taraz_az.TabIndex = 31;
            this.chk_taraz_az.Text = "تراز آزمایشی";
            this.chk_taraz_az.CheckedChanged += new System.EventHandler(this.chk_taraz_az_CheckedChanged);
            // 
            // chk_mandeh_sarfasl
            // 
            this.chk_mandeh_sarfasl.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_mandeh_sarfasl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_mandeh_sarfasl.Checked = true;
            this.chk_mandeh_sarfasl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_mandeh_sarfasl.CheckValue = "Y";
            this.chk_mandeh_sarfasl.Location = new System.Drawing.Point(448, 77);
            this.chk_mandeh_sarfasl.Name = "chk_mandeh_sarfasl";
            this.chk_mandeh_sarfasl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_mandeh_sarfasl.Size = new System.Drawing.Size(372, 23);
            this.chk_mandeh_sarfasl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_mandeh_sarfasl.TabIndex = 30;
            this.chk_mandeh_sarfasl.Text = "مانده سرفصل ها";
            this.chk_mandeh_sarfasl.CheckedChanged += new System.EventHandler(this.chk_mandeh_sarfasl_CheckedChanged);
            // 
            // chk_amalkard
            // 
            this.chk_amalkard.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_amalkard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_amalkard.Checked = true;
            this.chk_amalkard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_amalkard.CheckValue = "Y";
            this.chk_amalkard.Location = new System.Drawing.Point(448, 48);
            this.chk_amalkard.Name = "chk_amalkard";
            this.chk_amalkard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_amalkard.Size = new System.Drawing.Size(372, 23);
            this.chk_amalkard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_amalkard.TabIndex = 29;
            this.chk_amalkard.Text = "عملکرد حساب";
            this.chk_amalkard.CheckedChanged += new System.EventHandler(this.chk_amalkard_CheckedChanged);
            // 
            // chk_gozareshat_mali
            // 
            this.chk_gozareshat_mali.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_gozareshat_mali.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_gozareshat_mali.Checked = true;
            this.chk_gozareshat_mali.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_gozareshat_mali.CheckValue = "Y";
            this.chk_gozareshat_mali.Location = new System.Drawing.Point(448, 19);
            this.chk_gozareshat_mali.Name = "chk_gozareshat_mali";
            this.chk_gozareshat_mali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_gozareshat_mali.Size = new System.Drawing.Size(372, 23);
            this.chk_gozareshat_mali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_gozareshat_mali.TabIndex = 28;
            this.chk_gozareshat_mali.Text = "منوی گزارشات مالی";
            this.chk_gozareshat_mali.CheckedChanged += new System.EventHandler(this.chk_gozareshat_mali_CheckedChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.chk_report_asnad);
            this.tabPage7.Controls.Add(this.chk_gozareshat_khazanehdari);
            this.tabPage7.Location = new System.Drawing.Point(4, 29);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(836, 392);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "گزارشـــات خزانه داری";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // chk_report_asnad
            // 
            this.chk_report_asnad.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_report_asnad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_report_asnad.Checked = true;
            this.chk_report_asnad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_report_asnad.CheckValue = "Y";
            this.chk_report_asnad.Location = new System.Drawing.Point(448, 52);
            this.chk_report_asnad.Name = "chk_report_asnad";
            this.chk_report_asnad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_report_asnad.Size = new System.Drawing.Size(372, 23);
            this.chk_report_asnad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_report_asnad.TabIndex = 29;
            this.chk_report_asnad.Text = "گزارش اسناد خزانه";
            this.chk_report_asnad.CheckedChanged += new System.EventHandler(this.chk_report_asnad_CheckedChanged);
            // 
            // chk_gozareshat_khazanehdari
            // 
            this.chk_gozareshat_khazanehdari.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_gozareshat_khazanehdari.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_gozareshat_khazanehdari.Checked = true;
            this.chk_gozareshat_khazanehdari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_gozareshat_khazanehdari.CheckValue = "Y";
            this.chk_gozareshat_khazanehdari.Location = new System.Drawing.Point(448, 23);
            this.chk_gozareshat_khazanehdari.Name = "chk_gozareshat_khazanehdari";
            this.chk_gozareshat_khazanehdari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_gozareshat_khazanehdari.Size = new System.Drawing.Size(372, 23);
            this.chk_gozareshat_khazanehdari.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_gozareshat_khazanehdari.TabIndex = 28;
            this.chk_gozareshat_khazanehdari.Text = "منوی گزارشات خزانه داری";
            this.chk_gozareshat_khazanehdari.CheckedChanged += new System.EventHandler(this.chk_gozareshat_khazanehdari_CheckedChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.chk_gozaresh_talfighi_factor);
            this.tabPage8.Controls.Add(this.chk_gozaresh_herami_factor);
            this.tabPage8.Controls.Add(this.chk_aghlam_bedune_gardesh);
            this.tabPage8.Controls.Add(this.chk_nemudar_gozareshkala_barasas_factor);
            this.tabPage8.Controls.Add(this.chk_amalkard_be_hamrah_anbar);
            this.tabPage8.Controls.Add(this.chk_tedadi_forush);
            this.tabPage8.Controls.Add(this.chk_rpt_kardex);
            this.tabPage8.Controls.Add(this.chk_rpt_mandeh_kala);
            this.tabPage8.Controls.Add(this.chk_rpt_mandeh_manfi_kala);
            this.tabPage8.Controls.Add(this.chk_rpt_entekhabi);
            this.tabPage8.Controls.Add(this.chk_rpt_sefaresh);
            this.tabPage8.Controls.Add(this.chk_rpt_contorol_kala);
            this.tabPage8.Controls.Add(this.chk_gozareshat_anbar);
            this.tabPage8.Location = new System.Drawing.Point(4, 29);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(836, 392);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "گزارشـــات انبار";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // chk_nemudar_gozareshkala_barasas_factor
            // 
            this.chk_nemudar_gozareshkala_barasas_factor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_nemudar_gozareshkala_barasas_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_nemudar_gozareshkala_barasas_factor.Checked = true;
            this.chk_nemudar_gozareshkala_barasas_factor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_nemudar_gozareshkala_barasas_factor.CheckValue = "Y";
            this.chk_nemudar_gozareshkala_barasas_factor.Location = new System.Drawing.Point(448, 278);
            this.chk_nemudar_gozareshkala_barasas_factor.Name = "chk_nemudar_gozareshkala_barasas_factor";
            this.chk_nemudar_gozareshkala_barasas_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_nemudar_gozareshkala_barasas_factor.Size = new System.Drawing.Size(372, 23);
            this.chk_nemudar_gozareshkala_barasas_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_nemudar_gozareshkala_barasas_factor.TabIndex = 37;
            this.chk_nemudar_gozareshkala_barasas_factor.Text = "نمودار گزارش کالا بر اساس فاکتور";
            this.chk_nemudar_gozareshkala_barasas_factor.CheckedChanged += new System.EventHandler(this.chk_nemudar_gozareshkala_barasas_factor_CheckedChanged);
            // 
            // chk_amalkard_be_hamrah_anbar
            // 
            this.chk_amalkard_be_hamrah_anbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_amalkard_be_hamrah_anbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_amalkard_be_hamrah_anbar.Checked = true;
            this.chk_amalkard_be_hamrah_anbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_amalkard_be_hamrah_anbar.CheckValue = "Y";
            this.chk_amalkard_be_hamrah_anbar.Location = new System.Drawing.Point(448, 249);
            this.chk_amalkard_be_hamrah_anbar.Name = "chk_amalkard_be_hamrah_anbar";
            this.chk_amalkard_be_hamrah_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_amalkard_be_hamrah_anbar.Size = new System.Drawing.Size(372, 23);
            this.chk_amalkard_be_hamrah_anbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_amalkard_be_hamrah_anbar.TabIndex = 36;
            this.chk_amalkard_be_hamrah_anbar.Text = "عملکرد به همراه انبار";
            this.chk_amalkard_be_hamrah_anbar.CheckedChanged += new System.EventHandler(this.chk_amalkard_be_hamrah_anbar_CheckedChanged);
            // 
            // chk_tedadi_forush
            // 
            this.chk_tedadi_forush.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_tedadi_forush.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_tedadi_forush.Checked = true;
            this.chk_tedadi_forush.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_tedadi_forush.CheckValue = "Y";
            this.chk_tedadi_forush.Location = new System.Drawing.Point(448, 220);
            this.chk_tedadi_forush.Name = "chk_tedadi_forush";
            this.chk_tedadi_forush.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_tedadi_forush.Size = new System.Drawing.Size(372, 23);
            this.chk_tedadi_forush.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_tedadi_forush.TabIndex = 35;
            this.chk_tedadi_forush.Text = "تعدادی فروش";
            this.chk_tedadi_forush.CheckedChanged += new System.EventHandler(this.chk_tedadi_forush_CheckedChanged);
            // 
            // chk_rpt_kardex
            // 
            this.chk_rpt_kardex.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_rpt_kardex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_rpt_kardex.Checked = true;
            this.chk_rpt_kardex.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_rpt_kardex.CheckValue = "Y";
            this.chk_rpt_kardex.Location = new System.Drawing.Point(448, 46);
            this.chk_rpt_kardex.Name = "chk_rpt_kardex";
            this.chk_rpt_kardex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_rpt_kardex.Size = new System.Drawing.Size(372, 23);
            this.chk_rpt_kardex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_rpt_kardex.TabIndex = 34;
            this.chk_rpt_kardex.Text = " کاردکس کالا";
            this.chk_rpt_kardex.CheckedChanged += new System.EventHandler(this.chk_rpt_kardex_CheckedChanged);
            // 
            // chk_rpt_mandeh_kala
            // 
            this.chk_rpt_mandeh_kala.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_rpt_mandeh_kala.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_rpt_mandeh_kala.Checked = true;
            this.chk_rpt_mandeh_kala.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_rpt_mandeh_kala.CheckValue = "Y";
            this.chk_rpt_mandeh_kala.Location = new System.Drawing.Point(448, 75);
            this.chk_rpt_mandeh_kala.Name = "chk_rpt_mandeh_kala";
            this.chk_rpt_mandeh_kala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_rpt_mandeh_kala.Size = new System.Drawing.Size(372, 23);
            this.chk_rpt_mandeh_kala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_rpt_mandeh_kala.TabIndex = 33;
            this.chk_rpt_mandeh_kala.Text = " مانده کالا";
            this.chk_rpt_mandeh_kala.CheckedChanged += new System.EventHandler(this.chk_rpt_mandeh_kala_CheckedChanged);
            // 
            // chk_rpt_mandeh_manfi_kala
            // 
            this.chk_rpt_mandeh_manfi_kala.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_rpt_mandeh_manfi_kala.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_rpt_mandeh_manfi_kala.Checked = true;
            this.chk_rpt_mandeh_manfi_kala.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_rpt_mandeh_manfi_kala.CheckValue = "Y";
            this.chk_rpt_mandeh_manfi_kala.Location = new System.Drawing.Point(448, 104);
            this.chk_rpt_mandeh_manfi_kala.Name = "chk_rpt_mandeh_manfi_kala";
            this.chk_rpt_mandeh_manfi_kala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_rpt_mandeh_manfi_kala.Size = new System.Drawing.Size(372, 23);
            this.chk_rpt_mandeh_manfi_kala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_rpt_mandeh_manfi_kala.TabIndex = 32;
            this.chk_rpt_mandeh_manfi_kala.Text = "انواع موجودی";
            this.chk_rpt_mandeh_manfi_kala.CheckedChanged += new System.EventHandler(this.chk_rpt_mandeh_manfi_kala_CheckedChanged);
            // 
            // chk_rpt_entekhabi
            // 
            this.chk_rpt_entekhabi.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_rpt_entekhabi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_rpt_entekhabi.Checked = true;
            this.chk_rpt_entekhabi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_rpt_entekhabi.CheckValue = "Y";
            this.chk_rpt_entekhabi.Location = new System.Drawing.Point(448, 133);
            this.chk_rpt_entekhabi.Name = "chk_rpt_entekhabi";
            this.chk_rpt_entekhabi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_rpt_entekhabi.Size = new System.Drawing.Size(372, 23);
            this.chk_rpt_entekhabi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_rpt_entekhabi.TabIndex = 31;
            this.chk_rpt_entekhabi.Text = "گزارش انتخابی فاکتور";
            this.chk_rpt_entekhabi.CheckedChanged += new System.EventHandler(this.chk_rpt_entekhabi_CheckedChanged);
            // 
            // chk_rpt_sefaresh
            // 
            this.chk_rpt_sefaresh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_rpt_sefaresh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_rpt_sefaresh.Checked = true;
            this.chk_rpt_sefaresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_rpt_sefaresh.CheckValue = "Y";
            this.chk_rpt_sefaresh.Location = new System.Drawing.Point(448, 162);
            this.chk_rpt_sefaresh.Name = "chk_rpt_sefaresh";
            this.chk_rpt_sefaresh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_rpt_sefaresh.Size = new System.Drawing.Size(372, 23);
            this.chk_rpt_sefaresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_rpt_sefaresh.TabIndex = 30;
            this.chk_rpt_sefaresh.Text = "سفارش کالا";
            this.chk_rpt_sefaresh.CheckedChanged += new System.EventHandler(this.chk_rpt_sefaresh_CheckedChanged);
            // 
            // chk_rpt_contorol_kala
            // 
            this.chk_rpt_contorol_kala.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_rpt_contorol_kala.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_rpt_contorol_kala.Checked = true;
            this.chk_rpt_contorol_kala.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_rpt_contorol_kala.CheckValue = "Y";
            this.chk_rpt_contorol_kala.Location = new System.Drawing.Point(448, 191);
            this.chk_rpt_contorol_kala.Name = "chk_rpt_contorol_kala";
            this.chk_rpt_contorol_kala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_rpt_contorol_kala.Size = new System.Drawing.Size(372, 23);
            this.chk_rpt_contorol_kala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_rpt_contorol_kala.TabIndex = 29;
            this.chk_rpt_contorol_kala.Text = "گزارش کنترل  کالا";
            this.chk_rpt_contorol_kala.CheckedChanged += new System.EventHandler(this.chk_rpt_contorol_kala_CheckedChanged);
            // 
            // chk_gozareshat_anbar
            // 
            this.chk_gozareshat_anbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_gozareshat_anbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_gozareshat_anbar.Checked = true;
            this.chk_gozareshat_anbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_gozareshat_anbar.CheckValue = "Y";
            this.chk_gozareshat_anbar.Location = new System.Drawing.Point(448, 17);
            this.chk_gozareshat_anbar.Name = "chk_gozareshat_anbar";
            this.chk_gozareshat_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_gozareshat_anbar.Size = new System.Drawing.Size(372, 23);
            this.chk_gozareshat_anbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_gozareshat_anbar.TabIndex = 28;
            this.chk_gozareshat_anbar.Text = "منوی گزارشات انبار";
            this.chk_gozareshat_anbar.CheckedChanged += new System.EventHandler(this.chk_gozareshat_anbar_CheckedChanged);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.chk_samaneh_jame_tejarat);
            this.tabPage9.Controls.Add(this.chk_list_anbar);
            this.tabPage9.Controls.Add(this.chk_forush_bar_asas_factor);
            this.tabPage9.Controls.Add(this.chk_gozaresh_puesant);
            this.tabPage9.Controls.Add(this.chk_rpt_sood);
            this.tabPage9.Controls.Add(this.chk_rpt_forosh);
            this.tabPage9.Controls.Add(this.chk_gozareshat_forosh);
            this.tabPage9.Location = new System.Drawing.Point(4, 29);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(836, 392);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "گزارشـــات فروش";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // chk_samaneh_jame_tejarat
            // 
            this.chk_samaneh_jame_tejarat.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_samaneh_jame_tejarat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_samaneh_jame_tejarat.Checked = true;
            this.chk_samaneh_jame_tejarat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_samaneh_jame_tejarat.CheckValue = "Y";
            this.chk_samaneh_jame_tejarat.Location = new System.Drawing.Point(448, 193);
            this.chk_samaneh_jame_tejarat.Name = "chk_samaneh_jame_tejarat";
            this.chk_samaneh_jame_tejarat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_samaneh_jame_tejarat.Size = new System.Drawing.Size(372, 23);
            this.chk_samaneh_jame_tejarat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_samaneh_jame_tejarat.TabIndex = 36;
            this.chk_samaneh_jame_tejarat.Text = "سامانه جامع تجارت";
            this.chk_samaneh_jame_tejarat.CheckedChanged += new System.EventHandler(this.chk_samaneh_jame_tejarat_CheckedChanged);
            // 
            // chk_list_anbar
            // 
            this.chk_list_anbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_list_anbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_list_anbar.Checked = true;
            this.chk_list_anbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_list_anbar.CheckValue = "Y";
            this.chk_list_anbar.Location = new System.Drawing.Point(448, 164);
            this.chk_list_anbar.Name = "chk_list_anbar";
            this.chk_list_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_list_anbar.Size = new System.Drawing.Size(372, 23);
            this.chk_list_anbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_list_anbar.TabIndex = 35;
            this.chk_list_anbar.Text = "لیست انبار";
            this.chk_list_anbar.CheckedChanged += new System.EventHandler(this.chk_list_anbar_CheckedChanged);
            // 
            // chk_forush_bar_asas_factor
            // 
            this.chk_forush_bar_asas_factor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_forush_bar_asas_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_forush_bar_asas_factor.Checked = true;
            this.chk_forush_bar_asas_factor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_forush_bar_asas_factor.CheckValue = "Y";
            this.chk_forush_bar_asas_factor.Location = new System.Drawing.Point(448, 135);
            this.chk_forush_bar_asas_factor.Name = "chk_forush_bar_asas_factor";
            this.chk_forush_bar_asas_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_forush_bar_asas_factor.Size = new System.Drawing.Size(372, 23);
            this.chk_forush_bar_asas_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_forush_bar_asas_factor.TabIndex = 34;
            this.chk_forush_bar_asas_factor.Text = "فروش بر اساس فاکتور";
            this.chk_forush_bar_asas_factor.CheckedChanged += new System.EventHandler(this.chk_forush_bar_asas_factor_CheckedChanged);
            // 
            // chk_gozaresh_puesant
            // 
            this.chk_gozaresh_puesant.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_gozaresh_puesant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_gozaresh_puesant.Checked = true;
            this.chk_gozaresh_puesant.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_gozaresh_puesant.CheckValue = "Y";
            this.chk_gozaresh_puesant.Location = new System.Drawing.Point(448, 106);
            this.chk_gozaresh_puesant.Name = "chk_gozaresh_puesant";
            this.chk_gozaresh_puesant.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_gozaresh_puesant.Size = new System.Drawing.Size(372, 23);
            this.chk_gozaresh_puesant.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_gozaresh_puesant.TabIndex = 33;
            this.chk_gozaresh_puesant.Text = "گزارش پورسانت ";
            this.chk_gozaresh_puesant.CheckedChanged += new System.EventHandler(this.chk_gozaresh_puesant_CheckedChanged);
            // 
            // chk_rpt_sood
            // 
            this.chk_rpt_sood.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_rpt_sood.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_rpt_sood.Checked = true;
            this.chk_rpt_sood.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_rpt_sood.CheckValue = "Y";
            this.chk_rpt_sood.Location = new System.Drawing.Point(448, 77);
            this.chk_rpt_sood.Name = "chk_rpt_sood";
            this.chk_rpt_sood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_rpt_sood.Size = new System.Drawing.Size(372, 23);
            this.chk_rpt_sood.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_rpt_sood.TabIndex = 32;
            this.chk_rpt_sood.Text = "گزارش سود کالا";
            this.chk_rpt_sood.CheckedChanged += new System.EventHandler(this.chk_rpt_sood_CheckedChanged);
            // 
            // chk_rpt_forosh
            // 
            this.chk_rpt_forosh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_rpt_forosh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_rpt_forosh.Checked = true;
            this.chk_rpt_forosh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_rpt_forosh.CheckValue = "Y";
            this.chk_rpt_forosh.Location = new System.Drawing.Point(448, 48);
            this.chk_rpt_forosh.Name = "chk_rpt_forosh";
            this.chk_rpt_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_rpt_forosh.Size = new System.Drawing.Size(372, 23);
            this.chk_rpt_forosh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_rpt_forosh.TabIndex = 31;
            this.chk_rpt_forosh.Text = "گزارش فروش";
            this.chk_rpt_forosh.CheckedChanged += new System.EventHandler(this.chk_rpt_forosh_CheckedChanged);
            // 
            // chk_gozareshat_forosh
            // 
            this.chk_gozareshat_forosh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_gozareshat_forosh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_gozareshat_forosh.Checked = true;
            this.chk_gozareshat_forosh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_gozareshat_forosh.CheckValue = "Y";
            this.chk_gozareshat_forosh.Location = new System.Drawing.Point(448, 19);
            this.chk_gozareshat_forosh.Name = "chk_gozareshat_forosh";
            this.chk_gozareshat_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_gozareshat_forosh.Size = new System.Drawing.Size(372, 23);
            this.chk_gozareshat_forosh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_gozareshat_forosh.TabIndex = 30;
            this.chk_gozareshat_forosh.Text = "منوی گزارشات فروش";
            this.chk_gozareshat_forosh.CheckedChanged += new System.EventHandler(this.chk_gozareshat_forosh_CheckedChanged);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.chk_enteghal_anbar_be_anbar);
            this.tabPage10.Controls.Add(this.chk_anbargardani);
            this.tabPage10.Controls.Add(this.chk_mayeneh_fanni);
            this.tabPage10.Controls.Add(this.chk_yaddasht);
            this.tabPage10.Controls.Add(this.chk_system);
            this.tabPage10.Controls.Add(this.chk_backup);
            this.tabPage10.Controls.Add(this.chk_ekhtettam);
            this.tabPage10.Controls.Add(this.chk_add_aghlam_baz);
            this.tabPage10.Controls.Add(this.chk_bank);
            this.tabPage10.Controls.Add(this.chk_Barcode);
            this.tabPage10.Controls.Add(this.chk_date);
            this.tabPage10.Location = new System.Drawing.Point(4, 29);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(836, 392);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "سیستم";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // chk_enteghal_anbar_be_anbar
            // 
            this.chk_enteghal_anbar_be_anbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_enteghal_anbar_be_anbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_enteghal_anbar_be_anbar.Checked = true;
            this.chk_enteghal_anbar_be_anbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_enteghal_anbar_be_anbar.CheckValue = "Y";
            this.chk_enteghal_anbar_be_anbar.Location = new System.Drawing.Point(448, 308);
            this.chk_enteghal_anbar_be_anbar.Name = "chk_enteghal_anbar_be_anbar";
            this.chk_enteghal_anbar_be_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_enteghal_anbar_be_anbar.Size = new System.Drawing.Size(372, 23);
            this.chk_enteghal_anbar_be_anbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_enteghal_anbar_be_anbar.TabIndex = 38;
            this.chk_enteghal_anbar_be_anbar.Text = "انتقال انبار به انبار";
            this.chk_enteghal_anbar_be_anbar.CheckedChanged += new System.EventHandler(this.chk_enteghal_anbar_be_anbar_CheckedChanged);
            // 
            // chk_anbargardani
            // 
            this.chk_anbargardani.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_anbargardani.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_anbargardani.Checked = true;
            this.chk_anbargardani.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_anbargardani.CheckValue = "Y";
            this.chk_anbargardani.Location = new System.Drawing.Point(448, 279);
            this.chk_anbargardani.Name = "chk_anbargardani";
            this.chk_anbargardani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_anbargardani.Size = new System.Drawing.Size(372, 23);
            this.chk_anbargardani.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_anbargardani.TabIndex = 37;
            this.chk_anbargardani.Text = "انبارگردانی";
            this.chk_anbargardani.CheckedChanged += new System.EventHandler(this.chk_anbargardani_CheckedChanged);
            // 
            // chk_mayeneh_fanni
            // 
            this.chk_mayeneh_fanni.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_mayeneh_fanni.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_mayeneh_fanni.Checked = true;
            this.chk_mayeneh_fanni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_mayeneh_fanni.CheckValue = "Y";
            this.chk_mayeneh_fanni.Location = new System.Drawing.Point(448, 250);
            this.chk_mayeneh_fanni.Name = "chk_mayeneh_fanni";
            this.chk_mayeneh_fanni.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_mayeneh_fanni.Size = new System.Drawing.Size(372, 23);
            this.chk_mayeneh_fanni.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_mayeneh_fanni.TabIndex = 36;
            this.chk_mayeneh_fanni.Text = "گزارش معاینه فنی";
            this.chk_mayeneh_fanni.CheckedChanged += new System.EventHandler(this.Chk_mayeneh_fanni_CheckedChanged);
            // 
            // chk_yaddasht
            // 
            this.chk_yaddasht.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_yaddasht.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_yaddasht.Checked = true;
            this.chk_yaddasht.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_yaddasht.CheckValue = "Y";
            this.chk_yaddasht.Location = new System.Drawing.Point(448, 163);
            this.chk_yaddasht.Name = "chk_yaddasht";
            this.chk_yaddasht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_yaddasht.Size = new System.Drawing.Size(372, 23);
            this.chk_yaddasht.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_yaddasht.TabIndex = 35;
            this.chk_yaddasht.Text = "یادداشت";
            this.chk_yaddasht.CheckedChanged += new System.EventHandler(this.chk_yaddasht_CheckedChanged);
            // 
            // chk_system
            // 
            this.chk_system.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_system.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_system.Checked = true;
            this.chk_system.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_system.CheckValue = "Y";
            this.chk_system.Location = new System.Drawing.Point(448, 18);
            this.chk_system.Name = "chk_system";
            this.chk_system.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_system.Size = new System.Drawing.Size(372, 23);
            this.chk_system.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_system.TabIndex = 34;
            this.chk_system.Text = "منوی سیستم";
            this.chk_system.CheckedChanged += new System.EventHandler(this.chk_system_CheckedChanged);
            // 
            // chk_backup
            // 
            this.chk_backup.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_backup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_backup.Checked = true;
            this.chk_backup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_backup.CheckValue = "Y";
            this.chk_backup.Location = new System.Drawing.Point(448, 47);
            this.chk_backup.Name = "chk_backup";
            this.chk_backup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_backup.Size = new System.Drawing.Size(372, 23);
            this.chk_backup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_backup.TabIndex = 33;
            this.chk_backup.Text = "پشتیبان گیری";
            this.chk_backup.CheckedChanged += new System.EventHandler(this.chk_backup_CheckedChanged);
            // 
            // chk_ekhtettam
            // 
            this.chk_ekhtettam.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_ekhtettam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_ekhtettam.Checked = true;
            this.chk_ekhtettam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ekhtettam.CheckValue = "Y";
            this.chk_ekhtettam.Location = new System.Drawing.Point(448, 76);
            this.chk_ekhtettam.Name = "chk_ekhtettam";
            this.chk_ekhtettam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_ekhtettam.Size = new System.Drawing.Size(372, 23);
            this.chk_ekhtettam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_ekhtettam.TabIndex = 32;
            this.chk_ekhtettam.Text = "عملیات اختتامیه";
            this.chk_ekhtettam.CheckedChanged += new System.EventHandler(this.chk_ekhtettam_CheckedChanged);
            // 
            // chk_add_aghlam_baz
            // 
            this.chk_add_aghlam_baz.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_add_aghlam_baz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_add_aghlam_baz.Checked = true;
            this.chk_add_aghlam_baz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_add_aghlam_baz.CheckValue = "Y";
            this.chk_add_aghlam_baz.Location = new System.Drawing.Point(448, 105);
            this.chk_add_aghlam_baz.Name = "chk_add_aghlam_baz";
            this.chk_add_aghlam_baz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_add_aghlam_baz.Size = new System.Drawing.Size(372, 23);
            this.chk_add_aghlam_baz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_add_aghlam_baz.TabIndex = 31;
            this.chk_add_aghlam_baz.Text = "تعریف سرفصل چک";
            this.chk_add_aghlam_baz.CheckedChanged += new System.EventHandler(this.chk_add_aghlam_baz_CheckedChanged);
            // 
            // chk_bank
            // 
            this.chk_bank.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_bank.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_bank.Checked = true;
            this.chk_bank.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_bank.CheckValue = "Y";
            this.chk_bank.Location = new System.Drawing.Point(448, 134);
            this.chk_bank.Name = "chk_bank";
            this.chk_bank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_bank.Size = new System.Drawing.Size(372, 23);
            this.chk_bank.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_bank.TabIndex = 30;
            this.chk_bank.Text = "تعـــریــــف بانـــــــــک";
            this.chk_bank.CheckedChanged += new System.EventHandler(this.chk_bank_CheckedChanged);
            // 
            // chk_Barcode
            // 
            this.chk_Barcode.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_Barcode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_Barcode.Checked = true;
            this.chk_Barcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Barcode.CheckValue = "Y";
            this.chk_Barcode.Location = new System.Drawing.Point(448, 221);
            this.chk_Barcode.Name = "chk_Barcode";
            this.chk_Barcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Barcode.Size = new System.Drawing.Size(372, 23);
            this.chk_Barcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_Barcode.TabIndex = 29;
            this.chk_Barcode.Text = "تعریف بارکد";
            this.chk_Barcode.CheckedChanged += new System.EventHandler(this.chk_Barcode_CheckedChanged);
            // 
            // chk_date
            // 
            this.chk_date.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_date.Checked = true;
            this.chk_date.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_date.CheckValue = "Y";
            this.chk_date.Location = new System.Drawing.Point(448, 192);
            this.chk_date.Name = "chk_date";
            this.chk_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_date.Size = new System.Drawing.Size(372, 23);
            this.chk_date.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_date.TabIndex = 28;
            this.chk_date.Text = "تعویض تاریخ";
            this.chk_date.CheckedChanged += new System.EventHandler(this.chk_date_CheckedChanged);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.chk_hazf_sarfasl_bedune_test);
            this.tabPage11.Controls.Add(this.chk_partlist);
            this.tabPage11.Controls.Add(this.chk_chap_sarfasl);
            this.tabPage11.Controls.Add(this.chk_add_visitor);
            this.tabPage11.Controls.Add(this.chk_anbar);
            this.tabPage11.Controls.Add(this.chk_karbar);
            this.tabPage11.Controls.Add(this.chk_group);
            this.tabPage11.Controls.Add(this.chk_setting_sood);
            this.tabPage11.Controls.Add(this.chk_vahed_anbar);
            this.tabPage11.Controls.Add(this.chk_image);
            this.tabPage11.Controls.Add(this.chk_sarfasl);
            this.tabPage11.Controls.Add(this.chk_emkanat);
            this.tabPage11.Location = new System.Drawing.Point(4, 29);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(836, 392);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "امکانات";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // chk_hazf_sarfasl_bedune_test
            // 
            this.chk_hazf_sarfasl_bedune_test.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_hazf_sarfasl_bedune_test.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_hazf_sarfasl_bedune_test.Checked = true;
            this.chk_hazf_sarfasl_bedune_test.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_hazf_sarfasl_bedune_test.CheckValue = "Y";
            this.chk_hazf_sarfasl_bedune_test.Location = new System.Drawing.Point(448, 325);
            this.chk_hazf_sarfasl_bedune_test.Name = "chk_hazf_sarfasl_bedune_test";
            this.chk_hazf_sarfasl_bedune_test.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_hazf_sarfasl_bedune_test.Size = new System.Drawing.Size(372, 23);
            this.chk_hazf_sarfasl_bedune_test.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_hazf_sarfasl_bedune_test.TabIndex = 39;
            this.chk_hazf_sarfasl_bedune_test.Text = "حــذف سرفصل بدون توجه به تست";
            this.chk_hazf_sarfasl_bedune_test.CheckedChanged += new System.EventHandler(this.chk_hazf_sarfasl_bedune_test_CheckedChanged);
            // 
            // chk_partlist
            // 
            this.chk_partlist.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_partlist.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_partlist.Checked = true;
            this.chk_partlist.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_partlist.CheckValue = "Y";
            this.chk_partlist.Location = new System.Drawing.Point(448, 296);
            this.chk_partlist.Name = "chk_partlist";
            this.chk_partlist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_partlist.Size = new System.Drawing.Size(372, 23);
            this.chk_partlist.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_partlist.TabIndex = 38;
            this.chk_partlist.Text = "پارت لیست";
            this.chk_partlist.CheckedChanged += new System.EventHandler(this.chk_partlist_CheckedChanged);
            // 
            // chk_chap_sarfasl
            // 
            this.chk_chap_sarfasl.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_chap_sarfasl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_chap_sarfasl.Checked = true;
            this.chk_chap_sarfasl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_chap_sarfasl.CheckValue = "Y";
            this.chk_chap_sarfasl.Location = new System.Drawing.Point(448, 267);
            this.chk_chap_sarfasl.Name = "chk_chap_sarfasl";
            this.chk_chap_sarfasl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_chap_sarfasl.Size = new System.Drawing.Size(372, 23);
            this.chk_chap_sarfasl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_chap_sarfasl.TabIndex = 37;
            this.chk_chap_sarfasl.Text = "چاپ سرفصل";
            this.chk_chap_sarfasl.CheckedChanged += new System.EventHandler(this.chk_chap_sarfasl_CheckedChanged);
            // 
            // chk_add_visitor
            // 
            this.chk_add_visitor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_add_visitor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_add_visitor.Checked = true;
            this.chk_add_visitor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_add_visitor.CheckValue = "Y";
            this.chk_add_visitor.Location = new System.Drawing.Point(448, 238);
            this.chk_add_visitor.Name = "chk_add_visitor";
            this.chk_add_visitor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_add_visitor.Size = new System.Drawing.Size(372, 23);
            this.chk_add_visitor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_add_visitor.TabIndex = 36;
            this.chk_add_visitor.Text = "تعریف ویزیتور";
            this.chk_add_visitor.CheckedChanged += new System.EventHandler(this.chk_add_visitor_CheckedChanged);
            // 
            // chk_anbar
            // 
            this.chk_anbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_anbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_anbar.Checked = true;
            this.chk_anbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_anbar.CheckValue = "Y";
            this.chk_anbar.Location = new System.Drawing.Point(448, 209);
            this.chk_anbar.Name = "chk_anbar";
            this.chk_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_anbar.Size = new System.Drawing.Size(372, 23);
            this.chk_anbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_anbar.TabIndex = 36;
            this.chk_anbar.Text = "تعریف انبــــــــــــار";
            this.chk_anbar.CheckedChanged += new System.EventHandler(this.chk_anbar_CheckedChanged);
            // 
            // chk_karbar
            // 
            this.chk_karbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_karbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_karbar.Checked = true;
            this.chk_karbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_karbar.CheckValue = "Y";
            this.chk_karbar.Location = new System.Drawing.Point(448, 180);
            this.chk_karbar.Name = "chk_karbar";
            this.chk_karbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_karbar.Size = new System.Drawing.Size(372, 23);
            this.chk_karbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_karbar.TabIndex = 35;
            this.chk_karbar.Text = "تنظیمات کاربر";
            this.chk_karbar.CheckedChanged += new System.EventHandler(this.chk_karbar_CheckedChanged);
            // 
            // chk_group
            // 
            this.chk_group.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_group.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_group.Checked = true;
            this.chk_group.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_group.CheckValue = "Y";
            this.chk_group.Location = new System.Drawing.Point(448, 151);
            this.chk_group.Name = "chk_group";
            this.chk_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_group.Size = new System.Drawing.Size(372, 23);
            this.chk_group.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_group.TabIndex = 34;
            this.chk_group.Text = "تعریف گـــروه";
            this.chk_group.CheckedChanged += new System.EventHandler(this.chk_group_CheckedChanged);
            // 
            // chk_setting_sood
            // 
            this.chk_setting_sood.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_setting_sood.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_setting_sood.Checked = true;
            this.chk_setting_sood.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_setting_sood.CheckValue = "Y";
            this.chk_setting_sood.Location = new System.Drawing.Point(448, 122);
            this.chk_setting_sood.Name = "chk_setting_sood";
            this.chk_setting_sood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_setting_sood.Size = new System.Drawing.Size(372, 23);
            this.chk_setting_sood.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_setting_sood.TabIndex = 33;
            this.chk_setting_sood.Text = "تنظیمات";
            this.chk_setting_sood.CheckedChanged += new System.EventHandler(this.chk_setting_sood_CheckedChanged);
            // 
            // chk_vahed_anbar
            // 
            this.chk_vahed_anbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_vahed_anbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_vahed_anbar.Checked = true;
            this.chk_vahed_anbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_vahed_anbar.CheckValue = "Y";
            this.chk_vahed_anbar.Location = new System.Drawing.Point(448, 93);
            this.chk_vahed_anbar.Name = "chk_vahed_anbar";
            this.chk_vahed_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_vahed_anbar.Size = new System.Drawing.Size(372, 23);
            this.chk_vahed_anbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_vahed_anbar.TabIndex = 32;
            this.chk_vahed_anbar.Text = "تعریف واحد انبار";
            this.chk_vahed_anbar.CheckedChanged += new System.EventHandler(this.chk_vahed_anbar_CheckedChanged);
            // 
            // chk_image
            // 
            this.chk_image.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_image.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_image.Checked = true;
            this.chk_image.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_image.CheckValue = "Y";
            this.chk_image.Location = new System.Drawing.Point(448, 64);
            this.chk_image.Name = "chk_image";
            this.chk_image.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_image.Size = new System.Drawing.Size(372, 23);
            this.chk_image.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_image.TabIndex = 31;
            this.chk_image.Text = "عکس صفحه";
            this.chk_image.CheckedChanged += new System.EventHandler(this.chk_image_CheckedChanged);
            // 
            // chk_sarfasl
            // 
            this.chk_sarfasl.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_sarfasl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_sarfasl.Checked = true;
            this.chk_sarfasl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sarfasl.CheckValue = "Y";
            this.chk_sarfasl.Location = new System.Drawing.Point(448, 35);
            this.chk_sarfasl.Name = "chk_sarfasl";
            this.chk_sarfasl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_sarfasl.Size = new System.Drawing.Size(372, 23);
            this.chk_sarfasl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_sarfasl.TabIndex = 30;
            this.chk_sarfasl.Text = "ایجاد سرفصل";
            this.chk_sarfasl.CheckedChanged += new System.EventHandler(this.chk_sarfasl_CheckedChanged);
            // 
            // chk_emkanat
            // 
            this.chk_emkanat.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_emkanat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_emkanat.Checked = true;
            this.chk_emkanat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_emkanat.CheckValue = "Y";
            this.chk_emkanat.Location = new System.Drawing.Point(448, 6);
            this.chk_emkanat.Name = "chk_emkanat";
            this.chk_emkanat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_emkanat.Size = new System.Drawing.Size(372, 23);
            this.chk_emkanat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_emkanat.TabIndex = 29;
            this.chk_emkanat.Text = "منوی امکانات";
            this.chk_emkanat.CheckedChanged += new System.EventHandler(this.chk_emkanat_CheckedChanged);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.chk_dont_show_gheimat_kharid);
            this.tabPage12.Controls.Add(this.chk_dg_deactive);
            this.tabPage12.Controls.Add(this.chk_tarif_ranandeh);
            this.tabPage12.Controls.Add(this.chk_wazn_por);
            this.tabPage12.Controls.Add(this.chk_dastresi_riali_dar_factor);
            this.tabPage12.Location = new System.Drawing.Point(4, 29);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(836, 392);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "سطح دسترسی";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // chk_dont_show_gheimat_kharid
            // 
            this.chk_dont_show_gheimat_kharid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_dont_show_gheimat_kharid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_dont_show_gheimat_kharid.Location = new System.Drawing.Point(448, 150);
            this.chk_dont_show_gheimat_kharid.Name = "chk_dont_show_gheimat_kharid";
            this.chk_dont_show_gheimat_kharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_dont_show_gheimat_kharid.Size = new System.Drawing.Size(372, 23);
            this.chk_dont_show_gheimat_kharid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_dont_show_gheimat_kharid.TabIndex = 33;
            this.chk_dont_show_gheimat_kharid.Text = "قیمت خرید نمایش داده نشود";
            this.chk_dont_show_gheimat_kharid.CheckedChanged += new System.EventHandler(this.chk_dont_show_gheimat_kharid_CheckedChanged);
            // 
            // chk_dg_deactive
            // 
            this.chk_dg_deactive.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_dg_deactive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_dg_deactive.Location = new System.Drawing.Point(448, 111);
            this.chk_dg_deactive.Name = "chk_dg_deactive";
            this.chk_dg_deactive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_dg_deactive.Size = new System.Drawing.Size(372, 23);
            this.chk_dg_deactive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_dg_deactive.TabIndex = 32;
            this.chk_dg_deactive.Text = "غیرفعال کردن کپی اطلاعات از دیتاگرید";
            this.chk_dg_deactive.CheckedChanged += new System.EventHandler(this.chk_dg_deactive_CheckedChanged);
            // 
            // chk_tarif_ranandeh
            // 
            this.chk_tarif_ranandeh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_tarif_ranandeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_tarif_ranandeh.Checked = true;
            this.chk_tarif_ranandeh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_tarif_ranandeh.CheckValue = "Y";
            this.chk_tarif_ranandeh.Location = new System.Drawing.Point(448, 82);
            this.chk_tarif_ranandeh.Name = "chk_tarif_ranandeh";
            this.chk_tarif_ranandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_tarif_ranandeh.Size = new System.Drawing.Size(372, 23);
            this.chk_tarif_ranandeh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_tarif_ranandeh.TabIndex = 31;
            this.chk_tarif_ranandeh.Text = "تعریف راننده";
            this.chk_tarif_ranandeh.CheckedChanged += new System.EventHandler(this.Chk_tarif_ranandeh_CheckedChanged);
            // 
            // chk_wazn_por
            // 
            this.chk_wazn_por.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_wazn_por.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_wazn_por.Checked = true;
            this.chk_wazn_por.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_wazn_por.CheckValue = "Y";
            this.chk_wazn_por.Location = new System.Drawing.Point(448, 53);
            this.chk_wazn_por.Name = "chk_wazn_por";
            this.chk_wazn_por.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_wazn_por.Size = new System.Drawing.Size(372, 23);
            this.chk_wazn_por.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_wazn_por.TabIndex = 31;
            this.chk_wazn_por.Text = "استفاده از وزن پر در سیستم باسکول بصورت دستی مجاز باشد";
            this.chk_wazn_por.CheckedChanged += new System.EventHandler(this.Chk_wazn_por_CheckedChanged);
            // 
            // chk_dastresi_riali_dar_factor
            // 
            this.chk_dastresi_riali_dar_factor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_dastresi_riali_dar_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_dastresi_riali_dar_factor.Checked = true;
            this.chk_dastresi_riali_dar_factor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_dastresi_riali_dar_factor.CheckValue = "Y";
            this.chk_dastresi_riali_dar_factor.Location = new System.Drawing.Point(448, 24);
            this.chk_dastresi_riali_dar_factor.Name = "chk_dastresi_riali_dar_factor";
            this.chk_dastresi_riali_dar_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_dastresi_riali_dar_factor.Size = new System.Drawing.Size(372, 23);
            this.chk_dastresi_riali_dar_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_dastresi_riali_dar_factor.TabIndex = 30;
            this.chk_dastresi_riali_dar_factor.Text = "دسترسی ریالی در فاکتور";
            this.chk_dastresi_riali_dar_factor.CheckedChanged += new System.EventHandler(this.chk_dastresi_riali_dar_factor_CheckedChanged);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.chk_baskool);
            this.tabPage13.Controls.Add(this.checkBoxX9);
            this.tabPage13.Controls.Add(this.checkBoxX8);
            this.tabPage13.Controls.Add(this.checkBoxX7);
            this.tabPage13.Controls.Add(this.checkBoxX6);
            this.tabPage13.Controls.Add(this.checkBoxX5);
            this.tabPage13.Controls.Add(this.checkBoxX4);
            this.tabPage13.Controls.Add(this.checkBoxX3);
            this.tabPage13.Controls.Add(this.checkBoxX2);
            this.tabPage13.Controls.Add(this.checkBoxX1);
            this.tabPage13.Controls.Add(this.chk_kharid_ba_baskool);
            this.tabPage13.Controls.Add(this.chk_forosh_ba_baskul);
            this.tabPage13.Location = new System.Drawing.Point(4, 29);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(836, 392);
            this.tabPage13.TabIndex = 12;
            this.tabPage13.Text = "باسکول";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // chk_baskool
            // 
            this.chk_baskool.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_baskool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_baskool.Checked = true;
            this.chk_baskool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_baskool.CheckValue = "Y";
            this.chk_baskool.Location = new System.Drawing.Point(458, 19);
            this.chk_baskool.Name = "chk_baskool";
            this.chk_baskool.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_baskool.Size = new System.Drawing.Size(372, 23);
            this.chk_baskool.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_baskool.TabIndex = 39;
            this.chk_baskool.Text = "باسکول";
            this.chk_baskool.CheckedChanged += new System.EventHandler(this.Chk_baskool_CheckedChanged);
            // 
            // checkBoxX9
            // 
            this.checkBoxX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX9.Checked = true;
            this.checkBoxX9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX9.CheckValue = "Y";
            this.checkBoxX9.Location = new System.Drawing.Point(459, 338);
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX9.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX9.TabIndex = 38;
            this.checkBoxX9.Text = "گزارش";
            this.checkBoxX9.CheckedChanged += new System.EventHandler(this.CheckBoxX9_CheckedChanged);
            // 
            // checkBoxX8
            // 
            this.checkBoxX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX8.Checked = true;
            this.checkBoxX8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX8.CheckValue = "Y";
            this.checkBoxX8.Location = new System.Drawing.Point(459, 309);
            this.checkBoxX8.Name = "checkBoxX8";
            this.checkBoxX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX8.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX8.TabIndex = 38;
            this.checkBoxX8.Text = "اصلاح خرید توزینی";
            this.checkBoxX8.CheckedChanged += new System.EventHandler(this.CheckBoxX8_CheckedChanged);
            // 
            // checkBoxX7
            // 
            this.checkBoxX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX7.Checked = true;
            this.checkBoxX7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX7.CheckValue = "Y";
            this.checkBoxX7.Location = new System.Drawing.Point(459, 280);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX7.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX7.TabIndex = 38;
            this.checkBoxX7.Text = "اصلاح فروش توزینی";
            this.checkBoxX7.CheckedChanged += new System.EventHandler(this.CheckBoxX7_CheckedChanged);
            // 
            // checkBoxX6
            // 
            this.checkBoxX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX6.Checked = true;
            this.checkBoxX6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX6.CheckValue = "Y";
            this.checkBoxX6.Location = new System.Drawing.Point(459, 251);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX6.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX6.TabIndex = 38;
            this.checkBoxX6.Text = "اصلاح خرید با باسکول";
            this.checkBoxX6.CheckedChanged += new System.EventHandler(this.CheckBoxX6_CheckedChanged);
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.Checked = true;
            this.checkBoxX5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX5.CheckValue = "Y";
            this.checkBoxX5.Location = new System.Drawing.Point(459, 222);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX5.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX5.TabIndex = 38;
            this.checkBoxX5.Text = "اصلاح فروش با باسکول";
            this.checkBoxX5.CheckedChanged += new System.EventHandler(this.CheckBoxX5_CheckedChanged);
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.Checked = true;
            this.checkBoxX4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX4.CheckValue = "Y";
            this.checkBoxX4.Location = new System.Drawing.Point(459, 193);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX4.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX4.TabIndex = 38;
            this.checkBoxX4.Text = "اصلاح برگشتی با باسکول";
            this.checkBoxX4.CheckedChanged += new System.EventHandler(this.CheckBoxX4_CheckedChanged);
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.Checked = true;
            this.checkBoxX3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX3.CheckValue = "Y";
            this.checkBoxX3.Location = new System.Drawing.Point(459, 164);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX3.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 38;
            this.checkBoxX3.Text = "خرید توزین";
            this.checkBoxX3.CheckedChanged += new System.EventHandler(this.CheckBoxX3_CheckedChanged);
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.Checked = true;
            this.checkBoxX2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX2.CheckValue = "Y";
            this.checkBoxX2.Location = new System.Drawing.Point(459, 135);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX2.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 38;
            this.checkBoxX2.Text = "فروش توزین";
            this.checkBoxX2.CheckedChanged += new System.EventHandler(this.CheckBoxX2_CheckedChanged);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Checked = true;
            this.checkBoxX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX1.CheckValue = "Y";
            this.checkBoxX1.Location = new System.Drawing.Point(459, 106);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX1.Size = new System.Drawing.Size(372, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 38;
            this.checkBoxX1.Text = "ثبت برگشت با باسکول";
            this.checkBoxX1.CheckedChanged += new System.EventHandler(this.CheckBoxX1_CheckedChanged);
            // 
            // chk_kharid_ba_baskool
            // 
            this.chk_kharid_ba_baskool.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_kharid_ba_baskool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_kharid_ba_baskool.Checked = true;
            this.chk_kharid_ba_baskool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_kharid_ba_baskool.CheckValue = "Y";
            this.chk_kharid_ba_baskool.Location = new System.Drawing.Point(459, 77);
            this.chk_kharid_ba_baskool.Name = "chk_kharid_ba_baskool";
            this.chk_kharid_ba_baskool.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_kharid_ba_baskool.Size = new System.Drawing.Size(372, 23);
            this.chk_kharid_ba_baskool.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_kharid_ba_baskool.TabIndex = 38;
            this.chk_kharid_ba_baskool.Text = "خرید با باسکول";
            this.chk_kharid_ba_baskool.CheckedChanged += new System.EventHandler(this.Chk_kharid_ba_baskool_CheckedChanged);
            // 
            // chk_forosh_ba_baskul
            // 
            this.chk_forosh_ba_baskul.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_forosh_ba_baskul.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_forosh_ba_baskul.Checked = true;
            this.chk_forosh_ba_baskul.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_forosh_ba_baskul.CheckValue = "Y";
            this.chk_forosh_ba_baskul.Location = new System.Drawing.Point(459, 48);
            this.chk_forosh_ba_baskul.Name = "chk_forosh_ba_baskul";
            this.chk_forosh_ba_baskul.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_forosh_ba_baskul.Size = new System.Drawing.Size(372, 23);
            this.chk_forosh_ba_baskul.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_forosh_ba_baskul.TabIndex = 38;
            this.chk_forosh_ba_baskul.Text = "فروش با باسکول";
            this.chk_forosh_ba_baskul.CheckedChanged += new System.EventHandler(this.Chk_forosh_ba_baskul_CheckedChanged);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.chk_amuzesh_narmafzar);
            this.tabPage14.Controls.Add(this.chk_khandan_barkod);
            this.tabPage14.Controls.Add(this.chk_rahhaye_ertebati);
            this.tabPage14.Controls.Add(this.chk_darbareye_ma);
            this.tabPage14.Location = new System.Drawing.Point(4, 29);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(836, 392);
            this.tabPage14.TabIndex = 13;
            this.tabPage14.Text = "درباره ما";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // chk_amuzesh_narmafzar
            // 
            this.chk_amuzesh_narmafzar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_amuzesh_narmafzar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_amuzesh_narmafzar.Checked = true;
            this.chk_amuzesh_narmafzar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_amuzesh_narmafzar.CheckValue = "Y";
            this.chk_amuzesh_narmafzar.Location = new System.Drawing.Point(448, 109);
            this.chk_amuzesh_narmafzar.Name = "chk_amuzesh_narmafzar";
            this.chk_amuzesh_narmafzar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_amuzesh_narmafzar.Size = new System.Drawing.Size(372, 23);
            this.chk_amuzesh_narmafzar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_amuzesh_narmafzar.TabIndex = 32;
            this.chk_amuzesh_narmafzar.Text = "آموزش نرم افزار";
            this.chk_amuzesh_narmafzar.CheckedChanged += new System.EventHandler(this.chk_amuzesh_narmafzar_CheckedChanged);
            // 
            // chk_khandan_barkod
            // 
            this.chk_khandan_barkod.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_khandan_barkod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_khandan_barkod.Checked = true;
            this.chk_khandan_barkod.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_khandan_barkod.CheckValue = "Y";
            this.chk_khandan_barkod.Location = new System.Drawing.Point(448, 80);
            this.chk_khandan_barkod.Name = "chk_khandan_barkod";
            this.chk_khandan_barkod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_khandan_barkod.Size = new System.Drawing.Size(372, 23);
            this.chk_khandan_barkod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_khandan_barkod.TabIndex = 31;
            this.chk_khandan_barkod.Text = "خواندن توسط بارکد";
            this.chk_khandan_barkod.CheckedChanged += new System.EventHandler(this.chk_khandan_barkod_CheckedChanged);
            // 
            // chk_rahhaye_ertebati
            // 
            this.chk_rahhaye_ertebati.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_rahhaye_ertebati.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_rahhaye_ertebati.Checked = true;
            this.chk_rahhaye_ertebati.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_rahhaye_ertebati.CheckValue = "Y";
            this.chk_rahhaye_ertebati.Location = new System.Drawing.Point(448, 51);
            this.chk_rahhaye_ertebati.Name = "chk_rahhaye_ertebati";
            this.chk_rahhaye_ertebati.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_rahhaye_ertebati.Size = new System.Drawing.Size(372, 23);
            this.chk_rahhaye_ertebati.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_rahhaye_ertebati.TabIndex = 30;
            this.chk_rahhaye_ertebati.Text = "راه های ارتباطی و آموزش";
            this.chk_rahhaye_ertebati.CheckedChanged += new System.EventHandler(this.chk_rahhaye_ertebati_CheckedChanged);
            // 
            // chk_darbareye_ma
            // 
            this.chk_darbareye_ma.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_darbareye_ma.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_darbareye_ma.Checked = true;
            this.chk_darbareye_ma.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_darbareye_ma.CheckValue = "Y";
            this.chk_darbareye_ma.Location = new System.Drawing.Point(448, 22);
            this.chk_darbareye_ma.Name = "chk_darbareye_ma";
            this.chk_darbareye_ma.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_darbareye_ma.Size = new System.Drawing.Size(372, 23);
            this.chk_darbareye_ma.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_darbareye_ma.TabIndex = 29;
            this.chk_darbareye_ma.Text = "منوی درباره ی ما";
            this.chk_darbareye_ma.CheckedChanged += new System.EventHandler(this.chk_darbareye_ma_CheckedChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Controls.Add(this._btn_save);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 425);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(844, 39);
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
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(6, 3);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 20;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(738, 3);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(83, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 19;
            this._btn_save.Text = "تایید";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // chk_aghlam_bedune_gardesh
            // 
            this.chk_aghlam_bedune_gardesh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_aghlam_bedune_gardesh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_aghlam_bedune_gardesh.Checked = true;
            this.chk_aghlam_bedune_gardesh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_aghlam_bedune_gardesh.CheckValue = "Y";
            this.chk_aghlam_bedune_gardesh.Location = new System.Drawing.Point(448, 307);
            this.chk_aghlam_bedune_gardesh.Name = "chk_aghlam_bedune_gardesh";
            this.chk_aghlam_bedune_gardesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_aghlam_bedune_gardesh.Size = new System.Drawing.Size(372, 23);
            this.chk_aghlam_bedune_gardesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_aghlam_bedune_gardesh.TabIndex = 38;
            this.chk_aghlam_bedune_gardesh.Text = "اقلام بدون گردش";
            this.chk_aghlam_bedune_gardesh.CheckedChanged += new System.EventHandler(this.chk_aghlam_bedune_gardesh_CheckedChanged);
            // 
            // chk_gozaresh_herami_factor
            // 
            this.chk_gozaresh_herami_factor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_gozaresh_herami_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_gozaresh_herami_factor.Checked = true;
            this.chk_gozaresh_herami_factor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_gozaresh_herami_factor.CheckValue = "Y";
            this.chk_gozaresh_herami_factor.Location = new System.Drawing.Point(448, 336);
            this.chk_gozaresh_herami_factor.Name = "chk_gozaresh_herami_factor";
            this.chk_gozaresh_herami_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_gozaresh_herami_factor.Size = new System.Drawing.Size(372, 23);
            this.chk_gozaresh_herami_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_gozaresh_herami_factor.TabIndex = 39;
            this.chk_gozaresh_herami_factor.Text = "گزارش  هرمی فاکتور";
            this.chk_gozaresh_herami_factor.CheckedChanged += new System.EventHandler(this.chk_gozaresh_herami_factor_CheckedChanged);
            // 
            // chk_gozaresh_talfighi_factor
            // 
            this.chk_gozaresh_talfighi_factor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_gozaresh_talfighi_factor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_gozaresh_talfighi_factor.Checked = true;
            this.chk_gozaresh_talfighi_factor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_gozaresh_talfighi_factor.CheckValue = "Y";
            this.chk_gozaresh_talfighi_factor.Location = new System.Drawing.Point(448, 363);
            this.chk_gozaresh_talfighi_factor.Name = "chk_gozaresh_talfighi_factor";
            this.chk_gozaresh_talfighi_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_gozaresh_talfighi_factor.Size = new System.Drawing.Size(372, 23);
            this.chk_gozaresh_talfighi_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_gozaresh_talfighi_factor.TabIndex = 40;
            this.chk_gozaresh_talfighi_factor.Text = "گزارش تلفیقی فاکتور";
            this.chk_gozaresh_talfighi_factor.CheckedChanged += new System.EventHandler(this.chk_gozaresh_talfighi_factor_CheckedChanged);
            // 
            // frm_add_roles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 470);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_add_roles";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییـــــــــر سطح دستـــــرســـی";
            this.Load += new System.EventHandler(this.frm_add_roles_Load);
            this.groupPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
