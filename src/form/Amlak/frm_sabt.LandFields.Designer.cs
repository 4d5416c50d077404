namespace Classic.form.Amlak
{
    public partial class frm_sabt : System.Windows.Forms.Form
    {
        #region کنترل ها
        private void InitializeComponentPart6()
        {
            this.cmb_z_javaz_sakht.ItemHeight = 22;
            this.cmb_z_javaz_sakht.Items.AddRange(new object[] {
            this.mohem_nist,
            this.eskelet,
            this.bedune_eghdam,
            this.khakbardari,
            this.seftkari,
            this.fondasion,
            this.nazok_kari});
            this.cmb_z_javaz_sakht.Location = new System.Drawing.Point(661, 63);
            this.cmb_z_javaz_sakht.Name = "cmb_z_javaz_sakht";
            this.cmb_z_javaz_sakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_javaz_sakht.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_javaz_sakht.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_javaz_sakht.TabIndex = 19;
            this.cmb_z_javaz_sakht.WatermarkText = "مهم نیست";
            // 
            // mohem_nist
            // 
            this.mohem_nist.Text = "مهم نیست";
            // 
            // eskelet
            // 
            this.eskelet.Text = " اسکلت";
            // 
            // bedune_eghdam
            // 
            this.bedune_eghdam.Text = "بدون اقدام";
            // 
            // khakbardari
            // 
            this.khakbardari.Text = "خاکبرداری";
            // 
            // seftkari
            // 
            this.seftkari.Text = "سفت کاری";
            // 
            // fondasion
            // 
            this.fondasion.Text = "فونداسیون";
            // 
            // nazok_kari
            // 
            this.nazok_kari.Text = "نازک کاری";
            // 
            // cmb_z_divarkeshi
            // 
            this.cmb_z_divarkeshi.DisplayMember = "Text";
            this.cmb_z_divarkeshi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_divarkeshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_divarkeshi.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_divarkeshi.FormattingEnabled = true;
            this.cmb_z_divarkeshi.ItemHeight = 22;
            this.cmb_z_divarkeshi.Items.AddRange(new object[] {
            this.comboItem101,
            this.comboItem102,
            this.comboItem103,
            this.comboItem104,
            this.comboItem105,
            this.comboItem106,
            this.comboItem107});
            this.cmb_z_divarkeshi.Location = new System.Drawing.Point(665, 136);
            this.cmb_z_divarkeshi.Name = "cmb_z_divarkeshi";
            this.cmb_z_divarkeshi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_divarkeshi.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_divarkeshi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_divarkeshi.TabIndex = 27;
            this.cmb_z_divarkeshi.WatermarkText = "مهم نیست";
            // 
            // comboItem101
            // 
            this.comboItem101.Text = "مهم نیست";
            // 
            // comboItem102
            // 
            this.comboItem102.Text = "آجری";
            // 
            // comboItem103
            // 
            this.comboItem103.Text = "بتنی";
            // 
            // comboItem104
            // 
            this.comboItem104.Text = "فاقد دیوار";
            // 
            // comboItem105
            // 
            this.comboItem105.Text = "گلی";
            // 
            // comboItem106
            // 
            this.comboItem106.Text = "فنس";
            // 
            // comboItem107
            // 
            this.comboItem107.Text = "بلوکی";
            // 
            // labelX68
            // 
            this.labelX68.BackColor = System.Drawing.Color.Transparent;
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Location = new System.Drawing.Point(756, 66);
            this.labelX68.Name = "labelX68";
            this.labelX68.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX68.Size = new System.Drawing.Size(68, 23);
            this.labelX68.TabIndex = 44;
            this.labelX68.Text = "جواز ساخت:";
            // 
            // labelX84
            // 
            this.labelX84.BackColor = System.Drawing.Color.Transparent;
            this.labelX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX84.Location = new System.Drawing.Point(761, 139);
            this.labelX84.Name = "labelX84";
            this.labelX84.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX84.Size = new System.Drawing.Size(63, 23);
            this.labelX84.TabIndex = 64;
            this.labelX84.Text = "دیوارکشی:";
            // 
            // cmb_z_mogheiat
            // 
            this.cmb_z_mogheiat.DisplayMember = "Text";
            this.cmb_z_mogheiat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_mogheiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_mogheiat.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_mogheiat.FormattingEnabled = true;
            this.cmb_z_mogheiat.ItemHeight = 22;
            this.cmb_z_mogheiat.Items.AddRange(new object[] {
            this.comboItem98,
            this.comboItem99,
            this.comboItem100,
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cmb_z_mogheiat.Location = new System.Drawing.Point(300, 63);
            this.cmb_z_mogheiat.Name = "cmb_z_mogheiat";
            this.cmb_z_mogheiat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_mogheiat.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_mogheiat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_mogheiat.TabIndex = 21;
            this.cmb_z_mogheiat.WatermarkText = "مهم نیست";
            // 
            // comboItem98
            // 
            this.comboItem98.Text = "جنگلی";
            // 
            // comboItem99
            // 
            this.comboItem99.Text = "ساحلی";
            // 
            // comboItem100
            // 
            this.comboItem100.Text = "کوهپایه";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "پلاک 1 دریا";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "پلاک 2 دریا";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "پلاک 1 جنگل";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "پلاک 2 جنگل";
            // 
            // labelX83
            // 
            this.labelX83.BackColor = System.Drawing.Color.Transparent;
            this.labelX83.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX83.Location = new System.Drawing.Point(399, 66);
            this.labelX83.Name = "labelX83";
            this.labelX83.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX83.Size = new System.Drawing.Size(50, 23);
            this.labelX83.TabIndex = 62;
            this.labelX83.Text = "موقعیت:";
            // 
            // labelX70
            // 
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Location = new System.Drawing.Point(763, 206);
            this.labelX70.Name = "labelX70";
            this.labelX70.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX70.Size = new System.Drawing.Size(67, 23);
            this.labelX70.TabIndex = 61;
            this.labelX70.Text = "آدرس زمین:";
            // 
            // txt_z_address_zamin
            // 
            this.txt_z_address_zamin.AutoSprator = false;
            this.txt_z_address_zamin.EnterToTab = true;
            this.txt_z_address_zamin.EscToClose = true;
            this.txt_z_address_zamin.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_address_zamin.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_address_zamin.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_address_zamin.FocusTextSelect = true;
            this.txt_z_address_zamin.Location = new System.Drawing.Point(219, 204);
            this.txt_z_address_zamin.MessageEmptyShowDialog = false;
            this.txt_z_address_zamin.MessegeEmpty = "";
            this.txt_z_address_zamin.MessegeEmptyInFormRight = true;
            this.txt_z_address_zamin.MessegeEmptyShowInForm = false;
            this.txt_z_address_zamin.Name = "txt_z_address_zamin";
            this.txt_z_address_zamin.Size = new System.Drawing.Size(539, 27);
            this.txt_z_address_zamin.TabIndex = 34;
            this.txt_z_address_zamin.TypeAllChar = true;
            this.txt_z_address_zamin.TypeDateShamsi = false;
            this.txt_z_address_zamin.TypeEnglishOnly = false;
            this.txt_z_address_zamin.TypeFarsiOnly = false;
            this.txt_z_address_zamin.TypeNumricOnly = false;
            this.txt_z_address_zamin.TypeOtherChar = "";
            // 
            // labelX71
            // 
            this.labelX71.BackColor = System.Drawing.Color.Transparent;
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(785, 172);
            this.labelX71.Name = "labelX71";
            this.labelX71.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX71.Size = new System.Drawing.Size(34, 23);
            this.labelX71.TabIndex = 59;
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
            this.txt_z_des.Location = new System.Drawing.Point(219, 170);
            this.txt_z_des.MessageEmptyShowDialog = false;
            this.txt_z_des.MessegeEmpty = "";
            this.txt_z_des.MessegeEmptyInFormRight = true;
            this.txt_z_des.MessegeEmptyShowInForm = false;
            this.txt_z_des.Name = "txt_z_des";
            this.txt_z_des.Size = new System.Drawing.Size(539, 27);
            this.txt_z_des.TabIndex = 33;
            this.txt_z_des.TypeAllChar = true;
            this.txt_z_des.TypeDateShamsi = false;
            this.txt_z_des.TypeEnglishOnly = false;
            this.txt_z_des.TypeFarsiOnly = false;
            this.txt_z_des.TypeNumricOnly = false;
            this.txt_z_des.TypeOtherChar = "";
            // 
            // chk_z_bargh_takfaz
            // 
            this.chk_z_bargh_takfaz.AutoSize = true;
            this.chk_z_bargh_takfaz.Location = new System.Drawing.Point(310, 136);
            this.chk_z_bargh_takfaz.Name = "chk_z_bargh_takfaz";
            this.chk_z_bargh_takfaz.Size = new System.Drawing.Size(73, 24);
            this.chk_z_bargh_takfaz.TabIndex = 31;
            this.chk_z_bargh_takfaz.Text = "برق تکفاز";
            this.chk_z_bargh_takfaz.UseVisualStyleBackColor = true;
            // 
            // chk_z_gaz
            // 
            this.chk_z_gaz.AutoSize = true;
            this.chk_z_gaz.Location = new System.Drawing.Point(481, 136);
            this.chk_z_gaz.Name = "chk_z_gaz";
            this.chk_z_gaz.Size = new System.Drawing.Size(42, 24);
            this.chk_z_gaz.TabIndex = 29;
            this.chk_z_gaz.Text = "گاز";
            this.chk_z_gaz.UseVisualStyleBackColor = true;
            // 
            // chk_z_bagh_sefaz
            // 
            this.chk_z_bagh_sefaz.AutoSize = true;
            this.chk_z_bagh_sefaz.Location = new System.Drawing.Point(393, 136);
            this.chk_z_bagh_sefaz.Name = "chk_z_bagh_sefaz";
            this.chk_z_bagh_sefaz.Size = new System.Drawing.Size(87, 24);
            this.chk_z_bagh_sefaz.TabIndex = 30;
            this.chk_z_bagh_sefaz.Text = "برق سه فاز:";
            this.chk_z_bagh_sefaz.UseVisualStyleBackColor = true;
            // 
            // labelX73
            // 
            this.labelX73.BackColor = System.Drawing.Color.Transparent;
            this.labelX73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX73.Location = new System.Drawing.Point(264, 102);
            this.labelX73.Name = "labelX73";
            this.labelX73.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX73.Size = new System.Drawing.Size(56, 23);
            this.labelX73.TabIndex = 47;
            this.labelX73.Text = "طول غربی:";
            // 
            // txt_z_tul_gharbi
            // 
            this.txt_z_tul_gharbi.AutoSprator = false;
            this.txt_z_tul_gharbi.EnterToTab = true;
            this.txt_z_tul_gharbi.EscToClose = true;
            this.txt_z_tul_gharbi.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_tul_gharbi.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_tul_gharbi.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_tul_gharbi.FocusTextSelect = true;
            this.txt_z_tul_gharbi.Location = new System.Drawing.Point(216, 100);
            this.txt_z_tul_gharbi.MessageEmptyShowDialog = false;
            this.txt_z_tul_gharbi.MessegeEmpty = "";
            this.txt_z_tul_gharbi.MessegeEmptyInFormRight = true;
            this.txt_z_tul_gharbi.MessegeEmptyShowInForm = false;
            this.txt_z_tul_gharbi.Name = "txt_z_tul_gharbi";
            this.txt_z_tul_gharbi.Size = new System.Drawing.Size(43, 27);
            this.txt_z_tul_gharbi.TabIndex = 26;
            this.txt_z_tul_gharbi.TypeAllChar = false;
            this.txt_z_tul_gharbi.TypeDateShamsi = false;
            this.txt_z_tul_gharbi.TypeEnglishOnly = false;
            this.txt_z_tul_gharbi.TypeFarsiOnly = false;
            this.txt_z_tul_gharbi.TypeNumricOnly = true;
            this.txt_z_tul_gharbi.TypeOtherChar = "";
            // 
            // labelX74
            // 
            this.labelX74.BackColor = System.Drawing.Color.Transparent;
            this.labelX74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX74.Location = new System.Drawing.Point(376, 102);
            this.labelX74.Name = "labelX74";
            this.labelX74.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX74.Size = new System.Drawing.Size(64, 23);
            this.labelX74.TabIndex = 45;
            this.labelX74.Text = "طول شرقی:";
            // 
            // txt_z_tul_sharghi
            // 
            this.txt_z_tul_sharghi.AutoSprator = false;
            this.txt_z_tul_sharghi.EnterToTab = true;
            this.txt_z_tul_sharghi.EscToClose = true;
            this.txt_z_tul_sharghi.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_tul_sharghi.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_tul_sharghi.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_tul_sharghi.FocusTextSelect = true;
            this.txt_z_tul_sharghi.Location = new System.Drawing.Point(328, 100);
            this.txt_z_tul_sharghi.MessageEmptyShowDialog = false;
            this.txt_z_tul_sharghi.MessegeEmpty = "";
            this.txt_z_tul_sharghi.MessegeEmptyInFormRight = true;
            this.txt_z_tul_sharghi.MessegeEmptyShowInForm = false;
            this.txt_z_tul_sharghi.Name = "txt_z_tul_sharghi";
            this.txt_z_tul_sharghi.Size = new System.Drawing.Size(43, 27);
            this.txt_z_tul_sharghi.TabIndex = 25;
            this.txt_z_tul_sharghi.TypeAllChar = false;
            this.txt_z_tul_sharghi.TypeDateShamsi = false;
            this.txt_z_tul_sharghi.TypeEnglishOnly = false;
            this.txt_z_tul_sharghi.TypeFarsiOnly = false;
            this.txt_z_tul_sharghi.TypeNumricOnly = true;
            this.txt_z_tul_sharghi.TypeOtherChar = "";
            // 
            // labelX75
            // 
            this.labelX75.BackColor = System.Drawing.Color.Transparent;
            this.labelX75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX75.Location = new System.Drawing.Point(495, 102);
            this.labelX75.Name = "labelX75";
            this.labelX75.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX75.Size = new System.Drawing.Size(66, 23);
            this.labelX75.TabIndex = 43;
            this.labelX75.Text = "طول جنوبی:";
            // 
            // txt_z_tul_jonubi
            // 
            this.txt_z_tul_jonubi.AutoSprator = false;
            this.txt_z_tul_jonubi.EnterToTab = true;
            this.txt_z_tul_jonubi.EscToClose = true;
            this.txt_z_tul_jonubi.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_tul_jonubi.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_tul_jonubi.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_tul_jonubi.FocusTextSelect = true;
            this.txt_z_tul_jonubi.Location = new System.Drawing.Point(450, 100);
            this.txt_z_tul_jonubi.MessageEmptyShowDialog = false;
            this.txt_z_tul_jonubi.MessegeEmpty = "";
            this.txt_z_tul_jonubi.MessegeEmptyInFormRight = true;
            this.txt_z_tul_jonubi.MessegeEmptyShowInForm = false;
            this.txt_z_tul_jonubi.Name = "txt_z_tul_jonubi";
            this.txt_z_tul_jonubi.Size = new System.Drawing.Size(43, 27);
            this.txt_z_tul_jonubi.TabIndex = 24;
            this.txt_z_tul_jonubi.TypeAllChar = false;
            this.txt_z_tul_jonubi.TypeDateShamsi = false;
            this.txt_z_tul_jonubi.TypeEnglishOnly = false;
            this.txt_z_tul_jonubi.TypeFarsiOnly = false;
            this.txt_z_tul_jonubi.TypeNumricOnly = true;
            this.txt_z_tul_jonubi.TypeOtherChar = "";
            // 
            // labelX76
            // 
            this.labelX76.BackColor = System.Drawing.Color.Transparent;
            this.labelX76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX76.Location = new System.Drawing.Point(633, 102);
            this.labelX76.Name = "labelX76";
            this.labelX76.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX76.Size = new System.Drawing.Size(67, 23);
            this.labelX76.TabIndex = 41;
            this.labelX76.Text = "طول شمالی:";
            // 
            // txt_z_tul_shomali
            // 
            this.txt_z_tul_shomali.AutoSprator = false;
            this.txt_z_tul_shomali.EnterToTab = true;
            this.txt_z_tul_shomali.EscToClose = true;
            this.txt_z_tul_shomali.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_tul_shomali.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_tul_shomali.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_tul_shomali.FocusTextSelect = true;
            this.txt_z_tul_shomali.Location = new System.Drawing.Point(586, 100);
            this.txt_z_tul_shomali.MessageEmptyShowDialog = false;
            this.txt_z_tul_shomali.MessegeEmpty = "";
            this.txt_z_tul_shomali.MessegeEmptyInFormRight = true;
            this.txt_z_tul_shomali.MessegeEmptyShowInForm = false;
            this.txt_z_tul_shomali.Name = "txt_z_tul_shomali";
            this.txt_z_tul_shomali.Size = new System.Drawing.Size(43, 27);
            this.txt_z_tul_shomali.TabIndex = 23;
            this.txt_z_tul_shomali.TypeAllChar = false;
            this.txt_z_tul_shomali.TypeDateShamsi = false;
            this.txt_z_tul_shomali.TypeEnglishOnly = false;
            this.txt_z_tul_shomali.TypeFarsiOnly = false;
            this.txt_z_tul_shomali.TypeNumricOnly = true;
            this.txt_z_tul_shomali.TypeOtherChar = "";
            // 
            // labelX77
            // 
            this.labelX77.BackColor = System.Drawing.Color.Transparent;
            this.labelX77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX77.Location = new System.Drawing.Point(763, 102);
            this.labelX77.Name = "labelX77";
            this.labelX77.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX77.Size = new System.Drawing.Size(56, 23);
            this.labelX77.TabIndex = 39;
            this.labelX77.Text = "بر ملک:";
            // 
            // txt_z_arz_gozar
            // 
            this.txt_z_arz_gozar.AutoSprator = false;
            this.txt_z_arz_gozar.EnterToTab = true;
            this.txt_z_arz_gozar.EscToClose = true;
            this.txt_z_arz_gozar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_arz_gozar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_arz_gozar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_arz_gozar.FocusTextSelect = true;
            this.txt_z_arz_gozar.Location = new System.Drawing.Point(715, 100);
            this.txt_z_arz_gozar.MessageEmptyShowDialog = false;
            this.txt_z_arz_gozar.MessegeEmpty = "";
            this.txt_z_arz_gozar.MessegeEmptyInFormRight = true;
            this.txt_z_arz_gozar.MessegeEmptyShowInForm = false;
            this.txt_z_arz_gozar.Name = "txt_z_arz_gozar";
            this.txt_z_arz_gozar.Size = new System.Drawing.Size(43, 27);
            this.txt_z_arz_gozar.TabIndex = 22;
            this.txt_z_arz_gozar.TypeAllChar = false;
            this.txt_z_arz_gozar.TypeDateShamsi = false;
            this.txt_z_arz_gozar.TypeEnglishOnly = false;
            this.txt_z_arz_gozar.TypeFarsiOnly = false;
            this.txt_z_arz_gozar.TypeNumricOnly = true;
            this.txt_z_arz_gozar.TypeOtherChar = "";
            // 
            // cmb_z_barge_omran
            // 
            this.cmb_z_barge_omran.DisplayMember = "Text";
            this.cmb_z_barge_omran.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_barge_omran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_barge_omran.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_barge_omran.FormattingEnabled = true;
            this.cmb_z_barge_omran.ItemHeight = 22;
            this.cmb_z_barge_omran.Items.AddRange(new object[] {
            this.comboItem94,
            this.comboItem95,
            this.comboItem96,
            this.comboItem97});
            this.cmb_z_barge_omran.Location = new System.Drawing.Point(469, 63);
            this.cmb_z_barge_omran.Name = "cmb_z_barge_omran";
            this.cmb_z_barge_omran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_barge_omran.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_barge_omran.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_barge_omran.TabIndex = 20;
            this.cmb_z_barge_omran.WatermarkText = "مهم نیست";
            // 
            // comboItem94
            // 
            this.comboItem94.Text = "مهم نیست";
            // 
            // comboItem95
            // 
            this.comboItem95.Text = "دارد";
            // 
            // comboItem96
            // 
            this.comboItem96.Text = "در دست اقدام";
            // 
            // comboItem97
            // 
            this.comboItem97.Text = "ندارد";
            // 
            // labelX78
            // 
            this.labelX78.BackColor = System.Drawing.Color.Transparent;
            this.labelX78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX78.Location = new System.Drawing.Point(567, 66);
            this.labelX78.Name = "labelX78";
            this.labelX78.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX78.Size = new System.Drawing.Size(69, 23);
            this.labelX78.TabIndex = 36;
            this.labelX78.Text = "برگه عمران:";
            // 
            // cmb_z_jahat_joghrafiaei
            // 
            this.cmb_z_jahat_joghrafiaei.DisplayMember = "Text";
            this.cmb_z_jahat_joghrafiaei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_jahat_joghrafiaei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_jahat_joghrafiaei.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_jahat_joghrafiaei.FormattingEnabled = true;
            this.cmb_z_jahat_joghrafiaei.ItemHeight = 22;
            this.cmb_z_jahat_joghrafiaei.Items.AddRange(new object[] {
            this.comboItem85,
            this.comboItem86,
            this.comboItem87,
            this.comboItem88,
            this.comboItem89});
            this.cmb_z_jahat_joghrafiaei.Location = new System.Drawing.Point(219, 26);
            this.cmb_z_jahat_joghrafiaei.Name = "cmb_z_jahat_joghrafiaei";
            this.cmb_z_jahat_joghrafiaei.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_jahat_joghrafiaei.Size = new System.Drawing.Size(84, 28);
            this.cmb_z_jahat_joghrafiaei.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_jahat_joghrafiaei.TabIndex = 18;
            this.cmb_z_jahat_joghrafiaei.WatermarkText = "مهم نیست";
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
            this.labelX79.Location = new System.Drawing.Point(306, 29);
            this.labelX79.Name = "labelX79";
            this.labelX79.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX79.Size = new System.Drawing.Size(78, 23);
            this.labelX79.TabIndex = 34;
            this.labelX79.Text = "جهت جغرافیایی:";
            // 
            // labelX80
            // 
            this.labelX80.BackColor = System.Drawing.Color.Transparent;
            this.labelX80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX80.Location = new System.Drawing.Point(456, 29);
            this.labelX80.Name = "labelX80";
            this.labelX80.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX80.Size = new System.Drawing.Size(73, 23);
            this.labelX80.TabIndex = 33;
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
            this.txt_z_masahate_zamin.Location = new System.Drawing.Point(396, 27);
            this.txt_z_masahate_zamin.MessageEmptyShowDialog = false;
            this.txt_z_masahate_zamin.MessegeEmpty = "";
            this.txt_z_masahate_zamin.MessegeEmptyInFormRight = true;
            this.txt_z_masahate_zamin.MessegeEmptyShowInForm = false;
            this.txt_z_masahate_zamin.Name = "txt_z_masahate_zamin";
            this.txt_z_masahate_zamin.Size = new System.Drawing.Size(54, 27);
            this.txt_z_masahate_zamin.TabIndex = 17;
            this.txt_z_masahate_zamin.TypeAllChar = false;
            this.txt_z_masahate_zamin.TypeDateShamsi = false;
            this.txt_z_masahate_zamin.TypeEnglishOnly = false;
            this.txt_z_masahate_zamin.TypeFarsiOnly = false;
            this.txt_z_masahate_zamin.TypeNumricOnly = true;
            this.txt_z_masahate_zamin.TypeOtherChar = "";
            // 
            // labelX81
            // 
            this.labelX81.BackColor = System.Drawing.Color.Transparent;
            this.labelX81.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX81.Location = new System.Drawing.Point(586, 29);
            this.labelX81.Name = "labelX81";
            this.labelX81.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX81.Size = new System.Drawing.Size(84, 23);
            this.labelX81.TabIndex = 31;
            this.labelX81.Text = "مساحت ساختمان:";
            // 
            // txt_z_masahate_sakhteman
            // 
            this.txt_z_masahate_sakhteman.AutoSprator = false;
            this.txt_z_masahate_sakhteman.EnterToTab = true;
            this.txt_z_masahate_sakhteman.EscToClose = true;
            this.txt_z_masahate_sakhteman.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_masahate_sakhteman.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_masahate_sakhteman.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_masahate_sakhteman.FocusTextSelect = true;
            this.txt_z_masahate_sakhteman.Location = new System.Drawing.Point(535, 27);
            this.txt_z_masahate_sakhteman.MessageEmptyShowDialog = false;
            this.txt_z_masahate_sakhteman.MessegeEmpty = "";
            this.txt_z_masahate_sakhteman.MessegeEmptyInFormRight = true;
            this.txt_z_masahate_sakhteman.MessegeEmptyShowInForm = false;
            this.txt_z_masahate_sakhteman.Name = "txt_z_masahate_sakhteman";
            this.txt_z_masahate_sakhteman.Size = new System.Drawing.Size(45, 27);
            this.txt_z_masahate_sakhteman.TabIndex = 16;
            this.txt_z_masahate_sakhteman.TypeAllChar = false;
            this.txt_z_masahate_sakhteman.TypeDateShamsi = false;
            this.txt_z_masahate_sakhteman.TypeEnglishOnly = false;
            this.txt_z_masahate_sakhteman.TypeFarsiOnly = false;
            this.txt_z_masahate_sakhteman.TypeNumricOnly = true;
            this.txt_z_masahate_sakhteman.TypeOtherChar = "";
            // 
            // cmb_z_noe_zamin
            // 
            this.cmb_z_noe_zamin.DisplayMember = "Text";
            this.cmb_z_noe_zamin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_noe_zamin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_noe_zamin.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_noe_zamin.FormattingEnabled = true;
            this.cmb_z_noe_zamin.ItemHeight = 22;
            this.cmb_z_noe_zamin.Items.AddRange(new object[] {
            this.comboItem81,
            this.comboItem82,
            this.comboItem83,
            this.comboItem84});
            this.cmb_z_noe_zamin.Location = new System.Drawing.Point(676, 26);
            this.cmb_z_noe_zamin.Name = "cmb_z_noe_zamin";
            this.cmb_z_noe_zamin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_noe_zamin.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_noe_zamin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_noe_zamin.TabIndex = 15;
            this.cmb_z_noe_zamin.WatermarkText = "مهم نیست";
            // 
            // comboItem81
            // 
            this.comboItem81.Text = "مهم نیست";
            // 
            // comboItem82
            // 
            this.comboItem82.Text = "هکتاری";
            // 
            // comboItem83
            // 
            this.comboItem83.Text = "بزرگ";
            // 
            // comboItem84
            // 
            this.comboItem84.Text = "کوچک";
            // 
            // labelX82
            // 
            this.labelX82.BackColor = System.Drawing.Color.Transparent;
            this.labelX82.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX82.Location = new System.Drawing.Point(775, 29);
            this.labelX82.Name = "labelX82";
            this.labelX82.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX82.Size = new System.Drawing.Size(49, 23);
            this.labelX82.TabIndex = 28;
            this.labelX82.Text = "نوع زمین:";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Classic.Properties.Resources.chart1;
            this.pictureBox3.Location = new System.Drawing.Point(10, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(200, 200);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cmb_z_karbari);
            this.groupBox8.Controls.Add(this.labelX67);
            this.groupBox8.Controls.Add(this.labelX63);
            this.groupBox8.Controls.Add(this.txt_z_mab_metrazh);
            this.groupBox8.Controls.Add(this.labelX64);
            this.groupBox8.Controls.Add(this.txt_z_mab_kol);
            this.groupBox8.Controls.Add(this.cmb_z_vaziat_sanad);
            this.groupBox8.Controls.Add(this.labelX65);
            this.groupBox8.Controls.Add(this.cmb_z_noe_moameleh);
            this.groupBox8.Controls.Add(this.labelX66);
            this.groupBox8.Location = new System.Drawing.Point(17, 126);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(839, 69);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "معامله";
            // 
            // cmb_z_karbari
            // 
            this.cmb_z_karbari.DisplayMember = "Text";
            this.cmb_z_karbari.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_karbari.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_karbari.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_karbari.FormattingEnabled = true;
            this.cmb_z_karbari.ItemHeight = 22;
            this.cmb_z_karbari.Items.AddRange(new object[] {
            this.comboItem62,
            this.comboItem63,
            this.comboItem64,
            this.comboItem65,
            this.comboItem66,
            this.comboItem67,
            this.comboItem68,
            this.comboItem69,
            this.comboItem70});
            this.cmb_z_karbari.Location = new System.Drawing.Point(502, 23);
            this.cmb_z_karbari.Name = "cmb_z_karbari";
            this.cmb_z_karbari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_karbari.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_karbari.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_karbari.TabIndex = 11;
            this.cmb_z_karbari.WatermarkText = "مهم نیست";
            // 
            // comboItem62
            // 
            this.comboItem62.Text = "مهم نیست";
            // 
            // comboItem63
            // 
            this.comboItem63.Text = "مسکونی";
            // 
            // comboItem64
            // 
            this.comboItem64.Text = "صنعتی";
            // 
            // comboItem65
            // 
            this.comboItem65.Text = "تجاری";
            // 
            // comboItem66
            // 
            this.comboItem66.Text = "زراعی";
            // 
            // comboItem67
            // 
            this.comboItem67.Text = "آموزشی";
            // 
            // comboItem68
            // 
            this.comboItem68.Text = "درمانی";
            // 
            // comboItem69
            // 
            this.comboItem69.Text = "ورزشی";
            // 
            // comboItem70
            // 
            this.comboItem70.Text = "سایر";
            // 
            // labelX67
            // 
            this.labelX67.BackColor = System.Drawing.Color.Transparent;
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(600, 26);
            this.labelX67.Name = "labelX67";
            this.labelX67.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX67.Size = new System.Drawing.Size(71, 23);
            this.labelX67.TabIndex = 42;
            this.labelX67.Text = "کاربری زمین:";
            // 
            // labelX63
            // 
            this.labelX63.BackColor = System.Drawing.Color.Transparent;
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(261, 26);
            this.labelX63.Name = "labelX63";
            this.labelX63.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX63.Size = new System.Drawing.Size(63, 23);
            this.labelX63.TabIndex = 39;
            this.labelX63.Text = "قیمت متراژ:";
            // 
            // txt_z_mab_metrazh
            // 
            this.txt_z_mab_metrazh.AutoSprator = false;
            this.txt_z_mab_metrazh.EnterToTab = true;
            this.txt_z_mab_metrazh.EscToClose = true;
            this.txt_z_mab_metrazh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_mab_metrazh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_mab_metrazh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_mab_metrazh.FocusTextSelect = true;
            this.txt_z_mab_metrazh.Location = new System.Drawing.Point(163, 24);
            this.txt_z_mab_metrazh.MessageEmptyShowDialog = false;
            this.txt_z_mab_metrazh.MessegeEmpty = "";
            this.txt_z_mab_metrazh.MessegeEmptyInFormRight = true;
            this.txt_z_mab_metrazh.MessegeEmptyShowInForm = false;
            this.txt_z_mab_metrazh.Name = "txt_z_mab_metrazh";
            this.txt_z_mab_metrazh.Size = new System.Drawing.Size(94, 27);
            this.txt_z_mab_metrazh.TabIndex = 13;
            this.txt_z_mab_metrazh.TypeAllChar = false;
            this.txt_z_mab_metrazh.TypeDateShamsi = false;
            this.txt_z_mab_metrazh.TypeEnglishOnly = false;
            this.txt_z_mab_metrazh.TypeFarsiOnly = false;
            this.txt_z_mab_metrazh.TypeNumricOnly = true;
            this.txt_z_mab_metrazh.TypeOtherChar = "";
            // 
            // labelX64
            // 
            this.labelX64.BackColor = System.Drawing.Color.Transparent;
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(102, 26);
            this.labelX64.Name = "labelX64";
            this.labelX64.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX64.Size = new System.Drawing.Size(55, 23);
            this.labelX64.TabIndex = 37;
            this.labelX64.Text = "قیمت کل:";
            // 
            // txt_z_mab_kol
            // 
            this.txt_z_mab_kol.AutoSprator = false;
            this.txt_z_mab_kol.EnterToTab = true;
            this.txt_z_mab_kol.EscToClose = true;
            this.txt_z_mab_kol.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_mab_kol.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_mab_kol.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_mab_kol.FocusTextSelect = true;
            this.txt_z_mab_kol.Location = new System.Drawing.Point(6, 24);
            this.txt_z_mab_kol.MessageEmptyShowDialog = false;
            this.txt_z_mab_kol.MessegeEmpty = "";
            this.txt_z_mab_kol.MessegeEmptyInFormRight = true;
            this.txt_z_mab_kol.MessegeEmptyShowInForm = false;
            this.txt_z_mab_kol.Name = "txt_z_mab_kol";
            this.txt_z_mab_kol.Size = new System.Drawing.Size(90, 27);
            this.txt_z_mab_kol.TabIndex = 14;
            this.txt_z_mab_kol.TypeAllChar = false;
            this.txt_z_mab_kol.TypeDateShamsi = false;
            this.txt_z_mab_kol.TypeEnglishOnly = false;
            this.txt_z_mab_kol.TypeFarsiOnly = false;
            this.txt_z_mab_kol.TypeNumricOnly = true;
            this.txt_z_mab_kol.TypeOtherChar = "";
            // 
            // cmb_z_vaziat_sanad
            // 
            this.cmb_z_vaziat_sanad.DisplayMember = "Text";
            this.cmb_z_vaziat_sanad.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_vaziat_sanad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_vaziat_sanad.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_vaziat_sanad.FormattingEnabled = true;
            this.cmb_z_vaziat_sanad.ItemHeight = 22;
            this.cmb_z_vaziat_sanad.Items.AddRange(new object[] {
            this.comboItem71,
            this.comboItem72,
            this.comboItem73,
            this.comboItem74,
            this.comboItem75,
            this.comboItem76,
            this.comboItem77,
            this.comboItem78,
            this.comboItem79,
            this.comboItem80,
            this.comboItem12,
            this.comboItem13});
            this.cmb_z_vaziat_sanad.Location = new System.Drawing.Point(330, 23);
            this.cmb_z_vaziat_sanad.Name = "cmb_z_vaziat_sanad";
            this.cmb_z_vaziat_sanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_vaziat_sanad.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_vaziat_sanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_vaziat_sanad.TabIndex = 12;
            this.cmb_z_vaziat_sanad.WatermarkText = "مهم نیست";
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
            // comboItem12
            // 
            this.comboItem12.Text = "طلق";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "طلق و وقفی";
            // 
            // labelX65
            // 
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(426, 26);
            this.labelX65.Name = "labelX65";
            this.labelX65.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX65.Size = new System.Drawing.Size(68, 23);
            this.labelX65.TabIndex = 34;
            this.labelX65.Text = "وضعیت سند:";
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
            this.cmb_z_noe_moameleh.Location = new System.Drawing.Point(677, 23);
            this.cmb_z_noe_moameleh.Name = "cmb_z_noe_moameleh";
            this.cmb_z_noe_moameleh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_noe_moameleh.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_noe_moameleh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_noe_moameleh.TabIndex = 10;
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
            this.labelX66.Location = new System.Drawing.Point(775, 26);
            this.labelX66.Name = "labelX66";
            this.labelX66.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX66.Size = new System.Drawing.Size(55, 23);
            this.labelX66.TabIndex = 30;
            this.labelX66.Text = "نوع معامله:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmb_z_mizan_malekiat);
            this.groupBox4.Controls.Add(this.labelX6);
            this.groupBox4.Controls.Add(this.labelX30);
            this.groupBox4.Controls.Add(this.txt_z_adress_malek);
            this.groupBox4.Controls.Add(this.chk_z_close);
            this.groupBox4.Controls.Add(this.labelX31);
            this.groupBox4.Controls.Add(this.txt_z_mob_malek);
            this.groupBox4.Controls.Add(this.labelX32);
            this.groupBox4.Controls.Add(this.txt_z_tel_malek);
            this.groupBox4.Controls.Add(this.labelX33);
            this.groupBox4.Controls.Add(this.txt_z_name_malek);
            this.groupBox4.Controls.Add(this.labelX34);
            this.groupBox4.Controls.Add(this.txt_z_sh_file);
            this.groupBox4.Location = new System.Drawing.Point(19, 18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(840, 105);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "مشخصات مالک";
            // 
            // cmb_z_mizan_malekiat
            // 
            this.cmb_z_mizan_malekiat.DisplayMember = "Text";
            this.cmb_z_mizan_malekiat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_mizan_malekiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_mizan_malekiat.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_mizan_malekiat.FormattingEnabled = true;
            this.cmb_z_mizan_malekiat.ItemHeight = 22;
            this.cmb_z_mizan_malekiat.Items.AddRange(new object[] {
            this.comboItem27,
            this.comboItem15,
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20});
            this.cmb_z_mizan_malekiat.Location = new System.Drawing.Point(60, 68);
            this.cmb_z_mizan_malekiat.Name = "cmb_z_mizan_malekiat";
            this.cmb_z_mizan_malekiat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_mizan_malekiat.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_mizan_malekiat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_z_mizan_malekiat.TabIndex = 9;
            this.cmb_z_mizan_malekiat.WatermarkText = "مهم نیست";
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "مهم نیست";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "یک دانگ";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "دو دانگ";
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "سه دانگ";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "چهار دانگ";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "پنج دانگ";
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "شش دانگ";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(148, 70);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(111, 23);
            this.labelX6.TabIndex = 35;
            this.labelX6.Text = "نوع و میزان مالکیت:";
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(753, 70);
            this.labelX30.Name = "labelX30";
            this.labelX30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX30.Size = new System.Drawing.Size(72, 23);
            this.labelX30.TabIndex = 34;
            this.labelX30.Text = "آدرس مالک:";
            // 
            // txt_z_adress_malek
            // 
            this.txt_z_adress_malek.AutoSprator = false;
            this.txt_z_adress_malek.EnterToTab = true;
            this.txt_z_adress_malek.EscToClose = true;
            this.txt_z_adress_malek.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_adress_malek.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_adress_malek.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_adress_malek.FocusTextSelect = true;
            this.txt_z_adress_malek.Location = new System.Drawing.Point(274, 68);
            this.txt_z_adress_malek.MessageEmptyShowDialog = false;
            this.txt_z_adress_malek.MessegeEmpty = "";
            this.txt_z_adress_malek.MessegeEmptyInFormRight = true;
            this.txt_z_adress_malek.MessegeEmptyShowInForm = false;
            this.txt_z_adress_malek.Name = "txt_z_adress_malek";
            this.txt_z_adress_malek.Size = new System.Drawing.Size(473, 27);
            this.txt_z_adress_malek.TabIndex = 8;
            this.txt_z_adress_malek.TypeAllChar = true;
            this.txt_z_adress_malek.TypeDateShamsi = false;
            this.txt_z_adress_malek.TypeEnglishOnly = false;
            this.txt_z_adress_malek.TypeFarsiOnly = false;
            this.txt_z_adress_malek.TypeNumricOnly = false;
            this.txt_z_adress_malek.TypeOtherChar = "";
            // 
            // chk_z_close
            // 
            this.chk_z_close.AutoSize = true;
            this.chk_z_close.Location = new System.Drawing.Point(6, 28);
            this.chk_z_close.Name = "chk_z_close";
            this.chk_z_close.Size = new System.Drawing.Size(73, 24);
            this.chk_z_close.TabIndex = 7;
            this.chk_z_close.Text = "بسته شد";
            this.chk_z_close.UseVisualStyleBackColor = true;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(220, 29);
            this.labelX31.Name = "labelX31";
            this.labelX31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX31.Size = new System.Drawing.Size(43, 23);
            this.labelX31.TabIndex = 31;
            this.labelX31.Text = "موبایل:";
            // 
            // txt_z_mob_malek
            // 
            this.txt_z_mob_malek.AutoSprator = false;
            this.txt_z_mob_malek.EnterToTab = true;
            this.txt_z_mob_malek.EscToClose = true;
            this.txt_z_mob_malek.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_mob_malek.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_mob_malek.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_mob_malek.FocusTextSelect = true;
            this.txt_z_mob_malek.Location = new System.Drawing.Point(116, 27);
            this.txt_z_mob_malek.MessageEmptyShowDialog = false;
            this.txt_z_mob_malek.MessegeEmpty = "";
            this.txt_z_mob_malek.MessegeEmptyInFormRight = true;
            this.txt_z_mob_malek.MessegeEmptyShowInForm = false;
            this.txt_z_mob_malek.Name = "txt_z_mob_malek";
            this.txt_z_mob_malek.Size = new System.Drawing.Size(100, 27);
            this.txt_z_mob_malek.TabIndex = 6;
            this.txt_z_mob_malek.TypeAllChar = true;
            this.txt_z_mob_malek.TypeDateShamsi = false;
            this.txt_z_mob_malek.TypeEnglishOnly = false;
            this.txt_z_mob_malek.TypeFarsiOnly = false;
            this.txt_z_mob_malek.TypeNumricOnly = false;
            this.txt_z_mob_malek.TypeOtherChar = "";
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(394, 29);
            this.labelX32.Name = "labelX32";
            this.labelX32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX32.Size = new System.Drawing.Size(72, 23);
            this.labelX32.TabIndex = 2;
            this.labelX32.Text = "تلفن ثابت:";
            // 
            // txt_z_tel_malek
            // 
            this.txt_z_tel_malek.AutoSprator = false;
            this.txt_z_tel_malek.EnterToTab = true;
            this.txt_z_tel_malek.EscToClose = true;
            this.txt_z_tel_malek.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_tel_malek.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_tel_malek.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_tel_malek.FocusTextSelect = true;
            this.txt_z_tel_malek.Location = new System.Drawing.Point(292, 28);
            this.txt_z_tel_malek.MessageEmptyShowDialog = false;
            this.txt_z_tel_malek.MessegeEmpty = "";
            this.txt_z_tel_malek.MessegeEmptyInFormRight = true;
            this.txt_z_tel_malek.MessegeEmptyShowInForm = false;
            this.txt_z_tel_malek.Name = "txt_z_tel_malek";
            this.txt_z_tel_malek.Size = new System.Drawing.Size(100, 27);
            this.txt_z_tel_malek.TabIndex = 5;
            this.txt_z_tel_malek.TypeAllChar = true;
            this.txt_z_tel_malek.TypeDateShamsi = false;
            this.txt_z_tel_malek.TypeEnglishOnly = false;
            this.txt_z_tel_malek.TypeFarsiOnly = false;
            this.txt_z_tel_malek.TypeNumricOnly = false;
            this.txt_z_tel_malek.TypeOtherChar = "";
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(587, 29);
            this.labelX33.Name = "labelX33";
            this.labelX33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX33.Size = new System.Drawing.Size(53, 23);
            this.labelX33.TabIndex = 1;
        }
        #endregion
    }
}
