/*
 * Lays out the barter tab: barter-item checkboxes, notes, save/delete/print buttons and
 * property-detail inputs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
        /// <summary>
        /// Every referenced control must already be constructed, since this only sets properties
        /// and attaches handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sabt));
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.groupBox20);
            this.tabControlPanel5.Controls.Add(this.groupBox19);
            this.tabControlPanel5.Controls.Add(this.groupBox18);
            this.tabControlPanel5.Controls.Add(this.groupBox17);
            this.tabControlPanel5.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(859, 652);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel5.Style.GradientAngle = 180;
            this.tabControlPanel5.TabIndex = 23;
            this.tabControlPanel5.TabItem = this.tab_tahator;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.buttonX17);
            this.groupBox20.Controls.Add(this.buttonX21);
            this.groupBox20.Controls.Add(this.buttonX22);
            this.groupBox20.Controls.Add(this.buttonX23);
            this.groupBox20.Controls.Add(this.labelX159);
            this.groupBox20.Controls.Add(this.txt_t_tozihat);
            this.groupBox20.Controls.Add(this.chk_t_gheireh);
            this.groupBox20.Controls.Add(this.chk_t_karkhaneh);
            this.groupBox20.Controls.Add(this.chk_t_melk_tejari);
            this.groupBox20.Controls.Add(this.chk_t_javaherat);
            this.groupBox20.Controls.Add(this.chk_t_sang);
            this.groupBox20.Controls.Add(this.chk_t_farsh);
            this.groupBox20.Controls.Add(this.chk_t_mashin_sabok);
            this.groupBox20.Controls.Add(this.chk_t_sakhteman);
            this.groupBox20.Controls.Add(this.chk_t_zamin);
            this.groupBox20.Controls.Add(this.chk_t_mashin_alat_sangin);
            this.groupBox20.Controls.Add(this.chk_t_mavad_ghazaei);
            this.groupBox20.Controls.Add(this.chk_t_masaleh_sakhtemani);
            this.groupBox20.Location = new System.Drawing.Point(12, 466);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(843, 182);
            this.groupBox20.TabIndex = 46;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "تهاتر با:";
            // 
            // buttonX17
            // 
            this.buttonX17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX17.BackColor = System.Drawing.Color.Transparent;
            this.buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX17.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX17.Image = ((System.Drawing.Image)(resources.GetObject("buttonX17.Image")));
            this.buttonX17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX17.Location = new System.Drawing.Point(708, 155);
            this.buttonX17.Name = "buttonX17";
            this.buttonX17.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.buttonX17.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.buttonX17.Size = new System.Drawing.Size(29, 27);
            this.buttonX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX17.TabIndex = 70;
            this.buttonX17.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX17.Click += new System.EventHandler(this.buttonX17_Click);
            // 
            // buttonX21
            // 
            this.buttonX21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX21.BackColor = System.Drawing.Color.Transparent;
            this.buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX21.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX21.Image = global::Classic.Properties.Resources._2_Hot_Printer_icon;
            this.buttonX21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX21.ImageTextSpacing = 11;
            this.buttonX21.Location = new System.Drawing.Point(756, 152);
            this.buttonX21.Name = "buttonX21";
            this.buttonX21.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX21.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.buttonX21.Size = new System.Drawing.Size(80, 27);
            this.buttonX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX21.TabIndex = 68;
            this.buttonX21.Text = "پرینت";
            this.buttonX21.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX21.Click += new System.EventHandler(this.buttonX21_Click);
            // 
            // buttonX22
            // 
            this.buttonX22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX22.BackColor = System.Drawing.Color.Transparent;
            this.buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX22.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX22.Image = ((System.Drawing.Image)(resources.GetObject("buttonX22.Image")));
            this.buttonX22.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX22.ImageTextSpacing = 10;
            this.buttonX22.Location = new System.Drawing.Point(710, 117);
            this.buttonX22.Name = "buttonX22";
            this.buttonX22.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX22.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlDel);
            this.buttonX22.Size = new System.Drawing.Size(126, 33);
            this.buttonX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX22.TabIndex = 69;
            this.buttonX22.Text = "حذف اطلاعات تهاتر";
            this.buttonX22.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX22.Click += new System.EventHandler(this.buttonX22_Click);
            // 
            // buttonX23
            // 
            this.buttonX23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX23.BackColor = System.Drawing.Color.Transparent;
            this.buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX23.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX23.Image = ((System.Drawing.Image)(resources.GetObject("buttonX23.Image")));
            this.buttonX23.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX23.ImageTextSpacing = 10;
            this.buttonX23.Location = new System.Drawing.Point(707, 75);
            this.buttonX23.Name = "buttonX23";
            this.buttonX23.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX23.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.buttonX23.Size = new System.Drawing.Size(127, 34);
            this.buttonX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX23.TabIndex = 67;
            this.buttonX23.Text = "ذخیره اطلاعات تهاتر";
            this.buttonX23.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX23.Click += new System.EventHandler(this.buttonX23_Click);
            // 
            // labelX159
            // 
            this.labelX159.BackColor = System.Drawing.Color.Transparent;
            this.labelX159.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX159.Location = new System.Drawing.Point(665, 47);
            this.labelX159.Name = "labelX159";
            this.labelX159.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX159.Size = new System.Drawing.Size(51, 23);
            this.labelX159.TabIndex = 66;
            this.labelX159.Text = "توضیحات:";
            // 
            // txt_t_tozihat
            // 
            this.txt_t_tozihat.AutoSprator = false;
            this.txt_t_tozihat.EnterToTab = true;
            this.txt_t_tozihat.EscToClose = true;
            this.txt_t_tozihat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_tozihat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_tozihat.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_tozihat.FocusTextSelect = true;
            this.txt_t_tozihat.Location = new System.Drawing.Point(13, 48);
            this.txt_t_tozihat.MessageEmptyShowDialog = false;
            this.txt_t_tozihat.MessegeEmpty = "";
            this.txt_t_tozihat.MessegeEmptyInFormRight = true;
            this.txt_t_tozihat.MessegeEmptyShowInForm = false;
            this.txt_t_tozihat.Multiline = true;
            this.txt_t_tozihat.Name = "txt_t_tozihat";
            this.txt_t_tozihat.Size = new System.Drawing.Size(646, 128);
            this.txt_t_tozihat.TabIndex = 139;
            this.txt_t_tozihat.TypeAllChar = true;
            this.txt_t_tozihat.TypeDateShamsi = false;
            this.txt_t_tozihat.TypeEnglishOnly = false;
            this.txt_t_tozihat.TypeFarsiOnly = false;
            this.txt_t_tozihat.TypeNumricOnly = false;
            this.txt_t_tozihat.TypeOtherChar = "";
            // 
            // chk_t_gheireh
            // 
            this.chk_t_gheireh.AutoSize = true;
            this.chk_t_gheireh.Location = new System.Drawing.Point(721, 49);
            this.chk_t_gheireh.Name = "chk_t_gheireh";
            this.chk_t_gheireh.Size = new System.Drawing.Size(50, 24);
            this.chk_t_gheireh.TabIndex = 138;
            this.chk_t_gheireh.Text = "غیره";
            this.chk_t_gheireh.UseVisualStyleBackColor = true;
            // 
            // chk_t_karkhaneh
            // 
            this.chk_t_karkhaneh.AutoSize = true;
            this.chk_t_karkhaneh.Location = new System.Drawing.Point(772, 49);
            this.chk_t_karkhaneh.Name = "chk_t_karkhaneh";
            this.chk_t_karkhaneh.Size = new System.Drawing.Size(63, 24);
            this.chk_t_karkhaneh.TabIndex = 137;
            this.chk_t_karkhaneh.Text = "کارخانه";
            this.chk_t_karkhaneh.UseVisualStyleBackColor = true;
            // 
            // chk_t_melk_tejari
            // 
            this.chk_t_melk_tejari.AutoSize = true;
            this.chk_t_melk_tejari.Location = new System.Drawing.Point(6, 20);
            this.chk_t_melk_tejari.Name = "chk_t_melk_tejari";
            this.chk_t_melk_tejari.Size = new System.Drawing.Size(79, 24);
            this.chk_t_melk_tejari.TabIndex = 136;
            this.chk_t_melk_tejari.Text = "ملک تجاری";
            this.chk_t_melk_tejari.UseVisualStyleBackColor = true;
            // 
            // chk_t_javaherat
            // 
            this.chk_t_javaherat.AutoSize = true;
            this.chk_t_javaherat.Location = new System.Drawing.Point(88, 20);
            this.chk_t_javaherat.Name = "chk_t_javaherat";
            this.chk_t_javaherat.Size = new System.Drawing.Size(72, 24);
            this.chk_t_javaherat.TabIndex = 135;
            this.chk_t_javaherat.Text = "جواهرات";
            this.chk_t_javaherat.UseVisualStyleBackColor = true;
            // 
            // chk_t_sang
            // 
            this.chk_t_sang.AutoSize = true;
            this.chk_t_sang.Location = new System.Drawing.Point(166, 20);
            this.chk_t_sang.Name = "chk_t_sang";
            this.chk_t_sang.Size = new System.Drawing.Size(52, 24);
            this.chk_t_sang.TabIndex = 134;
            this.chk_t_sang.Text = "سنگ";
            this.chk_t_sang.UseVisualStyleBackColor = true;
            // 
            // chk_t_farsh
            // 
            this.chk_t_farsh.AutoSize = true;
            this.chk_t_farsh.Location = new System.Drawing.Point(224, 20);
            this.chk_t_farsh.Name = "chk_t_farsh";
            this.chk_t_farsh.Size = new System.Drawing.Size(54, 24);
            this.chk_t_farsh.TabIndex = 133;
            this.chk_t_farsh.Text = "فرش";
            this.chk_t_farsh.UseVisualStyleBackColor = true;
            // 
            // chk_t_mashin_sabok
            // 
            this.chk_t_mashin_sabok.AutoSize = true;
            this.chk_t_mashin_sabok.Location = new System.Drawing.Point(283, 20);
            this.chk_t_mashin_sabok.Name = "chk_t_mashin_sabok";
            this.chk_t_mashin_sabok.Size = new System.Drawing.Size(86, 24);
            this.chk_t_mashin_sabok.TabIndex = 132;
            this.chk_t_mashin_sabok.Text = "ماشین سبک";
            this.chk_t_mashin_sabok.UseVisualStyleBackColor = true;
            // 
            // chk_t_sakhteman
            // 
            this.chk_t_sakhteman.AutoSize = true;
            this.chk_t_sakhteman.Location = new System.Drawing.Point(375, 20);
            this.chk_t_sakhteman.Name = "chk_t_sakhteman";
            this.chk_t_sakhteman.Size = new System.Drawing.Size(69, 24);
            this.chk_t_sakhteman.TabIndex = 131;
            this.chk_t_sakhteman.Text = "ساختمان";
            this.chk_t_sakhteman.UseVisualStyleBackColor = true;
            // 
            // chk_t_zamin
            // 
            this.chk_t_zamin.AutoSize = true;
            this.chk_t_zamin.Location = new System.Drawing.Point(450, 20);
            this.chk_t_zamin.Name = "chk_t_zamin";
            this.chk_t_zamin.Size = new System.Drawing.Size(53, 24);
            this.chk_t_zamin.TabIndex = 130;
            this.chk_t_zamin.Text = "زمین";
            this.chk_t_zamin.UseVisualStyleBackColor = true;
            // 
            // chk_t_mashin_alat_sangin
            // 
            this.chk_t_mashin_alat_sangin.AutoSize = true;
            this.chk_t_mashin_alat_sangin.Location = new System.Drawing.Point(509, 20);
            this.chk_t_mashin_alat_sangin.Name = "chk_t_mashin_alat_sangin";
            this.chk_t_mashin_alat_sangin.Size = new System.Drawing.Size(120, 24);
            this.chk_t_mashin_alat_sangin.TabIndex = 129;
            this.chk_t_mashin_alat_sangin.Text = "ماشین آلات سنگین";
            this.chk_t_mashin_alat_sangin.UseVisualStyleBackColor = true;
            // 
            // chk_t_mavad_ghazaei
            // 
            this.chk_t_mavad_ghazaei.AutoSize = true;
            this.chk_t_mavad_ghazaei.Location = new System.Drawing.Point(637, 20);
            this.chk_t_mavad_ghazaei.Name = "chk_t_mavad_ghazaei";
            this.chk_t_mavad_ghazaei.Size = new System.Drawing.Size(81, 24);
            this.chk_t_mavad_ghazaei.TabIndex = 128;
            this.chk_t_mavad_ghazaei.Text = "مواد غذایی";
            this.chk_t_mavad_ghazaei.UseVisualStyleBackColor = true;
            // 
            // chk_t_masaleh_sakhtemani
            // 
            this.chk_t_masaleh_sakhtemani.AutoSize = true;
            this.chk_t_masaleh_sakhtemani.Location = new System.Drawing.Point(727, 20);
            this.chk_t_masaleh_sakhtemani.Name = "chk_t_masaleh_sakhtemani";
            this.chk_t_masaleh_sakhtemani.Size = new System.Drawing.Size(104, 24);
            this.chk_t_masaleh_sakhtemani.TabIndex = 127;
            this.chk_t_masaleh_sakhtemani.Text = "مصالح ساختمانی";
            this.chk_t_masaleh_sakhtemani.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.cmb_t_jahat_joghrafiyaei_melk);
            this.groupBox19.Controls.Add(this.labelX145);
            this.groupBox19.Controls.Add(this.chk_t_baft_melk);
            this.groupBox19.Controls.Add(this.chk_t_mobleman);
            this.groupBox19.Controls.Add(this.chk_t_fazaye_sabz);
            this.groupBox19.Controls.Add(this.chk_t_dozdgir);
            this.groupBox19.Controls.Add(this.chk_t_panjereh_2jedareh);
            this.groupBox19.Controls.Add(this.chk_t_aifon_tasviri);
            this.groupBox19.Controls.Add(this.chk_t_shuting);
            this.groupBox19.Controls.Add(this.chk_t_pakag);
            this.groupBox19.Controls.Add(this.chk_t_negaahbani);
            this.groupBox19.Controls.Add(this.chk_t_komod_divari);
            this.groupBox19.Controls.Add(this.chk_t_saghf_kanaf);
            this.groupBox19.Controls.Add(this.chk_t_durbin);
            this.groupBox19.Controls.Add(this.chk_t_darb_zed_serghat);
            this.groupBox19.Controls.Add(this.labelX146);
            this.groupBox19.Controls.Add(this.txt_t_adres_melk);
            this.groupBox19.Controls.Add(this.labelX147);
            this.groupBox19.Controls.Add(this.txt_t_sayer_emkanat_melk);
            this.groupBox19.Controls.Add(this.chk_t_seraidari);
            this.groupBox19.Controls.Add(this.chk_t_parking);
            this.groupBox19.Controls.Add(this.chk_t_asansor);
            this.groupBox19.Controls.Add(this.chk_t_shofazh);
            this.groupBox19.Controls.Add(this.chk_t_tel);
            this.groupBox19.Controls.Add(this.chk_t_gaz_melk);
            this.groupBox19.Controls.Add(this.chk_t_bargh_melk);
            this.groupBox19.Controls.Add(this.chk_t_ab_melk);
            this.groupBox19.Controls.Add(this.labelX148);
            this.groupBox19.Controls.Add(this.txt_t_tedad_khab);
            this.groupBox19.Controls.Add(this.labelX149);
            this.groupBox19.Controls.Add(this.txt_t_vahed);
            this.groupBox19.Controls.Add(this.labelX150);
            this.groupBox19.Controls.Add(this.txt_t_tedad_vahedha);
            this.groupBox19.Controls.Add(this.labelX151);
            this.groupBox19.Controls.Add(this.txt_t_tabagheh);
            this.groupBox19.Controls.Add(this.labelX152);
            this.groupBox19.Controls.Add(this.txt_t_tedad_tabaghat);
            this.groupBox19.Controls.Add(this.labelX153);
            this.groupBox19.Controls.Add(this.txt_t_metrazh_tras);
            this.groupBox19.Controls.Add(this.cmb_t_kafpush);
            this.groupBox19.Controls.Add(this.labelX154);
            this.groupBox19.Controls.Add(this.cmb_t_nama);
            this.groupBox19.Controls.Add(this.labelX155);
            this.groupBox19.Controls.Add(this.labelX156);
            this.groupBox19.Controls.Add(this.txt_t_sen_bana);
            this.groupBox19.Controls.Add(this.labelX157);
            this.groupBox19.Controls.Add(this.txt_t_zirbana);
            this.groupBox19.Controls.Add(this.cmb_t_noe_melk);
            this.groupBox19.Controls.Add(this.labelX158);
            this.groupBox19.Location = new System.Drawing.Point(16, 278);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(839, 184);
            this.groupBox19.TabIndex = 45;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "مشخصات ملک";
            // 
            // cmb_t_jahat_joghrafiyaei_melk
            // 
            this.cmb_t_jahat_joghrafiyaei_melk.DisplayMember = "Text";
            this.cmb_t_jahat_joghrafiyaei_melk.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_t_jahat_joghrafiyaei_melk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_t_jahat_joghrafiyaei_melk.ForeColor = System.Drawing.Color.Black;
            this.cmb_t_jahat_joghrafiyaei_melk.FormattingEnabled = true;
            this.cmb_t_jahat_joghrafiyaei_melk.ItemHeight = 22;
            this.cmb_t_jahat_joghrafiyaei_melk.Items.AddRange(new object[] {
            this.comboItem276,
            this.comboItem277,
            this.comboItem278,
            this.comboItem280,
            this.comboItem281});
            this.cmb_t_jahat_joghrafiyaei_melk.Location = new System.Drawing.Point(313, 55);
            this.cmb_t_jahat_joghrafiyaei_melk.Name = "cmb_t_jahat_joghrafiyaei_melk";
            this.cmb_t_jahat_joghrafiyaei_melk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_t_jahat_joghrafiyaei_melk.Size = new System.Drawing.Size(84, 28);
            this.cmb_t_jahat_joghrafiyaei_melk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_t_jahat_joghrafiyaei_melk.TabIndex = 103;
            this.cmb_t_jahat_joghrafiyaei_melk.WatermarkText = "مهم نیست";
            // 
            // comboItem276
            // 
            this.comboItem276.Text = "مهم نیست";
            // 
            // comboItem277
            // 
            this.comboItem277.Text = "شمالی";
            // 
            // comboItem278
            // 
            this.comboItem278.Text = "جنوبی";
            // 
            // comboItem280
            // 
            this.comboItem280.Text = "شرقی";
            // 
            // comboItem281
            // 
            this.comboItem281.Text = "غربی";
            // 
            // labelX145
            // 
            this.labelX145.BackColor = System.Drawing.Color.Transparent;
            this.labelX145.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX145.Location = new System.Drawing.Point(403, 58);
            this.labelX145.Name = "labelX145";
            this.labelX145.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX145.Size = new System.Drawing.Size(78, 23);
            this.labelX145.TabIndex = 76;
            this.labelX145.Text = "جهت جغرافیایی:";
            // 
            // chk_t_baft_melk
            // 
            this.chk_t_baft_melk.AutoSize = true;
            this.chk_t_baft_melk.Location = new System.Drawing.Point(213, 58);
            this.chk_t_baft_melk.Name = "chk_t_baft_melk";
            this.chk_t_baft_melk.Size = new System.Drawing.Size(94, 24);
            this.chk_t_baft_melk.TabIndex = 104;
            this.chk_t_baft_melk.Text = "بافت می باشد";
            this.chk_t_baft_melk.UseVisualStyleBackColor = true;
            // 
            // chk_t_mobleman
            // 
            this.chk_t_mobleman.AutoSize = true;
            this.chk_t_mobleman.Location = new System.Drawing.Point(154, 58);
            this.chk_t_mobleman.Name = "chk_t_mobleman";
            this.chk_t_mobleman.Size = new System.Drawing.Size(58, 24);
            this.chk_t_mobleman.TabIndex = 105;
            this.chk_t_mobleman.Text = "مبلمان";
            this.chk_t_mobleman.UseVisualStyleBackColor = true;
            // 
            // chk_t_fazaye_sabz
            // 
            this.chk_t_fazaye_sabz.AutoSize = true;
            this.chk_t_fazaye_sabz.Location = new System.Drawing.Point(73, 58);
            this.chk_t_fazaye_sabz.Name = "chk_t_fazaye_sabz";
            this.chk_t_fazaye_sabz.Size = new System.Drawing.Size(77, 24);
            this.chk_t_fazaye_sabz.TabIndex = 106;
            this.chk_t_fazaye_sabz.Text = "فضای سبز";
            this.chk_t_fazaye_sabz.UseVisualStyleBackColor = true;
            // 
            // chk_t_dozdgir
            // 
            this.chk_t_dozdgir.AutoSize = true;
            this.chk_t_dozdgir.Location = new System.Drawing.Point(11, 59);
            this.chk_t_dozdgir.Name = "chk_t_dozdgir";
            this.chk_t_dozdgir.Size = new System.Drawing.Size(62, 24);
            this.chk_t_dozdgir.TabIndex = 107;
            this.chk_t_dozdgir.Text = "دزدگیر";
            this.chk_t_dozdgir.UseVisualStyleBackColor = true;
            // 
            // chk_t_panjereh_2jedareh
            // 
            this.chk_t_panjereh_2jedareh.AutoSize = true;
            this.chk_t_panjereh_2jedareh.Location = new System.Drawing.Point(406, 117);
            this.chk_t_panjereh_2jedareh.Name = "chk_t_panjereh_2jedareh";
            this.chk_t_panjereh_2jedareh.Size = new System.Drawing.Size(98, 24);
            this.chk_t_panjereh_2jedareh.TabIndex = 120;
            this.chk_t_panjereh_2jedareh.Text = "پنجره دوجداره";
            this.chk_t_panjereh_2jedareh.UseVisualStyleBackColor = true;
            // 
            // chk_t_aifon_tasviri
            // 
            this.chk_t_aifon_tasviri.AutoSize = true;
            this.chk_t_aifon_tasviri.Location = new System.Drawing.Point(15, 117);
            this.chk_t_aifon_tasviri.Name = "chk_t_aifon_tasviri";
            this.chk_t_aifon_tasviri.Size = new System.Drawing.Size(91, 24);
            this.chk_t_aifon_tasviri.TabIndex = 125;
            this.chk_t_aifon_tasviri.Text = "آیفن تصویری";
            this.chk_t_aifon_tasviri.UseVisualStyleBackColor = true;
            // 
            // chk_t_shuting
            // 
            this.chk_t_shuting.AutoSize = true;
            this.chk_t_shuting.Location = new System.Drawing.Point(111, 117);
            this.chk_t_shuting.Name = "chk_t_shuting";
            this.chk_t_shuting.Size = new System.Drawing.Size(67, 24);
            this.chk_t_shuting.TabIndex = 124;
            this.chk_t_shuting.Text = "شوتینگ";
            this.chk_t_shuting.UseVisualStyleBackColor = true;
            // 
            // chk_t_pakag
            // 
            this.chk_t_pakag.AutoSize = true;
            this.chk_t_pakag.Location = new System.Drawing.Point(184, 117);
            this.chk_t_pakag.Name = "chk_t_pakag";
            this.chk_t_pakag.Size = new System.Drawing.Size(50, 24);
            this.chk_t_pakag.TabIndex = 123;
            this.chk_t_pakag.Text = "پکیج";
            this.chk_t_pakag.UseVisualStyleBackColor = true;
            // 
            // chk_t_negaahbani
            // 
            this.chk_t_negaahbani.AutoSize = true;
            this.chk_t_negaahbani.Location = new System.Drawing.Point(247, 117);
            this.chk_t_negaahbani.Name = "chk_t_negaahbani";
            this.chk_t_negaahbani.Size = new System.Drawing.Size(63, 24);
            this.chk_t_negaahbani.TabIndex = 122;
            this.chk_t_negaahbani.Text = "نگهبانی";
            this.chk_t_negaahbani.UseVisualStyleBackColor = true;
            // 
            // chk_t_komod_divari
            // 
            this.chk_t_komod_divari.AutoSize = true;
            this.chk_t_komod_divari.Location = new System.Drawing.Point(323, 117);
            this.chk_t_komod_divari.Name = "chk_t_komod_divari";
            this.chk_t_komod_divari.Size = new System.Drawing.Size(83, 24);
            this.chk_t_komod_divari.TabIndex = 121;
            this.chk_t_komod_divari.Text = "کمد دیواری";
            this.chk_t_komod_divari.UseVisualStyleBackColor = true;
            // 
            // chk_t_saghf_kanaf
            // 
            this.chk_t_saghf_kanaf.AutoSize = true;
            this.chk_t_saghf_kanaf.Location = new System.Drawing.Point(14, 89);
            this.chk_t_saghf_kanaf.Name = "chk_t_saghf_kanaf";
            this.chk_t_saghf_kanaf.Size = new System.Drawing.Size(77, 24);
            this.chk_t_saghf_kanaf.TabIndex = 118;
            this.chk_t_saghf_kanaf.Text = "سقف کناف";
            this.chk_t_saghf_kanaf.UseVisualStyleBackColor = true;
            // 
            // chk_t_durbin
            // 
            this.chk_t_durbin.AutoSize = true;
            this.chk_t_durbin.Location = new System.Drawing.Point(101, 89);
            this.chk_t_durbin.Name = "chk_t_durbin";
            this.chk_t_durbin.Size = new System.Drawing.Size(115, 24);
            this.chk_t_durbin.TabIndex = 117;
            this.chk_t_durbin.Text = "دوربین مداربسته";
            this.chk_t_durbin.UseVisualStyleBackColor = true;
            // 
            // chk_t_darb_zed_serghat
            // 
            this.chk_t_darb_zed_serghat.AutoSize = true;
            this.chk_t_darb_zed_serghat.Location = new System.Drawing.Point(228, 89);
            this.chk_t_darb_zed_serghat.Name = "chk_t_darb_zed_serghat";
            this.chk_t_darb_zed_serghat.Size = new System.Drawing.Size(105, 24);
            this.chk_t_darb_zed_serghat.TabIndex = 116;
            this.chk_t_darb_zed_serghat.Text = "درب ضد سرقت";
            this.chk_t_darb_zed_serghat.UseVisualStyleBackColor = true;
            // 
            // labelX146
            // 
            this.labelX146.BackColor = System.Drawing.Color.Transparent;
            this.labelX146.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX146.Location = new System.Drawing.Point(752, 152);
            this.labelX146.Name = "labelX146";
            this.labelX146.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX146.Size = new System.Drawing.Size(72, 23);
            this.labelX146.TabIndex = 61;
            this.labelX146.Text = "آدرس ملک:";
            // 
            // txt_t_adres_melk
            // 
            this.txt_t_adres_melk.AutoSprator = false;
            this.txt_t_adres_melk.EnterToTab = true;
            this.txt_t_adres_melk.EscToClose = true;
            this.txt_t_adres_melk.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_adres_melk.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_adres_melk.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_adres_melk.FocusTextSelect = true;
            this.txt_t_adres_melk.Location = new System.Drawing.Point(9, 150);
            this.txt_t_adres_melk.MessageEmptyShowDialog = false;
            this.txt_t_adres_melk.MessegeEmpty = "";
            this.txt_t_adres_melk.MessegeEmptyInFormRight = true;
            this.txt_t_adres_melk.MessegeEmptyShowInForm = false;
            this.txt_t_adres_melk.Name = "txt_t_adres_melk";
            this.txt_t_adres_melk.Size = new System.Drawing.Size(737, 27);
            this.txt_t_adres_melk.TabIndex = 126;
            this.txt_t_adres_melk.TypeAllChar = true;
            this.txt_t_adres_melk.TypeDateShamsi = false;
            this.txt_t_adres_melk.TypeEnglishOnly = false;
            this.txt_t_adres_melk.TypeFarsiOnly = false;
            this.txt_t_adres_melk.TypeNumricOnly = false;
            this.txt_t_adres_melk.TypeOtherChar = "";
            this.txt_t_adres_melk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_t_adres_melk_KeyDown);
            // 
            // labelX147
            // 
            this.labelX147.BackColor = System.Drawing.Color.Transparent;
            this.labelX147.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX147.Location = new System.Drawing.Point(752, 118);
            this.labelX147.Name = "labelX147";
            this.labelX147.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX147.Size = new System.Drawing.Size(72, 23);
            this.labelX147.TabIndex = 59;
            this.labelX147.Text = "سایر امکانات:";
            // 
            // txt_t_sayer_emkanat_melk
            // 
            this.txt_t_sayer_emkanat_melk.AutoSprator = false;
            this.txt_t_sayer_emkanat_melk.EnterToTab = true;
            this.txt_t_sayer_emkanat_melk.EscToClose = true;
            this.txt_t_sayer_emkanat_melk.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_sayer_emkanat_melk.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_sayer_emkanat_melk.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_sayer_emkanat_melk.FocusTextSelect = true;
            this.txt_t_sayer_emkanat_melk.Location = new System.Drawing.Point(506, 116);
            this.txt_t_sayer_emkanat_melk.MessageEmptyShowDialog = false;
            this.txt_t_sayer_emkanat_melk.MessegeEmpty = "";
            this.txt_t_sayer_emkanat_melk.MessegeEmptyInFormRight = true;
            this.txt_t_sayer_emkanat_melk.MessegeEmptyShowInForm = false;
            this.txt_t_sayer_emkanat_melk.Name = "txt_t_sayer_emkanat_melk";
            this.txt_t_sayer_emkanat_melk.Size = new System.Drawing.Size(240, 27);
            this.txt_t_sayer_emkanat_melk.TabIndex = 119;
            this.txt_t_sayer_emkanat_melk.TypeAllChar = true;
            this.txt_t_sayer_emkanat_melk.TypeDateShamsi = false;
            this.txt_t_sayer_emkanat_melk.TypeEnglishOnly = false;
            this.txt_t_sayer_emkanat_melk.TypeFarsiOnly = false;
            this.txt_t_sayer_emkanat_melk.TypeNumricOnly = false;
            this.txt_t_sayer_emkanat_melk.TypeOtherChar = "";
            // 
            // chk_t_seraidari
            // 
            this.chk_t_seraidari.AutoSize = true;
            this.chk_t_seraidari.Location = new System.Drawing.Point(333, 89);
            this.chk_t_seraidari.Name = "chk_t_seraidari";
            this.chk_t_seraidari.Size = new System.Drawing.Size(76, 24);
            this.chk_t_seraidari.TabIndex = 115;
            this.chk_t_seraidari.Text = "سرایداری";
            this.chk_t_seraidari.UseVisualStyleBackColor = true;
            // 
            // chk_t_parking
            // 
            this.chk_t_parking.AutoSize = true;
            this.chk_t_parking.Location = new System.Drawing.Point(415, 89);
            this.chk_t_parking.Name = "chk_t_parking";
            this.chk_t_parking.Size = new System.Drawing.Size(66, 24);
            this.chk_t_parking.TabIndex = 114;
            this.chk_t_parking.Text = "پارکینگ";
            this.chk_t_parking.UseVisualStyleBackColor = true;
            // 
            // chk_t_asansor
            // 
            this.chk_t_asansor.AutoSize = true;
            this.chk_t_asansor.Location = new System.Drawing.Point(488, 89);
            this.chk_t_asansor.Name = "chk_t_asansor";
            this.chk_t_asansor.Size = new System.Drawing.Size(70, 24);
            this.chk_t_asansor.TabIndex = 113;
            this.chk_t_asansor.Text = "آسانسور";
            this.chk_t_asansor.UseVisualStyleBackColor = true;
            // 
            // chk_t_shofazh
            // 
            this.chk_t_shofazh.AutoSize = true;
            this.chk_t_shofazh.Location = new System.Drawing.Point(564, 89);
            this.chk_t_shofazh.Name = "chk_t_shofazh";
            this.chk_t_shofazh.Size = new System.Drawing.Size(58, 24);
            this.chk_t_shofazh.TabIndex = 112;
            this.chk_t_shofazh.Text = "شوفاژ";
            this.chk_t_shofazh.UseVisualStyleBackColor = true;
            // 
            // chk_t_tel
            // 
            this.chk_t_tel.AutoSize = true;
            this.chk_t_tel.Location = new System.Drawing.Point(631, 89);
            this.chk_t_tel.Name = "chk_t_tel";
            this.chk_t_tel.Size = new System.Drawing.Size(50, 24);
            this.chk_t_tel.TabIndex = 111;
            this.chk_t_tel.Text = "تلفن";
            this.chk_t_tel.UseVisualStyleBackColor = true;
            // 
            // chk_t_gaz_melk
            // 
            this.chk_t_gaz_melk.AutoSize = true;
            this.chk_t_gaz_melk.Location = new System.Drawing.Point(687, 89);
            this.chk_t_gaz_melk.Name = "chk_t_gaz_melk";
            this.chk_t_gaz_melk.Size = new System.Drawing.Size(42, 24);
            this.chk_t_gaz_melk.TabIndex = 110;
            this.chk_t_gaz_melk.Text = "گاز";
            this.chk_t_gaz_melk.UseVisualStyleBackColor = true;
            // 
            // chk_t_bargh_melk
            // 
            this.chk_t_bargh_melk.AutoSize = true;
            this.chk_t_bargh_melk.Location = new System.Drawing.Point(734, 89);
            this.chk_t_bargh_melk.Name = "chk_t_bargh_melk";
            this.chk_t_bargh_melk.Size = new System.Drawing.Size(46, 24);
            this.chk_t_bargh_melk.TabIndex = 109;
            this.chk_t_bargh_melk.Text = "برق";
            this.chk_t_bargh_melk.UseVisualStyleBackColor = true;
            // 
            // chk_t_ab_melk
            // 
            this.chk_t_ab_melk.AutoSize = true;
            this.chk_t_ab_melk.Location = new System.Drawing.Point(785, 89);
            this.chk_t_ab_melk.Name = "chk_t_ab_melk";
            this.chk_t_ab_melk.Size = new System.Drawing.Size(42, 24);
            this.chk_t_ab_melk.TabIndex = 108;
            this.chk_t_ab_melk.Text = "آب";
            this.chk_t_ab_melk.UseVisualStyleBackColor = true;
            // 
            // labelX148
            // 
            this.labelX148.BackColor = System.Drawing.Color.Transparent;
            this.labelX148.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX148.Location = new System.Drawing.Point(43, 23);
            this.labelX148.Name = "labelX148";
            this.labelX148.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX148.Size = new System.Drawing.Size(61, 23);
            this.labelX148.TabIndex = 49;
            this.labelX148.Text = "تعداد خواب:";
            // 
            // txt_t_tedad_khab
            // 
            this.txt_t_tedad_khab.AutoSprator = false;
            this.txt_t_tedad_khab.EnterToTab = true;
            this.txt_t_tedad_khab.EscToClose = true;
            this.txt_t_tedad_khab.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_tedad_khab.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_tedad_khab.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_tedad_khab.FocusTextSelect = true;
            this.txt_t_tedad_khab.Location = new System.Drawing.Point(9, 21);
            this.txt_t_tedad_khab.MessageEmptyShowDialog = false;
            this.txt_t_tedad_khab.MessegeEmpty = "";
            this.txt_t_tedad_khab.MessegeEmptyInFormRight = true;
            this.txt_t_tedad_khab.MessegeEmptyShowInForm = false;
            this.txt_t_tedad_khab.Name = "txt_t_tedad_khab";
            this.txt_t_tedad_khab.Size = new System.Drawing.Size(30, 27);
            this.txt_t_tedad_khab.TabIndex = 98;
            this.txt_t_tedad_khab.TypeAllChar = false;
            this.txt_t_tedad_khab.TypeDateShamsi = false;
            this.txt_t_tedad_khab.TypeEnglishOnly = false;
            this.txt_t_tedad_khab.TypeFarsiOnly = false;
            this.txt_t_tedad_khab.TypeNumricOnly = true;
            this.txt_t_tedad_khab.TypeOtherChar = "";
            // 
            // labelX149
            // 
            this.labelX149.BackColor = System.Drawing.Color.Transparent;
            this.labelX149.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX149.Location = new System.Drawing.Point(516, 58);
            this.labelX149.Name = "labelX149";
            this.labelX149.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX149.Size = new System.Drawing.Size(35, 23);
            this.labelX149.TabIndex = 47;
            this.labelX149.Text = "واحد:";
            // 
            // txt_t_vahed
            // 
            this.txt_t_vahed.AutoSprator = false;
            this.txt_t_vahed.EnterToTab = true;
            this.txt_t_vahed.EscToClose = true;
            this.txt_t_vahed.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_vahed.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_vahed.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_vahed.FocusTextSelect = true;
            this.txt_t_vahed.Location = new System.Drawing.Point(485, 56);
            this.txt_t_vahed.MessageEmptyShowDialog = false;
            this.txt_t_vahed.MessegeEmpty = "";
            this.txt_t_vahed.MessegeEmptyInFormRight = true;
            this.txt_t_vahed.MessegeEmptyShowInForm = false;
            this.txt_t_vahed.Name = "txt_t_vahed";
            this.txt_t_vahed.Size = new System.Drawing.Size(28, 27);
            this.txt_t_vahed.TabIndex = 102;
            this.txt_t_vahed.TypeAllChar = false;
            this.txt_t_vahed.TypeDateShamsi = false;
            this.txt_t_vahed.TypeEnglishOnly = false;
            this.txt_t_vahed.TypeFarsiOnly = false;
            this.txt_t_vahed.TypeNumricOnly = true;
            this.txt_t_vahed.TypeOtherChar = "";
            // 
            // labelX150
            // 
            this.labelX150.BackColor = System.Drawing.Color.Transparent;
            this.labelX150.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX150.Location = new System.Drawing.Point(586, 58);
            this.labelX150.Name = "labelX150";
            this.labelX150.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX150.Size = new System.Drawing.Size(72, 23);
            this.labelX150.TabIndex = 8;
            this.labelX150.Text = "تعداد واحدها:";
            // 
            // txt_t_tedad_vahedha
            // 
            this.txt_t_tedad_vahedha.AutoSprator = false;
            this.txt_t_tedad_vahedha.EnterToTab = true;
            this.txt_t_tedad_vahedha.EscToClose = true;
            this.txt_t_tedad_vahedha.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_tedad_vahedha.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_tedad_vahedha.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_tedad_vahedha.FocusTextSelect = true;
            this.txt_t_tedad_vahedha.Location = new System.Drawing.Point(556, 56);
            this.txt_t_tedad_vahedha.MessageEmptyShowDialog = false;
            this.txt_t_tedad_vahedha.MessegeEmpty = "";
            this.txt_t_tedad_vahedha.MessegeEmptyInFormRight = true;
            this.txt_t_tedad_vahedha.MessegeEmptyShowInForm = false;
            this.txt_t_tedad_vahedha.Name = "txt_t_tedad_vahedha";
            this.txt_t_tedad_vahedha.Size = new System.Drawing.Size(26, 27);
            this.txt_t_tedad_vahedha.TabIndex = 101;
            this.txt_t_tedad_vahedha.TypeAllChar = false;
            this.txt_t_tedad_vahedha.TypeDateShamsi = false;
            this.txt_t_tedad_vahedha.TypeEnglishOnly = false;
            this.txt_t_tedad_vahedha.TypeFarsiOnly = false;
            this.txt_t_tedad_vahedha.TypeNumricOnly = true;
            this.txt_t_tedad_vahedha.TypeOtherChar = "";
            // 
            // labelX151
            // 
            this.labelX151.BackColor = System.Drawing.Color.Transparent;
            this.labelX151.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX151.Location = new System.Drawing.Point(692, 58);
            this.labelX151.Name = "labelX151";
            this.labelX151.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX151.Size = new System.Drawing.Size(41, 23);
            this.labelX151.TabIndex = 7;
            this.labelX151.Text = "طبقه:";
            // 
            // txt_t_tabagheh
            // 
            this.txt_t_tabagheh.AutoSprator = false;
            this.txt_t_tabagheh.EnterToTab = true;
            this.txt_t_tabagheh.EscToClose = true;
            this.txt_t_tabagheh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_tabagheh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_tabagheh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_tabagheh.FocusTextSelect = true;
            this.txt_t_tabagheh.Location = new System.Drawing.Point(662, 56);
            this.txt_t_tabagheh.MessageEmptyShowDialog = false;
            this.txt_t_tabagheh.MessegeEmpty = "";
            this.txt_t_tabagheh.MessegeEmptyInFormRight = true;
            this.txt_t_tabagheh.MessegeEmptyShowInForm = false;
            this.txt_t_tabagheh.Name = "txt_t_tabagheh";
            this.txt_t_tabagheh.Size = new System.Drawing.Size(28, 27);
            this.txt_t_tabagheh.TabIndex = 100;
            this.txt_t_tabagheh.TypeAllChar = false;
            this.txt_t_tabagheh.TypeDateShamsi = false;
            this.txt_t_tabagheh.TypeEnglishOnly = false;
            this.txt_t_tabagheh.TypeFarsiOnly = false;
            this.txt_t_tabagheh.TypeNumricOnly = true;
            this.txt_t_tabagheh.TypeOtherChar = "";
            // 
            // labelX152
            // 
            this.labelX152.BackColor = System.Drawing.Color.Transparent;
            this.labelX152.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX152.Location = new System.Drawing.Point(767, 58);
            this.labelX152.Name = "labelX152";
            this.labelX152.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX152.Size = new System.Drawing.Size(67, 23);
            this.labelX152.TabIndex = 6;
            this.labelX152.Text = "تعداد طبقات:";
            // 
            // txt_t_tedad_tabaghat
            // 
            this.txt_t_tedad_tabaghat.AutoSprator = false;
            this.txt_t_tedad_tabaghat.EnterToTab = true;
            this.txt_t_tedad_tabaghat.EscToClose = true;
            this.txt_t_tedad_tabaghat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_tedad_tabaghat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_tedad_tabaghat.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_tedad_tabaghat.FocusTextSelect = true;
            this.txt_t_tedad_tabaghat.Location = new System.Drawing.Point(737, 56);
            this.txt_t_tedad_tabaghat.MessageEmptyShowDialog = false;
            this.txt_t_tedad_tabaghat.MessegeEmpty = "";
            this.txt_t_tedad_tabaghat.MessegeEmptyInFormRight = true;
            this.txt_t_tedad_tabaghat.MessegeEmptyShowInForm = false;
            this.txt_t_tedad_tabaghat.Name = "txt_t_tedad_tabaghat";
            this.txt_t_tedad_tabaghat.Size = new System.Drawing.Size(28, 27);
            this.txt_t_tedad_tabaghat.TabIndex = 99;
            this.txt_t_tedad_tabaghat.TypeAllChar = false;
            this.txt_t_tedad_tabaghat.TypeDateShamsi = false;
            this.txt_t_tedad_tabaghat.TypeEnglishOnly = false;
            this.txt_t_tedad_tabaghat.TypeFarsiOnly = false;
            this.txt_t_tedad_tabaghat.TypeNumricOnly = true;
            this.txt_t_tedad_tabaghat.TypeOtherChar = "";
            // 
            // labelX153
            // 
            this.labelX153.BackColor = System.Drawing.Color.Transparent;
            this.labelX153.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX153.Location = new System.Drawing.Point(149, 22);
            this.labelX153.Name = "labelX153";
            this.labelX153.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX153.Size = new System.Drawing.Size(61, 23);
            this.labelX153.TabIndex = 39;
            this.labelX153.Text = "متراژ تراس:";
            // 
            // txt_t_metrazh_tras
            // 
            this.txt_t_metrazh_tras.AutoSprator = false;
            this.txt_t_metrazh_tras.EnterToTab = true;
            this.txt_t_metrazh_tras.EscToClose = true;
            this.txt_t_metrazh_tras.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_metrazh_tras.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_metrazh_tras.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_metrazh_tras.FocusTextSelect = true;
            this.txt_t_metrazh_tras.Location = new System.Drawing.Point(111, 20);
            this.txt_t_metrazh_tras.MessageEmptyShowDialog = false;
            this.txt_t_metrazh_tras.MessegeEmpty = "";
            this.txt_t_metrazh_tras.MessegeEmptyInFormRight = true;
            this.txt_t_metrazh_tras.MessegeEmptyShowInForm = false;
            this.txt_t_metrazh_tras.Name = "txt_t_metrazh_tras";
            this.txt_t_metrazh_tras.Size = new System.Drawing.Size(34, 27);
            this.txt_t_metrazh_tras.TabIndex = 97;
            this.txt_t_metrazh_tras.TypeAllChar = false;
            this.txt_t_metrazh_tras.TypeDateShamsi = false;
            this.txt_t_metrazh_tras.TypeEnglishOnly = false;
            this.txt_t_metrazh_tras.TypeFarsiOnly = false;
            this.txt_t_metrazh_tras.TypeNumricOnly = true;
            this.txt_t_metrazh_tras.TypeOtherChar = "";
            // 
            // cmb_t_kafpush
            // 
            this.cmb_t_kafpush.DisplayMember = "Text";
            this.cmb_t_kafpush.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_t_kafpush.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_t_kafpush.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.cmb_t_kafpush.ForeColor = System.Drawing.Color.Black;
            this.cmb_t_kafpush.FormattingEnabled = true;
            this.cmb_t_kafpush.ItemHeight = 22;
            this.cmb_t_kafpush.Items.AddRange(new object[] {
            this.comboItem282,
            this.comboItem283,
            this.comboItem284,
            this.comboItem285,
            this.comboItem286,
            this.comboItem287,
            this.comboItem288,
            this.comboItem289});
            this.cmb_t_kafpush.Location = new System.Drawing.Point(228, 21);
            this.cmb_t_kafpush.Name = "cmb_t_kafpush";
            this.cmb_t_kafpush.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_t_kafpush.Size = new System.Drawing.Size(94, 28);
            this.cmb_t_kafpush.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_t_kafpush.TabIndex = 96;
            this.cmb_t_kafpush.WatermarkText = "مهم نیست";
            // 
            // comboItem282
            // 
            this.comboItem282.Text = "مهم نیست";
            // 
            // comboItem283
            // 
            this.comboItem283.Text = "پارکت";
            // 
            // comboItem284
            // 
            this.comboItem284.Text = "گرانیت";
            // 
            // comboItem285
            // 
            this.comboItem285.Text = "موزاییک";
            // 
            // comboItem286
            // 
            this.comboItem286.Text = "موکت";
            // 
            // comboItem287
            // 
            this.comboItem287.Text = "سنگ";
            // 
            // comboItem288
            // 
            this.comboItem288.Text = "سیمان";
            // 
            // comboItem289
            // 
            this.comboItem289.Text = "سرامیک";
            // 
            // labelX154
            // 
            this.labelX154.BackColor = System.Drawing.Color.Transparent;
            this.labelX154.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX154.Location = new System.Drawing.Point(325, 24);
            this.labelX154.Name = "labelX154";
            this.labelX154.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX154.Size = new System.Drawing.Size(48, 23);
            this.labelX154.TabIndex = 36;
            this.labelX154.Text = "کفپوش:";
            // 
            // cmb_t_nama
            // 
            this.cmb_t_nama.DisplayMember = "Text";
            this.cmb_t_nama.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_t_nama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_t_nama.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.cmb_t_nama.ForeColor = System.Drawing.Color.Black;
            this.cmb_t_nama.FormattingEnabled = true;
            this.cmb_t_nama.ItemHeight = 22;
            this.cmb_t_nama.Items.AddRange(new object[] {
            this.comboItem290,
            this.comboItem291,
            this.comboItem292,
            this.comboItem293,
            this.comboItem294,
            this.comboItem295,
            this.comboItem296,
            this.comboItem297,
            this.comboItem298,
            this.comboItem299,
            this.comboItem300,
            this.comboItem301,
            this.comboItem302});
            this.cmb_t_nama.Location = new System.Drawing.Point(382, 22);
            this.cmb_t_nama.Name = "cmb_t_nama";
            this.cmb_t_nama.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_t_nama.Size = new System.Drawing.Size(94, 28);
            this.cmb_t_nama.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_t_nama.TabIndex = 95;
            this.cmb_t_nama.WatermarkText = "مهم نیست";
            // 
            // comboItem290
            // 
            this.comboItem290.Text = "مهم نیست";
            // 
            // comboItem291
            // 
            this.comboItem291.Text = "پله ای";
            // 
            // comboItem292
            // 
            this.comboItem292.Text = "کنیتکس";
            // 
            // comboItem293
            // 
            this.comboItem293.Text = "آجرنما";
            // 
            // comboItem294
            // 
            this.comboItem294.Text = "آجری";
            // 
            // comboItem295
            // 
            this.comboItem295.Text = "ابزار سیمانی";
            // 
            // comboItem296
            // 
            this.comboItem296.Text = "رومی";
            // 
            // comboItem297
            // 
            this.comboItem297.Text = "سنگ";
            // 
            // comboItem298
            // 
            this.comboItem298.Text = "سنگ گرانیت";
            // 
            // comboItem299
            // 
            this.comboItem299.Text = "سنگ و شیشه";
            // 
            // comboItem300
            // 
            this.comboItem300.Text = "سنگ باد پر";
            // 
            // comboItem301
            // 
            this.comboItem301.Text = "سیمان";
            // 
            // comboItem302
            // 
            this.comboItem302.Text = "شیشه رفلکس";
            // 
            // labelX155
            // 
            this.labelX155.BackColor = System.Drawing.Color.Transparent;
            this.labelX155.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX155.Location = new System.Drawing.Point(479, 25);
            this.labelX155.Name = "labelX155";
            this.labelX155.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX155.Size = new System.Drawing.Size(24, 23);
            this.labelX155.TabIndex = 34;
            this.labelX155.Text = "نما:";
            // 
            // labelX156
            // 
            this.labelX156.BackColor = System.Drawing.Color.Transparent;
            this.labelX156.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX156.Location = new System.Drawing.Point(548, 25);
            this.labelX156.Name = "labelX156";
            this.labelX156.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX156.Size = new System.Drawing.Size(41, 23);
            this.labelX156.TabIndex = 1;
            this.labelX156.Text = "سن بنا:";
            // 
            // txt_t_sen_bana
            // 
            this.txt_t_sen_bana.AutoSprator = false;
            this.txt_t_sen_bana.EnterToTab = true;
            this.txt_t_sen_bana.EscToClose = true;
            this.txt_t_sen_bana.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_sen_bana.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_sen_bana.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_sen_bana.FocusTextSelect = true;
            this.txt_t_sen_bana.Location = new System.Drawing.Point(516, 23);
            this.txt_t_sen_bana.MessageEmptyShowDialog = false;
            this.txt_t_sen_bana.MessegeEmpty = "";
            this.txt_t_sen_bana.MessegeEmptyInFormRight = true;
            this.txt_t_sen_bana.MessegeEmptyShowInForm = false;
            this.txt_t_sen_bana.Name = "txt_t_sen_bana";
            this.txt_t_sen_bana.Size = new System.Drawing.Size(27, 27);
            this.txt_t_sen_bana.TabIndex = 94;
            this.txt_t_sen_bana.TypeAllChar = false;
            this.txt_t_sen_bana.TypeDateShamsi = false;
            this.txt_t_sen_bana.TypeEnglishOnly = false;
            this.txt_t_sen_bana.TypeFarsiOnly = false;
            this.txt_t_sen_bana.TypeNumricOnly = true;
            this.txt_t_sen_bana.TypeOtherChar = "";
            // 
            // labelX157
            // 
            this.labelX157.BackColor = System.Drawing.Color.Transparent;
            this.labelX157.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX157.Location = new System.Drawing.Point(642, 25);
            this.labelX157.Name = "labelX157";
            this.labelX157.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX157.Size = new System.Drawing.Size(35, 23);
            this.labelX157.TabIndex = 31;
            this.labelX157.Text = "زیربنا:";
            // 
            // txt_t_zirbana
            // 
            this.txt_t_zirbana.AutoSprator = false;
            this.txt_t_zirbana.EnterToTab = true;
            this.txt_t_zirbana.EscToClose = true;
            this.txt_t_zirbana.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_t_zirbana.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_t_zirbana.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_t_zirbana.FocusTextSelect = true;
            this.txt_t_zirbana.Location = new System.Drawing.Point(597, 23);
            this.txt_t_zirbana.MessageEmptyShowDialog = false;
            this.txt_t_zirbana.MessegeEmpty = "";
            this.txt_t_zirbana.MessegeEmptyInFormRight = true;
            this.txt_t_zirbana.MessegeEmptyShowInForm = false;
            this.txt_t_zirbana.Name = "txt_t_zirbana";
            this.txt_t_zirbana.Size = new System.Drawing.Size(45, 27);
            this.txt_t_zirbana.TabIndex = 93;
            this.txt_t_zirbana.TypeAllChar = false;
            this.txt_t_zirbana.TypeDateShamsi = false;
        }
    }
}
