using DevComponents.DotNetBar.Ribbon;

namespace Classic.form
{
    partial class frm_sabt_baskool
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sabt_baskool));
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            lbl_noe_khodro = new DevComponents.DotNetBar.LabelX();
            labelX15 = new DevComponents.DotNetBar.LabelX();
            lbl_Adress_takhlieh = new DevComponents.DotNetBar.LabelX();
            labelX8 = new DevComponents.DotNetBar.LabelX();
            txt_Adress_takhlieh = new TextBoxtest.TxtProNet();
            txt_sharh = new TextBoxtest.TxtProNet();
            radPanorama1 = new Telerik.WinControls.UI.RadPanorama();
            SevenSegment1 = new LxControl.LxLedControl();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            ribbonClientPanel2 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            wazn_khali = new TextBoxtest.TxtProNet();
            wazn_por = new TextBoxtest.TxtProNet();
            txt_wazn_khales = new TextBoxtest.TxtProNet();
            mab_kol = new TextBoxtest.TxtProNet();
            labelX9 = new DevComponents.DotNetBar.LabelX();
            labelX10 = new DevComponents.DotNetBar.LabelX();
            labelX11 = new DevComponents.DotNetBar.LabelX();
            labelX12 = new DevComponents.DotNetBar.LabelX();
            Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            _btn_save = new DevComponents.DotNetBar.ButtonX();
            lbl_horoof = new DevComponents.DotNetBar.LabelX();
            labelX7 = new DevComponents.DotNetBar.LabelX();
            nWazn = new DevComponents.DotNetBar.LabelX();
            cmb_tasvieh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            naghd = new DevComponents.Editors.ComboItem();
            asnadi = new DevComponents.Editors.ComboItem();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            lbl_metr_Mokab = new DevComponents.DotNetBar.LabelX();
            lbl_time = new DevComponents.DotNetBar.LabelX();
            lbl_sabt = new DevComponents.DotNetBar.LabelX();
            lbl_caption = new DevComponents.DotNetBar.LabelX();
            labelX14 = new DevComponents.DotNetBar.LabelX();
            labelX16 = new DevComponents.DotNetBar.LabelX();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            labelX13 = new DevComponents.DotNetBar.LabelX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            txt_nerkh = new TextBoxtest.TxtProNet();
            txt_cod_taraf = new TextBoxtest.TxtProNet();
            txt_cod_meli = new TextBoxtest.TxtProNet();
            txt__name_ranandeh = new TextBoxtest.TxtProNet();
            txt_shomareh_mashin = new TextBoxtest.TxtProNet();
            txt_cod = new TextBoxtest.TxtProNet();
            txt_name = new TextBoxtest.TxtProNet();
            lbl_name_form = new DevComponents.DotNetBar.LabelX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            txt_date = new TextBoxtest.TxtProNet();
            txt_sh_factor = new TextBoxtest.TxtProNet();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            منــــوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تعریفرانندهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            استفادهازشرحازقبلذخیرهشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            عدماستفادهازشرحذخیرهشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            چاپمجددToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفتمامیفاکتورهایموقتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفتمامیسریالهایموقتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفبراساسشمارهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفبراساسشمارهماشینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفسریالToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذففقطسریالثبتشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تعریفنوعخودروToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            استفادهازوزنپربهصورتدستیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تعریفکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            فعالغیرفعالکردنمحلتخلیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            نمایشنرخکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ثبتنرخسریعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            لیستخودروهایثبتشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            گزارشاتروزانهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            عملکردحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            کاردکسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            txt_name_taraf = new TextBoxtest.TxtProNet();
            timer_wazn = new System.Windows.Forms.Timer(components);
            timer1 = new System.Windows.Forms.Timer(components);
            acm = new AutocompleteMenuNS.AutocompleteMenu();
            panelEx1.SuspendLayout();
            ribbonClientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radPanorama1)).BeginInit();
            radPanorama1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SevenSegment1)).BeginInit();
            panelEx2.SuspendLayout();
            ribbonClientPanel2.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            panelEx1.Controls.Add(ribbonClientPanel1);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEx1.Location = new System.Drawing.Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(800, 575);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 38;
            panelEx1.Text = "panelEx1";
            // 
            // ribbonClientPanel1
            // 
            ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            ribbonClientPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ribbonClientPanel1.Controls.Add(lbl_noe_khodro);
            ribbonClientPanel1.Controls.Add(labelX15);
            ribbonClientPanel1.Controls.Add(lbl_Adress_takhlieh);
            ribbonClientPanel1.Controls.Add(labelX8);
            ribbonClientPanel1.Controls.Add(txt_Adress_takhlieh);
            ribbonClientPanel1.Controls.Add(txt_sharh);
            ribbonClientPanel1.Controls.Add(radPanorama1);
            ribbonClientPanel1.Controls.Add(panelEx2);
            ribbonClientPanel1.Controls.Add(Btn_Exit_);
            ribbonClientPanel1.Controls.Add(_btn_save);
            ribbonClientPanel1.Controls.Add(lbl_horoof);
            ribbonClientPanel1.Controls.Add(labelX7);
            ribbonClientPanel1.Controls.Add(nWazn);
            ribbonClientPanel1.Controls.Add(cmb_tasvieh);
            ribbonClientPanel1.Controls.Add(labelX5);
            ribbonClientPanel1.Controls.Add(lbl_metr_Mokab);
            ribbonClientPanel1.Controls.Add(lbl_time);
            ribbonClientPanel1.Controls.Add(lbl_sabt);
            ribbonClientPanel1.Controls.Add(lbl_caption);
            ribbonClientPanel1.Controls.Add(labelX14);
            ribbonClientPanel1.Controls.Add(labelX16);
            ribbonClientPanel1.Controls.Add(labelX4);
            ribbonClientPanel1.Controls.Add(labelX6);
            ribbonClientPanel1.Controls.Add(labelX13);
            ribbonClientPanel1.Controls.Add(labelX3);
            ribbonClientPanel1.Controls.Add(txt_nerkh);
            ribbonClientPanel1.Controls.Add(txt_cod_taraf);
            ribbonClientPanel1.Controls.Add(txt_cod_meli);
            ribbonClientPanel1.Controls.Add(txt__name_ranandeh);
            ribbonClientPanel1.Controls.Add(txt_shomareh_mashin);
            ribbonClientPanel1.Controls.Add(txt_cod);
            ribbonClientPanel1.Controls.Add(txt_name);
            ribbonClientPanel1.Controls.Add(lbl_name_form);
            ribbonClientPanel1.Controls.Add(labelX2);
            ribbonClientPanel1.Controls.Add(labelX1);
            ribbonClientPanel1.Controls.Add(txt_date);
            ribbonClientPanel1.Controls.Add(txt_sh_factor);
            ribbonClientPanel1.Controls.Add(menuStrip1);
            ribbonClientPanel1.Controls.Add(txt_name_taraf);
            ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            ribbonClientPanel1.Name = "ribbonClientPanel1";
            ribbonClientPanel1.Size = new System.Drawing.Size(800, 575);
            ribbonClientPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonClientPanel1.TabIndex = 0;
            // 
            // lbl_noe_khodro
            // 
            lbl_noe_khodro.BackColor = System.Drawing.Color.Transparent;
            lbl_noe_khodro.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_noe_khodro.ForeColor = System.Drawing.Color.White;
            lbl_noe_khodro.Location = new System.Drawing.Point(398, 114);
            lbl_noe_khodro.Name = "lbl_noe_khodro";
            lbl_noe_khodro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_noe_khodro.Size = new System.Drawing.Size(126, 23);
            lbl_noe_khodro.TabIndex = 73;
            // 
            // labelX15
            // 
            labelX15.BackColor = System.Drawing.Color.Transparent;
            labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX15.ForeColor = System.Drawing.Color.White;
            labelX15.Location = new System.Drawing.Point(530, 114);
            labelX15.Name = "labelX15";
            labelX15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX15.Size = new System.Drawing.Size(65, 23);
            labelX15.TabIndex = 73;
            labelX15.Text = "نوع خودرو :";
            // 
            // lbl_Adress_takhlieh
            // 
            lbl_Adress_takhlieh.BackColor = System.Drawing.Color.Transparent;
            lbl_Adress_takhlieh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_Adress_takhlieh.ForeColor = System.Drawing.Color.White;
            lbl_Adress_takhlieh.Location = new System.Drawing.Point(713, 289);
            lbl_Adress_takhlieh.Name = "lbl_Adress_takhlieh";
            lbl_Adress_takhlieh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_Adress_takhlieh.Size = new System.Drawing.Size(77, 21);
            lbl_Adress_takhlieh.TabIndex = 69;
            lbl_Adress_takhlieh.Text = "آدرس تخلیه:";
            lbl_Adress_takhlieh.Visible = false;
            // 
            // labelX8
            // 
            labelX8.BackColor = System.Drawing.Color.Transparent;
            labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX8.ForeColor = System.Drawing.Color.White;
            labelX8.Location = new System.Drawing.Point(727, 256);
            labelX8.Name = "labelX8";
            labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX8.Size = new System.Drawing.Size(61, 23);
            labelX8.TabIndex = 69;
            labelX8.Text = "شرح :";
            labelX8.Visible = false;
            // 
            // txt_Adress_takhlieh
            // 
            acm.SetAutocompleteMenu(txt_Adress_takhlieh, null);
            txt_Adress_takhlieh.AutoSprator = false;
            txt_Adress_takhlieh.EnterToTab = true;
            txt_Adress_takhlieh.EscToClose = true;
            txt_Adress_takhlieh.FocusBackColor = System.Drawing.Color.Yellow;
            txt_Adress_takhlieh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_Adress_takhlieh.FocusForeColor = System.Drawing.Color.Blue;
            txt_Adress_takhlieh.FocusTextSelect = true;
            txt_Adress_takhlieh.Location = new System.Drawing.Point(398, 287);
            txt_Adress_takhlieh.MessageEmptyShowDialog = false;
            txt_Adress_takhlieh.MessegeEmpty = "";
            txt_Adress_takhlieh.MessegeEmptyInFormRight = true;
            txt_Adress_takhlieh.MessegeEmptyShowInForm = false;
            txt_Adress_takhlieh.Name = "txt_Adress_takhlieh";
            txt_Adress_takhlieh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txt_Adress_takhlieh.Size = new System.Drawing.Size(309, 27);
            txt_Adress_takhlieh.TabIndex = 8;
            txt_Adress_takhlieh.TypeAllChar = true;
            txt_Adress_takhlieh.TypeDateShamsi = false;
            txt_Adress_takhlieh.TypeEnglishOnly = false;
            txt_Adress_takhlieh.TypeFarsiOnly = false;
            txt_Adress_takhlieh.TypeNumricOnly = false;
            txt_Adress_takhlieh.TypeOtherChar = "";
            txt_Adress_takhlieh.Visible = false;
            // 
            // txt_sharh
            // 
            acm.SetAutocompleteMenu(txt_sharh, null);
            txt_sharh.AutoSprator = false;
            txt_sharh.EnterToTab = true;
            txt_sharh.EscToClose = true;
            txt_sharh.FocusBackColor = System.Drawing.Color.Yellow;
            txt_sharh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_sharh.FocusForeColor = System.Drawing.Color.Blue;
            txt_sharh.FocusTextSelect = true;
            txt_sharh.Location = new System.Drawing.Point(398, 254);
            txt_sharh.MessageEmptyShowDialog = false;
            txt_sharh.MessegeEmpty = "";
            txt_sharh.MessegeEmptyInFormRight = true;
            txt_sharh.MessegeEmptyShowInForm = false;
            txt_sharh.Name = "txt_sharh";
            txt_sharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txt_sharh.Size = new System.Drawing.Size(309, 27);
            txt_sharh.TabIndex = 8;
            txt_sharh.TypeAllChar = true;
            txt_sharh.TypeDateShamsi = false;
            txt_sharh.TypeEnglishOnly = false;
            txt_sharh.TypeFarsiOnly = false;
            txt_sharh.TypeNumricOnly = false;
            txt_sharh.TypeOtherChar = "";
            txt_sharh.Visible = false;
            // 
            // radPanorama1
            // 
            radPanorama1.Controls.Add(SevenSegment1);
            radPanorama1.Location = new System.Drawing.Point(15, 412);
            radPanorama1.Name = "radPanorama1";
            radPanorama1.Size = new System.Drawing.Size(415, 116);
            radPanorama1.TabIndex = 64;
            // 
            // SevenSegment1
            // 
            SevenSegment1.BackColor = System.Drawing.Color.WhiteSmoke;
            SevenSegment1.BackColor_1 = System.Drawing.Color.Transparent;
            SevenSegment1.BackColor_2 = System.Drawing.Color.Transparent;
            SevenSegment1.BevelRate = 0.3F;
            SevenSegment1.BorderColor = System.Drawing.Color.Red;
            SevenSegment1.BorderWidth = 0;
            SevenSegment1.CornerRadius = 3;
            SevenSegment1.Cursor = System.Windows.Forms.Cursors.Hand;
            SevenSegment1.Dock = System.Windows.Forms.DockStyle.Fill;
            SevenSegment1.FadedColor = System.Drawing.Color.Transparent;
            SevenSegment1.FocusedBorderColor = System.Drawing.Color.Transparent;
            SevenSegment1.ForeColor = System.Drawing.Color.Crimson;
            SevenSegment1.HighlightOpaque = 5;
            SevenSegment1.Location = new System.Drawing.Point(0, 0);
            SevenSegment1.Margin = new System.Windows.Forms.Padding(0);
            SevenSegment1.Name = "SevenSegment1";
            SevenSegment1.SegmentWidthRatio = 40;
            SevenSegment1.ShowHighlight = true;
            SevenSegment1.Size = new System.Drawing.Size(415, 116);
            SevenSegment1.TabIndex = 59;
            SevenSegment1.Text = "12345678";
            SevenSegment1.TotalCharCount = 8;
            // 
            // panelEx2
            // 
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            panelEx2.Controls.Add(ribbonClientPanel2);
            panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx2.Location = new System.Drawing.Point(12, 81);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(200, 200);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 63;
            panelEx2.Text = "panelEx2";
            // 
            // ribbonClientPanel2
            // 
            ribbonClientPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            ribbonClientPanel2.Controls.Add(wazn_khali);
            ribbonClientPanel2.Controls.Add(wazn_por);
            ribbonClientPanel2.Controls.Add(txt_wazn_khales);
            ribbonClientPanel2.Controls.Add(mab_kol);
            ribbonClientPanel2.Controls.Add(labelX9);
            ribbonClientPanel2.Controls.Add(labelX10);
            ribbonClientPanel2.Controls.Add(labelX11);
            ribbonClientPanel2.Controls.Add(labelX12);
            ribbonClientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            ribbonClientPanel2.Location = new System.Drawing.Point(0, 0);
            ribbonClientPanel2.Name = "ribbonClientPanel2";
            ribbonClientPanel2.Size = new System.Drawing.Size(200, 200);
            ribbonClientPanel2.Style.Class = "RibbonClientPanel";
            ribbonClientPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonClientPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonClientPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonClientPanel2.TabIndex = 38;
            // 
            // wazn_khali
            // 
            acm.SetAutocompleteMenu(wazn_khali, null);
            wazn_khali.AutoSprator = false;
            wazn_khali.EnterToTab = true;
            wazn_khali.EscToClose = true;
            wazn_khali.FocusBackColor = System.Drawing.Color.Yellow;
            wazn_khali.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            wazn_khali.FocusForeColor = System.Drawing.Color.Blue;
            wazn_khali.FocusTextSelect = true;
            wazn_khali.Location = new System.Drawing.Point(3, 35);
            wazn_khali.MessageEmptyShowDialog = false;
            wazn_khali.MessegeEmpty = "";
            wazn_khali.MessegeEmptyInFormRight = true;
            wazn_khali.MessegeEmptyShowInForm = false;
            wazn_khali.Name = "wazn_khali";
            wazn_khali.ReadOnly = true;
            wazn_khali.Size = new System.Drawing.Size(100, 27);
            wazn_khali.TabIndex = 26;
            wazn_khali.TypeAllChar = false;
            wazn_khali.TypeDateShamsi = false;
            wazn_khali.TypeEnglishOnly = false;
            wazn_khali.TypeFarsiOnly = false;
            wazn_khali.TypeNumricOnly = true;
            wazn_khali.TypeOtherChar = "";
            wazn_khali.TextChanged += Wazn_khali_TextChanged;
            // 
            // wazn_por
            // 
            acm.SetAutocompleteMenu(wazn_por, null);
            wazn_por.AutoSprator = false;
            wazn_por.EnterToTab = true;
            wazn_por.EscToClose = true;
            wazn_por.FocusBackColor = System.Drawing.Color.Yellow;
            wazn_por.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            wazn_por.FocusForeColor = System.Drawing.Color.Blue;
            wazn_por.FocusTextSelect = true;
            wazn_por.Location = new System.Drawing.Point(3, 68);
            wazn_por.MessageEmptyShowDialog = false;
            wazn_por.MessegeEmpty = "";
            wazn_por.MessegeEmptyInFormRight = true;
            wazn_por.MessegeEmptyShowInForm = false;
            wazn_por.Name = "wazn_por";
            wazn_por.ReadOnly = true;
            wazn_por.Size = new System.Drawing.Size(100, 27);
            wazn_por.TabIndex = 26;
            wazn_por.TypeAllChar = false;
            wazn_por.TypeDateShamsi = false;
            wazn_por.TypeEnglishOnly = false;
            wazn_por.TypeFarsiOnly = false;
            wazn_por.TypeNumricOnly = true;
            wazn_por.TypeOtherChar = "";
            wazn_por.TextChanged += Wazn_por_TextChanged;
            // 
            // txt_wazn_khales
            // 
            acm.SetAutocompleteMenu(txt_wazn_khales, null);
            txt_wazn_khales.AutoSprator = false;
            txt_wazn_khales.EnterToTab = true;
            txt_wazn_khales.EscToClose = true;
            txt_wazn_khales.FocusBackColor = System.Drawing.Color.Yellow;
            txt_wazn_khales.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_wazn_khales.FocusForeColor = System.Drawing.Color.Blue;
            txt_wazn_khales.FocusTextSelect = true;
            txt_wazn_khales.Location = new System.Drawing.Point(3, 101);
            txt_wazn_khales.MessageEmptyShowDialog = false;
            txt_wazn_khales.MessegeEmpty = "";
            txt_wazn_khales.MessegeEmptyInFormRight = true;
            txt_wazn_khales.MessegeEmptyShowInForm = false;
            txt_wazn_khales.Name = "txt_wazn_khales";
            txt_wazn_khales.ReadOnly = true;
            txt_wazn_khales.Size = new System.Drawing.Size(100, 27);
            txt_wazn_khales.TabIndex = 26;
            txt_wazn_khales.TypeAllChar = false;
            txt_wazn_khales.TypeDateShamsi = false;
            txt_wazn_khales.TypeEnglishOnly = false;
            txt_wazn_khales.TypeFarsiOnly = false;
            txt_wazn_khales.TypeNumricOnly = true;
            txt_wazn_khales.TypeOtherChar = "";
            txt_wazn_khales.TextChanged += Txt_wazn_khales_TextChanged;
            // 
            // mab_kol
            // 
            acm.SetAutocompleteMenu(mab_kol, null);
            mab_kol.AutoSprator = false;
            mab_kol.EnterToTab = true;
            mab_kol.EscToClose = true;
            mab_kol.FocusBackColor = System.Drawing.Color.Yellow;
            mab_kol.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            mab_kol.FocusForeColor = System.Drawing.Color.Blue;
            mab_kol.FocusTextSelect = true;
            mab_kol.Location = new System.Drawing.Point(3, 134);
            mab_kol.MessageEmptyShowDialog = false;
            mab_kol.MessegeEmpty = "";
            mab_kol.MessegeEmptyInFormRight = true;
            mab_kol.MessegeEmptyShowInForm = false;
            mab_kol.Name = "mab_kol";
            mab_kol.ReadOnly = true;
            mab_kol.Size = new System.Drawing.Size(100, 27);
            mab_kol.TabIndex = 26;
            mab_kol.TypeAllChar = false;
            mab_kol.TypeDateShamsi = false;
            mab_kol.TypeEnglishOnly = false;
            mab_kol.TypeFarsiOnly = false;
            mab_kol.TypeNumricOnly = true;
            mab_kol.TypeOtherChar = "";
            mab_kol.TextChanged += Mab_kol_TextChanged;
            // 
            // labelX9
            // 
            labelX9.BackColor = System.Drawing.Color.Transparent;
            labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX9.ForeColor = System.Drawing.Color.White;
            labelX9.Location = new System.Drawing.Point(121, 37);
            labelX9.Name = "labelX9";
            labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX9.Size = new System.Drawing.Size(55, 23);
            labelX9.TabIndex = 27;
            labelX9.Text = "وزن خالی :";
            // 
            // labelX10
            // 
            labelX10.BackColor = System.Drawing.Color.Transparent;
            labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX10.ForeColor = System.Drawing.Color.White;
            labelX10.Location = new System.Drawing.Point(121, 70);
            labelX10.Name = "labelX10";
            labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX10.Size = new System.Drawing.Size(55, 23);
            labelX10.TabIndex = 27;
            labelX10.Text = "وزن پر :";
            // 
            // labelX11
            // 
            labelX11.BackColor = System.Drawing.Color.Transparent;
            labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX11.ForeColor = System.Drawing.Color.White;
            labelX11.Location = new System.Drawing.Point(119, 103);
            labelX11.Name = "labelX11";
            labelX11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX11.Size = new System.Drawing.Size(57, 23);
            labelX11.TabIndex = 27;
            labelX11.Text = "وزن خالص :";
            // 
            // labelX12
            // 
            labelX12.BackColor = System.Drawing.Color.Transparent;
            labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX12.ForeColor = System.Drawing.Color.White;
            labelX12.Location = new System.Drawing.Point(121, 136);
            labelX12.Name = "labelX12";
            labelX12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX12.Size = new System.Drawing.Size(55, 23);
            labelX12.TabIndex = 27;
            labelX12.Text = "مبلغ کل :";
            // 
            // Btn_Exit_
            // 
            Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Btn_Exit_.Image = (System.Drawing.Image)resources.GetObject("Btn_Exit_.Image");
            Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            Btn_Exit_.Location = new System.Drawing.Point(12, 541);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            Btn_Exit_.TabIndex = 10;
            Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            Btn_Exit_.Click += Btn_Exit__Click;
            Btn_Exit_.MouseEnter += Btn_Exit__MouseEnter;
            // 
            // _btn_save
            // 
            _btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            _btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            _btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            _btn_save.Image = (System.Drawing.Image)resources.GetObject("_btn_save.Image");
            _btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            _btn_save.ImageTextSpacing = 10;
            _btn_save.Location = new System.Drawing.Point(707, 541);
            _btn_save.Name = "_btn_save";
            _btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            _btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            _btn_save.Size = new System.Drawing.Size(81, 27);
            _btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            _btn_save.TabIndex = 9;
            _btn_save.Text = "ذخیره";
            _btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            _btn_save.Click += _btn_save_Click;
            // 
            // lbl_horoof
            // 
            lbl_horoof.BackColor = System.Drawing.Color.Transparent;
            lbl_horoof.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_horoof.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lbl_horoof.ForeColor = System.Drawing.Color.White;
            lbl_horoof.Location = new System.Drawing.Point(15, 371);
            lbl_horoof.Name = "lbl_horoof";
            lbl_horoof.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_horoof.Size = new System.Drawing.Size(415, 38);
            lbl_horoof.TabIndex = 57;
            lbl_horoof.Text = "وزن نشان دهنده :";
            lbl_horoof.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX7
            // 
            labelX7.BackColor = System.Drawing.Color.Transparent;
            labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX7.ForeColor = System.Drawing.Color.White;
            labelX7.Location = new System.Drawing.Point(727, 220);
            labelX7.Name = "labelX7";
            labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX7.Size = new System.Drawing.Size(61, 23);
            labelX7.TabIndex = 56;
            labelX7.Text = " نرخ :";
            // 
            // nWazn
            // 
            nWazn.BackColor = System.Drawing.Color.Yellow;
            nWazn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            nWazn.Font = new System.Drawing.Font("B Yekan", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            nWazn.Location = new System.Drawing.Point(436, 386);
            nWazn.Name = "nWazn";
            nWazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            nWazn.Size = new System.Drawing.Size(352, 142);
            nWazn.TabIndex = 58;
            nWazn.Text = "0";
            nWazn.TextAlignment = System.Drawing.StringAlignment.Center;
            nWazn.TextChanged += NWazn_TextChanged;
            // 
            // cmb_tasvieh
            // 
            cmb_tasvieh.DisplayMember = "Text";
            cmb_tasvieh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb_tasvieh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_tasvieh.ForeColor = System.Drawing.Color.Black;
            cmb_tasvieh.FormattingEnabled = true;
            cmb_tasvieh.ItemHeight = 22;
            cmb_tasvieh.Items.AddRange(new object[] { naghd, asnadi });
            cmb_tasvieh.Location = new System.Drawing.Point(607, 148);
            cmb_tasvieh.Name = "cmb_tasvieh";
            cmb_tasvieh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cmb_tasvieh.Size = new System.Drawing.Size(100, 28);
            cmb_tasvieh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            cmb_tasvieh.TabIndex = 5;
            cmb_tasvieh.WatermarkText = "نوع حساب";
            cmb_tasvieh.SelectedIndexChanged += Cmb_tasvieh_SelectedIndexChanged;
            cmb_tasvieh.KeyDown += Cmb_tasvieh_KeyDown;
            // 
            // naghd
            // 
            naghd.Text = "نقـــدی";
            // 
            // asnadi
            // 
            asnadi.Text = "اسنـــــــادی";
            // 
            // labelX5
            // 
            labelX5.BackColor = System.Drawing.Color.Transparent;
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.ForeColor = System.Drawing.Color.White;
            labelX5.Location = new System.Drawing.Point(717, 153);
            labelX5.Name = "labelX5";
            labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX5.Size = new System.Drawing.Size(71, 23);
            labelX5.TabIndex = 55;
            labelX5.Text = "نحوه فروش :";
            // 
            // lbl_metr_Mokab
            // 
            lbl_metr_Mokab.BackColor = System.Drawing.Color.Transparent;
            lbl_metr_Mokab.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_metr_Mokab.Font = new System.Drawing.Font("B Yekan", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lbl_metr_Mokab.ForeColor = System.Drawing.Color.White;
            lbl_metr_Mokab.Location = new System.Drawing.Point(15, 289);
            lbl_metr_Mokab.Name = "lbl_metr_Mokab";
            lbl_metr_Mokab.Size = new System.Drawing.Size(197, 53);
            lbl_metr_Mokab.TabIndex = 54;
            lbl_metr_Mokab.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_time
            // 
            lbl_time.BackColor = System.Drawing.Color.Transparent;
            lbl_time.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_time.ForeColor = System.Drawing.Color.White;
            lbl_time.Location = new System.Drawing.Point(297, 342);
            lbl_time.Name = "lbl_time";
            lbl_time.Size = new System.Drawing.Size(82, 23);
            lbl_time.TabIndex = 54;
            lbl_time.Text = "ساعت :";
            // 
            // lbl_sabt
            // 
            lbl_sabt.BackColor = System.Drawing.Color.Black;
            lbl_sabt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_sabt.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lbl_sabt.ForeColor = System.Drawing.Color.Khaki;
            lbl_sabt.Location = new System.Drawing.Point(713, 319);
            lbl_sabt.Name = "lbl_sabt";
            lbl_sabt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_sabt.Size = new System.Drawing.Size(75, 23);
            lbl_sabt.TabIndex = 54;
            // 
            // lbl_caption
            // 
            lbl_caption.BackColor = System.Drawing.Color.Black;
            lbl_caption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_caption.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lbl_caption.ForeColor = System.Drawing.Color.Khaki;
            lbl_caption.Location = new System.Drawing.Point(543, 342);
            lbl_caption.Name = "lbl_caption";
            lbl_caption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_caption.Size = new System.Drawing.Size(245, 23);
            lbl_caption.TabIndex = 54;
            lbl_caption.Text = "ساعت :";
            // 
            // labelX14
            // 
            labelX14.BackColor = System.Drawing.Color.Transparent;
            labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX14.ForeColor = System.Drawing.Color.White;
            labelX14.Location = new System.Drawing.Point(383, 342);
            labelX14.Name = "labelX14";
            labelX14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX14.Size = new System.Drawing.Size(47, 23);
            labelX14.TabIndex = 54;
            labelX14.Text = "ساعت :";
            // 
            // labelX16
            // 
            labelX16.BackColor = System.Drawing.Color.Transparent;
            labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX16.ForeColor = System.Drawing.Color.White;
            labelX16.Location = new System.Drawing.Point(227, 83);
            labelX16.Name = "labelX16";
            labelX16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX16.Size = new System.Drawing.Size(131, 23);
            labelX16.TabIndex = 53;
            labelX16.Text = "کد ملی یا شماره اقتصادی :";
            // 
            // labelX4
            // 
            labelX4.BackColor = System.Drawing.Color.Transparent;
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.ForeColor = System.Drawing.Color.White;
            labelX4.Location = new System.Drawing.Point(727, 114);
            labelX4.Name = "labelX4";
            labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX4.Size = new System.Drawing.Size(61, 23);
            labelX4.TabIndex = 53;
            labelX4.Text = "نام راننده :";
            // 
            // labelX6
            // 
            labelX6.BackColor = System.Drawing.Color.Transparent;
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.ForeColor = System.Drawing.Color.White;
            labelX6.Location = new System.Drawing.Point(707, 187);
            labelX6.Name = "labelX6";
            labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX6.Size = new System.Drawing.Size(81, 23);
            labelX6.TabIndex = 52;
            labelX6.Text = "کد طرف حساب :";
            // 
            // labelX13
            // 
            labelX13.BackColor = System.Drawing.Color.Transparent;
            labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX13.ForeColor = System.Drawing.Color.White;
            labelX13.Location = new System.Drawing.Point(713, 48);
            labelX13.Name = "labelX13";
            labelX13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX13.Size = new System.Drawing.Size(75, 23);
            labelX13.TabIndex = 51;
            labelX13.Text = "شماره پلاک :";
            // 
            // labelX3
            // 
            labelX3.BackColor = System.Drawing.Color.Transparent;
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.ForeColor = System.Drawing.Color.White;
            labelX3.Location = new System.Drawing.Point(718, 81);
            labelX3.Name = "labelX3";
            labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX3.Size = new System.Drawing.Size(70, 23);
            labelX3.TabIndex = 51;
            labelX3.Text = "کد کالا :";
            // 
            // txt_nerkh
            // 
            acm.SetAutocompleteMenu(txt_nerkh, null);
            txt_nerkh.AutoSprator = false;
            txt_nerkh.EnterToTab = true;
            txt_nerkh.EscToClose = true;
            txt_nerkh.FocusBackColor = System.Drawing.Color.Yellow;
            txt_nerkh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_nerkh.FocusForeColor = System.Drawing.Color.Blue;
            txt_nerkh.FocusTextSelect = true;
            txt_nerkh.Location = new System.Drawing.Point(607, 218);
            txt_nerkh.MessageEmptyShowDialog = false;
            txt_nerkh.MessegeEmpty = "";
            txt_nerkh.MessegeEmptyInFormRight = true;
            txt_nerkh.MessegeEmptyShowInForm = false;
            txt_nerkh.Name = "txt_nerkh";
            txt_nerkh.Size = new System.Drawing.Size(100, 27);
            txt_nerkh.TabIndex = 7;
            txt_nerkh.TypeAllChar = false;
            txt_nerkh.TypeDateShamsi = false;
            txt_nerkh.TypeEnglishOnly = false;
            txt_nerkh.TypeFarsiOnly = false;
            txt_nerkh.TypeNumricOnly = true;
            txt_nerkh.TypeOtherChar = "";
            txt_nerkh.TextChanged += Txt_nerkh_TextChanged;
            txt_nerkh.Leave += Txt_nerkh_Leave;
            // 
            // txt_cod_taraf
            // 
            acm.SetAutocompleteMenu(txt_cod_taraf, null);
            txt_cod_taraf.AutoSprator = false;
            txt_cod_taraf.EnterToTab = true;
            txt_cod_taraf.EscToClose = true;
            txt_cod_taraf.FocusBackColor = System.Drawing.Color.Yellow;
            txt_cod_taraf.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_cod_taraf.FocusForeColor = System.Drawing.Color.Blue;
            txt_cod_taraf.FocusTextSelect = true;
            txt_cod_taraf.Location = new System.Drawing.Point(607, 185);
            txt_cod_taraf.MessageEmptyShowDialog = false;
            txt_cod_taraf.MessegeEmpty = "";
            txt_cod_taraf.MessegeEmptyInFormRight = true;
            txt_cod_taraf.MessegeEmptyShowInForm = false;
            txt_cod_taraf.Name = "txt_cod_taraf";
            txt_cod_taraf.Size = new System.Drawing.Size(100, 27);
            txt_cod_taraf.TabIndex = 6;
            txt_cod_taraf.TypeAllChar = false;
            txt_cod_taraf.TypeDateShamsi = false;
            txt_cod_taraf.TypeEnglishOnly = false;
            txt_cod_taraf.TypeFarsiOnly = false;
            txt_cod_taraf.TypeNumricOnly = true;
            txt_cod_taraf.TypeOtherChar = "";
            txt_cod_taraf.Leave += Txt_cod_taraf_Leave;
            // 
            // txt_cod_meli
            // 
            acm.SetAutocompleteMenu(txt_cod_meli, null);
            txt_cod_meli.AutoSprator = false;
            txt_cod_meli.EnterToTab = true;
            txt_cod_meli.EscToClose = true;
            txt_cod_meli.FocusBackColor = System.Drawing.Color.Yellow;
            txt_cod_meli.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_cod_meli.FocusForeColor = System.Drawing.Color.Blue;
            txt_cod_meli.FocusTextSelect = true;
            txt_cod_meli.Location = new System.Drawing.Point(227, 112);
            txt_cod_meli.MessageEmptyShowDialog = false;
            txt_cod_meli.MessegeEmpty = "";
            txt_cod_meli.MessegeEmptyInFormRight = true;
            txt_cod_meli.MessegeEmptyShowInForm = false;
            txt_cod_meli.Name = "txt_cod_meli";
            txt_cod_meli.Size = new System.Drawing.Size(131, 27);
            txt_cod_meli.TabIndex = 4;
            txt_cod_meli.TypeAllChar = false;
            txt_cod_meli.TypeDateShamsi = false;
            txt_cod_meli.TypeEnglishOnly = false;
            txt_cod_meli.TypeFarsiOnly = false;
            txt_cod_meli.TypeNumricOnly = true;
            txt_cod_meli.TypeOtherChar = "";
            txt_cod_meli.KeyDown += Txt__name_ranandeh_KeyDown;
            // 
            // txt__name_ranandeh
            // 
            acm.SetAutocompleteMenu(txt__name_ranandeh, null);
            txt__name_ranandeh.AutoSprator = false;
            txt__name_ranandeh.EnterToTab = true;
            txt__name_ranandeh.EscToClose = true;
            txt__name_ranandeh.FocusBackColor = System.Drawing.Color.Yellow;
            txt__name_ranandeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt__name_ranandeh.FocusForeColor = System.Drawing.Color.Blue;
            txt__name_ranandeh.FocusTextSelect = true;
            txt__name_ranandeh.Location = new System.Drawing.Point(607, 112);
            txt__name_ranandeh.MessageEmptyShowDialog = false;
            txt__name_ranandeh.MessegeEmpty = "";
            txt__name_ranandeh.MessegeEmptyInFormRight = true;
            txt__name_ranandeh.MessegeEmptyShowInForm = false;
            txt__name_ranandeh.Name = "txt__name_ranandeh";
            txt__name_ranandeh.Size = new System.Drawing.Size(100, 27);
            txt__name_ranandeh.TabIndex = 4;
            txt__name_ranandeh.TypeAllChar = true;
            txt__name_ranandeh.TypeDateShamsi = false;
            txt__name_ranandeh.TypeEnglishOnly = false;
            txt__name_ranandeh.TypeFarsiOnly = false;
            txt__name_ranandeh.TypeNumricOnly = false;
            txt__name_ranandeh.TypeOtherChar = "";
            txt__name_ranandeh.KeyDown += Txt__name_ranandeh_KeyDown;
            // 
            // txt_shomareh_mashin
            // 
            acm.SetAutocompleteMenu(txt_shomareh_mashin, null);
            txt_shomareh_mashin.AutoSprator = false;
            txt_shomareh_mashin.EnterToTab = true;
            txt_shomareh_mashin.EscToClose = true;
            txt_shomareh_mashin.FocusBackColor = System.Drawing.Color.Yellow;
            txt_shomareh_mashin.FocusFont = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_shomareh_mashin.FocusForeColor = System.Drawing.Color.Blue;
            txt_shomareh_mashin.FocusTextSelect = true;
            txt_shomareh_mashin.Font = new System.Drawing.Font("Tahoma", 15.75F);
            txt_shomareh_mashin.Location = new System.Drawing.Point(607, 35);
            txt_shomareh_mashin.MessageEmptyShowDialog = false;
            txt_shomareh_mashin.MessegeEmpty = "";
            txt_shomareh_mashin.MessegeEmptyInFormRight = true;
            txt_shomareh_mashin.MessegeEmptyShowInForm = false;
            txt_shomareh_mashin.Name = "txt_shomareh_mashin";
            txt_shomareh_mashin.Size = new System.Drawing.Size(100, 33);
            txt_shomareh_mashin.TabIndex = 0;
            txt_shomareh_mashin.TypeAllChar = false;
            txt_shomareh_mashin.TypeDateShamsi = false;
            txt_shomareh_mashin.TypeEnglishOnly = false;
            txt_shomareh_mashin.TypeFarsiOnly = false;
            txt_shomareh_mashin.TypeNumricOnly = true;
            txt_shomareh_mashin.TypeOtherChar = "";
            txt_shomareh_mashin.TextChanged += Txt_shomareh_mashin_TextChanged;
            txt_shomareh_mashin.Leave += Txt_shomareh_mashin_Leave;
            // 
            // txt_cod
            // 
            acm.SetAutocompleteMenu(txt_cod, null);
            txt_cod.AutoSprator = false;
            txt_cod.EnterToTab = true;
            txt_cod.EscToClose = true;
            txt_cod.FocusBackColor = System.Drawing.Color.Yellow;
            txt_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_cod.FocusForeColor = System.Drawing.Color.Blue;
            txt_cod.FocusTextSelect = true;
            txt_cod.Location = new System.Drawing.Point(607, 79);
            txt_cod.MessageEmptyShowDialog = false;
            txt_cod.MessegeEmpty = "";
            txt_cod.MessegeEmptyInFormRight = true;
            txt_cod.MessegeEmptyShowInForm = false;
            txt_cod.Name = "txt_cod";
            txt_cod.Size = new System.Drawing.Size(100, 27);
            txt_cod.TabIndex = 3;
            txt_cod.TypeAllChar = false;
            txt_cod.TypeDateShamsi = false;
            txt_cod.TypeEnglishOnly = false;
            txt_cod.TypeFarsiOnly = false;
            txt_cod.TypeNumricOnly = true;
            txt_cod.TypeOtherChar = "";
            txt_cod.KeyDown += Txt_cod_KeyDown;
            txt_cod.Leave += Txt_cod_Leave;
            // 
            // txt_name
            // 
            acm.SetAutocompleteMenu(txt_name, null);
            txt_name.AutoSprator = false;
            txt_name.EnterToTab = true;
            txt_name.EscToClose = true;
            txt_name.FocusBackColor = System.Drawing.Color.Yellow;
            txt_name.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_name.FocusForeColor = System.Drawing.Color.Blue;
            txt_name.FocusTextSelect = true;
            txt_name.Location = new System.Drawing.Point(398, 79);
            txt_name.MessageEmptyShowDialog = false;
            txt_name.MessegeEmpty = "";
            txt_name.MessegeEmptyInFormRight = true;
            txt_name.MessegeEmptyShowInForm = false;
            txt_name.Name = "txt_name";
            txt_name.Size = new System.Drawing.Size(203, 27);
            txt_name.TabIndex = 50;
            txt_name.TypeAllChar = false;
            txt_name.TypeDateShamsi = false;
            txt_name.TypeEnglishOnly = false;
            txt_name.TypeFarsiOnly = false;
            txt_name.TypeNumricOnly = true;
            txt_name.TypeOtherChar = "";
            // 
            // lbl_name_form
            // 
            lbl_name_form.BackColor = System.Drawing.Color.Transparent;
            lbl_name_form.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_name_form.Font = new System.Drawing.Font("B Yekan", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lbl_name_form.ForeColor = System.Drawing.Color.White;
            lbl_name_form.Location = new System.Drawing.Point(317, 34);
            lbl_name_form.Name = "lbl_name_form";
            lbl_name_form.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_name_form.Size = new System.Drawing.Size(229, 41);
            lbl_name_form.TabIndex = 48;
            lbl_name_form.Text = "ثبت خروج کالا با باسکول";
            lbl_name_form.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX2
            // 
            labelX2.BackColor = System.Drawing.Color.Transparent;
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.ForeColor = System.Drawing.Color.White;
            labelX2.Location = new System.Drawing.Point(118, 43);
            labelX2.Name = "labelX2";
            labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX2.Size = new System.Drawing.Size(33, 23);
            labelX2.TabIndex = 47;
            labelX2.Text = "تاریخ :";
            // 
            // labelX1
            // 
            labelX1.BackColor = System.Drawing.Color.Transparent;
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.ForeColor = System.Drawing.Color.White;
            labelX1.Location = new System.Drawing.Point(214, 43);
            labelX1.Name = "labelX1";
            labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX1.Size = new System.Drawing.Size(73, 23);
            labelX1.TabIndex = 46;
            labelX1.Text = "شماره سریال :";
            // 
            // txt_date
            // 
            acm.SetAutocompleteMenu(txt_date, null);
            txt_date.AutoSprator = false;
            txt_date.EnterToTab = true;
            txt_date.EscToClose = true;
            txt_date.FocusBackColor = System.Drawing.Color.Yellow;
            txt_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_date.FocusForeColor = System.Drawing.Color.Blue;
            txt_date.FocusTextSelect = true;
            txt_date.Location = new System.Drawing.Point(12, 41);
            txt_date.MessageEmptyShowDialog = false;
            txt_date.MessegeEmpty = "";
            txt_date.MessegeEmptyInFormRight = true;
            txt_date.MessegeEmptyShowInForm = false;
            txt_date.Name = "txt_date";
            txt_date.Size = new System.Drawing.Size(100, 27);
            txt_date.TabIndex = 2;
            txt_date.Text = "13__/__/__";
            txt_date.TypeAllChar = false;
            txt_date.TypeDateShamsi = true;
            txt_date.TypeEnglishOnly = false;
            txt_date.TypeFarsiOnly = false;
            txt_date.TypeNumricOnly = false;
            txt_date.TypeOtherChar = "";
            txt_date.Leave += Txt_date_Leave;
            // 
            // txt_sh_factor
            // 
            acm.SetAutocompleteMenu(txt_sh_factor, null);
            txt_sh_factor.AutoSprator = false;
            txt_sh_factor.EnterToTab = true;
            txt_sh_factor.EscToClose = true;
            txt_sh_factor.FocusBackColor = System.Drawing.Color.Yellow;
            txt_sh_factor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_sh_factor.FocusForeColor = System.Drawing.Color.Blue;
            txt_sh_factor.FocusTextSelect = true;
            txt_sh_factor.Location = new System.Drawing.Point(157, 41);
            txt_sh_factor.MessageEmptyShowDialog = false;
            txt_sh_factor.MessegeEmpty = "";
            txt_sh_factor.MessegeEmptyInFormRight = true;
            txt_sh_factor.MessegeEmptyShowInForm = false;
            txt_sh_factor.Name = "txt_sh_factor";
            txt_sh_factor.ReadOnly = true;
            txt_sh_factor.Size = new System.Drawing.Size(55, 27);
            txt_sh_factor.TabIndex = 1;
            txt_sh_factor.TypeAllChar = false;
            txt_sh_factor.TypeDateShamsi = false;
            txt_sh_factor.TypeEnglishOnly = false;
            txt_sh_factor.TypeFarsiOnly = false;
            txt_sh_factor.TypeNumricOnly = true;
            txt_sh_factor.TypeOtherChar = "";
            txt_sh_factor.TextChanged += Txt_sh_factor_TextChanged;
            txt_sh_factor.Leave += Txt_sh_factor_Leave;
            // 
            // menuStrip1
            // 
            menuStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { منــــوToolStripMenuItem, گزارشاتToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            menuStrip1.Size = new System.Drawing.Size(800, 28);
            menuStrip1.TabIndex = 60;
            menuStrip1.Text = "menuStrip1";
            // 
            // منــــوToolStripMenuItem
            // 
            منــــوToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { تعریفرانندهToolStripMenuItem, استفادهازشرحازقبلذخیرهشدهToolStripMenuItem, عدماستفادهازشرحذخیرهشدهToolStripMenuItem, چاپمجددToolStripMenuItem, حذفتمامیفاکتورهایموقتToolStripMenuItem, حذفسریالToolStripMenuItem, تعریفنوعخودروToolStripMenuItem, استفادهازوزنپربهصورتدستیToolStripMenuItem, ماشینحسابToolStripMenuItem, تعریفکالاToolStripMenuItem, فعالغیرفعالکردنمحلتخلیهToolStripMenuItem, نمایشنرخکالاToolStripMenuItem, ثبتنرخسریعToolStripMenuItem });
            منــــوToolStripMenuItem.Name = "منــــوToolStripMenuItem";
            منــــوToolStripMenuItem.Size = new System.Drawing.Size(78, 24);
            منــــوToolStripMenuItem.Text = "ابـــــــــــزار";
            // 
            // تعریفرانندهToolStripMenuItem
            // 
            تعریفرانندهToolStripMenuItem.Name = "تعریفرانندهToolStripMenuItem";
            تعریفرانندهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control;
            تعریفرانندهToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            تعریفرانندهToolStripMenuItem.Text = "تعریف راننده";
            تعریفرانندهToolStripMenuItem.Click += تعریفرانندهToolStripMenuItem_Click;
            // 
            // استفادهازشرحازقبلذخیرهشدهToolStripMenuItem
            // 
            استفادهازشرحازقبلذخیرهشدهToolStripMenuItem.Name = "استفادهازشرحازقبلذخیرهشدهToolStripMenuItem";
            استفادهازشرحازقبلذخیرهشدهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Control;
            استفادهازشرحازقبلذخیرهشدهToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            استفادهازشرحازقبلذخیرهشدهToolStripMenuItem.Text = "فعال کردن آدرس";
            استفادهازشرحازقبلذخیرهشدهToolStripMenuItem.Click += استفادهازشرحازقبلذخیرهشدهToolStripMenuItem_Click;
            // 
            // عدماستفادهازشرحذخیرهشدهToolStripMenuItem
            // 
            عدماستفادهازشرحذخیرهشدهToolStripMenuItem.Name = "عدماستفادهازشرحذخیرهشدهToolStripMenuItem";
            عدماستفادهازشرحذخیرهشدهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control;
            عدماستفادهازشرحذخیرهشدهToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            عدماستفادهازشرحذخیرهشدهToolStripMenuItem.Text = "استفاده از آدرس بصورت  تایپ دستی";
            عدماستفادهازشرحذخیرهشدهToolStripMenuItem.Click += عدماستفادهازشرحذخیرهشدهToolStripMenuItem_Click;
            // 
            // چاپمجددToolStripMenuItem
            // 
            چاپمجددToolStripMenuItem.Name = "چاپمجددToolStripMenuItem";
            چاپمجددToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            چاپمجددToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            چاپمجددToolStripMenuItem.Text = "چاپ مجدد";
            چاپمجددToolStripMenuItem.Click += چاپمجددToolStripMenuItem_Click;
            // 
            // حذفتمامیفاکتورهایموقتToolStripMenuItem
            // 
            حذفتمامیفاکتورهایموقتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { حذفتمامیسریالهایموقتToolStripMenuItem, حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem, حذفبراساسشمارهفاکتورToolStripMenuItem, حذفبراساسشمارهماشینToolStripMenuItem });
            حذفتمامیفاکتورهایموقتToolStripMenuItem.Name = "حذفتمامیفاکتورهایموقتToolStripMenuItem";
            حذفتمامیفاکتورهایموقتToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            حذفتمامیفاکتورهایموقتToolStripMenuItem.Text = "حذف تمامی فاکتور های موقت بر اساس نوع فاکتور";
            حذفتمامیفاکتورهایموقتToolStripMenuItem.Visible = false;
            // 
            // حذفتمامیسریالهایموقتToolStripMenuItem
            // 
            حذفتمامیسریالهایموقتToolStripMenuItem.Name = "حذفتمامیسریالهایموقتToolStripMenuItem";
            حذفتمامیسریالهایموقتToolStripMenuItem.Size = new System.Drawing.Size(268, 24);
            حذفتمامیسریالهایموقتToolStripMenuItem.Text = "حذف تمامی سریال های موقت";
            حذفتمامیسریالهایموقتToolStripMenuItem.Click += حذفتمامیسریالهایموقتToolStripMenuItem_Click;
            // 
            // حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem
            // 
            حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem.Name = "حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem";
            حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem.Size = new System.Drawing.Size(268, 24);
            حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem.Text = "حذف تمامی سریال های موقت فقط امروز";
            حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem.Click += حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem_Click;
            // 
            // حذفبراساسشمارهفاکتورToolStripMenuItem
            // 
            حذفبراساسشمارهفاکتورToolStripMenuItem.Name = "حذفبراساسشمارهفاکتورToolStripMenuItem";
            حذفبراساسشمارهفاکتورToolStripMenuItem.Size = new System.Drawing.Size(268, 24);
            حذفبراساسشمارهفاکتورToolStripMenuItem.Text = "حذف بر اساس شماره سریال موقت";
            حذفبراساسشمارهفاکتورToolStripMenuItem.Click += حذفبراساسشمارهفاکتورToolStripMenuItem_Click;
            // 
            // حذفبراساسشمارهماشینToolStripMenuItem
            // 
            حذفبراساسشمارهماشینToolStripMenuItem.Name = "حذفبراساسشمارهماشینToolStripMenuItem";
            حذفبراساسشمارهماشینToolStripMenuItem.Size = new System.Drawing.Size(268, 24);
            حذفبراساسشمارهماشینToolStripMenuItem.Text = "حذف بر اساس شماره ماشین";
            حذفبراساسشمارهماشینToolStripMenuItem.Click += حذفبراساسشمارهماشینToolStripMenuItem_Click;
            // 
            // حذفسریالToolStripMenuItem
            // 
            حذفسریالToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { حذففقطسریالثبتشدهToolStripMenuItem, حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem });
            حذفسریالToolStripMenuItem.Name = "حذفسریالToolStripMenuItem";
            حذفسریالToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            حذفسریالToolStripMenuItem.Text = "حذف سریال بر اساس نوع فاکتور ";
            حذفسریالToolStripMenuItem.Visible = false;
            // 
            // حذففقطسریالثبتشدهToolStripMenuItem
            // 
            حذففقطسریالثبتشدهToolStripMenuItem.Name = "حذففقطسریالثبتشدهToolStripMenuItem";
            حذففقطسریالثبتشدهToolStripMenuItem.Size = new System.Drawing.Size(280, 24);
            حذففقطسریالثبتشدهToolStripMenuItem.Text = "حذف سریال ثبت شده از انبار و حسابداری";
            حذففقطسریالثبتشدهToolStripMenuItem.Click += حذففقطسریالثبتشدهToolStripMenuItem_Click;
            // 
            // حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem
            // 
            حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem.Name = "حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem";
            حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem.Size = new System.Drawing.Size(280, 24);
            حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem.Text = "حذف سریال ثبت شده بر اساس تاریخ ";
            حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem.Click += حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem_Click;
            // 
            // تعریفنوعخودروToolStripMenuItem
            // 
            تعریفنوعخودروToolStripMenuItem.Name = "تعریفنوعخودروToolStripMenuItem";
            تعریفنوعخودروToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            تعریفنوعخودروToolStripMenuItem.Text = "تعریف نوع خودرو";
            تعریفنوعخودروToolStripMenuItem.Click += تعریفنوعخودروToolStripMenuItem_Click;
            // 
            // استفادهازوزنپربهصورتدستیToolStripMenuItem
            // 
            استفادهازوزنپربهصورتدستیToolStripMenuItem.Name = "استفادهازوزنپربهصورتدستیToolStripMenuItem";
            استفادهازوزنپربهصورتدستیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            استفادهازوزنپربهصورتدستیToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            استفادهازوزنپربهصورتدستیToolStripMenuItem.Text = "استفاده از وزن پر به صورت دستی";
            استفادهازوزنپربهصورتدستیToolStripMenuItem.Click += استفادهازوزنپربهصورتدستیToolStripMenuItem_Click;
            // 
            // ماشینحسابToolStripMenuItem
            // 
            ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            ماشینحسابToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            ماشینحسابToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            ماشینحسابToolStripMenuItem.Click += ماشینحسابToolStripMenuItem_Click;
            // 
            // تعریفکالاToolStripMenuItem
            // 
            تعریفکالاToolStripMenuItem.Name = "تعریفکالاToolStripMenuItem";
            تعریفکالاToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control;
            تعریفکالاToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            تعریفکالاToolStripMenuItem.Text = "تعریف سریع کالا";
            تعریفکالاToolStripMenuItem.Click += تعریفکالاToolStripMenuItem_Click;
            // 
            // فعالغیرفعالکردنمحلتخلیهToolStripMenuItem
            // 
            فعالغیرفعالکردنمحلتخلیهToolStripMenuItem.Name = "فعالغیرفعالکردنمحلتخلیهToolStripMenuItem";
            فعالغیرفعالکردنمحلتخلیهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            فعالغیرفعالکردنمحلتخلیهToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            فعالغیرفعالکردنمحلتخلیهToolStripMenuItem.Text = "فعال /غیر فعال کردن محل تخلیه";
            فعالغیرفعالکردنمحلتخلیهToolStripMenuItem.Click += فعالغیرفعالکردنمحلتخلیهToolStripMenuItem_Click;
            // 
            // نمایشنرخکالاToolStripMenuItem
            // 
            نمایشنرخکالاToolStripMenuItem.Name = "نمایشنرخکالاToolStripMenuItem";
            نمایشنرخکالاToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control;
            نمایشنرخکالاToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            نمایشنرخکالاToolStripMenuItem.Text = "نمایش لیست نرخ کالا";
            نمایشنرخکالاToolStripMenuItem.Click += نمایشنرخکالاToolStripMenuItem_Click;
            // 
            // ثبتنرخسریعToolStripMenuItem
            // 
            ثبتنرخسریعToolStripMenuItem.Name = "ثبتنرخسریعToolStripMenuItem";
            ثبتنرخسریعToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            ثبتنرخسریعToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            ثبتنرخسریعToolStripMenuItem.Text = "ثبت نرخ سریع";
            ثبتنرخسریعToolStripMenuItem.Click += ثبتنرخسریعToolStripMenuItem_Click;
            // 
            // گزارشاتToolStripMenuItem
            // 
            گزارشاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { لیستخودروهایثبتشدهToolStripMenuItem, گزارشاتروزانهToolStripMenuItem, عملکردحسابToolStripMenuItem, کاردکسToolStripMenuItem });
            گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            گزارشاتToolStripMenuItem.Size = new System.Drawing.Size(64, 24);
            گزارشاتToolStripMenuItem.Text = "گزارشات";
            // 
            // لیستخودروهایثبتشدهToolStripMenuItem
            // 
            لیستخودروهایثبتشدهToolStripMenuItem.Name = "لیستخودروهایثبتشدهToolStripMenuItem";
            لیستخودروهایثبتشدهToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
            لیستخودروهایثبتشدهToolStripMenuItem.Text = "لیست خودرو های ثبت شده";
            لیستخودروهایثبتشدهToolStripMenuItem.Click += لیستخودروهایثبتشدهToolStripMenuItem_Click;
            // 
            // گزارشاتروزانهToolStripMenuItem
            // 
            گزارشاتروزانهToolStripMenuItem.Name = "گزارشاتروزانهToolStripMenuItem";
            گزارشاتروزانهToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
            گزارشاتروزانهToolStripMenuItem.Text = "گزارشات روزانه";
            گزارشاتروزانهToolStripMenuItem.Click += گزارشاتروزانهToolStripMenuItem_Click;
            // 
            // عملکردحسابToolStripMenuItem
            // 
            عملکردحسابToolStripMenuItem.Name = "عملکردحسابToolStripMenuItem";
            عملکردحسابToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            عملکردحسابToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
            عملکردحسابToolStripMenuItem.Text = "عملکرد حساب";
            عملکردحسابToolStripMenuItem.Click += عملکردحسابToolStripMenuItem_Click;
            // 
            // کاردکسToolStripMenuItem
            // 
            کاردکسToolStripMenuItem.Name = "کاردکسToolStripMenuItem";
            کاردکسToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            کاردکسToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
            کاردکسToolStripMenuItem.Text = "کاردکس";
            کاردکسToolStripMenuItem.Click += کاردکسToolStripMenuItem_Click;
            // 
            // txt_name_taraf
            // 
            acm.SetAutocompleteMenu(txt_name_taraf, null);
            txt_name_taraf.AutoSprator = false;
            txt_name_taraf.EnterToTab = true;
            txt_name_taraf.EscToClose = true;
            txt_name_taraf.FocusBackColor = System.Drawing.Color.Yellow;
            txt_name_taraf.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_name_taraf.FocusForeColor = System.Drawing.Color.Blue;
            txt_name_taraf.FocusTextSelect = true;
            txt_name_taraf.Location = new System.Drawing.Point(398, 185);
            txt_name_taraf.MessageEmptyShowDialog = false;
            txt_name_taraf.MessegeEmpty = "";
            txt_name_taraf.MessegeEmptyInFormRight = true;
            txt_name_taraf.MessegeEmptyShowInForm = false;
            txt_name_taraf.Name = "txt_name_taraf";
            txt_name_taraf.Size = new System.Drawing.Size(203, 27);
            txt_name_taraf.TabIndex = 49;
            txt_name_taraf.TypeAllChar = false;
            txt_name_taraf.TypeDateShamsi = false;
            txt_name_taraf.TypeEnglishOnly = false;
            txt_name_taraf.TypeFarsiOnly = false;
            txt_name_taraf.TypeNumricOnly = true;
            txt_name_taraf.TypeOtherChar = "";
            // 
            // timer_wazn
            // 
            timer_wazn.Enabled = true;
            timer_wazn.Interval = 200;
            timer_wazn.Tick += Timer_wazn_Tick;
            // 
            // timer1
            // 
            timer1.Tick += Timer1_Tick;
            // 
            // acm
            // 
            acm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            acm.ImageList = null;
            acm.Items = new string[] { };
            acm.TargetControlWrapper = null;
            // 
            // frm_sabt_baskool
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 575);
            Controls.Add(panelEx1);
            Font = new System.Drawing.Font("B Yekan", 9.75F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            Name = "frm_sabt_baskool";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            FormClosing += Frm_sabt_baskool_FormClosing;
            FormClosed += Frm_sabt_baskool_FormClosed;
            Load += Frm_sabt_baskool_Load;
            panelEx1.ResumeLayout(false);
            ribbonClientPanel1.ResumeLayout(false);
            ribbonClientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(radPanorama1)).EndInit();
            radPanorama1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(SevenSegment1)).EndInit();
            panelEx2.ResumeLayout(false);
            ribbonClientPanel2.ResumeLayout(false);
            ribbonClientPanel2.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private RibbonClientPanel ribbonClientPanel1;
        private Telerik.WinControls.UI.RadPanorama radPanorama1;
        private LxControl.LxLedControl SevenSegment1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private RibbonClientPanel ribbonClientPanel2;
        private TextBoxtest.TxtProNet wazn_khali;
        private TextBoxtest.TxtProNet wazn_por;
        private TextBoxtest.TxtProNet txt_wazn_khales;
        private TextBoxtest.TxtProNet mab_kol;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.LabelX lbl_horoof;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX nWazn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_tasvieh;
        private DevComponents.Editors.ComboItem naghd;
        private DevComponents.Editors.ComboItem asnadi;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lbl_metr_Mokab;
        private DevComponents.DotNetBar.LabelX lbl_time;
        private DevComponents.DotNetBar.LabelX lbl_sabt;
        private DevComponents.DotNetBar.LabelX lbl_caption;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_nerkh;
        private TextBoxtest.TxtProNet txt_cod_taraf;
        private TextBoxtest.TxtProNet txt_cod_meli;
        private TextBoxtest.TxtProNet txt__name_ranandeh;
        private TextBoxtest.TxtProNet txt_shomareh_mashin;
        private TextBoxtest.TxtProNet txt_cod;
        private TextBoxtest.TxtProNet txt_name;
        private DevComponents.DotNetBar.LabelX lbl_name_form;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_date;
        private TextBoxtest.TxtProNet txt_sh_factor;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem منــــوToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تعریفرانندهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem استفادهازشرحازقبلذخیرهشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدماستفادهازشرحذخیرهشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپمجددToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفتمامیفاکتورهایموقتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفتمامیسریالهایموقتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفبراساسشمارهفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفبراساسشمارهماشینToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفسریالToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذففقطسریالثبتشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تعریفنوعخودروToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem استفادهازوزنپربهصورتدستیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تعریفکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فعالغیرفعالکردنمحلتخلیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشنرخکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتنرخسریعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem لیستخودروهایثبتشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشاتروزانهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عملکردحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کاردکسToolStripMenuItem;
        private TextBoxtest.TxtProNet txt_name_taraf;
        private DevComponents.DotNetBar.LabelX lbl_noe_khodro;
        private DevComponents.DotNetBar.LabelX labelX15;
        private TextBoxtest.TxtProNet txt_Adress_takhlieh;
        private TextBoxtest.TxtProNet txt_sharh;
        private DevComponents.DotNetBar.LabelX lbl_Adress_takhlieh;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.Timer timer_wazn;
        private System.Windows.Forms.Timer timer1;
        private AutocompleteMenuNS.AutocompleteMenu acm;
    }
}
