/*
 * Loads and saves one tbl_tasvieh settings row, keyed by frm_login.id_tbl_sale_mali, through six
 * numeric text boxes. On load, the row's five decimal codes and its selected_item are copied into
 * the boxes, and a box shows "0" for a null field or when no row exists. Save replaces the row: it
 * deletes the existing one, commits, then inserts a new one built from the boxes and commits
 * again. Each handler opens and disposes its own DatabaseContext, so no entity state carries over
 * between load and save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public class frm_tanzimat_tasvieh : Form
    {
        public frm_tanzimat_tasvieh()
        {
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //**************************
        #region save

        private void _btn_save_Click(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                // Only the first row matching the key is removed, so any further rows with the
                // same key stay in the table.
                var old = db.tbl_tasvieh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (old != null)
                {
                    db.tbl_tasvieh.Remove(old);
                    // The delete is committed before the new row is built. If the build or the add
                    // throws, for example because Convert.ToDecimal rejects the text, no row is
                    // left for this key.
                    db.SaveChanges();

                }
                // A code is saved only when its box is not blank and Obrerix.vojood_darad accepts
                // it. Otherwise 0 is saved: a blank bank box gives cod_bank = 0. selected_item
                // skips that check and falls back to 0 only when blank.
                tbl_tasvieh tav = new tbl_tasvieh()
                {
                    cod_bank = !string.IsNullOrEmpty(txt_bank.Text.Trim()) && Obrerix.vojood_darad(Convert.ToDecimal(txt_bank.Text)) ? Convert.ToDecimal(txt_bank.Text) : 0,
                    cod_sandogh = !string.IsNullOrEmpty(txt_sandogh.Text.Trim()) && Obrerix.vojood_darad(Convert.ToDecimal(txt_sandogh.Text)) ? Convert.ToDecimal(txt_sandogh.Text) : 0,
                    cod_sayer1 = !string.IsNullOrEmpty(txt_sayser1.Text.Trim()) && Obrerix.vojood_darad(Convert.ToDecimal(txt_sayser1.Text)) ? Convert.ToDecimal(txt_sayser1.Text) : 0,
                    cod_sayer2 = !string.IsNullOrEmpty(txt_sayser2.Text.Trim()) && Obrerix.vojood_darad(Convert.ToDecimal(txt_sayser2.Text)) ? Convert.ToDecimal(txt_sayser2.Text) : 0,
                    cod_sayer3 = !string.IsNullOrEmpty(txt_sayser3.Text.Trim()) && Obrerix.vojood_darad(Convert.ToDecimal(txt_sayser3.Text)) ? Convert.ToDecimal(txt_sayser3.Text) : 0,
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    selected_item = !string.IsNullOrEmpty(txt_focus.Text.Trim()) ? Convert.ToInt32(txt_focus.Text) : 0
                };

                db.tbl_tasvieh.Add(tav);
                // The second SaveChanges inserts the row. message_save runs only if this commit
                // returns without throwing.
                db.SaveChanges();
                frm_example.message_save();

            }


        }

        #endregion
        //**************************
        private void frm_tanzimat_tasvieh_Load(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                // Any and FirstOrDefault each issue their own query. The null check still guards
                // the case where the row disappears between the two queries.
                if (db.tbl_tasvieh.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                {
                    var item_ = db.tbl_tasvieh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                    if (item_ != null)
                    {
                        // A null field is shown as "0", the same value save writes for a blank or
                        // rejected code, so reloading and saving keeps it at 0.
                        txt_sandogh.Text = item_.cod_sandogh.HasValue ? item_.cod_sandogh.Value.ToString() : "0";
                        txt_bank.Text = item_.cod_bank.HasValue ? item_.cod_bank.Value.ToString() : "0";
                        txt_focus.Text = item_.selected_item.HasValue ? item_.selected_item.Value.ToString() : "0";
                        txt_sayser1.Text = item_.cod_sayer1.HasValue ? item_.cod_sayer1.Value.ToString() : "0";
                        txt_sayser2.Text = item_.cod_sayer2.HasValue ? item_.cod_sayer2.Value.ToString() : "0";
                        txt_sayser3.Text = item_.cod_sayer3.HasValue ? item_.cod_sayer3.Value.ToString() : "0";
                        // Returning here skips the fallback below, which would otherwise overwrite
                        // the loaded values with "0".
                        return;
                    }

                }

                // This is reached when no row matches the key. All six boxes start at "0", so an
                // immediate save stores zeros.
                txt_sandogh.Text = "0";
                txt_bank.Text = "0";
                txt_focus.Text = "0";
                txt_sayser1.Text = "0";
                txt_sayser2.Text = "0";
                txt_sayser3.Text = "0";

            }
        }



        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only components is disposed here. The designer controls are released by base.Dispose
        /// through the form's Controls collection.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_tanzimat_tasvieh));
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            _btn_save = new DevComponents.DotNetBar.ButtonX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            txt_sandogh = new TextBoxtest.TxtProNet();
            txt_bank = new TextBoxtest.TxtProNet();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            txt_sayser1 = new TextBoxtest.TxtProNet();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            txt_sayser2 = new TextBoxtest.TxtProNet();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            txt_sayser3 = new TextBoxtest.TxtProNet();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            txt_focus = new TextBoxtest.TxtProNet();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            groupPanel1.SuspendLayout();
            groupPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // groupPanel1
            // 
            groupPanel1.BackColor = Color.Transparent;
            // 
            // 
            // 
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(labelX6);
            groupPanel1.Controls.Add(labelX5);
            groupPanel1.Controls.Add(labelX4);
            groupPanel1.Controls.Add(labelX3);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(txt_focus);
            groupPanel1.Controls.Add(txt_sayser3);
            groupPanel1.Controls.Add(txt_sayser2);
            groupPanel1.Controls.Add(txt_sayser1);
            groupPanel1.Controls.Add(txt_bank);
            groupPanel1.Controls.Add(txt_sandogh);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Dock = DockStyle.Top;
            groupPanel1.Location = new Point(0, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(654, 267);
            // 
            // 
            // 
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
            // 
            // 
            // 
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 0;
            // 
            // groupPanel2
            // 
            groupPanel2.BackColor = Color.Transparent;
            // 
            // 
            // 
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(Btn_Exit_);
            groupPanel2.Controls.Add(_btn_save);
            groupPanel2.DisabledBackColor = Color.Empty;
            groupPanel2.Dock = DockStyle.Bottom;
            groupPanel2.Location = new Point(0, 265);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(654, 44);
            // 
            // 
            // 
            groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.TabIndex = 1;
            // 
            // Btn_Exit_
            // 
            Btn_Exit_.AccessibleRole = AccessibleRole.PushButton;
            Btn_Exit_.BackColor = Color.Transparent;
            Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            Btn_Exit_.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            Btn_Exit_.Image = (Image)resources.GetObject("Btn_Exit_.Image");
            Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            Btn_Exit_.Location = new Point(9, 5);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            Btn_Exit_.Size = new Size(29, 27);
            Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            Btn_Exit_.TabIndex = 1;
            Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            Btn_Exit_.Click += Btn_Exit__Click;
            // 
            // _btn_save
            // 
            _btn_save.AccessibleRole = AccessibleRole.PushButton;
            _btn_save.BackColor = Color.Transparent;
            _btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            _btn_save.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            _btn_save.Image = (Image)resources.GetObject("_btn_save.Image");
            _btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            _btn_save.ImageTextSpacing = 10;
            _btn_save.Location = new Point(555, 5);
            _btn_save.Name = "_btn_save";
            _btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            _btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            _btn_save.Size = new Size(75, 27);
            _btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            _btn_save.TabIndex = 0;
            _btn_save.Text = "ذخیره";
            _btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            _btn_save.Click += _btn_save_Click;
            // 
            // labelX1
            // 
            labelX1.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new Point(557, 19);
            labelX1.Name = "labelX1";
            labelX1.RightToLeft = RightToLeft.Yes;
            labelX1.Size = new Size(75, 23);
            labelX1.TabIndex = 25;
            labelX1.Text = "کد صندوق :";
            // 
            // txt_sandogh
            // 
            txt_sandogh.AutoSprator = false;
            txt_sandogh.EnterToTab = true;
            txt_sandogh.EscToClose = true;
            txt_sandogh.FocusBackColor = Color.Yellow;
            txt_sandogh.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_sandogh.FocusForeColor = Color.Blue;
            txt_sandogh.FocusTextSelect = true;
            txt_sandogh.Location = new Point(437, 19);
            txt_sandogh.MessageEmptyShowDialog = false;
            txt_sandogh.MessegeEmpty = "";
            txt_sandogh.MessegeEmptyInFormRight = true;
            txt_sandogh.MessegeEmptyShowInForm = false;
            txt_sandogh.Name = "txt_sandogh";
            txt_sandogh.Size = new Size(100, 27);
            txt_sandogh.TabIndex = 0;
            txt_sandogh.TypeAllChar = false;
            txt_sandogh.TypeDateShamsi = false;
            txt_sandogh.TypeEnglishOnly = false;
            txt_sandogh.TypeFarsiOnly = false;
            txt_sandogh.TypeNumricOnly = true;
            txt_sandogh.TypeOtherChar = "";
            // 
            // txt_bank
            // 
            txt_bank.AutoSprator = false;
            txt_bank.EnterToTab = true;
            txt_bank.EscToClose = true;
            txt_bank.FocusBackColor = Color.Yellow;
            txt_bank.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_bank.FocusForeColor = Color.Blue;
            txt_bank.FocusTextSelect = true;
            txt_bank.Location = new Point(437, 52);
            txt_bank.MessageEmptyShowDialog = false;
            txt_bank.MessegeEmpty = "";
            txt_bank.MessegeEmptyInFormRight = true;
            txt_bank.MessegeEmptyShowInForm = false;
            txt_bank.Name = "txt_bank";
            txt_bank.Size = new Size(100, 27);
            txt_bank.TabIndex = 1;
            txt_bank.TypeAllChar = false;
            txt_bank.TypeDateShamsi = false;
            txt_bank.TypeEnglishOnly = false;
            txt_bank.TypeFarsiOnly = false;
            txt_bank.TypeNumricOnly = true;
            txt_bank.TypeOtherChar = "";
            // 
            // labelX2
            // 
            labelX2.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new Point(557, 52);
            labelX2.Name = "labelX2";
            labelX2.RightToLeft = RightToLeft.Yes;
            labelX2.Size = new Size(75, 23);
            labelX2.TabIndex = 25;
            labelX2.Text = "کد بانک :";
            // 
            // txt_sayser1
            // 
            txt_sayser1.AutoSprator = false;
            txt_sayser1.EnterToTab = true;
            txt_sayser1.EscToClose = true;
            txt_sayser1.FocusBackColor = Color.Yellow;
            txt_sayser1.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_sayser1.FocusForeColor = Color.Blue;
            txt_sayser1.FocusTextSelect = true;
            txt_sayser1.Location = new Point(437, 85);
            txt_sayser1.MessageEmptyShowDialog = false;
            txt_sayser1.MessegeEmpty = "";
            txt_sayser1.MessegeEmptyInFormRight = true;
            txt_sayser1.MessegeEmptyShowInForm = false;
            txt_sayser1.Name = "txt_sayser1";
            txt_sayser1.Size = new Size(100, 27);
            txt_sayser1.TabIndex = 2;
            txt_sayser1.TypeAllChar = false;
            txt_sayser1.TypeDateShamsi = false;
            txt_sayser1.TypeEnglishOnly = false;
            txt_sayser1.TypeFarsiOnly = false;
            txt_sayser1.TypeNumricOnly = true;
            txt_sayser1.TypeOtherChar = "";
            // 
            // labelX3
            // 
            labelX3.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Location = new Point(557, 85);
            labelX3.Name = "labelX3";
            labelX3.RightToLeft = RightToLeft.Yes;
            labelX3.Size = new Size(75, 23);
            labelX3.TabIndex = 25;
            labelX3.Text = "کد سایر 1:";
            // 
            // txt_sayser2
            // 
            txt_sayser2.AutoSprator = false;
            txt_sayser2.EnterToTab = true;
            txt_sayser2.EscToClose = true;
            txt_sayser2.FocusBackColor = Color.Yellow;
            txt_sayser2.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_sayser2.FocusForeColor = Color.Blue;
            txt_sayser2.FocusTextSelect = true;
            txt_sayser2.Location = new Point(437, 118);
            txt_sayser2.MessageEmptyShowDialog = false;
            txt_sayser2.MessegeEmpty = "";
            txt_sayser2.MessegeEmptyInFormRight = true;
            txt_sayser2.MessegeEmptyShowInForm = false;
            txt_sayser2.Name = "txt_sayser2";
            txt_sayser2.Size = new Size(100, 27);
            txt_sayser2.TabIndex = 3;
            txt_sayser2.TypeAllChar = false;
            txt_sayser2.TypeDateShamsi = false;
            txt_sayser2.TypeEnglishOnly = false;
            txt_sayser2.TypeFarsiOnly = false;
            txt_sayser2.TypeNumricOnly = true;
            txt_sayser2.TypeOtherChar = "";
            // 
            // labelX4
            // 
            labelX4.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.Location = new Point(557, 118);
            labelX4.Name = "labelX4";
            labelX4.RightToLeft = RightToLeft.Yes;
            labelX4.Size = new Size(75, 23);
            labelX4.TabIndex = 25;
            labelX4.Text = "کد سایر 2:";
            // 
            // txt_sayser3
            // 
            txt_sayser3.AutoSprator = false;
            txt_sayser3.EnterToTab = true;
            txt_sayser3.EscToClose = true;
            txt_sayser3.FocusBackColor = Color.Yellow;
            txt_sayser3.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_sayser3.FocusForeColor = Color.Blue;
            txt_sayser3.FocusTextSelect = true;
            txt_sayser3.Location = new Point(437, 151);
            txt_sayser3.MessageEmptyShowDialog = false;
            txt_sayser3.MessegeEmpty = "";
            txt_sayser3.MessegeEmptyInFormRight = true;
            txt_sayser3.MessegeEmptyShowInForm = false;
            txt_sayser3.Name = "txt_sayser3";
            txt_sayser3.Size = new Size(100, 27);
            txt_sayser3.TabIndex = 4;
            txt_sayser3.TypeAllChar = false;
            txt_sayser3.TypeDateShamsi = false;
            txt_sayser3.TypeEnglishOnly = false;
            txt_sayser3.TypeFarsiOnly = false;
            txt_sayser3.TypeNumricOnly = true;
            txt_sayser3.TypeOtherChar = "";
            // 
            // labelX5
            // 
            labelX5.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.Location = new Point(557, 151);
            labelX5.Name = "labelX5";
            labelX5.RightToLeft = RightToLeft.Yes;
            labelX5.Size = new Size(75, 23);
            labelX5.TabIndex = 25;
            labelX5.Text = "کد سایر 3:";
            // 
            // txt_focus
            // 
            txt_focus.AutoSprator = false;
            txt_focus.EnterToTab = true;
            txt_focus.EscToClose = true;
            txt_focus.FocusBackColor = Color.Yellow;
            txt_focus.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_focus.FocusForeColor = Color.Blue;
            txt_focus.FocusTextSelect = true;
            txt_focus.Location = new Point(437, 184);
            txt_focus.MessageEmptyShowDialog = false;
            txt_focus.MessegeEmpty = "";
            txt_focus.MessegeEmptyInFormRight = true;
            txt_focus.MessegeEmptyShowInForm = false;
            txt_focus.Name = "txt_focus";
            txt_focus.Size = new Size(44, 27);
            txt_focus.TabIndex = 5;
            txt_focus.TypeAllChar = false;
            txt_focus.TypeDateShamsi = false;
            txt_focus.TypeEnglishOnly = false;
            txt_focus.TypeFarsiOnly = false;
            txt_focus.TypeNumricOnly = true;
            txt_focus.TypeOtherChar = "";
            // 
            // labelX6
            // 
            labelX6.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.Location = new Point(484, 184);
            labelX6.Name = "labelX6";
            labelX6.RightToLeft = RightToLeft.Yes;
            labelX6.Size = new Size(148, 23);
            labelX6.TabIndex = 25;
            labelX6.Text = "فوکوس بر روی این آیتم باشد";
            // 
            // frm_tanzimat_tasvieh
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(654, 309);
            Controls.Add(groupPanel2);
            Controls.Add(groupPanel1);
            Font = new Font("B Yekan", 9.75F);
            Margin = new Padding(4, 5, 4, 5);
            Name = "frm_tanzimat_tasvieh";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frm_tanzimat_tasvieh_Load;
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            groupPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }


        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// This box feeds selected_item. It is parsed with Convert.ToInt32 rather than
        /// Convert.ToDecimal and is not checked with Obrerix.vojood_darad.
        /// </summary>
        private TextBoxtest.TxtProNet txt_focus;
        private TextBoxtest.TxtProNet txt_sayser3;
        private TextBoxtest.TxtProNet txt_sayser2;
        private TextBoxtest.TxtProNet txt_sayser1;
        private TextBoxtest.TxtProNet txt_bank;
        /// <summary>
        /// This box and the four above it hold the decimal codes. Save parses each of them with
        /// Convert.ToDecimal.
        /// </summary>
        private TextBoxtest.TxtProNet txt_sandogh;
    }
}
