/*
 * Shows a dialog that lists print layout names handed in by the caller, lets the user pick one,
 * and reports the choice back as a report file name. The caller fills the static FillData and
 * titleform before showing the form and reads the static CurrentDynamicPrint after it closes. A
 * selection is resolved by finding the tbl_factor_print row that matches the selected text,
 * titleform and the fiscal-year id held in frm_login. A menu item removes that row, its .mrt file
 * under the Report folder and its list entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Entity;
using Classic.Models;
using System.Data.Entity.Migrations;
using System.Linq;
using System.IO;
namespace Classic.form.PrintDynamics.DesginForm
{
    public partial class ShowDynamicPrint : Form
    {
        private DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Names shown in the list; if empty, the load handler leaves the list as the designer
        /// built it.
        /// </summary>
        public static List<string> FillData = new List<string>();
       /// <summary>
       /// Outcome of the dialog: empty when nothing was chosen or no row matched, otherwise
       /// shomarehgozaresh plus ".mrt", so a row numbered 12 gives "12.mrt".
       /// </summary>
       public static string CurrentDynamicPrint = string.Empty;
        /// <summary>
        /// Third key of the row lookup, alongside the selected name and the fiscal-year id.
        /// </summary>
        public static string titleform = string.Empty;
        public ShowDynamicPrint()
        {
            InitializeComponent();
        }
        private void ShowDynamicPrint_Load(object sender, EventArgs e)
        {
            // Reset on each showing so a choice from an earlier use is not returned when the user
            // just exits.
            CurrentDynamicPrint = string.Empty;
            if (FillData.Count > 0)
            {
                listBox1.Items.Clear();
                listBox1.Items.AddRange(FillData.ToArray());
                // Preselecting the first name makes listBox1.Text non-empty, so OK works without a
                // click.
                listBox1.SelectedIndex = 0;
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Text is empty while no item is selected.
            if (listBox1.Text == "" || String.IsNullOrEmpty(listBox1.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا چاپی را انتخاب نمائید");
            }
            else
            {
                using (var _context = new DatabaseContext())
                {
                    // If several rows match, FirstOrDefault takes the first one.
                    var _result = _context.tbl_factor_print.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.namegozaresh == listBox1.Text && n.TitleForm == titleform);
                    if (_result != null)
                    {
                        CurrentDynamicPrint = _result.shomarehgozaresh + ".mrt";
                    }
                    else
                    {
                        CurrentDynamicPrint = string.Empty;
                    }
                    // The form closes in both branches; the caller tells them apart only by
                    // whether CurrentDynamicPrint is empty.
                    Close();
                }
            }
        }

        private void حذفجاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var _context = new DatabaseContext())
            {
                var _result = _context.tbl_factor_print.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.namegozaresh == listBox1.Text && n.TitleForm == titleform);
                if (_result != null)
                {
                    if (BehComponents.MessageBoxFarsi.Show("آیا چاپ انتخابی توسط شما حذف شود ؟", "حذف", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                    {
                        _context.tbl_factor_print.Remove(_result);
                        _context.SaveChanges();
                        // The file name still comes from the removed entity, and a missing file is
                        // skipped.
                        if (File.Exists(Application.StartupPath + @"\Report\" + _result.shomarehgozaresh + ".mrt"))
                        {
                            File.Delete(Application.StartupPath + @"\Report\" + _result.shomarehgozaresh + ".mrt");
                        }

                       CurrentDynamicPrint = string.Empty; 
                       // Drops the selected entry so the list stays in step with the table.
                       listBox1.Items.RemoveAt(listBox1.SelectedIndex);

                        frm_example.message_delete();
                    }
                }
            }
        }

        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the list both selects and confirms, so choosing an item closes the dialog
            // at once.
            btn_ok_Click(sender, e);
        }


        #region InitializeComponent
        private System.Windows.Forms.ListBox listBox1;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفجاپToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton bind Enter and Escape to OK and exit, and the delete item
        /// answers the Delete key.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowDynamicPrint));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفجاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 20;
            this.listBox1.Location = new System.Drawing.Point(13, 34);
            this.listBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(275, 164);
            this.listBox1.TabIndex = 0;
            this.listBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseClick);
            //
            //Btn_Exit_
            //
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(13, 205);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(33, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 28;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            //
            //btn_ok
            //
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ok.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Image = global::Classic.Properties.Resources.Apply;
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ok.ImageTextSpacing = 8;
            this.btn_ok.Location = new System.Drawing.Point(181, 205);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ok.Size = new System.Drawing.Size(107, 27);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 34;
            this.btn_ok.Text = "انتخاب";
            this.btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(301, 24);
            this.menuStrip1.TabIndex = 35;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حذفجاپToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // حذفجاپToolStripMenuItem
            // 
            this.حذفجاپToolStripMenuItem.Name = "حذفجاپToolStripMenuItem";
            this.حذفجاپToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.حذفجاپToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.حذفجاپToolStripMenuItem.Text = "حذف چاپ";
            this.حذفجاپToolStripMenuItem.Click += new System.EventHandler(this.حذفجاپToolStripMenuItem_Click);
            // 
            // ShowDynamicPrint
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Exit_;
            this.ClientSize = new System.Drawing.Size(301, 244);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowDynamicPrint";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نمایش چاپ انتخابی";
            this.Load += new System.EventHandler(this.ShowDynamicPrint_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


    }
}
