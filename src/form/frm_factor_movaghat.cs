using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public class frm_factor_movaghat : Form
    {
        private GroupBox groupBox1;
        private ListBox lst_name;
        private ListBox lst_sh_factor;
        DatabaseContext db = new DatabaseContext();
        private IContainer components = null;

        public static string sho_factor_by_frm_movaghat = "";

        public frm_factor_movaghat()
        {
            InitializeComponent();
        }

        private void Frm_factor_movaghat_Load(object sender, EventArgs e)
        {
            var query = db.tbl_factor
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                      a.noe_faktor_FK == frm_factor.noe_faktor &&
                      a.factor_movaghat == frm_factor.movaghat)
                .OrderBy(a => a.sh_factor)
                .Select(a => new { a.sh_factor, name_tar_factor = db.tbl_tafsil.Where(m => 
                              m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                              m.id_tbl_tafsil == a.id_tbl_tafsili_Fk).Select(m => m.name).FirstOrDefault() });
            
            var dt = query.ToList();
            if (dt.Count > 0)
            {
                foreach (var a in dt)
                {
                    lst_sh_factor.Items.Add(a.sh_factor);
                    lst_name.Items.Add(a.name_tar_factor != null ? a.name_tar_factor : "");
                }
                lst_sh_factor.SelectedIndex = 0;
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("شما هنوز از جنس این فاکتور ثبت نکرده اید");
                sho_factor_by_frm_movaghat = "0";
                this.Close();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                sho_factor_by_frm_movaghat = lst_sh_factor.SelectedItem.ToString();
                Close();
                return true;
            }
            else if (keyData == Keys.F8)
            {
                sho_factor_by_frm_movaghat = lst_sh_factor.SelectedItem.ToString();
                Close();
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                lst_sh_factor.SelectedItem = null;
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Lst_sh_factor_SelectedIndexChanged(object sender, EventArgs e)
        {
            lst_name.SelectedIndex = lst_sh_factor.SelectedIndex;
        }



        private void Lst_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            lst_sh_factor.SelectedIndex = lst_name.SelectedIndex;
        }

        private void Frm_factor_movaghat_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (lst_sh_factor.Items.Count > 0)
            {
                sho_factor_by_frm_movaghat = lst_sh_factor.SelectedItem != null ? lst_sh_factor.SelectedItem.ToString() : "0";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_factor_movaghat));
            this.groupBox1 = new GroupBox();
            this.lst_name = new ListBox();
            this.lst_sh_factor = new ListBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lst_name);
            this.groupBox1.Controls.Add(this.lst_sh_factor);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4, 5, 4, 5);
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(263, 150);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شماره فاکتور و کد طرف :";
            // 
            // lst_name
            // 
            this.lst_name.FormattingEnabled = true;
            this.lst_name.ItemHeight = 20;
            this.lst_name.Location = new Point(0, 21);
            this.lst_name.Name = "lst_name";
            this.lst_name.Size = new Size(192, 124);
            this.lst_name.TabIndex = 115;
            this.lst_name.SelectedIndexChanged += new EventHandler(this.Lst_name_SelectedIndexChanged);
            // 
            // lst_sh_factor
            // 
            this.lst_sh_factor.FormattingEnabled = true;
            this.lst_sh_factor.ItemHeight = 20;
            this.lst_sh_factor.Location = new Point(192, 21);
            this.lst_sh_factor.Name = "lst_sh_factor";
            this.lst_sh_factor.Size = new Size(66, 124);
            this.lst_sh_factor.TabIndex = 114;
            this.lst_sh_factor.SelectedIndexChanged += new EventHandler(this.Lst_sh_factor_SelectedIndexChanged);
            // 
            // frm_factor_movaghat
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(263, 150);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("B Yekan", 9.75F);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_factor_movaghat";
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosing += new FormClosingEventHandler(this.Frm_factor_movaghat_FormClosing);
            this.Load += new EventHandler(this.Frm_factor_movaghat_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
