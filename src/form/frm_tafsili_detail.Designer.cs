namespace Classic.form
{
    partial class frm_tafsili_detail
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_tafsili_detail));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdo_atbae_gheirIrani = new System.Windows.Forms.RadioButton();
            this.rdo_mosharekat_madani = new System.Windows.Forms.RadioButton();
            this.rdo_hoghughi = new System.Windows.Forms.RadioButton();
            this.rdo_haghighi = new System.Windows.Forms.RadioButton();
            this.txt_Bbc = new TextBoxtest.TxtProNet();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_naghsh_tejari = new TextBoxtest.TxtProNet();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_cod_posti = new TextBoxtest.TxtProNet();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_shenaseh = new TextBoxtest.TxtProNet();
            this.bs_selected_by_id = new System.Windows.Forms.BindingSource(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_faree = new Telerik.WinControls.UI.RadLabel();
            this.lbl_asli = new Telerik.WinControls.UI.RadLabel();
            this.btn_search_faree = new DevComponents.DotNetBar.ButtonX();
            this.btn_search_asli = new DevComponents.DotNetBar.ButtonX();
            this.txt_group_faree = new TextBoxtest.TxtProNet();
            this.txt_group_asli = new TextBoxtest.TxtProNet();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this._btn_exit = new DevComponents.DotNetBar.ButtonX();
            this.txt_sh_eghtesadi = new TextBoxtest.TxtProNet();
            this.txt_etebar = new TextBoxtest.TxtProNet();
            this.txt_mob2 = new TextBoxtest.TxtProNet();
            this.txt_mob1 = new TextBoxtest.TxtProNet();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_tel = new TextBoxtest.TxtProNet();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_adress = new TextBoxtest.TxtProNet();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_moshakhasat = new TextBoxtest.TxtProNet();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_selected_by_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_faree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_asli)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.txt_moshakhasat);
            this.groupPanel1.Controls.Add(this.label13);
            this.groupPanel1.Controls.Add(this.txt_Bbc);
            this.groupPanel1.Controls.Add(this.label12);
            this.groupPanel1.Controls.Add(this.txt_naghsh_tejari);
            this.groupPanel1.Controls.Add(this.label11);
            this.groupPanel1.Controls.Add(this.txt_cod_posti);
            this.groupPanel1.Controls.Add(this.label10);
            this.groupPanel1.Controls.Add(this.txt_shenaseh);
            this.groupPanel1.Controls.Add(this.label8);
            this.groupPanel1.Controls.Add(this.lbl_faree);
            this.groupPanel1.Controls.Add(this.lbl_asli);
            this.groupPanel1.Controls.Add(this.btn_search_faree);
            this.groupPanel1.Controls.Add(this.btn_search_asli);
            this.groupPanel1.Controls.Add(this.txt_group_faree);
            this.groupPanel1.Controls.Add(this.txt_group_asli);
            this.groupPanel1.Controls.Add(this.label9);
            this.groupPanel1.Controls.Add(this.label7);
            this.groupPanel1.Controls.Add(this._btn_save);
            this.groupPanel1.Controls.Add(this._btn_exit);
            this.groupPanel1.Controls.Add(this.txt_sh_eghtesadi);
            this.groupPanel1.Controls.Add(this.txt_etebar);
            this.groupPanel1.Controls.Add(this.txt_mob2);
            this.groupPanel1.Controls.Add(this.txt_mob1);
            this.groupPanel1.Controls.Add(this.label6);
            this.groupPanel1.Controls.Add(this.txt_tel);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.txt_adress);
            this.groupPanel1.Controls.Add(this.label4);
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(368, 528);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "جزئیات سرفصل حسابداری";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdo_atbae_gheirIrani);
            this.groupBox1.Controls.Add(this.rdo_mosharekat_madani);
            this.groupBox1.Controls.Add(this.rdo_hoghughi);
            this.groupBox1.Controls.Add(this.rdo_haghighi);
            this.groupBox1.Location = new System.Drawing.Point(22, 310);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(134, 112);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع شخص :";
            // 
            // rdo_atbae_gheirIrani
            // 
            this.rdo_atbae_gheirIrani.AutoSize = true;
            this.rdo_atbae_gheirIrani.Location = new System.Drawing.Point(10, 87);
            this.rdo_atbae_gheirIrani.Name = "rdo_atbae_gheirIrani";
            this.rdo_atbae_gheirIrani.Size = new System.Drawing.Size(112, 22);
            this.rdo_atbae_gheirIrani.TabIndex = 3;
            this.rdo_atbae_gheirIrani.TabStop = true;
            this.rdo_atbae_gheirIrani.Text = "4 - اتباع غیر ایرانی";
            this.rdo_atbae_gheirIrani.UseVisualStyleBackColor = true;
            // 
            // rdo_mosharekat_madani
            // 
            this.rdo_mosharekat_madani.AutoSize = true;
            this.rdo_mosharekat_madani.Location = new System.Drawing.Point(13, 65);
            this.rdo_mosharekat_madani.Name = "rdo_mosharekat_madani";
            this.rdo_mosharekat_madani.Size = new System.Drawing.Size(109, 22);
            this.rdo_mosharekat_madani.TabIndex = 2;
            this.rdo_mosharekat_madani.TabStop = true;
            this.rdo_mosharekat_madani.Text = "3 - مشارکت مدنی";
            this.rdo_mosharekat_madani.UseVisualStyleBackColor = true;
            // 
            // rdo_hoghughi
            // 
            this.rdo_hoghughi.AutoSize = true;
            this.rdo_hoghughi.Location = new System.Drawing.Point(47, 43);
            this.rdo_hoghughi.Name = "rdo_hoghughi";
            this.rdo_hoghughi.Size = new System.Drawing.Size(75, 22);
            this.rdo_hoghughi.TabIndex = 1;
            this.rdo_hoghughi.TabStop = true;
            this.rdo_hoghughi.Text = "2 - حقوقی";
            this.rdo_hoghughi.UseVisualStyleBackColor = true;
            // 
            // rdo_haghighi
            // 
            this.rdo_haghighi.AutoSize = true;
            this.rdo_haghighi.Location = new System.Drawing.Point(51, 21);
            this.rdo_haghighi.Name = "rdo_haghighi";
            this.rdo_haghighi.Size = new System.Drawing.Size(71, 22);
            this.rdo_haghighi.TabIndex = 0;
            this.rdo_haghighi.TabStop = true;
            this.rdo_haghighi.Text = "1- حقیقی";
            this.rdo_haghighi.UseVisualStyleBackColor = true;
            // 
            // txt_Bbc
            // 
            this.txt_Bbc.AutoSprator = false;
            this.txt_Bbc.EnterToTab = true;
            this.txt_Bbc.EscToClose = true;
            this.txt_Bbc.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Bbc.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Bbc.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Bbc.FocusTextSelect = true;
            this.txt_Bbc.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.txt_Bbc.Location = new System.Drawing.Point(162, 401);
            this.txt_Bbc.MaxLength = 7;
            this.txt_Bbc.MessageEmptyShowDialog = false;
            this.txt_Bbc.MessegeEmpty = "";
            this.txt_Bbc.MessegeEmptyInFormRight = true;
            this.txt_Bbc.MessegeEmptyShowInForm = false;
            this.txt_Bbc.Name = "txt_Bbc";
            this.txt_Bbc.Size = new System.Drawing.Size(109, 24);
            this.txt_Bbc.TabIndex = 24;
            this.txt_Bbc.TypeAllChar = false;
            this.txt_Bbc.TypeDateShamsi = false;
            this.txt_Bbc.TypeEnglishOnly = false;
            this.txt_Bbc.TypeFarsiOnly = false;
            this.txt_Bbc.TypeNumricOnly = true;
            this.txt_Bbc.TypeOtherChar = "";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.label12.Location = new System.Drawing.Point(277, 401);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 24);
            this.label12.TabIndex = 23;
            this.label12.Text = "کد شعبه خریدار  :";
            // 
            // txt_naghsh_tejari
            // 
            this.txt_naghsh_tejari.AutoSprator = false;
            this.txt_naghsh_tejari.EnterToTab = true;
            this.txt_naghsh_tejari.EscToClose = true;
            this.txt_naghsh_tejari.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_naghsh_tejari.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_naghsh_tejari.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_naghsh_tejari.FocusTextSelect = true;
            this.txt_naghsh_tejari.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.txt_naghsh_tejari.Location = new System.Drawing.Point(162, 371);
            this.txt_naghsh_tejari.MaxLength = 7;
            this.txt_naghsh_tejari.MessageEmptyShowDialog = false;
            this.txt_naghsh_tejari.MessegeEmpty = "";
            this.txt_naghsh_tejari.MessegeEmptyInFormRight = true;
            this.txt_naghsh_tejari.MessegeEmptyShowInForm = false;
            this.txt_naghsh_tejari.Name = "txt_naghsh_tejari";
            this.txt_naghsh_tejari.Size = new System.Drawing.Size(109, 24);
            this.txt_naghsh_tejari.TabIndex = 24;
            this.txt_naghsh_tejari.TypeAllChar = false;
            this.txt_naghsh_tejari.TypeDateShamsi = false;
            this.txt_naghsh_tejari.TypeEnglishOnly = false;
            this.txt_naghsh_tejari.TypeFarsiOnly = false;
            this.txt_naghsh_tejari.TypeNumricOnly = true;
            this.txt_naghsh_tejari.TypeOtherChar = "";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.label11.Location = new System.Drawing.Point(277, 371);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 24);
            this.label11.TabIndex = 23;
            this.label11.Text = "نقش تجاری  :";
            // 
            // txt_cod_posti
            // 
            this.txt_cod_posti.AutoSprator = false;
            this.txt_cod_posti.EnterToTab = true;
            this.txt_cod_posti.EscToClose = true;
            this.txt_cod_posti.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_posti.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_posti.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_posti.FocusTextSelect = true;
            this.txt_cod_posti.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.txt_cod_posti.Location = new System.Drawing.Point(162, 341);
            this.txt_cod_posti.MessageEmptyShowDialog = false;
            this.txt_cod_posti.MessegeEmpty = "";
            this.txt_cod_posti.MessegeEmptyInFormRight = true;
            this.txt_cod_posti.MessegeEmptyShowInForm = false;
            this.txt_cod_posti.Name = "txt_cod_posti";
            this.txt_cod_posti.Size = new System.Drawing.Size(109, 24);
            this.txt_cod_posti.TabIndex = 24;
            this.txt_cod_posti.TypeAllChar = false;
            this.txt_cod_posti.TypeDateShamsi = false;
            this.txt_cod_posti.TypeEnglishOnly = false;
            this.txt_cod_posti.TypeFarsiOnly = false;
            this.txt_cod_posti.TypeNumricOnly = true;
            this.txt_cod_posti.TypeOtherChar = "";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.label10.Location = new System.Drawing.Point(277, 341);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 24);
            this.label10.TabIndex = 23;
            this.label10.Text = "کدپستی  :";
            // 
            // txt_shenaseh
            // 
            this.txt_shenaseh.AutoSprator = false;
            this.txt_shenaseh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_selected_by_id, "shenaseh", true));
            this.txt_shenaseh.EnterToTab = true;
            this.txt_shenaseh.EscToClose = true;
            this.txt_shenaseh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_shenaseh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_shenaseh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_shenaseh.FocusTextSelect = true;
            this.txt_shenaseh.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.txt_shenaseh.Location = new System.Drawing.Point(162, 311);
            this.txt_shenaseh.MessageEmptyShowDialog = false;
            this.txt_shenaseh.MessegeEmpty = "";
            this.txt_shenaseh.MessegeEmptyInFormRight = true;
            this.txt_shenaseh.MessegeEmptyShowInForm = false;
            this.txt_shenaseh.Name = "txt_shenaseh";
            this.txt_shenaseh.Size = new System.Drawing.Size(109, 24);
            this.txt_shenaseh.TabIndex = 24;
            this.txt_shenaseh.TypeAllChar = false;
            this.txt_shenaseh.TypeDateShamsi = false;
            this.txt_shenaseh.TypeEnglishOnly = false;
            this.txt_shenaseh.TypeFarsiOnly = false;
            this.txt_shenaseh.TypeNumricOnly = true;
            this.txt_shenaseh.TypeOtherChar = "";
            // 
            // bs_selected_by_id
            // 
            this.bs_selected_by_id.DataSource = typeof(Classic.Models.tbl_tafsil_end);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.label8.Location = new System.Drawing.Point(277, 311);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 24);
            this.label8.TabIndex = 23;
            this.label8.Text = "شناسه  :";
            // 
            // lbl_faree
            // 
            this.lbl_faree.AutoSize = false;
            this.lbl_faree.Location = new System.Drawing.Point(102, 213);
            this.lbl_faree.Name = "lbl_faree";
            this.lbl_faree.Size = new System.Drawing.Size(97, 24);
            this.lbl_faree.TabIndex = 21;
            this.lbl_faree.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_asli
            // 
            this.lbl_asli.AutoSize = false;
            this.lbl_asli.Location = new System.Drawing.Point(102, 179);
            this.lbl_asli.Name = "lbl_asli";
            this.lbl_asli.Size = new System.Drawing.Size(97, 24);
            this.lbl_asli.TabIndex = 22;
            this.lbl_asli.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_search_faree
            // 
            this.btn_search_faree.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_faree.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_faree.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_faree.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_faree.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_faree.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_faree.ImageTextSpacing = 9;
            this.btn_search_faree.Location = new System.Drawing.Point(22, 213);
            this.btn_search_faree.Name = "btn_search_faree";
            this.btn_search_faree.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_faree.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_faree.Size = new System.Drawing.Size(74, 24);
            this.btn_search_faree.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_faree.TabIndex = 19;
            this.btn_search_faree.Text = "جستجو";
            this.btn_search_faree.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_search_faree.Click += new System.EventHandler(this.btn_search_faree_Click);
            // 
            // btn_search_asli
            // 
            this.btn_search_asli.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_asli.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_asli.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_asli.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_asli.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_asli.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_asli.ImageTextSpacing = 9;
            this.btn_search_asli.Location = new System.Drawing.Point(22, 180);
            this.btn_search_asli.Name = "btn_search_asli";
            this.btn_search_asli.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_asli.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_asli.Size = new System.Drawing.Size(74, 24);
            this.btn_search_asli.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_asli.TabIndex = 20;
            this.btn_search_asli.Text = "جستجو";
            this.btn_search_asli.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_search_asli.Click += new System.EventHandler(this.btn_search_asli_Click);
            // 
            // txt_group_faree
            // 
            this.txt_group_faree.AutoSprator = false;
            this.txt_group_faree.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_selected_by_id, "id_tbl_tafkiki_group_FK", true));
            this.txt_group_faree.EnterToTab = true;
            this.txt_group_faree.EscToClose = true;
            this.txt_group_faree.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_group_faree.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_group_faree.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_group_faree.FocusTextSelect = true;
            this.txt_group_faree.Location = new System.Drawing.Point(205, 213);
            this.txt_group_faree.MessageEmptyShowDialog = false;
            this.txt_group_faree.MessegeEmpty = "";
            this.txt_group_faree.MessegeEmptyInFormRight = true;
            this.txt_group_faree.MessegeEmptyShowInForm = false;
            this.txt_group_faree.Name = "txt_group_faree";
            this.txt_group_faree.ReadOnly = true;
            this.txt_group_faree.Size = new System.Drawing.Size(66, 26);
            this.txt_group_faree.TabIndex = 17;
            this.txt_group_faree.TypeAllChar = false;
            this.txt_group_faree.TypeDateShamsi = false;
            this.txt_group_faree.TypeEnglishOnly = false;
            this.txt_group_faree.TypeFarsiOnly = false;
            this.txt_group_faree.TypeNumricOnly = true;
            this.txt_group_faree.TypeOtherChar = "";
            // 
            // txt_group_asli
            // 
            this.txt_group_asli.AutoSprator = false;
            this.txt_group_asli.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_selected_by_id, "id_group_asli", true));
            this.txt_group_asli.EnterToTab = true;
            this.txt_group_asli.EscToClose = true;
            this.txt_group_asli.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_group_asli.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_group_asli.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_group_asli.FocusTextSelect = true;
            this.txt_group_asli.Location = new System.Drawing.Point(205, 180);
            this.txt_group_asli.MessageEmptyShowDialog = false;
            this.txt_group_asli.MessegeEmpty = "";
            this.txt_group_asli.MessegeEmptyInFormRight = true;
            this.txt_group_asli.MessegeEmptyShowInForm = false;
            this.txt_group_asli.Name = "txt_group_asli";
            this.txt_group_asli.ReadOnly = true;
            this.txt_group_asli.Size = new System.Drawing.Size(67, 26);
            this.txt_group_asli.TabIndex = 18;
            this.txt_group_asli.TypeAllChar = false;
            this.txt_group_asli.TypeDateShamsi = false;
            this.txt_group_asli.TypeEnglishOnly = false;
            this.txt_group_asli.TypeFarsiOnly = false;
            this.txt_group_asli.TypeNumricOnly = true;
            this.txt_group_asli.TypeOtherChar = "";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(289, 212);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 26);
            this.label9.TabIndex = 15;
            this.label9.Text = "گروه فرعی:";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(289, 179);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 26);
            this.label7.TabIndex = 16;
            this.label7.Text = "گروه اصلی :";
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.BackColor = System.Drawing.Color.Transparent;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.Location = new System.Drawing.Point(243, 465);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 8;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // _btn_exit
            // 
            this._btn_exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_exit.BackColor = System.Drawing.Color.Transparent;
            this._btn_exit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btn_exit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_exit.Image = ((System.Drawing.Image)(resources.GetObject("_btn_exit.Image")));
            this._btn_exit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_exit.Location = new System.Drawing.Point(37, 465);
            this._btn_exit.Name = "_btn_exit";
            this._btn_exit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_exit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this._btn_exit.Size = new System.Drawing.Size(75, 27);
            this._btn_exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_exit.TabIndex = 9;
            this._btn_exit.Text = "خروج";
            this._btn_exit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // txt_sh_eghtesadi
            // 
            this.txt_sh_eghtesadi.AutoSprator = false;
            this.txt_sh_eghtesadi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_selected_by_id, "sh_meli_or_eghtesadi", true));
            this.txt_sh_eghtesadi.EnterToTab = true;
            this.txt_sh_eghtesadi.EscToClose = true;
            this.txt_sh_eghtesadi.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sh_eghtesadi.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sh_eghtesadi.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sh_eghtesadi.FocusTextSelect = true;
            this.txt_sh_eghtesadi.Location = new System.Drawing.Point(23, 150);
            this.txt_sh_eghtesadi.MessageEmptyShowDialog = false;
            this.txt_sh_eghtesadi.MessegeEmpty = "";
            this.txt_sh_eghtesadi.MessegeEmptyInFormRight = true;
            this.txt_sh_eghtesadi.MessegeEmptyShowInForm = false;
            this.txt_sh_eghtesadi.Name = "txt_sh_eghtesadi";
            this.txt_sh_eghtesadi.Size = new System.Drawing.Size(249, 26);
            this.txt_sh_eghtesadi.TabIndex = 4;
            this.txt_sh_eghtesadi.TypeAllChar = true;
            this.txt_sh_eghtesadi.TypeDateShamsi = false;
            this.txt_sh_eghtesadi.TypeEnglishOnly = false;
            this.txt_sh_eghtesadi.TypeFarsiOnly = false;
            this.txt_sh_eghtesadi.TypeNumricOnly = false;
            this.txt_sh_eghtesadi.TypeOtherChar = "";
            // 
            // txt_etebar
            // 
            this.txt_etebar.AutoSprator = false;
            this.txt_etebar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_selected_by_id, "etebar", true));
            this.txt_etebar.EnterToTab = true;
            this.txt_etebar.EscToClose = true;
            this.txt_etebar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_etebar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_etebar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_etebar.FocusTextSelect = true;
            this.txt_etebar.Location = new System.Drawing.Point(23, 118);
            this.txt_etebar.MessageEmptyShowDialog = false;
            this.txt_etebar.MessegeEmpty = "";
            this.txt_etebar.MessegeEmptyInFormRight = true;
            this.txt_etebar.MessegeEmptyShowInForm = false;
            this.txt_etebar.Name = "txt_etebar";
            this.txt_etebar.Size = new System.Drawing.Size(249, 26);
            this.txt_etebar.TabIndex = 3;
            this.txt_etebar.TypeAllChar = true;
            this.txt_etebar.TypeDateShamsi = false;
            this.txt_etebar.TypeEnglishOnly = false;
            this.txt_etebar.TypeFarsiOnly = false;
            this.txt_etebar.TypeNumricOnly = false;
            this.txt_etebar.TypeOtherChar = "";
            this.txt_etebar.TextChanged += new System.EventHandler(this.txt_etebar_TextChanged);
            // 
            // txt_mob2
            // 
            this.txt_mob2.AutoSprator = false;
            this.txt_mob2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_selected_by_id, "mob2", true));
            this.txt_mob2.EnterToTab = true;
            this.txt_mob2.EscToClose = true;
            this.txt_mob2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mob2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mob2.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mob2.FocusTextSelect = true;
            this.txt_mob2.Location = new System.Drawing.Point(23, 86);
            this.txt_mob2.MessageEmptyShowDialog = false;
            this.txt_mob2.MessegeEmpty = "";
            this.txt_mob2.MessegeEmptyInFormRight = true;
            this.txt_mob2.MessegeEmptyShowInForm = false;
            this.txt_mob2.Name = "txt_mob2";
            this.txt_mob2.Size = new System.Drawing.Size(249, 26);
            this.txt_mob2.TabIndex = 2;
            this.txt_mob2.TypeAllChar = true;
            this.txt_mob2.TypeDateShamsi = false;
            this.txt_mob2.TypeEnglishOnly = false;
            this.txt_mob2.TypeFarsiOnly = false;
            this.txt_mob2.TypeNumricOnly = false;
            this.txt_mob2.TypeOtherChar = "";
            // 
            // txt_mob1
            // 
            this.txt_mob1.AutoSprator = false;
            this.txt_mob1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_selected_by_id, "mob1", true));
            this.txt_mob1.EnterToTab = true;
            this.txt_mob1.EscToClose = true;
            this.txt_mob1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mob1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mob1.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mob1.FocusTextSelect = true;
            this.txt_mob1.Location = new System.Drawing.Point(23, 50);
            this.txt_mob1.MessageEmptyShowDialog = false;
            this.txt_mob1.MessegeEmpty = "";
            this.txt_mob1.MessegeEmptyInFormRight = true;
            this.txt_mob1.MessegeEmptyShowInForm = false;
            this.txt_mob1.Name = "txt_mob1";
            this.txt_mob1.Size = new System.Drawing.Size(249, 26);
            this.txt_mob1.TabIndex = 1;
            this.txt_mob1.TypeAllChar = true;
            this.txt_mob1.TypeDateShamsi = false;
            this.txt_mob1.TypeEnglishOnly = false;
            this.txt_mob1.TypeFarsiOnly = false;
            this.txt_mob1.TypeNumricOnly = false;
            this.txt_mob1.TypeOtherChar = "";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(276, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 26);
            this.label6.TabIndex = 0;
            this.label6.Text = "ش.اقتصادی :";
            // 
            // txt_tel
            // 
            this.txt_tel.AutoSprator = false;
            this.txt_tel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_selected_by_id, "tel", true));
            this.txt_tel.EnterToTab = true;
            this.txt_tel.EscToClose = true;
            this.txt_tel.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_tel.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_tel.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_tel.FocusTextSelect = true;
            this.txt_tel.Location = new System.Drawing.Point(23, 15);
            this.txt_tel.MessageEmptyShowDialog = false;
            this.txt_tel.MessegeEmpty = "";
            this.txt_tel.MessegeEmptyInFormRight = true;
            this.txt_tel.MessegeEmptyShowInForm = false;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(249, 26);
            this.txt_tel.TabIndex = 0;
            this.txt_tel.TypeAllChar = true;
            this.txt_tel.TypeDateShamsi = false;
            this.txt_tel.TypeEnglishOnly = false;
            this.txt_tel.TypeFarsiOnly = false;
            this.txt_tel.TypeNumricOnly = false;
            this.txt_tel.TypeOtherChar = "";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(289, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 26);
            this.label5.TabIndex = 0;
            this.label5.Text = "حد اعتبار :";
            // 
            // txt_adress
            // 
            this.txt_adress.AutoSprator = false;
            this.txt_adress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_selected_by_id, "adress", true));
            this.txt_adress.EnterToTab = true;
            this.txt_adress.EscToClose = true;
            this.txt_adress.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_adress.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_adress.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_adress.FocusTextSelect = true;
            this.txt_adress.Location = new System.Drawing.Point(23, 239);
            this.txt_adress.MessageEmptyShowDialog = false;
            this.txt_adress.MessegeEmpty = "";
            this.txt_adress.MessegeEmptyInFormRight = true;
            this.txt_adress.MessegeEmptyShowInForm = false;
            this.txt_adress.Multiline = true;
            this.txt_adress.Name = "txt_adress";
            this.txt_adress.Size = new System.Drawing.Size(249, 66);
            this.txt_adress.TabIndex = 7;
            this.txt_adress.TypeAllChar = true;
            this.txt_adress.TypeDateShamsi = false;
            this.txt_adress.TypeEnglishOnly = false;
            this.txt_adress.TypeFarsiOnly = false;
            this.txt_adress.TypeNumricOnly = false;
            this.txt_adress.TypeOtherChar = "";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(289, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 26);
            this.label4.TabIndex = 0;
            this.label4.Text = "موبایل 2 :";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(302, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "موبایل:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(302, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 26);
            this.label2.TabIndex = 0;
            this.label2.Text = "تلفن :";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(302, 260);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "آدرس:";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.label13.Location = new System.Drawing.Point(278, 431);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 24);
            this.label13.TabIndex = 23;
            this.label13.Text = "مشخصات  :";
            // 
            // txt_moshakhasat
            // 
            this.txt_moshakhasat.AutoSprator = false;
            this.txt_moshakhasat.EnterToTab = true;
            this.txt_moshakhasat.EscToClose = true;
            this.txt_moshakhasat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_moshakhasat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_moshakhasat.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_moshakhasat.FocusTextSelect = true;
            this.txt_moshakhasat.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.txt_moshakhasat.Location = new System.Drawing.Point(23, 431);
            this.txt_moshakhasat.MaxLength = 5000;
            this.txt_moshakhasat.MessageEmptyShowDialog = false;
            this.txt_moshakhasat.MessegeEmpty = "";
            this.txt_moshakhasat.MessegeEmptyInFormRight = true;
            this.txt_moshakhasat.MessegeEmptyShowInForm = false;
            this.txt_moshakhasat.Name = "txt_moshakhasat";
            this.txt_moshakhasat.Size = new System.Drawing.Size(249, 24);
            this.txt_moshakhasat.TabIndex = 24;
            this.txt_moshakhasat.TypeAllChar = true;
            this.txt_moshakhasat.TypeDateShamsi = false;
            this.txt_moshakhasat.TypeEnglishOnly = false;
            this.txt_moshakhasat.TypeFarsiOnly = false;
            this.txt_moshakhasat.TypeNumricOnly = false;
            this.txt_moshakhasat.TypeOtherChar = "";
            // 
            // frm_tafsili_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btn_exit;
            this.ClientSize = new System.Drawing.Size(368, 528);
            this.ControlBox = false;
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_tafsili_detail";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_tafsili_detail_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_selected_by_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_faree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_asli)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TextBoxtest.TxtProNet txt_etebar;
        private TextBoxtest.TxtProNet txt_mob2;
        private TextBoxtest.TxtProNet txt_mob1;
        private TextBoxtest.TxtProNet txt_tel;
        private System.Windows.Forms.Label label5;
        private TextBoxtest.TxtProNet txt_adress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX _btn_exit;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private System.Windows.Forms.BindingSource bs_selected_by_id;
        private TextBoxtest.TxtProNet txt_sh_eghtesadi;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadLabel lbl_faree;
        private Telerik.WinControls.UI.RadLabel lbl_asli;
        private DevComponents.DotNetBar.ButtonX btn_search_faree;
        private DevComponents.DotNetBar.ButtonX btn_search_asli;
        private TextBoxtest.TxtProNet txt_group_faree;
        private TextBoxtest.TxtProNet txt_group_asli;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private TextBoxtest.TxtProNet txt_shenaseh;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdo_atbae_gheirIrani;
        private System.Windows.Forms.RadioButton rdo_mosharekat_madani;
        private System.Windows.Forms.RadioButton rdo_hoghughi;
        private System.Windows.Forms.RadioButton rdo_haghighi;
        private TextBoxtest.TxtProNet txt_cod_posti;
        private System.Windows.Forms.Label label10;
        private TextBoxtest.TxtProNet txt_naghsh_tejari;
        private System.Windows.Forms.Label label11;
        private TextBoxtest.TxtProNet txt_Bbc;
        private System.Windows.Forms.Label label12;
        private TextBoxtest.TxtProNet txt_moshakhasat;
        private System.Windows.Forms.Label label13;
    }
}
