namespace Classic.form
{
    partial class frm_rpt_forosh_rooz_by_factor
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem3 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem4 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem5 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem6 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem7 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem8 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem9 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem10 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem11 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem12 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date_t = new TextBoxtest.TxtProNet();
            this.lbl_ta_date_tas = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date_t = new TextBoxtest.TxtProNet();
            this.lbl_az_date_tas = new DevComponents.DotNetBar.LabelX();
            this.btn_ta_grouh = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_grouh = new TextBoxtest.TxtProNet();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this.txt_az_grouh = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lbl_ta_grouh = new DevComponents.DotNetBar.LabelX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.txt_ta_code_moshtari = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_code_moshtari = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_visitor = new TextBoxtest.TxtProNet();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.dg_rpt_forosh = new Telerik.WinControls.UI.RadGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.t_sum_check = new TextBoxtest.TxtProNet();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.lbl_maliyat = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.lbl_karmozd = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.lbl_takhfifat = new DevComponents.DotNetBar.LabelX();
            this.lbl_haml_kala = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.t_bank = new TextBoxtest.TxtProNet();
            this.t_mab_khales = new TextBoxtest.TxtProNet();
            this.t_mandeh_tasvieh = new TextBoxtest.TxtProNet();
            this.t_sum_tasvieh = new TextBoxtest.TxtProNet();
            this.t_maliyat = new TextBoxtest.TxtProNet();
            this.t_karmozd = new TextBoxtest.TxtProNet();
            this.t_sayer = new TextBoxtest.TxtProNet();
            this.t_sandoogh = new TextBoxtest.TxtProNet();
            this.t_takhfifat = new TextBoxtest.TxtProNet();
            this.t_haml_kala = new TextBoxtest.TxtProNet();
            this.t_mab_factor = new TextBoxtest.TxtProNet();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودبهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_forosh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_forosh.MasterTemplate)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.buttonX5);
            this.groupBox1.Controls.Add(this.txt_ta_date_t);
            this.groupBox1.Controls.Add(this.lbl_ta_date_tas);
            this.groupBox1.Controls.Add(this.txt_az_date_t);
            this.groupBox1.Controls.Add(this.lbl_az_date_tas);
            this.groupBox1.Controls.Add(this.btn_ta_grouh);
            this.groupBox1.Controls.Add(this.txt_ta_grouh);
            this.groupBox1.Controls.Add(this.btn_az_grouh);
            this.groupBox1.Controls.Add(this.txt_az_grouh);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.lbl_ta_grouh);
            this.groupBox1.Controls.Add(this.lbl_az_grouh);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Controls.Add(this.buttonX7);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.buttonX6);
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Controls.Add(this.txt_ta_date);
            this.groupBox1.Controls.Add(this.txt_ta_code_moshtari);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.txt_az_date);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txt_az_code_moshtari);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txt_code_visitor);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Location = new System.Drawing.Point(0, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(1280, 206);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فیلتر کردن اطلاعات :";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(603, 131);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX1.Size = new System.Drawing.Size(28, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 67;
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonX5.BackColor = System.Drawing.Color.Transparent;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX5.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX5.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX5.Location = new System.Drawing.Point(1031, 131);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX5.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX5.Size = new System.Drawing.Size(28, 27);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 66;
            this.buttonX5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX5.Click += new System.EventHandler(this.ButtonX5_Click);
            // 
            // txt_ta_date_t
            // 
            this.txt_ta_date_t.AutoSprator = false;
            this.txt_ta_date_t.EnterToTab = true;
            this.txt_ta_date_t.EscToClose = true;
            this.txt_ta_date_t.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date_t.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date_t.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date_t.FocusTextSelect = true;
            this.txt_ta_date_t.Location = new System.Drawing.Point(636, 131);
            this.txt_ta_date_t.MessageEmptyShowDialog = false;
            this.txt_ta_date_t.MessegeEmpty = "";
            this.txt_ta_date_t.MessegeEmptyInFormRight = true;
            this.txt_ta_date_t.MessegeEmptyShowInForm = false;
            this.txt_ta_date_t.Name = "txt_ta_date_t";
            this.txt_ta_date_t.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date_t.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_date_t.TabIndex = 65;
            this.txt_ta_date_t.Text = "13__/__/__";
            this.txt_ta_date_t.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ta_date_t.TypeAllChar = false;
            this.txt_ta_date_t.TypeDateShamsi = true;
            this.txt_ta_date_t.TypeEnglishOnly = false;
            this.txt_ta_date_t.TypeFarsiOnly = false;
            this.txt_ta_date_t.TypeNumricOnly = false;
            this.txt_ta_date_t.TypeOtherChar = "";
            // 
            // lbl_ta_date_tas
            // 
            this.lbl_ta_date_tas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ta_date_tas.Location = new System.Drawing.Point(734, 133);
            this.lbl_ta_date_tas.Name = "lbl_ta_date_tas";
            this.lbl_ta_date_tas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_ta_date_tas.Size = new System.Drawing.Size(87, 23);
            this.lbl_ta_date_tas.TabIndex = 68;
            this.lbl_ta_date_tas.Text = " تا تاریخ تسویه :";
            // 
            // txt_az_date_t
            // 
            this.txt_az_date_t.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_az_date_t.AutoSprator = false;
            this.txt_az_date_t.EnterToTab = true;
            this.txt_az_date_t.EscToClose = true;
            this.txt_az_date_t.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date_t.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date_t.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date_t.FocusTextSelect = true;
            this.txt_az_date_t.Location = new System.Drawing.Point(1064, 131);
            this.txt_az_date_t.MessageEmptyShowDialog = false;
            this.txt_az_date_t.MessegeEmpty = "";
            this.txt_az_date_t.MessegeEmptyInFormRight = true;
            this.txt_az_date_t.MessegeEmptyShowInForm = false;
            this.txt_az_date_t.Name = "txt_az_date_t";
            this.txt_az_date_t.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date_t.Size = new System.Drawing.Size(100, 27);
            this.txt_az_date_t.TabIndex = 64;
            this.txt_az_date_t.Text = "13__/__/__";
            this.txt_az_date_t.TypeAllChar = false;
            this.txt_az_date_t.TypeDateShamsi = true;
            this.txt_az_date_t.TypeEnglishOnly = false;
            this.txt_az_date_t.TypeFarsiOnly = false;
            this.txt_az_date_t.TypeNumricOnly = false;
            this.txt_az_date_t.TypeOtherChar = "";
            // 
            // lbl_az_date_tas
            // 
            this.lbl_az_date_tas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_az_date_tas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_az_date_tas.Location = new System.Drawing.Point(1183, 133);
            this.lbl_az_date_tas.Name = "lbl_az_date_tas";
            this.lbl_az_date_tas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_az_date_tas.Size = new System.Drawing.Size(75, 23);
            this.lbl_az_date_tas.TabIndex = 69;
            this.lbl_az_date_tas.Text = "از تاریخ تسویه:";
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ta_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_ta_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_ta_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ta_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_ta_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ta_grouh.Location = new System.Drawing.Point(603, 101);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_ta_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_ta_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_ta_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ta_grouh.TabIndex = 62;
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
            this.txt_ta_grouh.Location = new System.Drawing.Point(636, 101);
            this.txt_ta_grouh.MessageEmptyShowDialog = false;
            this.txt_ta_grouh.MessegeEmpty = "";
            this.txt_ta_grouh.MessegeEmptyInFormRight = true;
            this.txt_ta_grouh.MessegeEmptyShowInForm = false;
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_grouh.TabIndex = 56;
            this.txt_ta_grouh.TypeAllChar = false;
            this.txt_ta_grouh.TypeDateShamsi = false;
            this.txt_ta_grouh.TypeEnglishOnly = false;
            this.txt_ta_grouh.TypeFarsiOnly = false;
            this.txt_ta_grouh.TypeNumricOnly = true;
            this.txt_ta_grouh.TypeOtherChar = "";
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_az_grouh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_az_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_az_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_az_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_az_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_az_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_az_grouh.Location = new System.Drawing.Point(1031, 101);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_az_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_az_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_az_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_az_grouh.TabIndex = 63;
            this.btn_az_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_az_grouh.AutoSprator = false;
            this.txt_az_grouh.EnterToTab = true;
            this.txt_az_grouh.EscToClose = false;
            this.txt_az_grouh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_grouh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_grouh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_grouh.FocusTextSelect = true;
            this.txt_az_grouh.Location = new System.Drawing.Point(1064, 101);
            this.txt_az_grouh.MessageEmptyShowDialog = false;
            this.txt_az_grouh.MessegeEmpty = "";
            this.txt_az_grouh.MessegeEmptyInFormRight = true;
            this.txt_az_grouh.MessegeEmptyShowInForm = false;
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(100, 27);
            this.txt_az_grouh.TabIndex = 57;
            this.txt_az_grouh.TypeAllChar = false;
            this.txt_az_grouh.TypeDateShamsi = false;
            this.txt_az_grouh.TypeEnglishOnly = false;
            this.txt_az_grouh.TypeFarsiOnly = false;
            this.txt_az_grouh.TypeNumricOnly = true;
            this.txt_az_grouh.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(734, 103);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(87, 23);
            this.labelX1.TabIndex = 58;
            this.labelX1.Text = "تا گروه مشتری :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ta_grouh.Location = new System.Drawing.Point(506, 103);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_ta_grouh.Size = new System.Drawing.Size(91, 23);
            this.lbl_ta_grouh.TabIndex = 59;
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_az_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_az_grouh.Location = new System.Drawing.Point(935, 103);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_az_grouh.Size = new System.Drawing.Size(91, 23);
            this.lbl_az_grouh.TabIndex = 60;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(1171, 103);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(87, 23);
            this.labelX2.TabIndex = 61;
            this.labelX2.Text = "از  گروه مشتری :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(12, 129);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this._btn_select.Size = new System.Drawing.Size(99, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 2;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new System.Drawing.Point(603, 71);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new System.Drawing.Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 49;
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX7.Click += new System.EventHandler(this.ButtonX7_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new System.Drawing.Point(1031, 71);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 48;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX3.Click += new System.EventHandler(this.ButtonX3_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.BackColor = System.Drawing.Color.Transparent;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX6.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.Location = new System.Drawing.Point(603, 42);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX6.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX6.Size = new System.Drawing.Size(28, 27);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 47;
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX6.Click += new System.EventHandler(this.ButtonX6_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.Location = new System.Drawing.Point(1031, 42);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX2.Size = new System.Drawing.Size(28, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 46;
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonX4.BackColor = System.Drawing.Color.Transparent;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX4.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX4.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX4.Location = new System.Drawing.Point(1031, 13);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX4.Size = new System.Drawing.Size(28, 27);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 43;
            this.buttonX4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX4.Click += new System.EventHandler(this.ButtonX4_Click);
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
            this.txt_ta_date.Location = new System.Drawing.Point(636, 71);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_date.TabIndex = 41;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            // 
            // txt_ta_code_moshtari
            // 
            this.txt_ta_code_moshtari.AutoSprator = false;
            this.txt_ta_code_moshtari.EnterToTab = true;
            this.txt_ta_code_moshtari.EscToClose = true;
            this.txt_ta_code_moshtari.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_code_moshtari.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_code_moshtari.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_code_moshtari.FocusTextSelect = true;
            this.txt_ta_code_moshtari.Location = new System.Drawing.Point(636, 42);
            this.txt_ta_code_moshtari.MessageEmptyShowDialog = false;
            this.txt_ta_code_moshtari.MessegeEmpty = "";
            this.txt_ta_code_moshtari.MessegeEmptyInFormRight = true;
            this.txt_ta_code_moshtari.MessegeEmptyShowInForm = false;
            this.txt_ta_code_moshtari.Name = "txt_ta_code_moshtari";
            this.txt_ta_code_moshtari.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_code_moshtari.TabIndex = 39;
            this.txt_ta_code_moshtari.TypeAllChar = false;
            this.txt_ta_code_moshtari.TypeDateShamsi = false;
            this.txt_ta_code_moshtari.TypeEnglishOnly = false;
            this.txt_ta_code_moshtari.TypeFarsiOnly = false;
            this.txt_ta_code_moshtari.TypeNumricOnly = true;
            this.txt_ta_code_moshtari.TypeOtherChar = "";
            this.txt_ta_code_moshtari.Leave += new System.EventHandler(this.Txt_ta_code_moshtari_Leave);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(734, 73);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(87, 23);
            this.labelX6.TabIndex = 50;
            this.labelX6.Text = " تا تاریخ فاکتور :";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(746, 44);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 51;
            this.labelX4.Text = " تا کد مشتری :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = true;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(1064, 71);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date.Size = new System.Drawing.Size(100, 27);
            this.txt_az_date.TabIndex = 40;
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
            this.labelX5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(1170, 73);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(88, 23);
            this.labelX5.TabIndex = 53;
            this.labelX5.Text = "از تاریخ فاکتور :";
            // 
            // txt_az_code_moshtari
            // 
            this.txt_az_code_moshtari.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_az_code_moshtari.AutoSprator = false;
            this.txt_az_code_moshtari.EnterToTab = true;
            this.txt_az_code_moshtari.EscToClose = true;
            this.txt_az_code_moshtari.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_code_moshtari.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_code_moshtari.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_code_moshtari.FocusTextSelect = true;
            this.txt_az_code_moshtari.Location = new System.Drawing.Point(1064, 42);
            this.txt_az_code_moshtari.MessageEmptyShowDialog = false;
            this.txt_az_code_moshtari.MessegeEmpty = "";
            this.txt_az_code_moshtari.MessegeEmptyInFormRight = true;
            this.txt_az_code_moshtari.MessegeEmptyShowInForm = false;
            this.txt_az_code_moshtari.Name = "txt_az_code_moshtari";
            this.txt_az_code_moshtari.Size = new System.Drawing.Size(100, 27);
            this.txt_az_code_moshtari.TabIndex = 38;
            this.txt_az_code_moshtari.TypeAllChar = false;
            this.txt_az_code_moshtari.TypeDateShamsi = false;
            this.txt_az_code_moshtari.TypeEnglishOnly = false;
            this.txt_az_code_moshtari.TypeFarsiOnly = false;
            this.txt_az_code_moshtari.TypeNumricOnly = true;
            this.txt_az_code_moshtari.TypeOtherChar = "";
            this.txt_az_code_moshtari.Leave += new System.EventHandler(this.Txt_az_code_moshtari_Leave);
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(1186, 44);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(72, 23);
            this.labelX3.TabIndex = 54;
            this.labelX3.Text = "از کد مشتری :";
            // 
            // txt_code_visitor
            // 
            this.txt_code_visitor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_code_visitor.AutoSprator = false;
            this.txt_code_visitor.EnterToTab = true;
            this.txt_code_visitor.EscToClose = true;
            this.txt_code_visitor.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_code_visitor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_code_visitor.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_code_visitor.FocusTextSelect = true;
            this.txt_code_visitor.Location = new System.Drawing.Point(1137, 13);
            this.txt_code_visitor.MessageEmptyShowDialog = false;
            this.txt_code_visitor.MessegeEmpty = "";
            this.txt_code_visitor.MessegeEmptyInFormRight = true;
            this.txt_code_visitor.MessegeEmptyShowInForm = false;
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new System.Drawing.Size(27, 27);
            this.txt_code_visitor.TabIndex = 35;
            this.txt_code_visitor.TypeAllChar = false;
            this.txt_code_visitor.TypeDateShamsi = false;
            this.txt_code_visitor.TypeEnglishOnly = false;
            this.txt_code_visitor.TypeFarsiOnly = false;
            this.txt_code_visitor.TypeNumricOnly = true;
            this.txt_code_visitor.TypeOtherChar = "";
            // 
            // labelX8
            // 
            this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(1186, 15);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(72, 23);
            this.labelX8.TabIndex = 55;
            this.labelX8.Text = "کد ویزیتور :";
            // 
            // dg_rpt_forosh
            // 
            this.dg_rpt_forosh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_rpt_forosh.BackColor = System.Drawing.SystemColors.Control;
            this.dg_rpt_forosh.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_rpt_forosh.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.dg_rpt_forosh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_rpt_forosh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_rpt_forosh.Location = new System.Drawing.Point(4, 240);
            this.dg_rpt_forosh.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "date_factor";
            gridViewTextBoxColumn1.HeaderText = "تاریخ";
            gridViewTextBoxColumn1.Name = "date_factor";
            gridViewTextBoxColumn1.Width = 90;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "sh_factor";
            gridViewTextBoxColumn2.HeaderText = "شماره فاکتور";
            gridViewTextBoxColumn2.Name = "sh_factor";
            gridViewTextBoxColumn2.Width = 70;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "date_tasvieh";
            gridViewTextBoxColumn3.HeaderText = "تاریخ تســـــــــویـــه";
            gridViewTextBoxColumn3.Name = "date_tasvieh";
            gridViewTextBoxColumn3.Width = 120;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "mab_factor";
            gridViewTextBoxColumn4.FormatString = "{0:#,###}";
            gridViewTextBoxColumn4.HeaderText = "مبلغ فاکتور";
            gridViewTextBoxColumn4.Name = "mab_factor";
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "takhfifat";
            gridViewTextBoxColumn5.FormatString = "{0:#,###}";
            gridViewTextBoxColumn5.HeaderText = "مبلغ تخفیفات";
            gridViewTextBoxColumn5.Name = "takhfifat";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "haml_kala";
            gridViewTextBoxColumn6.FormatString = "{0:#,###}";
            gridViewTextBoxColumn6.HeaderText = "حمل";
            gridViewTextBoxColumn6.Name = "haml_kala";
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "karmozd";
            gridViewTextBoxColumn7.FormatString = "{0:#,###}";
            gridViewTextBoxColumn7.HeaderText = "کارمزد";
            gridViewTextBoxColumn7.Name = "karmozd";
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "maliyat";
            gridViewTextBoxColumn8.FormatString = "{0:#,###}";
            gridViewTextBoxColumn8.HeaderText = "مالیات";
            gridViewTextBoxColumn8.Name = "maliyat";
            gridViewTextBoxColumn8.Width = 90;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "mab_khales";
            gridViewTextBoxColumn9.FormatString = "{0:#,###}";
            gridViewTextBoxColumn9.HeaderText = "خالص فاکتور";
            gridViewTextBoxColumn9.Name = "mab_khales";
            gridViewTextBoxColumn9.Width = 90;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "cod_taraf";
            gridViewTextBoxColumn10.HeaderText = "کد طرف";
            gridViewTextBoxColumn10.Name = "cod_taraf";
            gridViewTextBoxColumn10.Width = 90;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "name_taraf";
            gridViewTextBoxColumn11.HeaderText = "نام طرف";
            gridViewTextBoxColumn11.Name = "name_taraf";
            gridViewTextBoxColumn11.Width = 100;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "sandoogh";
            gridViewTextBoxColumn12.FormatString = "{0:#,###}";
            gridViewTextBoxColumn12.HeaderText = "نقدی";
            gridViewTextBoxColumn12.Name = "sandoogh";
            gridViewTextBoxColumn12.Width = 90;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "bank";
            gridViewTextBoxColumn13.FormatString = "{0:#,###}";
            gridViewTextBoxColumn13.HeaderText = "بانک";
            gridViewTextBoxColumn13.Name = "bank";
            gridViewTextBoxColumn13.Width = 90;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "sayer";
            gridViewTextBoxColumn14.FormatString = "{0:#,###}";
            gridViewTextBoxColumn14.HeaderText = "سایر";
            gridViewTextBoxColumn14.Name = "sayer";
            gridViewTextBoxColumn14.Width = 90;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "sum_check";
            gridViewTextBoxColumn15.FormatString = "{0:#,###}";
            gridViewTextBoxColumn15.HeaderText = "جمع چک";
            gridViewTextBoxColumn15.Name = "sum_check";
            gridViewTextBoxColumn15.Width = 90;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "sum_tasvieh";
            gridViewTextBoxColumn16.FormatString = "{0:#,###}";
            gridViewTextBoxColumn16.HeaderText = "جمع تسویه ";
            gridViewTextBoxColumn16.Name = "sum_tasvieh";
            gridViewTextBoxColumn16.Width = 100;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "mandeh_tasvieh";
            gridViewTextBoxColumn17.FormatString = "{0:#,###}";
            gridViewTextBoxColumn17.HeaderText = "مانده تسویه نشده";
            gridViewTextBoxColumn17.Name = "mandeh_tasvieh";
            gridViewTextBoxColumn17.Width = 110;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "karbar";
            gridViewTextBoxColumn18.HeaderText = "کد کاربر";
            gridViewTextBoxColumn18.Name = "karbar";
            this.dg_rpt_forosh.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18});
            this.dg_rpt_forosh.MasterTemplate.EnableFiltering = true;
            this.dg_rpt_forosh.MasterTemplate.MultiSelect = true;
            this.dg_rpt_forosh.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:#,###}";
            gridViewSummaryItem1.Name = "takhfifat";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:#,###}";
            gridViewSummaryItem2.Name = "haml_kala";
            gridViewSummaryItem3.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem3.AggregateExpression = null;
            gridViewSummaryItem3.FormatString = "{0:#,###}";
            gridViewSummaryItem3.Name = "karmozd";
            gridViewSummaryItem4.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem4.AggregateExpression = null;
            gridViewSummaryItem4.FormatString = "{0:#,###}";
            gridViewSummaryItem4.Name = "maliyat";
            gridViewSummaryItem5.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem5.AggregateExpression = null;
            gridViewSummaryItem5.FormatString = "{0:#,###}";
            gridViewSummaryItem5.Name = "mab_khales";
            gridViewSummaryItem6.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem6.AggregateExpression = null;
            gridViewSummaryItem6.FormatString = "{0:#,###}";
            gridViewSummaryItem6.Name = "sandoogh";
            gridViewSummaryItem7.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem7.AggregateExpression = null;
            gridViewSummaryItem7.FormatString = "{0:#,###}";
            gridViewSummaryItem7.Name = "bank";
            gridViewSummaryItem8.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem8.AggregateExpression = null;
            gridViewSummaryItem8.FormatString = "{0:#,###}";
            gridViewSummaryItem8.Name = "sayer";
            gridViewSummaryItem9.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem9.AggregateExpression = null;
            gridViewSummaryItem9.FormatString = "{0:#,###}";
            gridViewSummaryItem9.Name = "sum_check";
            gridViewSummaryItem10.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem10.AggregateExpression = null;
            gridViewSummaryItem10.FormatString = "{0:#,###}";
            gridViewSummaryItem10.Name = "sum_tasvieh";
            gridViewSummaryItem11.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem11.AggregateExpression = null;
            gridViewSummaryItem11.FormatString = "{0:#,###}";
            gridViewSummaryItem11.Name = "mandeh_tasvieh";
            gridViewSummaryItem12.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Count;
            gridViewSummaryItem12.AggregateExpression = null;
            gridViewSummaryItem12.FormatString = "{0:#,###}";
            gridViewSummaryItem12.Name = "sh_factor";
            this.dg_rpt_forosh.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1,
                gridViewSummaryItem2,
                gridViewSummaryItem3,
                gridViewSummaryItem4,
                gridViewSummaryItem5,
                gridViewSummaryItem6,
                gridViewSummaryItem7,
                gridViewSummaryItem8,
                gridViewSummaryItem9,
                gridViewSummaryItem10,
                gridViewSummaryItem11,
                gridViewSummaryItem12}));
            this.dg_rpt_forosh.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg_rpt_forosh.Name = "dg_rpt_forosh";
            this.dg_rpt_forosh.ReadOnly = true;
            this.dg_rpt_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_rpt_forosh.Size = new System.Drawing.Size(1279, 327);
            this.dg_rpt_forosh.TabIndex = 2;
            this.dg_rpt_forosh.FilterChanging += new Telerik.WinControls.UI.GridViewCollectionChangingEventHandler(this.Dg_rpt_forosh_FilterChanging);
            this.dg_rpt_forosh.FilterChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.Dg_rpt_forosh_FilterChanged);
            this.dg_rpt_forosh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Dg_rpt_forosh_MouseClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelX18);
            this.groupBox2.Controls.Add(this.t_sum_check);
            this.groupBox2.Controls.Add(this.labelX16);
            this.groupBox2.Controls.Add(this.labelX14);
            this.groupBox2.Controls.Add(this.labelX20);
            this.groupBox2.Controls.Add(this.lbl_maliyat);
            this.groupBox2.Controls.Add(this.labelX19);
            this.groupBox2.Controls.Add(this.lbl_karmozd);
            this.groupBox2.Controls.Add(this.labelX17);
            this.groupBox2.Controls.Add(this.labelX15);
            this.groupBox2.Controls.Add(this.lbl_takhfifat);
            this.groupBox2.Controls.Add(this.lbl_haml_kala);
            this.groupBox2.Controls.Add(this.labelX9);
            this.groupBox2.Controls.Add(this.t_bank);
            this.groupBox2.Controls.Add(this.t_mab_khales);
            this.groupBox2.Controls.Add(this.t_mandeh_tasvieh);
            this.groupBox2.Controls.Add(this.t_sum_tasvieh);
            this.groupBox2.Controls.Add(this.t_maliyat);
            this.groupBox2.Controls.Add(this.t_karmozd);
            this.groupBox2.Controls.Add(this.t_sayer);
            this.groupBox2.Controls.Add(this.t_sandoogh);
            this.groupBox2.Controls.Add(this.t_takhfifat);
            this.groupBox2.Controls.Add(this.t_haml_kala);
            this.groupBox2.Controls.Add(this.t_mab_factor);
            this.groupBox2.Location = new System.Drawing.Point(0, 566);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1284, 127);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "جمـــــع کل :";
            // 
            // labelX18
            // 
            this.labelX18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(1190, 28);
            this.labelX18.Name = "labelX18";
            this.labelX18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX18.Size = new System.Drawing.Size(68, 23);
            this.labelX18.TabIndex = 75;
            this.labelX18.Text = " اسناد";
            // 
            // t_sum_check
            // 
            this.t_sum_check.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_sum_check.AutoSprator = false;
            this.t_sum_check.EnterToTab = true;
            this.t_sum_check.EscToClose = true;
            this.t_sum_check.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_sum_check.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_sum_check.FocusForeColor = System.Drawing.Color.Blue;
            this.t_sum_check.FocusTextSelect = true;
            this.t_sum_check.Location = new System.Drawing.Point(1008, 26);
            this.t_sum_check.MessageEmptyShowDialog = false;
            this.t_sum_check.MessegeEmpty = "";
            this.t_sum_check.MessegeEmptyInFormRight = true;
            this.t_sum_check.MessegeEmptyShowInForm = false;
            this.t_sum_check.Name = "t_sum_check";
            this.t_sum_check.ReadOnly = true;
            this.t_sum_check.Size = new System.Drawing.Size(156, 27);
            this.t_sum_check.TabIndex = 74;
            this.t_sum_check.TypeAllChar = false;
            this.t_sum_check.TypeDateShamsi = false;
            this.t_sum_check.TypeEnglishOnly = false;
            this.t_sum_check.TypeFarsiOnly = false;
            this.t_sum_check.TypeNumricOnly = true;
            this.t_sum_check.TypeOtherChar = "";
            // 
            // labelX16
            // 
            this.labelX16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(797, 28);
            this.labelX16.Name = "labelX16";
            this.labelX16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX16.Size = new System.Drawing.Size(83, 23);
            this.labelX16.TabIndex = 72;
            this.labelX16.Text = " بانک";
            // 
            // labelX14
            // 
            this.labelX14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(797, 98);
            this.labelX14.Name = "labelX14";
            this.labelX14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX14.Size = new System.Drawing.Size(83, 23);
            this.labelX14.TabIndex = 71;
            this.labelX14.Text = " مبلغ خالـص";
            // 
            // labelX20
            // 
            this.labelX20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(225, 98);
            this.labelX20.Name = "labelX20";
            this.labelX20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX20.Size = new System.Drawing.Size(104, 23);
            this.labelX20.TabIndex = 70;
            this.labelX20.Text = "مانده تسویه";
            // 
            // lbl_maliyat
            // 
            this.lbl_maliyat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_maliyat.BackColor = System.Drawing.Color.Transparent;
            this.lbl_maliyat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_maliyat.Location = new System.Drawing.Point(797, 63);
            this.lbl_maliyat.Name = "lbl_maliyat";
            this.lbl_maliyat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_maliyat.Size = new System.Drawing.Size(83, 23);
            this.lbl_maliyat.TabIndex = 69;
            this.lbl_maliyat.Text = "نام سال مالی :";
            // 
            // labelX19
            // 
            this.labelX19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(515, 98);
            this.labelX19.Name = "labelX19";
            this.labelX19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX19.Size = new System.Drawing.Size(82, 23);
            this.labelX19.TabIndex = 68;
            this.labelX19.Text = " کل تسویه :";
            // 
            // lbl_karmozd
            // 
            this.lbl_karmozd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_karmozd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_karmozd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_karmozd.Location = new System.Drawing.Point(1190, 63);
            this.lbl_karmozd.Name = "lbl_karmozd";
            this.lbl_karmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_karmozd.Size = new System.Drawing.Size(68, 23);
            this.lbl_karmozd.TabIndex = 67;
            this.lbl_karmozd.Text = "کارمزد";
            // 
            // labelX17
            // 
            this.labelX17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(225, 28);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(104, 23);
            this.labelX17.TabIndex = 66;
            this.labelX17.Text = " سایر :";
            // 
            // labelX15
            // 
            this.labelX15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(515, 28);
            this.labelX15.Name = "labelX15";
            this.labelX15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX15.Size = new System.Drawing.Size(82, 23);
            this.labelX15.TabIndex = 65;
            this.labelX15.Text = " صندوق";
            // 
            // lbl_takhfifat
            // 
            this.lbl_takhfifat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_takhfifat.BackColor = System.Drawing.Color.Transparent;
            this.lbl_takhfifat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_takhfifat.Location = new System.Drawing.Point(515, 63);
            this.lbl_takhfifat.Name = "lbl_takhfifat";
            this.lbl_takhfifat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_takhfifat.Size = new System.Drawing.Size(82, 23);
            this.lbl_takhfifat.TabIndex = 73;
            this.lbl_takhfifat.Text = "نام سال مالی :";
            // 
            // lbl_haml_kala
            // 
            this.lbl_haml_kala.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_haml_kala.BackColor = System.Drawing.Color.Transparent;
            this.lbl_haml_kala.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_haml_kala.Location = new System.Drawing.Point(225, 63);
            this.lbl_haml_kala.Name = "lbl_haml_kala";
            this.lbl_haml_kala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_haml_kala.Size = new System.Drawing.Size(104, 23);
            this.lbl_haml_kala.TabIndex = 64;
            this.lbl_haml_kala.Text = "حمل";
            // 
            // labelX9
            // 
            this.labelX9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(1190, 98);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(68, 23);
            this.labelX9.TabIndex = 63;
            this.labelX9.Text = " فاکتور";
            // 
            // t_bank
            // 
            this.t_bank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_bank.AutoSprator = false;
            this.t_bank.EnterToTab = true;
            this.t_bank.EscToClose = true;
            this.t_bank.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_bank.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_bank.FocusForeColor = System.Drawing.Color.Blue;
            this.t_bank.FocusTextSelect = true;
            this.t_bank.Location = new System.Drawing.Point(603, 26);
            this.t_bank.MessageEmptyShowDialog = false;
            this.t_bank.MessegeEmpty = "";
            this.t_bank.MessegeEmptyInFormRight = true;
            this.t_bank.MessegeEmptyShowInForm = false;
            this.t_bank.Name = "t_bank";
            this.t_bank.ReadOnly = true;
            this.t_bank.Size = new System.Drawing.Size(159, 27);
            this.t_bank.TabIndex = 61;
            this.t_bank.TypeAllChar = false;
            this.t_bank.TypeDateShamsi = false;
            this.t_bank.TypeEnglishOnly = false;
            this.t_bank.TypeFarsiOnly = false;
            this.t_bank.TypeNumricOnly = true;
            this.t_bank.TypeOtherChar = "";
            // 
            // t_mab_khales
            // 
            this.t_mab_khales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_mab_khales.AutoSprator = false;
            this.t_mab_khales.EnterToTab = true;
            this.t_mab_khales.EscToClose = true;
            this.t_mab_khales.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_mab_khales.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_mab_khales.FocusForeColor = System.Drawing.Color.Blue;
            this.t_mab_khales.FocusTextSelect = true;
            this.t_mab_khales.Location = new System.Drawing.Point(603, 96);
            this.t_mab_khales.MessageEmptyShowDialog = false;
            this.t_mab_khales.MessegeEmpty = "";
            this.t_mab_khales.MessegeEmptyInFormRight = true;
            this.t_mab_khales.MessegeEmptyShowInForm = false;
            this.t_mab_khales.Name = "t_mab_khales";
            this.t_mab_khales.ReadOnly = true;
            this.t_mab_khales.Size = new System.Drawing.Size(159, 27);
            this.t_mab_khales.TabIndex = 60;
            this.t_mab_khales.TypeAllChar = false;
            this.t_mab_khales.TypeDateShamsi = false;
            this.t_mab_khales.TypeEnglishOnly = false;
            this.t_mab_khales.TypeFarsiOnly = false;
            this.t_mab_khales.TypeNumricOnly = true;
            this.t_mab_khales.TypeOtherChar = "";
            // 
            // t_mandeh_tasvieh
            // 
            this.t_mandeh_tasvieh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_mandeh_tasvieh.AutoSprator = false;
            this.t_mandeh_tasvieh.EnterToTab = true;
            this.t_mandeh_tasvieh.EscToClose = true;
            this.t_mandeh_tasvieh.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_mandeh_tasvieh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_mandeh_tasvieh.FocusForeColor = System.Drawing.Color.Blue;
            this.t_mandeh_tasvieh.FocusTextSelect = true;
            this.t_mandeh_tasvieh.Location = new System.Drawing.Point(30, 96);
            this.t_mandeh_tasvieh.MessageEmptyShowDialog = false;
            this.t_mandeh_tasvieh.MessegeEmpty = "";
            this.t_mandeh_tasvieh.MessegeEmptyInFormRight = true;
            this.t_mandeh_tasvieh.MessegeEmptyShowInForm = false;
            this.t_mandeh_tasvieh.Name = "t_mandeh_tasvieh";
            this.t_mandeh_tasvieh.ReadOnly = true;
            this.t_mandeh_tasvieh.Size = new System.Drawing.Size(175, 27);
            this.t_mandeh_tasvieh.TabIndex = 59;
            this.t_mandeh_tasvieh.TypeAllChar = false;
            this.t_mandeh_tasvieh.TypeDateShamsi = false;
            this.t_mandeh_tasvieh.TypeEnglishOnly = false;
            this.t_mandeh_tasvieh.TypeFarsiOnly = false;
            this.t_mandeh_tasvieh.TypeNumricOnly = true;
            this.t_mandeh_tasvieh.TypeOtherChar = "";
            // 
            // t_sum_tasvieh
            // 
            this.t_sum_tasvieh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_sum_tasvieh.AutoSprator = false;
            this.t_sum_tasvieh.EnterToTab = true;
            this.t_sum_tasvieh.EscToClose = true;
            this.t_sum_tasvieh.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_sum_tasvieh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_sum_tasvieh.FocusForeColor = System.Drawing.Color.Blue;
            this.t_sum_tasvieh.FocusTextSelect = true;
            this.t_sum_tasvieh.Location = new System.Drawing.Point(372, 96);
            this.t_sum_tasvieh.MessageEmptyShowDialog = false;
            this.t_sum_tasvieh.MessegeEmpty = "";
            this.t_sum_tasvieh.MessegeEmptyInFormRight = true;
            this.t_sum_tasvieh.MessegeEmptyShowInForm = false;
            this.t_sum_tasvieh.Name = "t_sum_tasvieh";
            this.t_sum_tasvieh.ReadOnly = true;
            this.t_sum_tasvieh.Size = new System.Drawing.Size(137, 27);
            this.t_sum_tasvieh.TabIndex = 58;
            this.t_sum_tasvieh.TypeAllChar = false;
            this.t_sum_tasvieh.TypeDateShamsi = false;
            this.t_sum_tasvieh.TypeEnglishOnly = false;
            this.t_sum_tasvieh.TypeFarsiOnly = false;
            this.t_sum_tasvieh.TypeNumricOnly = true;
            this.t_sum_tasvieh.TypeOtherChar = "";
            // 
            // t_maliyat
            // 
            this.t_maliyat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_maliyat.AutoSprator = false;
            this.t_maliyat.EnterToTab = true;
            this.t_maliyat.EscToClose = true;
            this.t_maliyat.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_maliyat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_maliyat.FocusForeColor = System.Drawing.Color.Blue;
            this.t_maliyat.FocusTextSelect = true;
            this.t_maliyat.Location = new System.Drawing.Point(603, 61);
            this.t_maliyat.MessageEmptyShowDialog = false;
            this.t_maliyat.MessegeEmpty = "";
            this.t_maliyat.MessegeEmptyInFormRight = true;
            this.t_maliyat.MessegeEmptyShowInForm = false;
            this.t_maliyat.Name = "t_maliyat";
            this.t_maliyat.ReadOnly = true;
            this.t_maliyat.Size = new System.Drawing.Size(159, 27);
            this.t_maliyat.TabIndex = 57;
            this.t_maliyat.TypeAllChar = false;
            this.t_maliyat.TypeDateShamsi = false;
            this.t_maliyat.TypeEnglishOnly = false;
            this.t_maliyat.TypeFarsiOnly = false;
            this.t_maliyat.TypeNumricOnly = true;
            this.t_maliyat.TypeOtherChar = "";
            // 
            // t_karmozd
            // 
            this.t_karmozd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_karmozd.AutoSprator = false;
            this.t_karmozd.EnterToTab = true;
            this.t_karmozd.EscToClose = true;
            this.t_karmozd.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_karmozd.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_karmozd.FocusForeColor = System.Drawing.Color.Blue;
            this.t_karmozd.FocusTextSelect = true;
            this.t_karmozd.Location = new System.Drawing.Point(1008, 61);
            this.t_karmozd.MessageEmptyShowDialog = false;
            this.t_karmozd.MessegeEmpty = "";
            this.t_karmozd.MessegeEmptyInFormRight = true;
            this.t_karmozd.MessegeEmptyShowInForm = false;
            this.t_karmozd.Name = "t_karmozd";
            this.t_karmozd.ReadOnly = true;
            this.t_karmozd.Size = new System.Drawing.Size(156, 27);
            this.t_karmozd.TabIndex = 56;
            this.t_karmozd.TypeAllChar = false;
            this.t_karmozd.TypeDateShamsi = false;
            this.t_karmozd.TypeEnglishOnly = false;
            this.t_karmozd.TypeFarsiOnly = false;
            this.t_karmozd.TypeNumricOnly = true;
            this.t_karmozd.TypeOtherChar = "";
            // 
            // t_sayer
            // 
            this.t_sayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_sayer.AutoSprator = false;
            this.t_sayer.EnterToTab = true;
            this.t_sayer.EscToClose = true;
            this.t_sayer.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_sayer.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_sayer.FocusForeColor = System.Drawing.Color.Blue;
            this.t_sayer.FocusTextSelect = true;
            this.t_sayer.Location = new System.Drawing.Point(30, 26);
            this.t_sayer.MessageEmptyShowDialog = false;
            this.t_sayer.MessegeEmpty = "";
            this.t_sayer.MessegeEmptyInFormRight = true;
            this.t_sayer.MessegeEmptyShowInForm = false;
            this.t_sayer.Name = "t_sayer";
            this.t_sayer.ReadOnly = true;
            this.t_sayer.Size = new System.Drawing.Size(175, 27);
            this.t_sayer.TabIndex = 55;
            this.t_sayer.TypeAllChar = false;
            this.t_sayer.TypeDateShamsi = false;
            this.t_sayer.TypeEnglishOnly = false;
            this.t_sayer.TypeFarsiOnly = false;
            this.t_sayer.TypeNumricOnly = true;
            this.t_sayer.TypeOtherChar = "";
            // 
            // t_sandoogh
            // 
            this.t_sandoogh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_sandoogh.AutoSprator = false;
            this.t_sandoogh.EnterToTab = true;
            this.t_sandoogh.EscToClose = true;
            this.t_sandoogh.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_sandoogh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_sandoogh.FocusForeColor = System.Drawing.Color.Blue;
            this.t_sandoogh.FocusTextSelect = true;
            this.t_sandoogh.Location = new System.Drawing.Point(372, 26);
            this.t_sandoogh.MessageEmptyShowDialog = false;
            this.t_sandoogh.MessegeEmpty = "";
            this.t_sandoogh.MessegeEmptyInFormRight = true;
            this.t_sandoogh.MessegeEmptyShowInForm = false;
            this.t_sandoogh.Name = "t_sandoogh";
            this.t_sandoogh.ReadOnly = true;
            this.t_sandoogh.Size = new System.Drawing.Size(137, 27);
            this.t_sandoogh.TabIndex = 54;
            this.t_sandoogh.TypeAllChar = false;
            this.t_sandoogh.TypeDateShamsi = false;
            this.t_sandoogh.TypeEnglishOnly = false;
            this.t_sandoogh.TypeFarsiOnly = false;
            this.t_sandoogh.TypeNumricOnly = true;
            this.t_sandoogh.TypeOtherChar = "";
            // 
            // t_takhfifat
            // 
            this.t_takhfifat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_takhfifat.AutoSprator = false;
            this.t_takhfifat.EnterToTab = true;
            this.t_takhfifat.EscToClose = true;
            this.t_takhfifat.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_takhfifat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_takhfifat.FocusForeColor = System.Drawing.Color.Blue;
            this.t_takhfifat.FocusTextSelect = true;
            this.t_takhfifat.Location = new System.Drawing.Point(372, 61);
            this.t_takhfifat.MessageEmptyShowDialog = false;
            this.t_takhfifat.MessegeEmpty = "";
            this.t_takhfifat.MessegeEmptyInFormRight = true;
            this.t_takhfifat.MessegeEmptyShowInForm = false;
            this.t_takhfifat.Name = "t_takhfifat";
            this.t_takhfifat.ReadOnly = true;
            this.t_takhfifat.Size = new System.Drawing.Size(137, 27);
            this.t_takhfifat.TabIndex = 53;
            this.t_takhfifat.TypeAllChar = false;
            this.t_takhfifat.TypeDateShamsi = false;
            this.t_takhfifat.TypeEnglishOnly = false;
            this.t_takhfifat.TypeFarsiOnly = false;
            this.t_takhfifat.TypeNumricOnly = true;
            this.t_takhfifat.TypeOtherChar = "";
            // 
            // t_haml_kala
            // 
            this.t_haml_kala.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_haml_kala.AutoSprator = false;
            this.t_haml_kala.EnterToTab = true;
            this.t_haml_kala.EscToClose = true;
            this.t_haml_kala.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_haml_kala.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_haml_kala.FocusForeColor = System.Drawing.Color.Blue;
            this.t_haml_kala.FocusTextSelect = true;
            this.t_haml_kala.Location = new System.Drawing.Point(30, 61);
            this.t_haml_kala.MessageEmptyShowDialog = false;
            this.t_haml_kala.MessegeEmpty = "";
            this.t_haml_kala.MessegeEmptyInFormRight = true;
            this.t_haml_kala.MessegeEmptyShowInForm = false;
            this.t_haml_kala.Name = "t_haml_kala";
            this.t_haml_kala.ReadOnly = true;
            this.t_haml_kala.Size = new System.Drawing.Size(175, 27);
            this.t_haml_kala.TabIndex = 62;
            this.t_haml_kala.TypeAllChar = false;
            this.t_haml_kala.TypeDateShamsi = false;
            this.t_haml_kala.TypeEnglishOnly = false;
            this.t_haml_kala.TypeFarsiOnly = false;
            this.t_haml_kala.TypeNumricOnly = true;
            this.t_haml_kala.TypeOtherChar = "";
            // 
            // t_mab_factor
            // 
            this.t_mab_factor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.t_mab_factor.AutoSprator = false;
            this.t_mab_factor.EnterToTab = true;
            this.t_mab_factor.EscToClose = true;
            this.t_mab_factor.FocusBackColor = System.Drawing.Color.Yellow;
            this.t_mab_factor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t_mab_factor.FocusForeColor = System.Drawing.Color.Blue;
            this.t_mab_factor.FocusTextSelect = true;
            this.t_mab_factor.Location = new System.Drawing.Point(1008, 96);
            this.t_mab_factor.MessageEmptyShowDialog = false;
            this.t_mab_factor.MessegeEmpty = "";
            this.t_mab_factor.MessegeEmptyInFormRight = true;
            this.t_mab_factor.MessegeEmptyShowInForm = false;
            this.t_mab_factor.Name = "t_mab_factor";
            this.t_mab_factor.ReadOnly = true;
            this.t_mab_factor.Size = new System.Drawing.Size(156, 27);
            this.t_mab_factor.TabIndex = 52;
            this.t_mab_factor.TypeAllChar = false;
            this.t_mab_factor.TypeDateShamsi = false;
            this.t_mab_factor.TypeEnglishOnly = false;
            this.t_mab_factor.TypeFarsiOnly = false;
            this.t_mab_factor.TypeNumricOnly = true;
            this.t_mab_factor.TypeOtherChar = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملیاتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1284, 28);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // عملیاتToolStripMenuItem
            // 
            this.عملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ورودبهفاکتورToolStripMenuItem,
            this.toolStripMenuItem1,
            this.خروجToolStripMenuItem});
            this.عملیاتToolStripMenuItem.Name = "عملیاتToolStripMenuItem";
            this.عملیاتToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
            this.عملیاتToolStripMenuItem.Text = "عملیات";
            // 
            // ورودبهفاکتورToolStripMenuItem
            // 
            this.ورودبهفاکتورToolStripMenuItem.Name = "ورودبهفاکتورToolStripMenuItem";
            this.ورودبهفاکتورToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.ورودبهفاکتورToolStripMenuItem.Size = new System.Drawing.Size(176, 24);
            this.ورودبهفاکتورToolStripMenuItem.Text = "ورود به فاکتور";
            this.ورودبهفاکتورToolStripMenuItem.Click += new System.EventHandler(this.ورودبهفاکتورToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(173, 6);
            // 
            // خروجToolStripMenuItem
            // 
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(176, 24);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // frm_rpt_forosh_rooz_by_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 693);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dg_rpt_forosh);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rpt_forosh_rooz_by_factor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_rpt_forosh_rooz_by_factor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_forosh.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_forosh)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_ta_code_moshtari;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_az_code_moshtari;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_code_visitor;
        private DevComponents.DotNetBar.LabelX labelX8;
        private Telerik.WinControls.UI.RadGridView dg_rpt_forosh;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labelX18;
        private TextBoxtest.TxtProNet t_sum_check;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX lbl_maliyat;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX lbl_karmozd;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX lbl_takhfifat;
        private DevComponents.DotNetBar.LabelX lbl_haml_kala;
        private DevComponents.DotNetBar.LabelX labelX9;
        private TextBoxtest.TxtProNet t_bank;
        private TextBoxtest.TxtProNet t_mab_khales;
        private TextBoxtest.TxtProNet t_mandeh_tasvieh;
        private TextBoxtest.TxtProNet t_sum_tasvieh;
        private TextBoxtest.TxtProNet t_maliyat;
        private TextBoxtest.TxtProNet t_karmozd;
        private TextBoxtest.TxtProNet t_sayer;
        private TextBoxtest.TxtProNet t_sandoogh;
        private TextBoxtest.TxtProNet t_takhfifat;
        private TextBoxtest.TxtProNet t_haml_kala;
        private TextBoxtest.TxtProNet t_mab_factor;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem عملیاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودبهفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private TextBoxtest.TxtProNet txt_ta_date_t;
        private DevComponents.DotNetBar.LabelX lbl_ta_date_tas;
        private TextBoxtest.TxtProNet txt_az_date_t;
        private DevComponents.DotNetBar.LabelX lbl_az_date_tas;
    }
}
