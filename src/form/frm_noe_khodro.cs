/*
 * Maintains rows of db.tbl_noe_khodro that belong to the current frm_login.id_tbl_sale_mali, each
 * keyed by a numeric code and carrying a name. Leaving the code box loads the name stored for that
 * code. Save updates that row or inserts a new one, and delete removes it. clear_data runs on load
 * and after every successful change, and it proposes the next free code. The cod field is shared
 * by all handlers, and each handler re-reads it from txt_cod before using it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace Classic.form
{
    public class frm_noe_khodro : Form
    {
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_name_khodro;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_cod;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private System.ComponentModel.IContainer components = null;

        #region Defintion
        /// <summary>
        /// One context serves the whole form, so the same lookup filter is applied to it on every
        /// save and delete.
        /// </summary>
        Models.DatabaseContext db = new Models.DatabaseContext();

        /// <summary>
        /// Holds the last parsed or proposed code. It is overwritten before each query, so no
        /// handler relies on a value left by another.
        /// </summary>
        decimal cod = 0;
        bool is_edit = false;
        #endregion
        public frm_noe_khodro()
        {
            InitializeComponent();
        }

        void Frm_noe_khodro_Load(object sender, EventArgs e)
        {
            clear_data();
        }

        void Txt_cod_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_cod.Text))
            {
                return;
            }
            // txt_cod accepts only digits, so Parse gets a numeric string here unless the box is
            // whitespace-only, which returns early above.
            cod = decimal.Parse(txt_cod.Text.Trim());
            var exist = db.tbl_noe_khodro.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod == cod).FirstOrDefault();
            // When no row matches, the name box keeps whatever text it already had.
            if (exist != null)
            {
                txt_name_khodro.Text = exist.noe_khodro;
            }

            txt_name_khodro.Focus();
            txt_name_khodro.SelectAll();
        }

        void _btn_save_Click(object sender, EventArgs e)
        {
            if (Class_pelvevio.contorl_null_text(txt_cod.Text) == false)
            {
                txt_cod.Focus();
                return;
            }

            if (Class_pelvevio.contorl_null_text(txt_name_khodro.Text) == false)
            {
                txt_name_khodro.Focus(); return;
            }
            cod = decimal.Parse(txt_cod.Text.Trim());
            // Same filter as the Leave handler: a code that already exists in this scope is
            // updated in place, and no second row is inserted for it.
            var exist = db.tbl_noe_khodro.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod == cod).FirstOrDefault();
            if (exist != null)
            {
                exist.noe_khodro = txt_name_khodro.Text;
                db.SaveChanges();
                clear_data();
                frm_example.message_update();
            }
            else
            {
                if (!string.IsNullOrEmpty(txt_cod.Text) && !string.IsNullOrEmpty(txt_name_khodro.Text))
                {
                    var ent = new Classic.Models.tbl_noe_khodro()
                    {
                        id_tbl_sale_mali_FK = Classic.form.frm_login.id_tbl_sale_mali,
                        cod = cod,
                        noe_khodro = txt_name_khodro.Text
                    };

                    db.tbl_noe_khodro.Add(ent);
                    db.SaveChanges();
                    frm_example.message_save();
                    clear_data();
                }
            }
        }

        void clear_data()
        {
            txt_name_khodro.Text = string.Empty; txt_cod.Text = string.Empty;

            try
            {
                // Proposes one more than the largest code in the scope. For example, codes 1, 2
                // and 5 give 6. When the scope has no rows, Max throws and the catch starts the
                // numbering at 1.
                cod = db.tbl_noe_khodro.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(n => n.cod) + 1;
            }
            catch
            {
                cod = 1;
            }

            txt_cod.Text = cod.ToString();
            txt_cod.Focus();
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (Class_pelvevio.contorl_null_text(txt_cod.Text) == false)
            {
                txt_cod.Focus();
                return;
            }
            cod = decimal.Parse(txt_cod.Text.Trim());
            var exist = db.tbl_noe_khodro.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod == cod).FirstOrDefault();
            if (exist != null)
            {
                db.tbl_noe_khodro.Remove(exist);
                db.SaveChanges();
                frm_example.message_delete();
                clear_data();
            }
            else
            {
                // Shows an info message with the unmatched code on a second line, and nothing is
                // removed.
                Class_pelvevio.msg_mirilor_info(string.Concat("کد زیر یافت نشد" + "\n", cod));
                txt_cod.Focus(); return;
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers. Load runs clear_data, and leaving txt_cod
        /// runs the lookup. F2 saves, Del deletes and F8 closes. txt_cod is numeric-only, while the
        /// name box takes any character.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_noe_khodro));
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod = new TextBoxtest.TxtProNet();
            this.txt_name_khodro = new TextBoxtest.TxtProNet();
            this.ribbonClientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this._btn_delete);
            this.ribbonClientPanel1.Controls.Add(this.Btn_Exit_);
            this.ribbonClientPanel1.Controls.Add(this._btn_save);
            this.ribbonClientPanel1.Controls.Add(this.labelX2);
            this.ribbonClientPanel1.Controls.Add(this.labelX1);
            this.ribbonClientPanel1.Controls.Add(this.txt_cod);
            this.ribbonClientPanel1.Controls.Add(this.txt_name_khodro);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(341, 143);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.TabIndex = 0;
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.BackColor = System.Drawing.Color.Transparent;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(153, 104);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 28;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_delete.Tooltip = "Del";
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 104);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 3;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Tooltip = "F8";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.BackColor = System.Drawing.Color.Transparent;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(251, 104);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 2;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Tooltip = "F2";
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(251, 24);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "شماره :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(251, 57);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "نوع خودرو :";
            // 
            // txt_cod
            // 
            this.txt_cod.AutoSprator = false;
            this.txt_cod.EnterToTab = true;
            this.txt_cod.EscToClose = true;
            this.txt_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod.FocusTextSelect = true;
            this.txt_cod.Location = new System.Drawing.Point(194, 22);
            this.txt_cod.MessageEmptyShowDialog = false;
            this.txt_cod.MessegeEmpty = "";
            this.txt_cod.MessegeEmptyInFormRight = true;
            this.txt_cod.MessegeEmptyShowInForm = false;
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.Size = new System.Drawing.Size(51, 27);
            this.txt_cod.TabIndex = 0;
            this.txt_cod.TypeAllChar = false;
            this.txt_cod.TypeDateShamsi = false;
            this.txt_cod.TypeEnglishOnly = false;
            this.txt_cod.TypeFarsiOnly = false;
            this.txt_cod.TypeNumricOnly = true;
            this.txt_cod.TypeOtherChar = "";
            this.txt_cod.Leave += new System.EventHandler(this.Txt_cod_Leave);
            // 
            // txt_name_khodro
            // 
            this.txt_name_khodro.AutoSprator = false;
            this.txt_name_khodro.EnterToTab = true;
            this.txt_name_khodro.EscToClose = true;
            this.txt_name_khodro.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_khodro.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_khodro.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_khodro.FocusTextSelect = true;
            this.txt_name_khodro.Location = new System.Drawing.Point(12, 55);
            this.txt_name_khodro.MessageEmptyShowDialog = false;
            this.txt_name_khodro.MessegeEmpty = "";
            this.txt_name_khodro.MessegeEmptyInFormRight = true;
            this.txt_name_khodro.MessegeEmptyShowInForm = false;
            this.txt_name_khodro.Name = "txt_name_khodro";
            this.txt_name_khodro.Size = new System.Drawing.Size(233, 27);
            this.txt_name_khodro.TabIndex = 1;
            this.txt_name_khodro.TypeAllChar = true;
            this.txt_name_khodro.TypeDateShamsi = false;
            this.txt_name_khodro.TypeEnglishOnly = false;
            this.txt_name_khodro.TypeFarsiOnly = false;
            this.txt_name_khodro.TypeNumricOnly = false;
            this.txt_name_khodro.TypeOtherChar = "";
            // 
            // frm_noe_khodro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 143);
            this.Controls.Add(this.ribbonClientPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_noe_khodro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف نوع خودرو";
            this.Load += new System.EventHandler(this.Frm_noe_khodro_Load);
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ribbonClientPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
