namespace Classic.form
{
    partial class frm_kartable_anbar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_kartable_anbar));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rd_gheire_sefr = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_manfi = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_sefr = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_col_mandeh = new Telerik.WinControls.UI.RadRadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_Change = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_gerd = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmb_entekhabi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.cmb_noe_gheymat = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.cmb_afzayesh_or_kahesh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.chk_Name_kala = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_AkharinNerkh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbl_ta_grouh = new DevComponents.DotNetBar.LabelX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.btn_ta_grouh = new DevComponents.DotNetBar.ButtonX();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_grouh = new TextBoxtest.TxtProNet();
            this.txt_az_grouh = new TextBoxtest.TxtProNet();
            this.txt_ta_cod = new TextBoxtest.TxtProNet();
            this.txt_az_cod = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rd_gheire_sefr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_manfi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_sefr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_col_mandeh)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1008, 231);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupBackground;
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rd_gheire_sefr);
            this.groupBox2.Controls.Add(this.rd_sefr);
            this.groupBox2.Controls.Add(this.rd_col_mandeh);
            this.groupBox2.Controls.Add(this.rd_manfi);
            this.groupBox2.Location = new System.Drawing.Point(239, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(144, 119);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "فیلتر داده بر حسب مانده ";
            this.groupBox2.Visible = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // rd_gheire_sefr
            // 
            this.rd_gheire_sefr.Location = new System.Drawing.Point(43, 51);
            this.rd_gheire_sefr.Name = "rd_gheire_sefr";
            this.rd_gheire_sefr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rd_gheire_sefr.Size = new System.Drawing.Size(88, 18);
            this.rd_gheire_sefr.TabIndex = 37;
            this.rd_gheire_sefr.TabStop = false;
            this.rd_gheire_sefr.Text = "مانده غیر صفر";
            // 
            // rd_manfi
            // 
            this.rd_manfi.Location = new System.Drawing.Point(58, 75);
            this.rd_manfi.Name = "rd_manfi";
            this.rd_manfi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rd_manfi.Size = new System.Drawing.Size(73, 18);
            this.rd_manfi.TabIndex = 37;
            this.rd_manfi.TabStop = false;
            this.rd_manfi.Text = "مانده منفی";
            // 
            // rd_sefr
            // 
            this.rd_sefr.Location = new System.Drawing.Point(61, 99);
            this.rd_sefr.Name = "rd_sefr";
            this.rd_sefr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rd_sefr.Size = new System.Drawing.Size(70, 18);
            this.rd_sefr.TabIndex = 37;
            this.rd_sefr.TabStop = false;
            this.rd_sefr.Text = "مانده صفر";
            // 
            // rd_col_mandeh
            // 
            this.rd_col_mandeh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rd_col_mandeh.Location = new System.Drawing.Point(70, 27);
            this.rd_col_mandeh.Name = "rd_col_mandeh";
            this.rd_col_mandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rd_col_mandeh.Size = new System.Drawing.Size(61, 18);
            this.rd_col_mandeh.TabIndex = 37;
            this.rd_col_mandeh.Text = "کل مانده";
            this.rd_col_mandeh.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btn_Change);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txt_gerd);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.cmb_entekhabi);
            this.groupBox1.Controls.Add(this.cmb_noe_gheymat);
            this.groupBox1.Controls.Add(this.cmb_afzayesh_or_kahesh);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.chk_Name_kala);
            this.groupBox1.Controls.Add(this.chk_AkharinNerkh);
            this.groupBox1.Controls.Add(this.chk_);
            this.groupBox1.Controls.Add(this.lbl_ta_grouh);
            this.groupBox1.Controls.Add(this.lbl_az_grouh);
            this.groupBox1.Controls.Add(this.btn_ta_grouh);
            this.groupBox1.Controls.Add(this.btn_az_grouh);
            this.groupBox1.Controls.Add(this._btn_save);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txt_ta_grouh);
            this.groupBox1.Controls.Add(this.txt_az_grouh);
            this.groupBox1.Controls.Add(this.txt_ta_cod);
            this.groupBox1.Controls.Add(this.txt_az_cod);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(994, 219);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "کارتابل سرفصل های انبار";
            // 
            // btn_Change
            // 
            this.btn_Change.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Change.BackColor = System.Drawing.Color.Transparent;
            this.btn_Change.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Change.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_Change.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this.btn_Change.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_Change.Location = new System.Drawing.Point(849, 183);
            this.btn_Change.Name = "btn_Change";
            this.btn_Change.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_Change.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.btn_Change.Size = new System.Drawing.Size(131, 27);
            this.btn_Change.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Change.TabIndex = 54;
            this.btn_Change.Text = "اعمال تغییرات";
            this.btn_Change.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_Change.Click += new System.EventHandler(this.btn_Change_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(231, 152);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(181, 23);
            this.labelX7.TabIndex = 52;
            this.labelX7.Text = "رقم از سمت راست اعداد گرد شوند";
            // 
            // txt_gerd
            // 
            this.txt_gerd.AutoSprator = false;
            this.txt_gerd.EnterToTab = true;
            this.txt_gerd.EscToClose = true;
            this.txt_gerd.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_gerd.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_gerd.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_gerd.FocusTextSelect = true;
            this.txt_gerd.Location = new System.Drawing.Point(417, 150);
            this.txt_gerd.MaxLength = 1;
            this.txt_gerd.MessageEmptyShowDialog = false;
            this.txt_gerd.MessegeEmpty = "";
            this.txt_gerd.MessegeEmptyInFormRight = true;
            this.txt_gerd.MessegeEmptyShowInForm = false;
            this.txt_gerd.Name = "txt_gerd";
            this.txt_gerd.Size = new System.Drawing.Size(30, 27);
            this.txt_gerd.TabIndex = 50;
            this.txt_gerd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_gerd.TypeAllChar = false;
            this.txt_gerd.TypeDateShamsi = false;
            this.txt_gerd.TypeEnglishOnly = false;
            this.txt_gerd.TypeFarsiOnly = false;
            this.txt_gerd.TypeNumricOnly = true;
            this.txt_gerd.TypeOtherChar = "";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(447, 152);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(32, 23);
            this.labelX6.TabIndex = 51;
            this.labelX6.Text = "یابد و";
            // 
            // cmb_entekhabi
            // 
            this.cmb_entekhabi.DisplayMember = "Text";
            this.cmb_entekhabi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_entekhabi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_entekhabi.ForeColor = System.Drawing.Color.Black;
            this.cmb_entekhabi.FormattingEnabled = true;
            this.cmb_entekhabi.ItemHeight = 22;
            this.cmb_entekhabi.Items.AddRange(new object[] {
                this.comboItem4,
                this.comboItem5,
                this.comboItem6});
            this.cmb_entekhabi.Location = new System.Drawing.Point(867, 149);
            this.cmb_entekhabi.Name = "cmb_entekhabi";
            this.cmb_entekhabi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_entekhabi.Size = new System.Drawing.Size(113, 28);
            this.cmb_entekhabi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_entekhabi.TabIndex = 49;
            this.cmb_entekhabi.WatermarkText = "نرخ انتخابی";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "خرده";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "عمده";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "پخش";
            // 
            // cmb_noe_gheymat
            // 
            this.cmb_noe_gheymat.DisplayMember = "Text";
            this.cmb_noe_gheymat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_noe_gheymat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_noe_gheymat.ForeColor = System.Drawing.Color.Black;
            this.cmb_noe_gheymat.FormattingEnabled = true;
            this.cmb_noe_gheymat.ItemHeight = 22;
            this.cmb_noe_gheymat.Items.AddRange(new object[] {
                this.comboItem1,
                this.comboItem3});
            this.cmb_noe_gheymat.Location = new System.Drawing.Point(710, 149);
            this.cmb_noe_gheymat.Name = "cmb_noe_gheymat";
            this.cmb_noe_gheymat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_noe_gheymat.Size = new System.Drawing.Size(105, 28);
            this.cmb_noe_gheymat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_noe_gheymat.TabIndex = 49;
            this.cmb_noe_gheymat.WatermarkText = "نوع قیمت ";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "آخرین خرید";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "قیمت روز بازار";
            // 
            // cmb_afzayesh_or_kahesh
            // 
            this.cmb_afzayesh_or_kahesh.DisplayMember = "Text";
            this.cmb_afzayesh_or_kahesh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_afzayesh_or_kahesh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_afzayesh_or_kahesh.ForeColor = System.Drawing.Color.Black;
            this.cmb_afzayesh_or_kahesh.FormattingEnabled = true;
            this.cmb_afzayesh_or_kahesh.ItemHeight = 22;
            this.cmb_afzayesh_or_kahesh.Items.AddRange(new object[] {
                this.comboItem10,
                this.comboItem11});
            this.cmb_afzayesh_or_kahesh.Location = new System.Drawing.Point(485, 149);
            this.cmb_afzayesh_or_kahesh.Name = "cmb_afzayesh_or_kahesh";
            this.cmb_afzayesh_or_kahesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_afzayesh_or_kahesh.Size = new System.Drawing.Size(113, 28);
            this.cmb_afzayesh_or_kahesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_afzayesh_or_kahesh.TabIndex = 49;
            this.cmb_afzayesh_or_kahesh.WatermarkText = "افزایش یا کاهش";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "افزایش";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "کاهش";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(599, 152);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(105, 23);
            this.labelX8.TabIndex = 48;
            this.labelX8.Text = "با توجه به درصد پایه";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(820, 152);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(44, 23);
            this.labelX5.TabIndex = 48;
            this.labelX5.Text = " بر مبنای ";
            // 
            // chk_Name_kala
            // 
            this.chk_Name_kala.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_Name_kala.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_Name_kala.Location = new System.Drawing.Point(-3, 79);
            this.chk_Name_kala.Name = "chk_Name_kala";
            this.chk_Name_kala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Name_kala.Size = new System.Drawing.Size(238, 23);
            this.chk_Name_kala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_Name_kala.TabIndex = 46;
            this.chk_Name_kala.Text = "نام سرفصل قابل ویرایش باشد";
            this.chk_Name_kala.CheckedChanged += new System.EventHandler(this.chk_Name_kala_CheckedChanged);
            // 
            // chk_AkharinNerkh
            // 
            this.chk_AkharinNerkh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_AkharinNerkh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_AkharinNerkh.Location = new System.Drawing.Point(-3, 50);
            this.chk_AkharinNerkh.Name = "chk_AkharinNerkh";
            this.chk_AkharinNerkh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_AkharinNerkh.Size = new System.Drawing.Size(238, 23);
            this.chk_AkharinNerkh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_AkharinNerkh.TabIndex = 46;
            this.chk_AkharinNerkh.Text = "در گزارش آخرین نرخ خرید نمایش داده شود";
            this.chk_AkharinNerkh.CheckedChanged += new System.EventHandler(this.chk__CheckedChanged);
            // 
            // chk_
            // 
            this.chk_.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_.Location = new System.Drawing.Point(76, 24);
            this.chk_.Name = "chk_";
            this.chk_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_.Size = new System.Drawing.Size(159, 23);
            this.chk_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_.TabIndex = 46;
            this.chk_.Text = "مانده انبار هم آورده شود";
            this.chk_.CheckedChanged += new System.EventHandler(this.chk__CheckedChanged);
            // 
            // lbl_ta_grouh
            // 
            // 
            // 
            // 
            this.lbl_ta_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ta_grouh.Location = new System.Drawing.Point(403, 59);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_ta_grouh.Size = new System.Drawing.Size(91, 23);
            this.lbl_ta_grouh.TabIndex = 45;
            // 
            // lbl_az_grouh
            // 
            // 
            // 
            // 
            this.lbl_az_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_az_grouh.Location = new System.Drawing.Point(710, 59);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_az_grouh.Size = new System.Drawing.Size(65, 23);
            this.lbl_az_grouh.TabIndex = 44;
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ta_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_ta_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_ta_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ta_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_ta_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ta_grouh.Location = new System.Drawing.Point(494, 57);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_ta_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_ta_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_ta_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ta_grouh.TabIndex = 43;
            this.btn_ta_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ta_grouh.Click += new System.EventHandler(this.Btn_ta_grouh_Click);
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_az_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_az_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_az_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_az_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_az_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_az_grouh.Location = new System.Drawing.Point(777, 57);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_az_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_az_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_az_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_az_grouh.TabIndex = 42;
            this.btn_az_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(6, 186);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(144, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 5;
            this._btn_save.Text = " ذخیره تغییـــــرات ";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(6, 148);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this._btn_select.Size = new System.Drawing.Size(104, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 4;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(629, 59);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 25;
            this.labelX4.Text = "تا کد گروه :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(629, 26);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "تا کد سرفصل :";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(913, 59);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "از کد گروه :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(913, 26);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "از کد سرفصل :";
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.AutoSprator = false;
            this.txt_ta_grouh.EnterToTab = true;
            this.txt_ta_grouh.EscToClose = true;
            this.txt_ta_grouh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_grouh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_grouh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_grouh.FocusTextSelect = true;
            this.txt_ta_grouh.Location = new System.Drawing.Point(523, 57);
            this.txt_ta_grouh.MessageEmptyShowDialog = false;
            this.txt_ta_grouh.MessegeEmpty = "";
            this.txt_ta_grouh.MessegeEmptyInFormRight = true;
            this.txt_ta_grouh.MessegeEmptyShowInForm = false;
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_grouh.TabIndex = 3;
            this.txt_ta_grouh.TypeAllChar = false;
            this.txt_ta_grouh.TypeDateShamsi = false;
            this.txt_ta_grouh.TypeEnglishOnly = false;
            this.txt_ta_grouh.TypeFarsiOnly = false;
            this.txt_ta_grouh.TypeNumricOnly = true;
            this.txt_ta_grouh.TypeOtherChar = "";
            this.txt_ta_grouh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ta_grouh_KeyDown);
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.AutoSprator = false;
            this.txt_az_grouh.EnterToTab = true;
            this.txt_az_grouh.EscToClose = true;
            this.txt_az_grouh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_grouh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_grouh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_grouh.FocusTextSelect = true;
            this.txt_az_grouh.Location = new System.Drawing.Point(808, 57);
            this.txt_az_grouh.MessageEmptyShowDialog = false;
            this.txt_az_grouh.MessegeEmpty = "";
            this.txt_az_grouh.MessegeEmptyInFormRight = true;
            this.txt_az_grouh.MessegeEmptyShowInForm = false;
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(100, 27);
            this.txt_az_grouh.TabIndex = 2;
            this.txt_az_grouh.TypeAllChar = false;
            this.txt_az_grouh.TypeDateShamsi = false;
            this.txt_az_grouh.TypeEnglishOnly = false;
            this.txt_az_grouh.TypeFarsiOnly = false;
            this.txt_az_grouh.TypeNumricOnly = true;
            this.txt_az_grouh.TypeOtherChar = "";
            this.txt_az_grouh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_az_grouh_KeyDown);
            // 
            // txt_ta_cod
            // 
            this.txt_ta_cod.AutoSprator = false;
            this.txt_ta_cod.EnterToTab = true;
            this.txt_ta_cod.EscToClose = true;
            this.txt_ta_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_cod.FocusTextSelect = true;
            this.txt_ta_cod.Location = new System.Drawing.Point(523, 24);
            this.txt_ta_cod.MessageEmptyShowDialog = false;
            this.txt_ta_cod.MessegeEmpty = "";
            this.txt_ta_cod.MessegeEmptyInFormRight = true;
            this.txt_ta_cod.MessegeEmptyShowInForm = false;
            this.txt_ta_cod.Name = "txt_ta_cod";
            this.txt_ta_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_cod.TabIndex = 1;
            this.txt_ta_cod.TypeAllChar = false;
            this.txt_ta_cod.TypeDateShamsi = false;
            this.txt_ta_cod.TypeEnglishOnly = false;
            this.txt_ta_cod.TypeFarsiOnly = false;
            this.txt_ta_cod.TypeNumricOnly = true;
            this.txt_ta_cod.TypeOtherChar = "";
            this.txt_ta_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ta_cod_KeyDown);
            this.txt_ta_cod.Leave += new System.EventHandler(this.Txt_ta_cod_Leave);
            // 
            // txt_az_cod
            // 
            this.txt_az_cod.AutoSprator = false;
            this.txt_az_cod.EnterToTab = true;
            this.txt_az_cod.EscToClose = true;
            this.txt_az_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_cod.FocusTextSelect = true;
            this.txt_az_cod.Location = new System.Drawing.Point(808, 24);
            this.txt_az_cod.MessageEmptyShowDialog = false;
            this.txt_az_cod.MessegeEmpty = "";
            this.txt_az_cod.MessegeEmptyInFormRight = true;
            this.txt_az_cod.MessegeEmptyShowInForm = false;
            this.txt_az_cod.Name = "txt_az_cod";
            this.txt_az_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_az_cod.TabIndex = 0;
            this.txt_az_cod.TypeAllChar = false;
            this.txt_az_cod.TypeDateShamsi = false;
            this.txt_az_cod.TypeEnglishOnly = false;
            this.txt_az_cod.TypeFarsiOnly = false;
            this.txt_az_cod.TypeNumricOnly = true;
            this.txt_az_cod.TypeOtherChar = "";
            this.txt_az_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_az_cod_KeyDown);
            this.txt_az_cod.Leave += new System.EventHandler(this.Txt_az_cod_Leave);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(6, 705);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 41;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // dg
            // 
            this.dg.BackColor = System.Drawing.SystemColors.Control;
            this.dg.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg.EnableKineticScrolling = true;
            this.dg.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.dg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg.Location = new System.Drawing.Point(0, 231);
            // 
            // 
            // 
            this.dg.MasterTemplate.AllowDeleteRow = false;
            this.dg.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "cod_kala";
            gridViewTextBoxColumn1.HeaderText = "کـــد سرفصل";
            gridViewTextBoxColumn1.Name = "cod_kala";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 85;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name_kala";
            gridViewTextBoxColumn2.HeaderText = "نـــــــام سرفصل";
            gridViewTextBoxColumn2.Name = "name_kala";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 168;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "mandeh";
            gridViewTextBoxColumn3.HeaderText = "مانـــــــــــــــده";
            gridViewTextBoxColumn3.Name = "mandeh";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "akharin_kharid";
            gridViewTextBoxColumn4.HeaderText = "آخرین خرید";
            gridViewTextBoxColumn4.Name = "akharin_kharid";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "khordeh";
            gridViewTextBoxColumn5.HeaderText = "نـــــرخ خــرده";
            gridViewTextBoxColumn5.Name = "khordeh";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "omdeh";
            gridViewTextBoxColumn6.HeaderText = "نــــــرخ عمـــــــده";
            gridViewTextBoxColumn6.Name = "omdeh";
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "pakhsh";
            gridViewTextBoxColumn7.HeaderText = "نــــرخ پخش";
            gridViewTextBoxColumn7.Name = "pakhsh";
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "barcode";
            gridViewTextBoxColumn8.HeaderText = "بارکـــــــد";
            gridViewTextBoxColumn8.Name = "barcode";
            gridViewTextBoxColumn8.Width = 121;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "sefaresh";
            gridViewTextBoxColumn9.HeaderText = "نقطه سفارش";
            gridViewTextBoxColumn9.Name = "sefaresh";
            gridViewTextBoxColumn9.Width = 130;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "grouh";
            gridViewTextBoxColumn10.HeaderText = "کد گروه";
            gridViewTextBoxColumn10.Name = "grouh";
            gridViewTextBoxColumn10.Width = 80;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "fani";
            gridViewTextBoxColumn11.HeaderText = "مشخصات فنی";
            gridViewTextBoxColumn11.Name = "fani";
            gridViewTextBoxColumn11.Width = 150;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "darsad";
            gridViewTextBoxColumn12.HeaderText = "درصد تخفیفات";
            gridViewTextBoxColumn12.Name = "darsad";
            gridViewTextBoxColumn12.Width = 90;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "price_ruz";
            gridViewTextBoxColumn13.HeaderText = "قیمت روز";
            gridViewTextBoxColumn13.Name = "price_ruz";
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "darsad_Payeh";
            gridViewTextBoxColumn14.HeaderText = "درصد سود پایه";
            gridViewTextBoxColumn14.Name = "darsad_Payeh";
            gridViewTextBoxColumn14.Width = 90;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "shenaseh";
            gridViewTextBoxColumn15.HeaderText = "شناسه کالا";
            gridViewTextBoxColumn15.Name = "shenaseh";
            gridViewTextBoxColumn15.Width = 100;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "vahed1";
            gridViewTextBoxColumn16.HeaderText = "واحد";
            gridViewTextBoxColumn16.Name = "vahed1";
            gridViewTextBoxColumn16.ReadOnly = true;
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
                gridViewTextBoxColumn1,
                gridViewTextBoxColumn2,
                gridViewTextBoxColumn3,
                gridViewTextBoxColumn4,
                gridViewTextBoxColumn5,
                gridViewTextBoxColumn6,
                gridViewTextBoxColumn7,
                gridViewTextBoxColumn8,
                gridViewTextBoxColumn9,
                gridViewTextBoxColumn10,
                gridViewTextBoxColumn11,
                gridViewTextBoxColumn12,
                gridViewTextBoxColumn13,
                gridViewTextBoxColumn14,
                gridViewTextBoxColumn15,
                gridViewTextBoxColumn16});
            this.dg.MasterTemplate.EnableFiltering = true;
            this.dg.MasterTemplate.MultiSelect = true;
            this.dg.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.dg.MasterTemplate.ShowRowHeaderColumn = false;
            this.dg.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg.Name = "dg";
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.Size = new System.Drawing.Size(1008, 468);
            this.dg.TabIndex = 42;
            // 
            // frm_kartable_anbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 749);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_kartable_anbar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم بروز رسانی انبار";
            this.Load += new System.EventHandler(this.Frm_kartable_anbar_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rd_gheire_sefr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_manfi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_sefr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_col_mandeh)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private TextBoxtest.TxtProNet txt_ta_cod;
        private TextBoxtest.TxtProNet txt_az_cod;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadRadioButton rd_gheire_sefr;
        private Telerik.WinControls.UI.RadRadioButton rd_sefr;
        private Telerik.WinControls.UI.RadRadioButton rd_col_mandeh;
        private Telerik.WinControls.UI.RadRadioButton rd_manfi;
        private Telerik.WinControls.UI.RadGridView dg_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private Telerik.WinControls.UI.RadGridView dg;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_AkharinNerkh;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_afzayesh_or_kahesh;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_gerd;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_entekhabi;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_noe_gheymat;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX btn_Change;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_Name_kala;
    }
}
