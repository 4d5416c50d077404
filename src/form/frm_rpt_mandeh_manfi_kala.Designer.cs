using System.Windows.Forms;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;

namespace Classic.form
{
    partial class frm_rpt_mandeh_manfi_kala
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
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rpt_mandeh_manfi_kala));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rd_all = new System.Windows.Forms.RadioButton();
            this.rd_sefr = new System.Windows.Forms.RadioButton();
            this.rd_ghere_sefr = new System.Windows.Forms.RadioButton();
            this.rd_manfi = new System.Windows.Forms.RadioButton();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_ta_grouh = new DevComponents.DotNetBar.LabelX();
            this.btn_ta_grouh = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_grouh = new TextBoxtest.TxtProNet();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this.txt_az_grouh = new TextBoxtest.TxtProNet();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.txt_ta_cod_kala = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_visitor = new TextBoxtest.TxtProNet();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_anbar = new TextBoxtest.TxtProNet();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_cod_kala = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dg_rpt = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_sum_tedad = new TextBoxtest.TxtProNet();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابـــــــــــزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt.MasterTemplate)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.dg_rpt);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 24);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(941, 596);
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
            this.groupPanel1.Text = "لیست کالاها";
            // 
            // _btn_print
            // 
            this._btn_print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_print.BackColor = System.Drawing.Color.Transparent;
            this._btn_print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_print.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_print.Image = global::Classic.Properties.Resources._2_Hot_Printer_icon;
            this._btn_print.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_print.ImageTextSpacing = 11;
            this._btn_print.Location = new System.Drawing.Point(9, 122);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new System.Drawing.Size(100, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 37;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.rd_all);
            this.groupBox2.Controls.Add(this.rd_sefr);
            this.groupBox2.Controls.Add(this.rd_ghere_sefr);
            this.groupBox2.Controls.Add(this.rd_manfi);
            this.groupBox2.Location = new System.Drawing.Point(132, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(200, 132);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "بر اساس :";
            // 
            // rd_all
            // 
            this.rd_all.AutoSize = true;
            this.rd_all.Location = new System.Drawing.Point(106, 108);
            this.rd_all.Name = "rd_all";
            this.rd_all.Size = new System.Drawing.Size(88, 24);
            this.rd_all.TabIndex = 0;
            this.rd_all.Text = "کلیه مانده ها";
            this.rd_all.UseVisualStyleBackColor = true;
            // 
            // rd_sefr
            // 
            this.rd_sefr.AutoSize = true;
            this.rd_sefr.Location = new System.Drawing.Point(119, 78);
            this.rd_sefr.Name = "rd_sefr";
            this.rd_sefr.Size = new System.Drawing.Size(75, 24);
            this.rd_sefr.TabIndex = 0;
            this.rd_sefr.Text = "مانده صفر";
            this.rd_sefr.UseVisualStyleBackColor = true;
            // 
            // rd_ghere_sefr
            // 
            this.rd_ghere_sefr.AutoSize = true;
            this.rd_ghere_sefr.Location = new System.Drawing.Point(99, 53);
            this.rd_ghere_sefr.Name = "rd_ghere_sefr";
            this.rd_ghere_sefr.Size = new System.Drawing.Size(95, 24);
            this.rd_ghere_sefr.TabIndex = 0;
            this.rd_ghere_sefr.Text = "مانده غیر صفر";
            this.rd_ghere_sefr.UseVisualStyleBackColor = true;
            // 
            // rd_manfi
            // 
            this.rd_manfi.AutoSize = true;
            this.rd_manfi.Checked = true;
            this.rd_manfi.Location = new System.Drawing.Point(118, 23);
            this.rd_manfi.Name = "rd_manfi";
            this.rd_manfi.Size = new System.Drawing.Size(76, 24);
            this.rd_manfi.TabIndex = 0;
            this.rd_manfi.TabStop = true;
            this.rd_manfi.Text = "مانده منفی";
            this.rd_manfi.UseVisualStyleBackColor = true;
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(9, 89);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(Keys.Control | Keys.Enter));
            this._btn_select.Size = new System.Drawing.Size(100, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 1;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lbl_ta_grouh);
            this.groupBox1.Controls.Add(this.btn_ta_grouh);
            this.groupBox1.Controls.Add(this.txt_ta_grouh);
            this.groupBox1.Controls.Add(this.buttonX7);
            this.groupBox1.Controls.Add(this.labelX18);
            this.groupBox1.Controls.Add(this.lbl_az_grouh);
            this.groupBox1.Controls.Add(this.btn_az_grouh);
            this.groupBox1.Controls.Add(this.txt_az_grouh);
            this.groupBox1.Controls.Add(this.labelX17);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.buttonX5);
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Controls.Add(this.btn_search_);
            this.groupBox1.Controls.Add(this.txt_ta_date);
            this.groupBox1.Controls.Add(this.txt_ta_cod_kala);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txt_az_date);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txt_code_visitor);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.txt_code_anbar);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txt_az_cod_kala);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Location = new System.Drawing.Point(332, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(589, 155);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فیلتر کردن اطلاعات :";
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ta_grouh.Location = new System.Drawing.Point(6, 117);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_ta_grouh.Size = new System.Drawing.Size(58, 23);
            this.lbl_ta_grouh.TabIndex = 72;
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ta_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_ta_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ta_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ta_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_ta_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ta_grouh.Location = new System.Drawing.Point(64, 115);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_ta_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_ta_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_ta_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ta_grouh.TabIndex = 74;
            this.btn_ta_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ta_grouh.Click += new System.EventHandler(this.Btn_ta_grouh_Click);
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.AutoSprator = false;
            this.txt_ta_grouh.EnterToTab = true;
            this.txt_ta_grouh.EscToClose = false;
            this.txt_ta_grouh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_grouh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_grouh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_grouh.FocusTextSelect = true;
            this.txt_ta_grouh.Location = new System.Drawing.Point(97, 115);
            this.txt_ta_grouh.MessageEmptyShowDialog = false;
            this.txt_ta_grouh.MessegeEmpty = "";
            this.txt_ta_grouh.MessegeEmptyInFormRight = true;
            this.txt_ta_grouh.MessegeEmptyShowInForm = false;
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(86, 27);
            this.txt_ta_grouh.TabIndex = 71;
            this.txt_ta_grouh.TypeAllChar = false;
            this.txt_ta_grouh.TypeDateShamsi = false;
            this.txt_ta_grouh.TypeEnglishOnly = false;
            this.txt_ta_grouh.TypeFarsiOnly = false;
            this.txt_ta_grouh.TypeNumricOnly = true;
            this.txt_ta_grouh.TypeOtherChar = "";
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new System.Drawing.Point(64, 84);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new System.Drawing.Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 11;
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(189, 117);
            this.labelX18.Name = "labelX18";
            this.labelX18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX18.Size = new System.Drawing.Size(56, 23);
            this.labelX18.TabIndex = 73;
            this.labelX18.Text = "تا کد گروه :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_az_grouh.Location = new System.Drawing.Point(292, 117);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_az_grouh.Size = new System.Drawing.Size(66, 23);
            this.lbl_az_grouh.TabIndex = 68;
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_az_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_az_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_az_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_az_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_az_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_az_grouh.Location = new System.Drawing.Point(360, 115);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_az_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_az_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_az_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_az_grouh.TabIndex = 70;
            this.btn_az_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.AutoSprator = false;
            this.txt_az_grouh.EnterToTab = true;
            this.txt_az_grouh.EscToClose = false;
            this.txt_az_grouh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_grouh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_grouh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_grouh.FocusTextSelect = true;
            this.txt_az_grouh.Location = new System.Drawing.Point(393, 115);
            this.txt_az_grouh.MessageEmptyShowDialog = false;
            this.txt_az_grouh.MessegeEmpty = "";
            this.txt_az_grouh.MessegeEmptyInFormRight = true;
            this.txt_az_grouh.MessegeEmptyShowInForm = false;
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(86, 27);
            this.txt_az_grouh.TabIndex = 67;
            this.txt_az_grouh.TypeAllChar = false;
            this.txt_az_grouh.TypeDateShamsi = false;
            this.txt_az_grouh.TypeEnglishOnly = false;
            this.txt_az_grouh.TypeFarsiOnly = false;
            this.txt_az_grouh.TypeNumricOnly = true;
            this.txt_az_grouh.TypeOtherChar = "";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(486, 117);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(87, 23);
            this.labelX17.TabIndex = 69;
            this.labelX17.Text = "از کد گروه اصلی :";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new System.Drawing.Point(360, 84);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 10;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.BackColor = System.Drawing.Color.Transparent;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX5.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX5.Location = new System.Drawing.Point(64, 51);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX5.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX5.Size = new System.Drawing.Size(28, 27);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 11;
            this.buttonX5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(360, 51);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX1.Size = new System.Drawing.Size(28, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 5;
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.BackColor = System.Drawing.Color.Transparent;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX4.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX4.Location = new System.Drawing.Point(64, 18);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX4.Size = new System.Drawing.Size(28, 27);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 9;
            this.buttonX4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX4.Click += new System.EventHandler(this.ButtonX4_Click);
            // 
            // btn_search_
            // 
            this.btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_.Location = new System.Drawing.Point(360, 18);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new System.Drawing.Size(28, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_.TabIndex = 1;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_search_.Click += new System.EventHandler(this.Btn_search__Click);
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = true;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new System.Drawing.Point(97, 84);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date.Size = new System.Drawing.Size(86, 27);
            this.txt_ta_date.TabIndex = 5;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            // 
            // txt_ta_cod_kala
            // 
            this.txt_ta_cod_kala.AutoSprator = false;
            this.txt_ta_cod_kala.EnterToTab = true;
            this.txt_ta_cod_kala.EscToClose = true;
            this.txt_ta_cod_kala.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_cod_kala.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_cod_kala.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_cod_kala.FocusTextSelect = true;
            this.txt_ta_cod_kala.Location = new System.Drawing.Point(97, 51);
            this.txt_ta_cod_kala.MessageEmptyShowDialog = false;
            this.txt_ta_cod_kala.MessegeEmpty = "";
            this.txt_ta_cod_kala.MessegeEmptyInFormRight = true;
            this.txt_ta_cod_kala.MessegeEmptyShowInForm = false;
            this.txt_ta_cod_kala.Name = "txt_ta_cod_kala";
            this.txt_ta_cod_kala.Size = new System.Drawing.Size(86, 27);
            this.txt_ta_cod_kala.TabIndex = 3;
            this.txt_ta_cod_kala.TypeAllChar = false;
            this.txt_ta_cod_kala.TypeDateShamsi = false;
            this.txt_ta_cod_kala.TypeEnglishOnly = false;
            this.txt_ta_cod_kala.TypeFarsiOnly = false;
            this.txt_ta_cod_kala.TypeNumricOnly = true;
            this.txt_ta_cod_kala.TypeOtherChar = "";
            this.txt_ta_cod_kala.Leave += new System.EventHandler(this.txt_ta_cod_kala_Leave);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(187, 86);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(58, 23);
            this.labelX6.TabIndex = 26;
            this.labelX6.Text = " تا تاریخ :";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(187, 53);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(58, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = " تا کد کالا :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = true;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(394, 84);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date.Size = new System.Drawing.Size(100, 27);
            this.txt_az_date.TabIndex = 4;
            this.txt_az_date.Text = "13__/__/__";
            this.txt_az_date.TypeAllChar = false;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.TypeEnglishOnly = false;
            this.txt_az_date.TypeFarsiOnly = false;
            this.txt_az_date.TypeNumricOnly = false;
            this.txt_az_date.TypeOtherChar = "";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(500, 86);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(72, 23);
            this.labelX5.TabIndex = 29;
            this.labelX5.Text = "از تاریخ :";
            // 
            // txt_code_visitor
            // 
            this.txt_code_visitor.AutoSprator = false;
            this.txt_code_visitor.EnterToTab = true;
            this.txt_code_visitor.EscToClose = true;
            this.txt_code_visitor.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_code_visitor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_code_visitor.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_code_visitor.FocusTextSelect = true;
            this.txt_code_visitor.Location = new System.Drawing.Point(156, 18);
            this.txt_code_visitor.MessageEmptyShowDialog = false;
            this.txt_code_visitor.MessegeEmpty = "";
            this.txt_code_visitor.MessegeEmptyInFormRight = true;
            this.txt_code_visitor.MessegeEmptyShowInForm = false;
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new System.Drawing.Size(27, 27);
            this.txt_code_visitor.TabIndex = 1;
            this.txt_code_visitor.TypeAllChar = false;
            this.txt_code_visitor.TypeDateShamsi = false;
            this.txt_code_visitor.TypeEnglishOnly = false;
            this.txt_code_visitor.TypeFarsiOnly = false;
            this.txt_code_visitor.TypeNumricOnly = true;
            this.txt_code_visitor.TypeOtherChar = "";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(185, 20);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(60, 23);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "کد ویزیتور :";
            // 
            // txt_code_anbar
            // 
            this.txt_code_anbar.AutoSprator = false;
            this.txt_code_anbar.EnterToTab = true;
            this.txt_code_anbar.EscToClose = true;
            this.txt_code_anbar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_code_anbar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_code_anbar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_code_anbar.FocusTextSelect = true;
            this.txt_code_anbar.Location = new System.Drawing.Point(467, 18);
            this.txt_code_anbar.MessageEmptyShowDialog = false;
            this.txt_code_anbar.MessegeEmpty = "";
            this.txt_code_anbar.MessegeEmptyInFormRight = true;
            this.txt_code_anbar.MessegeEmptyShowInForm = false;
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new System.Drawing.Size(27, 27);
            this.txt_code_anbar.TabIndex = 0;
            this.txt_code_anbar.TypeAllChar = false;
            this.txt_code_anbar.TypeDateShamsi = false;
            this.txt_code_anbar.TypeEnglishOnly = false;
            this.txt_code_anbar.TypeFarsiOnly = false;
            this.txt_code_anbar.TypeNumricOnly = true;
            this.txt_code_anbar.TypeOtherChar = "";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(518, 20);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(54, 23);
            this.labelX7.TabIndex = 32;
            this.labelX7.Text = "کد انبار :";
            // 
            // txt_az_cod_kala
            // 
            this.txt_az_cod_kala.AutoSprator = false;
            this.txt_az_cod_kala.EnterToTab = true;
            this.txt_az_cod_kala.EscToClose = true;
            this.txt_az_cod_kala.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_cod_kala.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_cod_kala.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_cod_kala.FocusTextSelect = true;
            this.txt_az_cod_kala.Location = new System.Drawing.Point(394, 51);
            this.txt_az_cod_kala.MessageEmptyShowDialog = false;
            this.txt_az_cod_kala.MessegeEmpty = "";
            this.txt_az_cod_kala.MessegeEmptyInFormRight = true;
            this.txt_az_cod_kala.MessegeEmptyShowInForm = false;
            this.txt_az_cod_kala.Name = "txt_az_cod_kala";
            this.txt_az_cod_kala.Size = new System.Drawing.Size(100, 27);
            this.txt_az_cod_kala.TabIndex = 2;
            this.txt_az_cod_kala.TypeAllChar = false;
            this.txt_az_cod_kala.TypeDateShamsi = false;
            this.txt_az_cod_kala.TypeEnglishOnly = false;
            this.txt_az_cod_kala.TypeFarsiOnly = false;
            this.txt_az_cod_kala.TypeNumricOnly = true;
            this.txt_az_cod_kala.TypeOtherChar = "";
            this.txt_az_cod_kala.Leave += new System.EventHandler(this.txt_az_cod_kala_Leave);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(518, 53);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(54, 23);
            this.labelX1.TabIndex = 33;
            this.labelX1.Text = "از کد کالا :";
            // 
            // dg_rpt
            // 
            this.dg_rpt.BackColor = System.Drawing.SystemColors.Control;
            this.dg_rpt.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_rpt.EnableKineticScrolling = true;
            this.dg_rpt.Font = new System.Drawing.Font("B Yekan", 9F);
            this.dg_rpt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_rpt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_rpt.Location = new System.Drawing.Point(3, 163);
            // 
            // 
            // 
            this.dg_rpt.MasterTemplate.AllowEditRow = false;
            this.dg_rpt.MasterTemplate.Caption = "Sum";
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "cod_kala";
            gridViewTextBoxColumn1.HeaderText = "کد کالا";
            gridViewTextBoxColumn1.Name = "cod_kala";
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name_kala";
            gridViewTextBoxColumn2.HeaderText = "نام کالا";
            gridViewTextBoxColumn2.Name = "name_kala";
            gridViewTextBoxColumn2.Width = 250;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "mandeh_kala";
            gridViewTextBoxColumn3.FormatString = "{0:#,###}";
            gridViewTextBoxColumn3.HeaderText = "مانده";
            gridViewTextBoxColumn3.Name = "mandeh_kala";
            gridViewTextBoxColumn3.Width = 200;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "grouh_name";
            gridViewTextBoxColumn4.HeaderText = "نام گروه";
            gridViewTextBoxColumn4.Name = "grouh_name";
            gridViewTextBoxColumn4.Width = 100;
            this.dg_rpt.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.dg_rpt.MasterTemplate.EnableFiltering = true;
            this.dg_rpt.MasterTemplate.MultiSelect = true;
            this.dg_rpt.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.dg_rpt.MasterTemplate.ShowRowHeaderColumn = false;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:#,###}";
            gridViewSummaryItem1.Name = "mandeh_kala";
            this.dg_rpt.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1}));
            this.dg_rpt.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg_rpt.Name = "dg_rpt";
            this.dg_rpt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_rpt.Size = new System.Drawing.Size(920, 383);
            this.dg_rpt.TabIndex = 0;
            this.dg_rpt.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dg_rpt_CellFormatting);
            this.dg_rpt.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.Dg_rpt_ValueChanging);
            this.dg_rpt.CellMouseMove += new Telerik.WinControls.UI.CellMouseMoveEventHandler(this.Dg_rpt_CellMouseMove);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txt_sum_tedad);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 595);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(941, 64);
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
            this.groupPanel2.TabIndex = 1;
            // 
            // txt_sum_tedad
            // 
            this.txt_sum_tedad.AutoSprator = false;
            this.txt_sum_tedad.EnterToTab = true;
            this.txt_sum_tedad.EscToClose = true;
            this.txt_sum_tedad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_tedad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_tedad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_tedad.FocusTextSelect = true;
            this.txt_sum_tedad.Location = new System.Drawing.Point(672, 22);
            this.txt_sum_tedad.MessageEmptyShowDialog = false;
            this.txt_sum_tedad.MessegeEmpty = "";
            this.txt_sum_tedad.MessegeEmptyInFormRight = true;
            this.txt_sum_tedad.MessegeEmptyShowInForm = false;
            this.txt_sum_tedad.Name = "txt_sum_tedad";
            this.txt_sum_tedad.ReadOnly = true;
            this.txt_sum_tedad.Size = new System.Drawing.Size(134, 27);
            this.txt_sum_tedad.TabIndex = 41;
            this.txt_sum_tedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_sum_tedad.TypeAllChar = false;
            this.txt_sum_tedad.TypeDateShamsi = false;
            this.txt_sum_tedad.TypeEnglishOnly = false;
            this.txt_sum_tedad.TypeFarsiOnly = false;
            this.txt_sum_tedad.TypeNumricOnly = true;
            this.txt_sum_tedad.TypeOtherChar = "/";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(806, 22);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(103, 27);
            this.labelX10.TabIndex = 42;
            this.labelX10.Text = "جمــــــــع تعــــــداد :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(9, 22);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 0;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابـــــــــــزارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(941, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ابـــــــــــزارToolStripMenuItem
            // 
            this.ابـــــــــــزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.کاردکسToolStripMenuItem});
            this.ابـــــــــــزارToolStripMenuItem.Name = "ابـــــــــــزارToolStripMenuItem";
            this.ابـــــــــــزارToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.ابـــــــــــزارToolStripMenuItem.Text = "ابـــــــــــزار";
            // 
            // کاردکسToolStripMenuItem
            // 
            this.کاردکسToolStripMenuItem.Name = "کاردکسToolStripMenuItem";
            this.کاردکسToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.کاردکسToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.کاردکسToolStripMenuItem.Text = "کاردکس";
            this.کاردکسToolStripMenuItem.Click += new System.EventHandler(this.کاردکسToolStripMenuItem_Click);
            // 
            // frm_rpt_mandeh_manfi_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 659);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_rpt_mandeh_manfi_kala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_rpt_mandeh_manfi_kala_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private Telerik.WinControls.UI.RadGridView dg_rpt;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_ta_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_code_visitor;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_code_anbar;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_az_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rd_all;
        private System.Windows.Forms.RadioButton rd_sefr;
        private System.Windows.Forms.RadioButton rd_ghere_sefr;
        private System.Windows.Forms.RadioButton rd_manfi;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private TextBoxtest.TxtProNet txt_sum_tedad;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابـــــــــــزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کاردکسToolStripMenuItem;
    }
}
