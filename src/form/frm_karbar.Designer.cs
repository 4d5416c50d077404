namespace Classic.form
{
    partial class frm_karbar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_karbar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_search = new DevComponents.DotNetBar.Controls.TextBoxX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this._btn_edit = new DevComponents.DotNetBar.ButtonX();
            this.btn_add_user = new DevComponents.DotNetBar.ButtonX();
            this.dg_karbaran = new System.Windows.Forms.DataGridView();
            this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_karbari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mojavez = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.pass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_tbl_login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_karbaran)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txt_search);
            this.groupPanel1.Controls.Add(this._btn_delete);
            this.groupPanel1.Controls.Add(this._btn_edit);
            this.groupPanel1.Controls.Add(this.btn_add_user);
            this.groupPanel1.Controls.Add(this.dg_karbaran);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(420, 279);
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
            this.groupPanel1.Text = "نمایش کاربران";
            // 
            // txt_search
            // 
            this.txt_search.Border.Class = "TextBoxBorder";
            this.txt_search.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_search.Location = new System.Drawing.Point(166, 3);
            this.txt_search.Name = "txt_search";
            this.txt_search.PreventEnterBeep = true;
            this.txt_search.Size = new System.Drawing.Size(245, 27);
            this.txt_search.TabIndex = 1;
            this.txt_search.WatermarkText = "جستجو بر اساس نام کاربر یا نام شخص ....";
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.BackColor = System.Drawing.Color.Transparent;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 14;
            this._btn_delete.Location = new System.Drawing.Point(255, 218);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 4;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_delete.Visible = false;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // _btn_edit
            // 
            this._btn_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_edit.BackColor = System.Drawing.Color.Transparent;
            this._btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_edit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_edit.Image = ((System.Drawing.Image)(resources.GetObject("_btn_edit.Image")));
            this._btn_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_edit.ImageTextSpacing = 5;
            this._btn_edit.Location = new System.Drawing.Point(336, 218);
            this._btn_edit.Name = "_btn_edit";
            this._btn_edit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this._btn_edit.Size = new System.Drawing.Size(75, 27);
            this._btn_edit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_edit.TabIndex = 3;
            this._btn_edit.Text = "ویرایش";
            this._btn_edit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_edit.Visible = false;
            this._btn_edit.Click += new System.EventHandler(this._btn_edit_Click);
            // 
            // btn_add_user
            // 
            this.btn_add_user.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add_user.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_add_user.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_add_user.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_user.Image")));
            this.btn_add_user.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_add_user.ImageTextSpacing = 14;
            this.btn_add_user.Location = new System.Drawing.Point(3, 3);
            this.btn_add_user.Name = "btn_add_user";
            this.btn_add_user.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_add_user.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.btn_add_user.Size = new System.Drawing.Size(130, 27);
            this.btn_add_user.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_add_user.TabIndex = 0;
            this.btn_add_user.Text = "تعریف کاربر جدید";
            this.btn_add_user.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_add_user.Visible = false;
            this.btn_add_user.Click += new System.EventHandler(this.btn_add_user_Click_1);
            // 
            // dg_karbaran
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_karbaran.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_karbaran.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_karbaran.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.username,
            this.name_karbari,
            this.mojavez,
            this.pass,
            this.id_tbl_login});
            this.dg_karbaran.Location = new System.Drawing.Point(3, 36);
            this.dg_karbaran.MultiSelect = false;
            this.dg_karbaran.Name = "dg_karbaran";
            this.dg_karbaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_karbaran.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_karbaran.Size = new System.Drawing.Size(408, 170);
            this.dg_karbaran.TabIndex = 2;
            this.dg_karbaran.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_karbaran_CellDoubleClick);
            // 
            // username
            // 
            this.username.DataPropertyName = "username";
            this.username.HeaderText = "نام کاربر";
            this.username.Name = "username";
            this.username.Width = 120;
            // 
            // name_karbari
            // 
            this.name_karbari.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name_karbari.DataPropertyName = "name_karbari";
            this.name_karbari.HeaderText = "نام شخص ";
            this.name_karbari.Name = "name_karbari";
            // 
            // mojavez
            // 
            this.mojavez.Checked = true;
            this.mojavez.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.mojavez.CheckValue = null;
            this.mojavez.DataPropertyName = "mojavez";
            this.mojavez.HeaderText = "مجوز";
            this.mojavez.Name = "mojavez";
            this.mojavez.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.mojavez.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.mojavez.Width = 90;
            // 
            // pass
            // 
            this.pass.DataPropertyName = "pass";
            this.pass.HeaderText = "پسورد";
            this.pass.Name = "pass";
            this.pass.Visible = false;
            this.pass.Width = 80;
            // 
            // id_tbl_login
            // 
            this.id_tbl_login.DataPropertyName = "id_tbl_login";
            this.id_tbl_login.HeaderText = "id_tbl_login";
            this.id_tbl_login.Name = "id_tbl_login";
            this.id_tbl_login.Visible = false;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 276);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(420, 41);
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
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 6);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 0;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // frm_karbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 317);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_karbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_karbar";
            this.Load += new System.EventHandler(this.frm_karbar_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_karbaran)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_search;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.ButtonX _btn_edit;
        private DevComponents.DotNetBar.ButtonX btn_add_user;
        private System.Windows.Forms.DataGridView dg_karbaran;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_karbari;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn mojavez;
        private System.Windows.Forms.DataGridViewTextBoxColumn pass;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_tbl_login;
    }
}
