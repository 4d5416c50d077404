/*
 * Lists the distinct document numbers of the logged-in fiscal year from tbl_hesab, sorted by
 * number, and returns the one the user picks through a static field of frm_sanad. The rows shown
 * have noe_sanad 1 when is_edit_frm_movaghat is true and 0 otherwise. Callers set that flag before
 * showing the form, because Load reads it once.
 */
using Classic.Models;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_show_asnad_movaghat : Form
    {
        DatabaseContext db = new DatabaseContext();
        public frm_show_asnad_movaghat()
        {
            InitializeComponent();
        }

        public  static bool is_edit_frm_movaghat;
        public static bool frm_ekhtetam;

        private void frm_show_asnad_movaghat_Load(object sender, EventArgs e)
        {


            if (frm_show_asnad_movaghat.is_edit_frm_movaghat == true)
            {
                // Distinct runs in memory after ToArray, so several rows with the same sh_sanad
                // give one list item.
                var query = (from c in db.tbl_hesab where (c.noe_sanad == 1 && c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali) orderby c.sh_sanad select c.sh_sanad).ToArray().Distinct();
                foreach (var item in query)
                {
                    lst_show_asnad_movaghat.Items.Add(item);
                }



            }
            else
            {
                var query = (from a in db.tbl_hesab where (a.noe_sanad == 0) select a).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).OrderBy(a => a.sh_sanad).Select(a => a.sh_sanad).ToList();

                foreach (var item in query.Distinct())
                {

                    this.lst_show_asnad_movaghat.Items.Add(item);

                }
            }


        }

        private void lst_show_asnad_movaghat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (lst_show_asnad_movaghat.SelectedItem != null)
                {

                    // The item's text is parsed back to a decimal and stored statically on
                    // frm_sanad before the form closes.
                    frm_sanad.ShSanadFrmSanad = decimal.Parse(lst_show_asnad_movaghat.SelectedItem.ToString());

                    this.Close();
                }
            }

            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }



        public static bool contorol_data = false;



        private void frm_show_asnad_movaghat_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, whether by Enter, Escape or the title bar.
            frm_show_asnad_movaghat.frm_ekhtetam = false;
        }
    }
}
