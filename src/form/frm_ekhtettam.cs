/*
 * Builds end-of-year views for the fiscal year held in frm_login.id_tbl_sale_mali and finalizes
 * that year's documents whose noe_sanad is 0. One button fills dg_sarfasl with type-0 detail
 * accounts that have a negative balance and mahiyat 0. Another fills dg_mandeh_movaghat with
 * type-1 detail accounts that have any nonzero balance. A third shows those documents, then asks
 * for confirmation before updating them one document number at a time. All three queries share the
 * single db context field, and balances, account types and updates come from Class_pelvevio.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;



namespace Classic.form
{
    public partial class frm_ekhtettam : Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DataGridView dg_sarfasl;
        private DataGridView dg_mandeh_movaghat;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.ButtonX btn_enteghal_anbar;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DataGridViewTextBoxColumn cod_sarfasl;
        private DataGridViewTextBoxColumn name_sarfasl;
        private DataGridViewTextBoxColumn mandeh_sarfasl;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX23;
        /// <summary>
        /// One context serves every handler for the form's lifetime, so later queries run against
        /// the same context instance.
        /// </summary>
        private Models.DatabaseContext db = new Models.DatabaseContext();
        private System.ComponentModel.IContainer components = null;

        public frm_ekhtettam()
        {
            InitializeComponent();
        }
        public string name_sale_mali = "";
        public bool contorl_vosol_check = false;
        public decimal id_tbl_factor_FK = 0;
        public decimal noe_factor = 0;
        public decimal sh_factor = 0;
        public static decimal mahiyat_id_tafsili = 0;
        public static decimal id_sale_mali_ekhtettam = 0;

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new frm_main is created only to call backup2 and is never shown here.
            Classic.form.frm_main frm = new Classic.form.frm_main();
            frm.backup2();

        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            // Clearing first keeps repeated clicks from stacking duplicate rows.
            dg_sarfasl.Rows.Clear();

            // Distinct reduces the many tbl_hesab rows for the current fiscal year to one entry
            // per detail account id.
            var list = (from n in db.tbl_hesab where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali select n.id_tbl_tafsili_FK).Distinct().ToList();
            
            if (list.Count>0)
            {
                // With auto-generation off, Rows.Add fills the designer columns by position: id,
                // name, then balance.
                dg_sarfasl.AutoGenerateColumns = false;
                foreach (var item in list)
                {

                    // Only accounts whose type is 0 are considered. The nullable id is converted
                    // to decimal by formatting it and parsing the text back.
                    if (Class_pelvevio.noe_hesab(decimal.Parse(item.ToString())) == 0)
                    {
                        // Zero-balance accounts are skipped before the name lookup, saving that
                        // query.
                        if (Class_pelvevio.mandeh_hesab(item.Value)==0)
                        {
                            continue;
                        }
                        string ss;
                        // FirstOrDefault yields null when no tbl_tafsil row matches, and the row
                        // is then added with an empty name cell.
                        ss = (from n in db.tbl_tafsil where n.id_tbl_tafsil == item.Value select n.name ).FirstOrDefault();
                        decimal mahiyat = Class_pelvevio.mahiat_hesab(item.Value);
                        // Only a negative balance with mahiyat 0 is listed. For example, -500 with
                        // mahiyat 0 is added, while +300, or -500 with mahiyat 1, is skipped.
                        // mandeh_hesab is called again for each check and for the cell value.
                        if ( Class_pelvevio.mandeh_hesab(item.Value) < 0 && mahiyat == 0)
                        {
                            dg_sarfasl.Rows.Add(item.Value, ss, Class_pelvevio.mandeh_hesab(item.Value));

                        }
                    }
                }

            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Collects the distinct document numbers of the current year whose noe_sanad is 0.
            // Their count decides whether anything can be finalized.
            var list = (from a in db.tbl_hesab where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_sanad == 0 orderby a.sh_sanad select a.sh_sanad).Distinct().ToList();
            
            if (list.Count>0)
            {
                frm_show_asnad_movaghat frm = new frm_show_asnad_movaghat();
                // The dialog is modal, so the confirmation appears only after the user closes the
                // document list.
                frm.ShowDialog();
                if (BehComponents.MessageBoxFarsi.Show("آیا اطلاعات شما قطعی شوند ؟", "آرین", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) == DialogResult.Yes)
                {
                    foreach (var item in list)
                    {
                        // Each document number is updated separately. A failure part way through
                        // leaves the earlier numbers already processed.
                        Class_pelvevio.update_vosoli_tbl_hesab_ekhtteam_by_id_yekta(item);
                    }

                }
                else
                {
                    // Answering No changes nothing and only warns the user that the documents must
                    // be finalized or deleted.
                    Class_pelvevio.msg_mirilor_info("حتما بایستی  اسناد شما قطعی گردد یا اسناد موقت حذف گردد");
                }
                
            }
            else
            {
                // Shown when the year has no documents with noe_sanad 0.
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            }
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {

            // Uses the same distinct detail-account query as _btn_select, but the filter below
            // differs.
            var lst_id_tafsil = (from n in db.tbl_hesab where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali select n.id_tbl_tafsili_FK).Distinct().ToList();

            if (lst_id_tafsil.Count > 0)
            {
                dg_mandeh_movaghat.AutoGenerateColumns = false;
                // The grid is reset only when the year has at least one account. An empty year
                // leaves any earlier rows in place.
                dg_mandeh_movaghat.Rows.Clear();
                foreach (var item in lst_id_tafsil)
                {
                    if (Class_pelvevio.noe_hesab(decimal.Parse(item.ToString())) == 1)
                    {
                        // Unlike dg_sarfasl, a balance of either sign is listed and mahiyat is not
                        // checked. For example, both -200 and +200 appear, while 0 is skipped.
                        if (Class_pelvevio.mandeh_hesab(item.Value)!=0)
                        {
                            string ss;
                            ss = (from n in db.tbl_tafsil where n.id_tbl_tafsil == item.Value select n.name ).FirstOrDefault();
                            dg_mandeh_movaghat.Rows.Add(item.Value, ss, Class_pelvevio.mandeh_hesab(item.Value));
                        }
                        

                    }

                }

            }
        }
    }
}
