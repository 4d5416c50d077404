/*
 * Maintains main groups (group_asli) of the fiscal year in frm_login.id_tbl_sale_mali, keyed by a
 * numeric code. Loading suggests the next free code. Leaving the code box fills in the name of an
 * existing group. Save renames the group when the code exists and inserts a new group otherwise,
 * and delete removes the group with that code. One DatabaseContext lives as long as the form and
 * is shared by every handler, so entities it loaded stay tracked between clicks.
 */
using System.Linq;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Classic.Models;
namespace Classic.form
{
    public class frm_add_group : Form
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_cod;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private TextBoxtest.TxtProNet txt_name;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        /// <summary>
        /// is_edit is recomputed on each save from whether the code already exists; it holds no
        /// mode between clicks.
        /// </summary>
        DatabaseContext db = new DatabaseContext(); bool is_edit = false;
        private System.ComponentModel.IContainer components = null;
        public frm_add_group()
        {
            this.InitializeComponent();
        }
        private void Frm_add_group_Load(object sender, EventArgs e)
        {
            decimal max_code;
            try
            {
                // Any failure of this query turns into 0, including the case where the year has no
                // groups yet. The first suggested code is then 1.
                max_code = db.group_asli.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(a => a.cod);
            }
            catch
            {
                max_code = 0;
            }
            max_code++;
            txt_cod.Text = max_code.ToString();
            txt_name.Focus();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal max_code;
            max_code = (this.txt_cod.Text) != (String.Empty)
                   ? Decimal.Parse(this.txt_cod.Text.TrimEnd()) + 1 : 1;
            // An empty code box gives 0. With code 0 the save does neither an update nor an
            // insert.
            decimal number_any = 0; number_any = (this.txt_cod.Text) != (String.Empty)
                ? Decimal.Parse(this.txt_cod.Text.TrimEnd()) : 0;
            is_edit = false;
            if (number_any != 0 )
            {
                // Whether the code exists is the only thing that decides between update and
                // insert.
                if (db.group_asli.Any(a => a.cod == number_any && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                {
                    is_edit = true;
                }
                else
                {
                    is_edit = false;
                }
            }
            if (is_edit == true)
            {
                // ------------------------------ update-------------------------
                tbl_group_asli temp = db.group_asli.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.cod == number_any).FirstOrDefault();
                // Only the name changes; the code and year stay as they were.
                temp.name = (this.txt_name.Text);
                temp.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                db.SaveChanges();
                frm_example.message_update();
                this.txt_name.ResetText(); this.txt_cod.ResetText();
                decimal max_code_temp;
                // After saving, the next code is suggested as the highest code plus one. For
                // example, codes 1, 2 and 5 suggest 6.
                max_code_temp = (db.group_asli.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(n => n.cod)) + 1;
                txt_cod.Text = max_code_temp.ToString();

                txt_name.Focus();
            }
            else
            {
                // An insert needs both a name and a non-zero code; otherwise nothing is saved and
                // no message appears.
                if (txt_name.Text != string.Empty && number_any != 0)
                {
                    tbl_group_asli c = new tbl_group_asli
                    {
                        cod =Decimal.Parse(this.txt_cod.Text.Trim()),
                        name = (this.txt_name.Text),
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                    }; 
                    db.group_asli.Add(c);
                    db.SaveChanges();
                    frm_example.message_save();
                    this.txt_name.ResetText();this.txt_cod.ResetText();

                    max_code = (db.group_asli.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(n => n.cod)) + 1;
                    this.txt_cod.Text = max_code.ToString();
                    txt_name.Focus();
                }
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Txt_cod_Leave(object sender, EventArgs e)
        {
            // An empty box gives 0. When no group has the code, the name box keeps whatever it
            // held.
            decimal number_any = 0; number_any = (this.txt_cod.Text) != (String.Empty)
                                   ? Decimal.Parse(this.txt_cod.Text.TrimEnd()) : 0;
            if (db.group_asli.Any(a => a.cod == number_any && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
            {
                string temp = db.group_asli.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.cod == number_any).Select(a => a.name).FirstOrDefault();
                if (temp != null)
                {
                    this.txt_name.Text = (temp);
                }
            }
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            decimal number_any = 0; number_any = (this.txt_cod.Text) != (String.Empty)
                                   ? Decimal.Parse(this.txt_cod.Text.TrimEnd()) : 0;
            // Deleting looks the group up by code within the current year only. A code that is not
            // found shows an info message.
            if (db.group_asli.Any(a => a.cod == number_any && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
            {
                var temp = db.group_asli.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.cod == number_any).FirstOrDefault();
                if (temp != null)
                {
                    db.group_asli.Remove(temp);
                    db.SaveChanges();
                    frm_example.message_delete();
                }
            }
            else
            {
                Class_pelvevio.selvorio_info("کدی که شما برای حذف انتخاب کردید وجود ندارد");
            }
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
        /// Builds the controls and wires their events. Leaving the code box runs Txt_cod_Leave, and
        /// the buttons run save (F2), delete (Del) and exit (F8). The code box is set to
        /// numeric-only input, which is the only guard before the handlers call Decimal.Parse on
        /// its text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_group));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.txt_name = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(173, 12);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(65, 27);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "کد گــــروه :";
            // txt_cod
            this.txt_cod.AutoSprator = false;
            this.txt_cod.EnterToTab = true;
            this.txt_cod.EscToClose = true;
            this.txt_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod.FocusTextSelect = true;
            this.txt_cod.Location = new System.Drawing.Point(13, 12);
            this.txt_cod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_cod.MessageEmptyShowDialog = false;
            this.txt_cod.MessegeEmpty = "";
            this.txt_cod.MessegeEmptyInFormRight = true;
            this.txt_cod.MessegeEmptyShowInForm = false;
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.Size = new System.Drawing.Size(155, 27);
            this.txt_cod.TabIndex = 0;
            this.txt_cod.TypeAllChar = false;
            this.txt_cod.TypeDateShamsi = false;
            this.txt_cod.TypeEnglishOnly = false;
            this.txt_cod.TypeFarsiOnly = false;
            this.txt_cod.TypeNumricOnly = true;
            this.txt_cod.TypeOtherChar = "";
            this.txt_cod.Leave += new System.EventHandler(this.Txt_cod_Leave);
            // Btn_Exit_
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 84);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(39, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.Btn_Exit_.TabIndex = 3;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // _btn_save
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(163, 84);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this._btn_save.TabIndex = 2;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // txt_name
            this.txt_name.AutoSprator = false;
            this.txt_name.EnterToTab = true;
            this.txt_name.EscToClose = true;
            this.txt_name.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name.FocusTextSelect = true;
            this.txt_name.Location = new System.Drawing.Point(13, 44);
            this.txt_name.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_name.MessageEmptyShowDialog = false;
            this.txt_name.MessegeEmpty = "";
            this.txt_name.MessegeEmptyInFormRight = true;
            this.txt_name.MessegeEmptyShowInForm = false;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(155, 27);
            this.txt_name.TabIndex = 1;
            this.txt_name.TypeAllChar = true;
            this.txt_name.TypeDateShamsi = false;
            this.txt_name.TypeEnglishOnly = false;
            this.txt_name.TypeFarsiOnly = false;
            this.txt_name.TypeNumricOnly = false;
            this.txt_name.TypeOtherChar = "";
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(173, 44);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(65, 27);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "نام گــــروه :";
            // _btn_delete
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(70, 84);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this._btn_delete.TabIndex = 26;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // frm_add_group
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 121);
            this.Controls.Add(this._btn_delete);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this._btn_save);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.txt_cod);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_add_group";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف گروه اصلی";
            this.Load += new System.EventHandler(this.Frm_add_group_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
