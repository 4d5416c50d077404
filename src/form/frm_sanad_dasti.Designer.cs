namespace Classic.form
{
    partial class frm_sanad_dasti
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sanad_dasti));
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_taraf_daramad = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_daramad = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_sharh = new TextBoxtest.TxtProNet();
            this.bs_daramad = new System.Windows.Forms.BindingSource(this.components);
            this.txt_cod_taraf_daramad = new TextBoxtest.TxtProNet();
            this.txt_cod_daramad = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_number = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_date_sanad = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_sh_sanad = new TextBoxtest.TxtProNet();
            this.gpname = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_search_taraf_daramad = new DevComponents.DotNetBar.ButtonX();
            this.btn_search_daramad = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this._btn_edit = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.bs_daramad)).BeginInit();
            this.gpname.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(726, 118);
            this.labelX7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(40, 18);
            this.labelX7.TabIndex = 36;
            this.labelX7.Text = "بابت :";
            // 
            // lbl_name_taraf_daramad
            // 
            this.lbl_name_taraf_daramad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name_taraf_daramad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_taraf_daramad.Location = new System.Drawing.Point(309, 62);
            this.lbl_name_taraf_daramad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_name_taraf_daramad.Name = "lbl_name_taraf_daramad";
            this.lbl_name_taraf_daramad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_taraf_daramad.Size = new System.Drawing.Size(175, 18);
            this.lbl_name_taraf_daramad.TabIndex = 37;
            // 
            // lbl_name_daramad
            // 
            this.lbl_name_daramad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name_daramad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_daramad.Location = new System.Drawing.Point(309, 36);
            this.lbl_name_daramad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_name_daramad.Name = "lbl_name_daramad";
            this.lbl_name_daramad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_daramad.Size = new System.Drawing.Size(175, 18);
            this.lbl_name_daramad.TabIndex = 38;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(658, 62);
            this.labelX8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(116, 18);
            this.labelX8.TabIndex = 39;
            this.labelX8.Text = "کدی که بستانکار شود:";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(658, 33);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(116, 18);
            this.labelX3.TabIndex = 40;
            this.labelX3.Text = "کدی که بدهکار شود:";
            // 
            // txt_sharh
            // 
            this.txt_sharh.AutoSprator = false;
            this.txt_sharh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_daramad, "des", true));
            this.txt_sharh.EnterToTab = true;
            this.txt_sharh.EscToClose = true;
            this.txt_sharh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sharh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sharh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sharh.FocusTextSelect = true;
            this.txt_sharh.Location = new System.Drawing.Point(249, 95);
            this.txt_sharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_sharh.MessageEmptyShowDialog = false;
            this.txt_sharh.MessegeEmpty = "";
            this.txt_sharh.MessegeEmptyInFormRight = true;
            this.txt_sharh.MessegeEmptyShowInForm = false;
            this.txt_sharh.Multiline = true;
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_sharh.Size = new System.Drawing.Size(471, 54);
            this.txt_sharh.TabIndex = 5;
            this.txt_sharh.TypeAllChar = true;
            this.txt_sharh.TypeDateShamsi = false;
            this.txt_sharh.TypeEnglishOnly = false;
            this.txt_sharh.TypeFarsiOnly = false;
            this.txt_sharh.TypeNumricOnly = false;
            this.txt_sharh.TypeOtherChar = "";
            this.txt_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sharh_KeyDown);
            // 
            // bs_daramad
            // 
            this.bs_daramad.DataSource = typeof(Classic.Models.tbl_hesab);
            // 
            // txt_cod_taraf_daramad
            // 
            this.txt_cod_taraf_daramad.AutoSprator = false;
            this.txt_cod_taraf_daramad.EnterToTab = true;
            this.txt_cod_taraf_daramad.EscToClose = true;
            this.txt_cod_taraf_daramad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_taraf_daramad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_taraf_daramad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_taraf_daramad.FocusTextSelect = true;
            this.txt_cod_taraf_daramad.Location = new System.Drawing.Point(485, 59);
            this.txt_cod_taraf_daramad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_cod_taraf_daramad.MessageEmptyShowDialog = false;
            this.txt_cod_taraf_daramad.MessegeEmpty = "";
            this.txt_cod_taraf_daramad.MessegeEmptyInFormRight = true;
            this.txt_cod_taraf_daramad.MessegeEmptyShowInForm = false;
            this.txt_cod_taraf_daramad.Name = "txt_cod_taraf_daramad";
            this.txt_cod_taraf_daramad.ReadOnly = true;
            this.txt_cod_taraf_daramad.Size = new System.Drawing.Size(143, 27);
            this.txt_cod_taraf_daramad.TabIndex = 33;
            this.txt_cod_taraf_daramad.TypeAllChar = false;
            this.txt_cod_taraf_daramad.TypeDateShamsi = false;
            this.txt_cod_taraf_daramad.TypeEnglishOnly = false;
            this.txt_cod_taraf_daramad.TypeFarsiOnly = false;
            this.txt_cod_taraf_daramad.TypeNumricOnly = true;
            this.txt_cod_taraf_daramad.TypeOtherChar = "";
            this.txt_cod_taraf_daramad.TextChanged += new System.EventHandler(this.txt_cod_taraf_daramad_TextChanged);
            this.txt_cod_taraf_daramad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_taraf_daramad_KeyDown);
            // 
            // txt_cod_daramad
            // 
            this.txt_cod_daramad.AutoSprator = false;
            this.txt_cod_daramad.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_daramad, "id_tbl_tafsili_FK", true));
            this.txt_cod_daramad.EnterToTab = true;
            this.txt_cod_daramad.EscToClose = true;
            this.txt_cod_daramad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_daramad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_daramad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_daramad.FocusTextSelect = true;
            this.txt_cod_daramad.Location = new System.Drawing.Point(485, 33);
            this.txt_cod_daramad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_cod_daramad.MessageEmptyShowDialog = false;
            this.txt_cod_daramad.MessegeEmpty = "";
            this.txt_cod_daramad.MessegeEmptyInFormRight = true;
            this.txt_cod_daramad.MessegeEmptyShowInForm = false;
            this.txt_cod_daramad.Name = "txt_cod_daramad";
            this.txt_cod_daramad.ReadOnly = true;
            this.txt_cod_daramad.Size = new System.Drawing.Size(143, 27);
            this.txt_cod_daramad.TabIndex = 31;
            this.txt_cod_daramad.TypeAllChar = false;
            this.txt_cod_daramad.TypeDateShamsi = false;
            this.txt_cod_daramad.TypeEnglishOnly = false;
            this.txt_cod_daramad.TypeFarsiOnly = false;
            this.txt_cod_daramad.TypeNumricOnly = true;
            this.txt_cod_daramad.TypeOtherChar = "";
            this.txt_cod_daramad.TextChanged += new System.EventHandler(this.txt_cod_daramad_TextChanged);
            this.txt_cod_daramad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_daramad_KeyDown);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(3, 62);
            this.labelX6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(58, 18);
            this.labelX6.TabIndex = 41;
            this.labelX6.Text = "میباشد . ";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(208, 62);
            this.labelX5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(91, 18);
            this.labelX5.TabIndex = 42;
            this.labelX5.Text = "به ارزش ریالی : ";
            // 
            // txt_number
            // 
            this.txt_number.AutoSprator = false;
            this.txt_number.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_daramad, "mab_bed", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txt_number.EnterToTab = true;
            this.txt_number.EscToClose = true;
            this.txt_number.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_number.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_number.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_number.FocusTextSelect = true;
            this.txt_number.Location = new System.Drawing.Point(63, 59);
            this.txt_number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_number.MessageEmptyShowDialog = false;
            this.txt_number.MessegeEmpty = "";
            this.txt_number.MessegeEmptyInFormRight = true;
            this.txt_number.MessegeEmptyShowInForm = false;
            this.txt_number.Name = "txt_number";
            this.txt_number.Size = new System.Drawing.Size(143, 27);
            this.txt_number.TabIndex = 4;
            this.txt_number.TypeAllChar = false;
            this.txt_number.TypeDateShamsi = false;
            this.txt_number.TypeEnglishOnly = false;
            this.txt_number.TypeFarsiOnly = false;
            this.txt_number.TypeNumricOnly = true;
            this.txt_number.TypeOtherChar = "";
            this.txt_number.TextChanged += new System.EventHandler(this.txt_number_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(109, 6);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(35, 18);
            this.labelX2.TabIndex = 29;
            this.labelX2.Text = "تاریخ :";
            // 
            // txt_date_sanad
            // 
            this.txt_date_sanad.AutoSprator = false;
            this.txt_date_sanad.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_daramad, "date_sanad", true));
            this.txt_date_sanad.EnterToTab = true;
            this.txt_date_sanad.EscToClose = true;
            this.txt_date_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_date_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_date_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_date_sanad.FocusTextSelect = true;
            this.txt_date_sanad.Location = new System.Drawing.Point(3, 6);
            this.txt_date_sanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_date_sanad.MessageEmptyShowDialog = false;
            this.txt_date_sanad.MessegeEmpty = "";
            this.txt_date_sanad.MessegeEmptyInFormRight = true;
            this.txt_date_sanad.MessegeEmptyShowInForm = false;
            this.txt_date_sanad.Name = "txt_date_sanad";
            this.txt_date_sanad.Size = new System.Drawing.Size(100, 27);
            this.txt_date_sanad.TabIndex = 1;
            this.txt_date_sanad.Text = "13__/__/__";
            this.txt_date_sanad.TypeAllChar = false;
            this.txt_date_sanad.TypeDateShamsi = true;
            this.txt_date_sanad.TypeEnglishOnly = false;
            this.txt_date_sanad.TypeFarsiOnly = false;
            this.txt_date_sanad.TypeNumricOnly = false;
            this.txt_date_sanad.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(708, 6);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(66, 18);
            this.labelX1.TabIndex = 27;
            this.labelX1.Text = " شماره سند :";
            // 
            // txt_sh_sanad
            // 
            this.txt_sh_sanad.AutoSprator = false;
            this.txt_sh_sanad.EnterToTab = true;
            this.txt_sh_sanad.EscToClose = true;
            this.txt_sh_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sh_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sh_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sh_sanad.FocusTextSelect = true;
            this.txt_sh_sanad.Location = new System.Drawing.Point(602, 4);
            this.txt_sh_sanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_sh_sanad.MessageEmptyShowDialog = false;
            this.txt_sh_sanad.MessegeEmpty = "";
            this.txt_sh_sanad.MessegeEmptyInFormRight = true;
            this.txt_sh_sanad.MessegeEmptyShowInForm = false;
            this.txt_sh_sanad.Name = "txt_sh_sanad";
            this.txt_sh_sanad.Size = new System.Drawing.Size(100, 27);
            this.txt_sh_sanad.TabIndex = 0;
            this.txt_sh_sanad.TypeAllChar = false;
            this.txt_sh_sanad.TypeDateShamsi = false;
            this.txt_sh_sanad.TypeEnglishOnly = false;
            this.txt_sh_sanad.TypeFarsiOnly = false;
            this.txt_sh_sanad.TypeNumricOnly = true;
            this.txt_sh_sanad.TypeOtherChar = "";
            this.txt_sh_sanad.Leave += new System.EventHandler(this.txt_sh_sanad_Leave);
            // 
            // gpname
            // 
            this.gpname.BackColor = System.Drawing.Color.White;
            this.gpname.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpname.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpname.Controls.Add(this.btn_search_taraf_daramad);
            this.gpname.Controls.Add(this.btn_search_daramad);
            this.gpname.Controls.Add(this.labelX7);
            this.gpname.Controls.Add(this.lbl_name_taraf_daramad);
            this.gpname.Controls.Add(this.lbl_name_daramad);
            this.gpname.Controls.Add(this.labelX8);
            this.gpname.Controls.Add(this.labelX3);
            this.gpname.Controls.Add(this.txt_sharh);
            this.gpname.Controls.Add(this.txt_cod_taraf_daramad);
            this.gpname.Controls.Add(this.txt_cod_daramad);
            this.gpname.Controls.Add(this.labelX6);
            this.gpname.Controls.Add(this.labelX5);
            this.gpname.Controls.Add(this.txt_number);
            this.gpname.Controls.Add(this.labelX2);
            this.gpname.Controls.Add(this.txt_date_sanad);
            this.gpname.Controls.Add(this.labelX1);
            this.gpname.Controls.Add(this.txt_sh_sanad);
            this.gpname.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpname.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpname.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.gpname.Location = new System.Drawing.Point(0, 0);
            this.gpname.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpname.Name = "gpname";
            this.gpname.Size = new System.Drawing.Size(782, 201);
            this.gpname.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpname.Style.BackColorGradientAngle = 90;
            this.gpname.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpname.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpname.Style.BorderBottomWidth = 1;
            this.gpname.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpname.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpname.Style.BorderLeftWidth = 1;
            this.gpname.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpname.Style.BorderRightWidth = 1;
            this.gpname.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpname.Style.BorderTopWidth = 1;
            this.gpname.Style.CornerDiameter = 4;
            this.gpname.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpname.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpname.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpname.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpname.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpname.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpname.TabIndex = 2;
            this.gpname.Text = "groupPanel1";
            // 
            // btn_search_taraf_daramad
            // 
            this.btn_search_taraf_daramad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_taraf_daramad.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_taraf_daramad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_taraf_daramad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_taraf_daramad.Image = ((System.Drawing.Image)(resources.GetObject("btn_search_taraf_daramad.Image")));
            this.btn_search_taraf_daramad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_taraf_daramad.Location = new System.Drawing.Point(629, 59);
            this.btn_search_taraf_daramad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_search_taraf_daramad.Name = "btn_search_taraf_daramad";
            this.btn_search_taraf_daramad.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_taraf_daramad.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_taraf_daramad.Size = new System.Drawing.Size(28, 22);
            this.btn_search_taraf_daramad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_taraf_daramad.TabIndex = 3;
            this.btn_search_taraf_daramad.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_search_taraf_daramad.Click += new System.EventHandler(this.btn_search_taraf_daramad_Click);
            this.btn_search_taraf_daramad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_search_taraf_daramad_KeyDown);
            // 
            // btn_search_daramad
            // 
            this.btn_search_daramad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_daramad.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_daramad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_daramad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_daramad.Image = ((System.Drawing.Image)(resources.GetObject("btn_search_daramad.Image")));
            this.btn_search_daramad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_daramad.Location = new System.Drawing.Point(629, 33);
            this.btn_search_daramad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_search_daramad.Name = "btn_search_daramad";
            this.btn_search_daramad.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_daramad.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_daramad.Size = new System.Drawing.Size(28, 22);
            this.btn_search_daramad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_daramad.TabIndex = 2;
            this.btn_search_daramad.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_search_daramad.Click += new System.EventHandler(this.btn_search_daramad_Click);
            this.btn_search_daramad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_search_daramad_KeyDown);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Controls.Add(this._btn_delete);
            this.groupPanel2.Controls.Add(this._btn_edit);
            this.groupPanel2.Controls.Add(this._btn_save);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.groupPanel2.Location = new System.Drawing.Point(0, 202);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(782, 30);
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
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 3;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 2);
            this.Btn_Exit_.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(30, 22);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 30;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.BackColor = System.Drawing.Color.Transparent;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 14;
            this._btn_delete.Location = new System.Drawing.Point(345, 2);
            this._btn_delete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(81, 22);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 29;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // _btn_edit
            // 
            this._btn_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_edit.BackColor = System.Drawing.Color.Transparent;
            this._btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_edit.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this._btn_edit.Image = ((System.Drawing.Image)(resources.GetObject("_btn_edit.Image")));
            this._btn_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_edit.ImageTextSpacing = 5;
            this._btn_edit.Location = new System.Drawing.Point(526, 2);
            this._btn_edit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._btn_edit.Name = "_btn_edit";
            this._btn_edit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this._btn_edit.Size = new System.Drawing.Size(75, 22);
            this._btn_edit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_edit.TabIndex = 28;
            this._btn_edit.Text = "ویرایش";
            this._btn_edit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_edit.Click += new System.EventHandler(this._btn_edit_Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.BackColor = System.Drawing.Color.Transparent;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.Location = new System.Drawing.Point(698, 2);
            this._btn_save.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 22);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 27;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // frm_sanad_dasti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 232);
            this.ControlBox = false;
            this.Controls.Add(this.gpname);
            this.Controls.Add(this.groupPanel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_sanad_dasti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_sanad_dasti_FormClosed);
            this.Load += new System.EventHandler(this.frm_sanad_dasti_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bs_daramad)).EndInit();
            this.gpname.ResumeLayout(false);
            this.gpname.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.ButtonX btn_search_taraf_daramad;
        private DevComponents.DotNetBar.ButtonX btn_search_daramad;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX lbl_name_taraf_daramad;
        private DevComponents.DotNetBar.LabelX lbl_name_daramad;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_sharh;
        private System.Windows.Forms.BindingSource bs_daramad;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private TextBoxtest.TxtProNet txt_cod_taraf_daramad;
        private TextBoxtest.TxtProNet txt_cod_daramad;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_number;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_date_sanad;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_sh_sanad;
        private DevComponents.DotNetBar.Controls.GroupPanel gpname;
        private DevComponents.DotNetBar.ButtonX _btn_edit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
    }
}
