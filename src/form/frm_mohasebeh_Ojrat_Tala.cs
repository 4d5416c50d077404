/*
 * Computes a commission amount and a seller-profit amount for gold as percentages of a base value,
 * tedad times nerkh, and shows both formatted in two labels. On load it checks that the gold item
 * is active, then reads two account codes for the current fiscal year, located by the markers
 * "Consfee" and "Spro". The amounts are recomputed whenever either percentage box loses focus. The
 * inputs and results are static fields shared by every instance, and nothing in this form assigns
 * tedad, nerkh or mablaghbaz_az_maliyat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Classic;

namespace Classic.form
{
    public class frm_mohasebeh_Ojrat_Tala : Form
    {
        public static decimal tedad, nerkh, maliyat, mablaghbaz_az_maliyat;
        public static decimal mab_soodforoshandeh;
        public static decimal mab_ojratkarmozd;
        /// <summary>
        /// Filled on load from the first matching detail row; 0 means no row matched.
        /// </summary>
        public static decimal cod_sarfasl_ojratkarmozd = 0, cod_sarfasl_soodforoshandeh = 0;
        public static decimal darsad_ojratkarmozd = 0, darsad_soodforoshandeh = 0;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmn_noet_ala;
        private ComboItem combo_no;
        private ComboItem combo_daste_do;
        private ButtonX Btn_Exit_;
        private LabelX labelX1;
        private TextBoxtest.TxtProNet txt_sood;
        private TextBoxtest.TxtProNet txt_ojrat;
        private LabelX labelX2;
        private LabelX lbl_sood;
        private LabelX lbl_ojrat;
        /// <summary>
        /// Set only by tala_daste_do_isExist, from the combo's visible text.
        /// </summary>
        private bool tala_dastedo = false;
        private System.ComponentModel.IContainer components = null;

        public frm_mohasebeh_Ojrat_Tala()
        {
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns true only for the second-hand item. Any other text shows a warning, refocuses
        /// the combo and returns false, so false alone does not tell "new" apart from "nothing
        /// chosen".
        /// </summary>
        private bool tala_daste_do_isExist()
        {
            if (cmn_noet_ala.Text.Contains("طلای نو"))
            {
                tala_dastedo = false;
                return false;
            }
            else if (cmn_noet_ala.Text.Contains("طلای دست دو"))
            {
                tala_dastedo = true;
                return true;
            }
            else
            {
                cmn_noet_ala.Focus();
                cmn_noet_ala.SelectAll();
                Class_pelvevio.rad_alert("لطفا نوع طلا را مشخص کنید");
                return false;
            }
        }

        private void frm_mohasebeh_Ojrat_Tala_Load(object sender, EventArgs e)
        {
            // Returning right after closing skips the database lookup entirely.
            if (!Class_pelvevio.isActiveword("tala"))
            {
                Class_pelvevio.msg_mirilor_info("آیتم مورد نظر برای شما فعال نیست");
                this.Close();
                this.Dispose();
                return;
            }

            using (var context = new DatabaseContext())
            {
                // Null descriptions become "" so the Contains checks below cannot hit a null.
                var auto_tf = context.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.moshakhasat != string.Empty)
                           .Select(n => new { des = n.moshakhasat ?? "", cod = n.id_tbl_tafsil_FK })
                           .ToList();

                // Only a missing commission code stops the load, and that return also skips the
                // focus and label clearing, so the labels keep their designer text. A missing
                // profit code stays 0 silently.
                cod_sarfasl_ojratkarmozd = auto_tf.FirstOrDefault(n => n.des.Contains("Consfee"))?.cod ?? 0;
                cod_sarfasl_soodforoshandeh = auto_tf.FirstOrDefault(n => n.des.Contains("Spro"))?.cod ?? 0;

                if (cod_sarfasl_ojratkarmozd == 0)
                {
                    Class_pelvevio.rad_alert("لطفا با پشتیبانی در خصوص تنظیمات نرم افزار ماژول طلا فروشی تماس بگیرید");
                    return;
                }
            }


            cmn_noet_ala.Focus();
            cmn_noet_ala.SelectAll();
            lbl_ojrat.Text = string.Empty;
            lbl_sood.Text = string.Empty;
        }

        private void txt_sood_Leave(object sender, EventArgs e)
        {
                // The blank-box reset is immediately overwritten, because mohasebeh re-reads both
                // boxes itself.
                if (string.IsNullOrEmpty(txt_sood.Text) || string.IsNullOrWhiteSpace(txt_sood.Text))
                    darsad_soodforoshandeh = 0;
            mohasebeh();
        }

        private void txt_ojrat_Leave(object sender, EventArgs e)
        {
                if (string.IsNullOrEmpty(txt_ojrat.Text) || string.IsNullOrWhiteSpace(txt_ojrat.Text))
                    darsad_ojratkarmozd = 0;
            mohasebeh();
        }

        private void txt_sood_KeyDown(object sender, KeyEventArgs e)
        {
            NextControl(e);
        }

        private void NextControl(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SendKeys.Send("tab");
                    break;
            }
        }

        /// <summary>
        /// Clears the labels and all four results first, so a skipped calculation leaves zeros and
        /// empty labels. Text that is not a number makes decimal.Parse throw.
        /// </summary>
        private void mohasebeh()
        {
            lbl_ojrat.Text = string.Empty;
            lbl_sood.Text = string.Empty;
            darsad_soodforoshandeh = 0;
            darsad_ojratkarmozd = 0;
            mab_ojratkarmozd = 0;
            mab_soodforoshandeh = 0;
            darsad_soodforoshandeh = !string.IsNullOrEmpty(txt_sood.Text) ? decimal.Parse(txt_sood.Text) : 0;
            darsad_ojratkarmozd = !string.IsNullOrEmpty(txt_ojrat.Text) ? decimal.Parse(txt_ojrat.Text) : 0;


            // Both amounts are computed only when this shared value is positive. For example,
            // tedad 10 and nerkh 2,000,000 give a base of 20,000,000, so a 7% fee gives 1,400,000
            // and a 3% profit gives 600,000.
            if (mablaghbaz_az_maliyat > 0)
            {
                decimal mab_marjo = 0;
                mab_marjo = tedad * nerkh;

                if (darsad_ojratkarmozd != 0)
                {
                    mab_ojratkarmozd =
                        mab_marjo * (darsad_ojratkarmozd / 100m);
                }
                if (darsad_soodforoshandeh != 0)
                {
                    mab_soodforoshandeh =
                        mab_marjo * (darsad_soodforoshandeh / 100m);
                }

                lbl_ojrat.Text = Class_pelvevio.seh_noghteh(mab_ojratkarmozd);
                lbl_sood.Text = Class_pelvevio.seh_noghteh(mab_soodforoshandeh);
            }
        }

        private void txt_ojrat_KeyDown(object sender, KeyEventArgs e)
        {
            NextControl(e);
        }

        /// <summary>
        /// Releases designer components before the base form disposes its controls.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_mohasebeh_Ojrat_Tala));
            this.cmn_noet_ala = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.combo_no = new DevComponents.Editors.ComboItem();
            this.combo_daste_do = new DevComponents.Editors.ComboItem();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_sood = new TextBoxtest.TxtProNet();
            this.txt_ojrat = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lbl_sood = new DevComponents.DotNetBar.LabelX();
            this.lbl_ojrat = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // cmn_noet_ala
            // 
            this.cmn_noet_ala.DisplayMember = "Text";
            this.cmn_noet_ala.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmn_noet_ala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmn_noet_ala.ForeColor = System.Drawing.Color.Black;
            this.cmn_noet_ala.FormattingEnabled = true;
            this.cmn_noet_ala.ItemHeight = 22;
            this.cmn_noet_ala.Items.AddRange(new object[] {
            this.combo_no,
            this.combo_daste_do});
            this.cmn_noet_ala.Location = new System.Drawing.Point(145, 38);
            this.cmn_noet_ala.Name = "cmn_noet_ala";
            this.cmn_noet_ala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmn_noet_ala.Size = new System.Drawing.Size(212, 28);
            this.cmn_noet_ala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmn_noet_ala.TabIndex = 26;
            this.cmn_noet_ala.WatermarkText = "نوع طلا";
            // 
            // combo_no
            // 
            this.combo_no.Text = "طلای نو";
            // 
            // combo_daste_do
            // 
            this.combo_daste_do.Text = "طلای دست دو";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 233);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 27;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(223, 100);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(135, 23);
            this.labelX1.TabIndex = 29;
            this.labelX1.Text = "درصد سود فروشنده :";
            // 
            // txt_sood
            // 
            this.txt_sood.AutoSprator = false;
            this.txt_sood.EnterToTab = true;
            this.txt_sood.EscToClose = true;
            this.txt_sood.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sood.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sood.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sood.FocusTextSelect = true;
            this.txt_sood.Location = new System.Drawing.Point(169, 98);
            this.txt_sood.MessageEmptyShowDialog = false;
            this.txt_sood.MessegeEmpty = "";
            this.txt_sood.MessegeEmptyInFormRight = true;
            this.txt_sood.MessegeEmptyShowInForm = false;
            this.txt_sood.Name = "txt_sood";
            this.txt_sood.Size = new System.Drawing.Size(35, 27);
            this.txt_sood.TabIndex = 28;
            this.txt_sood.TypeAllChar = false;
            this.txt_sood.TypeDateShamsi = false;
            this.txt_sood.TypeEnglishOnly = false;
            this.txt_sood.TypeFarsiOnly = false;
            this.txt_sood.TypeNumricOnly = true;
            this.txt_sood.TypeOtherChar = "";
            this.txt_sood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sood_KeyDown);
            this.txt_sood.Leave += new System.EventHandler(this.txt_sood_Leave);
            // 
            // txt_ojrat
            // 
            this.txt_ojrat.AutoSprator = false;
            this.txt_ojrat.EnterToTab = true;
            this.txt_ojrat.EscToClose = true;
            this.txt_ojrat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ojrat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ojrat.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ojrat.FocusTextSelect = true;
            this.txt_ojrat.Location = new System.Drawing.Point(168, 127);
            this.txt_ojrat.MessageEmptyShowDialog = false;
            this.txt_ojrat.MessegeEmpty = "";
            this.txt_ojrat.MessegeEmptyInFormRight = true;
            this.txt_ojrat.MessegeEmptyShowInForm = false;
            this.txt_ojrat.Name = "txt_ojrat";
            this.txt_ojrat.Size = new System.Drawing.Size(35, 27);
            this.txt_ojrat.TabIndex = 28;
            this.txt_ojrat.TypeAllChar = false;
            this.txt_ojrat.TypeDateShamsi = false;
            this.txt_ojrat.TypeEnglishOnly = false;
            this.txt_ojrat.TypeFarsiOnly = false;
            this.txt_ojrat.TypeNumricOnly = true;
            this.txt_ojrat.TypeOtherChar = "";
            this.txt_ojrat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ojrat_KeyDown);
            this.txt_ojrat.Leave += new System.EventHandler(this.txt_ojrat_Leave);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(222, 129);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(135, 23);
            this.labelX2.TabIndex = 29;
            this.labelX2.Text = "درصد اجرت کارمزد:";
            // 
            // lbl_sood
            // 
            this.lbl_sood.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sood.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_sood.Location = new System.Drawing.Point(18, 100);
            this.lbl_sood.Name = "lbl_sood";
            this.lbl_sood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_sood.Size = new System.Drawing.Size(135, 23);
            this.lbl_sood.TabIndex = 29;
            this.lbl_sood.Text = "درصد سود فروشنده :";
            // 
            // lbl_ojrat
            // 
            this.lbl_ojrat.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ojrat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ojrat.Location = new System.Drawing.Point(17, 129);
            this.lbl_ojrat.Name = "lbl_ojrat";
            this.lbl_ojrat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_ojrat.Size = new System.Drawing.Size(135, 23);
            this.lbl_ojrat.TabIndex = 29;
            this.lbl_ojrat.Text = "درصد اجرت :";
            // 
            // frm_mohasebeh_Ojrat_Tala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 272);
            this.Controls.Add(this.lbl_ojrat);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txt_ojrat);
            this.Controls.Add(this.lbl_sood);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txt_sood);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this.cmn_noet_ala);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_mohasebeh_Ojrat_Tala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_mohasebeh_Ojrat_Tala_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
