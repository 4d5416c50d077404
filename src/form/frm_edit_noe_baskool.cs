/*
 * Shows the three weighing flags of one scale type and saves changes to them. On load it copies a
 * name, a type number and three flags from static fields on frm_baskool_noe_sabt into its labels
 * and check boxes, so the caller must fill those fields before showing the form. Saving finds the
 * matching tbl_baskool_noe_sabt row, writes the check box states back, clears the static fields
 * and closes.
 */
using Classic.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public class frm_edit_noe_baskool : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_two_wazn_;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_first_wazn_por_;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_first_wazn_khali_;
        private DevComponents.DotNetBar.LabelX lbl_noe_baskool;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        /// <summary>
        /// Data context used by the save handler to find and update the row.
        /// </summary>
        Models.DatabaseContext db = new Models.DatabaseContext();
        private IContainer components = null;

        public frm_edit_noe_baskool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The static fields are cleared only by the save handler, so exiting leaves them holding
        /// the values shown here.
        /// </summary>
        void Frm_edit_noe_baskool_Load(object sender, EventArgs e)
        {
            lbl_name.Text = frm_baskool_noe_sabt.name_;
            lbl_noe_baskool.Text = frm_baskool_noe_sabt.noe_baskool_.ToString();
            chk_first_wazn_khali_.Checked = frm_baskool_noe_sabt.first_wazn_khali_;
            chk_first_wazn_por_.Checked = frm_baskool_noe_sabt.first_wazn_por_;
            chk_two_wazn_.Checked = frm_baskool_noe_sabt.two_wazn_;
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // The row must match both frm_login.id_tbl_sale_mali and the type number; if several
            // match, only the first is updated.
            var find = db.tbl_baskool_noe_sabt
                .FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_baskool ==  frm_baskool_noe_sabt.noe_baskool_);
            if (find != null)
            {
                find.first_wazn_khali = chk_first_wazn_khali_.Checked;
                find.first_wazn_por = chk_first_wazn_por_.Checked;
                find.two_wazn = chk_two_wazn_.Checked;
                db.SaveChanges();
                frm_example.message_update();
            }
            else
            {
                // No row matches, so nothing is saved; the reset below still runs.
                Class_pelvevio.selvorio_info("نوع باسکول مورد نظر شناسایی نشد لطفا جدول زیر را با کمک کارشناس تنظیم کنید\n tbl_baskool_noe_sabt");
            }
            // The reset runs in both branches, so the next opening starts from empty values unless
            // the caller sets them again.
            frm_baskool_noe_sabt.name_ = string.Empty;
            frm_baskool_noe_sabt.two_wazn_ = false;
            frm_baskool_noe_sabt.first_wazn_khali_ = false;
            frm_baskool_noe_sabt.first_wazn_por_ = false;
            frm_baskool_noe_sabt.noe_baskool_ = 0;
            Close(); db = new Models.DatabaseContext();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load and Click handlers and binds F8 to exit and F2 to save.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_edit_noe_baskool));
            ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            chk_two_wazn_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            lbl_name = new DevComponents.DotNetBar.LabelX();
            chk_first_wazn_khali_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chk_first_wazn_por_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            lbl_noe_baskool = new DevComponents.DotNetBar.LabelX();
            Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            _btn_save = new DevComponents.DotNetBar.ButtonX();
            ribbonClientPanel1.SuspendLayout();
            SuspendLayout();
            ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            ribbonClientPanel1.Controls.Add(Btn_Exit_);
            ribbonClientPanel1.Controls.Add(_btn_save);
            ribbonClientPanel1.Controls.Add(lbl_noe_baskool);
            ribbonClientPanel1.Controls.Add(labelX2);
            ribbonClientPanel1.Controls.Add(lbl_name);
            ribbonClientPanel1.Controls.Add(labelX1);
            ribbonClientPanel1.Controls.Add(chk_first_wazn_por_);
            ribbonClientPanel1.Controls.Add(chk_first_wazn_khali_);
            ribbonClientPanel1.Controls.Add(chk_two_wazn_);
            ribbonClientPanel1.Dock = DockStyle.Fill;
            ribbonClientPanel1.Location = new Point(0, 0);
            ribbonClientPanel1.Name = "ribbonClientPanel1";
            ribbonClientPanel1.Size = new Size(406, 263);
            ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonClientPanel1.TabIndex = 0;
            chk_two_wazn_.BackColor = System.Drawing.Color.Transparent;
            chk_two_wazn_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chk_two_wazn_.Location = new Point(294, 93);
            chk_two_wazn_.Name = "chk_two_wazn_";
            chk_two_wazn_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_two_wazn_.Size = new Size(100, 23);
            chk_two_wazn_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chk_two_wazn_.TabIndex = 27;
            chk_two_wazn_.Text = "دوبار وزن شود";
            labelX1.BackColor = System.Drawing.Color.Transparent;
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new Point(353, 12);
            labelX1.Name = "labelX1";
            labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX1.Size = new Size(41, 23);
            labelX1.TabIndex = 28;
            labelX1.Text = "نام  :";
            lbl_name.BackColor = System.Drawing.Color.Transparent;
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_name.Location = new Point(177, 12);
            lbl_name.Name = "lbl_name";
            lbl_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_name.Size = new Size(176, 23);
            lbl_name.TabIndex = 28;
            lbl_name.Text = "نام  :";
            chk_first_wazn_khali_.BackColor = System.Drawing.Color.Transparent;
            chk_first_wazn_khali_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chk_first_wazn_khali_.Location = new Point(294, 122);
            chk_first_wazn_khali_.Name = "chk_first_wazn_khali_";
            chk_first_wazn_khali_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_first_wazn_khali_.Size = new Size(100, 23);
            chk_first_wazn_khali_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chk_first_wazn_khali_.TabIndex = 27;
            chk_first_wazn_khali_.Text = "اولین وزن خالی";
            chk_first_wazn_por_.BackColor = System.Drawing.Color.Transparent;
            chk_first_wazn_por_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chk_first_wazn_por_.Location = new Point(294, 151);
            chk_first_wazn_por_.Name = "chk_first_wazn_por_";
            chk_first_wazn_por_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_first_wazn_por_.Size = new Size(100, 23);
            chk_first_wazn_por_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chk_first_wazn_por_.TabIndex = 27;
            chk_first_wazn_por_.Text = "اولین وزن پر";
            labelX2.BackColor = System.Drawing.Color.Transparent;
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new Point(316, 41);
            labelX2.Name = "labelX2";
            labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX2.Size = new Size(78, 23);
            labelX2.TabIndex = 28;
            labelX2.Text = "نوع باسکول";
            lbl_noe_baskool.BackColor = System.Drawing.Color.Transparent;
            lbl_noe_baskool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_noe_baskool.Location = new Point(134, 41);
            lbl_noe_baskool.Name = "lbl_noe_baskool";
            lbl_noe_baskool.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_noe_baskool.Size = new Size(176, 23);
            lbl_noe_baskool.TabIndex = 28;
            Btn_Exit_.AccessibleRole = AccessibleRole.PushButton;
            Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            Btn_Exit_.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            Btn_Exit_.Image = (Image)resources.GetObject("Btn_Exit_.Image");
            Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            Btn_Exit_.Location = new Point(12, 224);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            Btn_Exit_.Size = new Size(29, 27);
            Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            Btn_Exit_.TabIndex = 30;
            Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            Btn_Exit_.Click += Btn_Exit__Click;
            _btn_save.AccessibleRole = AccessibleRole.PushButton;
            _btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            _btn_save.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            _btn_save.Image = (Image)resources.GetObject("_btn_save.Image");
            _btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            _btn_save.ImageTextSpacing = 10;
            _btn_save.Location = new Point(319, 224);
            _btn_save.Name = "_btn_save";
            _btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            _btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            _btn_save.Size = new Size(75, 27);
            _btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            _btn_save.TabIndex = 29;
            _btn_save.Text = "ذخیره";
            _btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            _btn_save.Click += _btn_save_Click;
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(406, 263);
            Controls.Add(ribbonClientPanel1);
            Font = new Font("B Yekan", 9.75F);
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_edit_noe_baskool";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "تغییرات نوع ثبت در باسکول";
            Load += Frm_edit_noe_baskool_Load;
            ribbonClientPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
