using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Classic.form;

partial class frm_list_vahed_anbar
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_list_vahed_anbar));
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        groupPanel1 = new GroupPanel();
        _btn_edit = new DevComponents.DotNetBar.ButtonX();
        _btn_add = new DevComponents.DotNetBar.ButtonX();
        _btn_exit = new DevComponents.DotNetBar.ButtonX();
        _btn_delete = new DevComponents.DotNetBar.ButtonX();
        dg_list_vahed = new DataGridViewX();
        dg_id = new DataGridViewTextBoxColumn();
        dg_name_vahed = new DataGridViewTextBoxColumn();
        Mu = new DataGridViewTextBoxColumn();
        groupPanel1.SuspendLayout();
        ((ISupportInitialize)dg_list_vahed).BeginInit();
        SuspendLayout();
        // 
        // groupPanel1
        // 
        groupPanel1.BackColor = Color.White;
        groupPanel1.CanvasColor = SystemColors.Control;
        groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        groupPanel1.Controls.Add(_btn_edit);
        groupPanel1.Controls.Add(_btn_add);
        groupPanel1.Controls.Add(_btn_exit);
        groupPanel1.Controls.Add(_btn_delete);
        groupPanel1.Controls.Add(dg_list_vahed);
        groupPanel1.DisabledBackColor = Color.Empty;
        groupPanel1.Dock = DockStyle.Fill;
        groupPanel1.Location = new Point(0, 0);
        groupPanel1.Name = "groupPanel1";
        groupPanel1.Size = new Size(361, 261);
        groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        groupPanel1.Style.BackColorGradientAngle = 90;
        groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        groupPanel1.Style.BorderBottomWidth = 1;
        groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        groupPanel1.Style.BorderLeftWidth = 1;
        groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        groupPanel1.Style.BorderRightWidth = 1;
        groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        groupPanel1.Style.BorderTopWidth = 1;
        groupPanel1.Style.CornerDiameter = 4;
        groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        groupPanel1.TabIndex = 0;
        groupPanel1.Text = "تعریف واحد انبار";
        // 
        // _btn_edit
        // 
        _btn_edit.AccessibleRole = AccessibleRole.PushButton;
        _btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        _btn_edit.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _btn_edit.Image = (Image)resources.GetObject("_btn_edit.Image");
        _btn_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
        _btn_edit.Location = new Point(275, 195);
        _btn_edit.Name = "_btn_edit";
        _btn_edit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
        _btn_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
        _btn_edit.Size = new Size(75, 27);
        _btn_edit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        _btn_edit.TabIndex = 26;
        _btn_edit.Text = "ویرایش";
        _btn_edit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
        _btn_edit.Click += _btn_edit_Click;
        // 
        // _btn_add
        // 
        _btn_add.AccessibleRole = AccessibleRole.PushButton;
        _btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        _btn_add.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _btn_add.Image = (Image)resources.GetObject("_btn_add.Image");
        _btn_add.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
        _btn_add.Location = new Point(3, 7);
        _btn_add.Name = "_btn_add";
        _btn_add.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
        _btn_add.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
        _btn_add.Size = new Size(75, 27);
        _btn_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        _btn_add.TabIndex = 25;
        _btn_add.Text = "جدید";
        _btn_add.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
        _btn_add.Click += _btn_add_Click;
        // 
        // _btn_exit
        // 
        _btn_exit.AccessibleRole = AccessibleRole.PushButton;
        _btn_exit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        _btn_exit.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _btn_exit.Image = (Image)resources.GetObject("_btn_exit.Image");
        _btn_exit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
        _btn_exit.Location = new Point(3, 195);
        _btn_exit.Name = "_btn_exit";
        _btn_exit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
        _btn_exit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
        _btn_exit.Size = new Size(75, 27);
        _btn_exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        _btn_exit.TabIndex = 24;
        _btn_exit.Text = "خروج";
        _btn_exit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
        _btn_exit.Click += _btn_exit_Click;
        // 
        // _btn_delete
        // 
        _btn_delete.AccessibleRole = AccessibleRole.PushButton;
        _btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        _btn_delete.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _btn_delete.Image = (Image)resources.GetObject("_btn_delete.Image");
        _btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
        _btn_delete.Location = new Point(88, 195);
        _btn_delete.Name = "_btn_delete";
        _btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
        _btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
        _btn_delete.Size = new Size(75, 27);
        _btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        _btn_delete.TabIndex = 23;
        _btn_delete.Text = "حذف";
        _btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
        _btn_delete.Click += _btn_delete_Click;
        // 
        // dg_list_vahed
        // 
        dg_list_vahed.AllowUserToAddRows = false;
        dg_list_vahed.AllowUserToDeleteRows = false;
        dg_list_vahed.BackgroundColor = Color.White;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Control;
        dataGridViewCellStyle1.Font = new Font("B Yekan", 9.75F);
        dataGridViewCellStyle1.ForeColor = Color.Black;
        dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = Color.Black;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
        dg_list_vahed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        dg_list_vahed.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dg_list_vahed.Columns.AddRange(new DataGridViewColumn[] { dg_id, dg_name_vahed, Mu });
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = Color.White;
        dataGridViewCellStyle2.Font = new Font("B Yekan", 9.75F);
        dataGridViewCellStyle2.ForeColor = Color.Black;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = Color.Black;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        dg_list_vahed.DefaultCellStyle = dataGridViewCellStyle2;
        dg_list_vahed.EditMode = DataGridViewEditMode.EditOnEnter;
        dg_list_vahed.EnableHeadersVisualStyles = false;
        dg_list_vahed.GridColor = Color.FromArgb(208, 215, 229);
        dg_list_vahed.Location = new Point(3, 40);
        dg_list_vahed.MultiSelect = false;
        dg_list_vahed.Name = "dg_list_vahed";
        dg_list_vahed.ReadOnly = true;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = SystemColors.Control;
        dataGridViewCellStyle3.Font = new Font("B Yekan", 9.75F);
        dataGridViewCellStyle3.ForeColor = Color.Black;
        dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = Color.Black;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        dg_list_vahed.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        dg_list_vahed.RowHeadersVisible = false;
        dg_list_vahed.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dg_list_vahed.Size = new Size(347, 150);
        dg_list_vahed.TabIndex = 2;
        // 
        // dg_id
        // 
        dg_id.DataPropertyName = "id";
        dg_id.HeaderText = "کد انبار";
        dg_id.Name = "dg_id";
        dg_id.ReadOnly = true;
        // 
        // dg_name_vahed
        // 
        dg_name_vahed.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dg_name_vahed.DataPropertyName = "name_vahed";
        dg_name_vahed.HeaderText = "نام واحد انبار";
        dg_name_vahed.Name = "dg_name_vahed";
        dg_name_vahed.ReadOnly = true;
        // 
        // Mu
        // 
        Mu.DataPropertyName = "Mu";
        Mu.HeaderText = "Mu ";
        Mu.Name = "Mu";
        Mu.ReadOnly = true;
        // 
        // frm_list_vahed_anbar
        // 
        AutoScaleDimensions = new SizeF(8F, 20F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(361, 261);
        ControlBox = false;
        Controls.Add(groupPanel1);
        Font = new Font("B Yekan", 9.75F);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Margin = new Padding(4, 5, 4, 5);
        Name = "frm_list_vahed_anbar";
        RightToLeft = RightToLeft.Yes;
        StartPosition = FormStartPosition.CenterScreen;
        Load += frm_add_vahed_anbar_Load;
        groupPanel1.ResumeLayout(false);
        ((ISupportInitialize)dg_list_vahed).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private GroupPanel groupPanel1;
    private DataGridViewX dg_list_vahed;
    private DevComponents.DotNetBar.ButtonX _btn_delete;
    private DevComponents.DotNetBar.ButtonX _btn_exit;
    private DevComponents.DotNetBar.ButtonX _btn_add;
    private DevComponents.DotNetBar.ButtonX _btn_edit;
    private DataGridViewTextBoxColumn dg_id;
    private DataGridViewTextBoxColumn dg_name_vahed;
    private DataGridViewTextBoxColumn Mu;
}
