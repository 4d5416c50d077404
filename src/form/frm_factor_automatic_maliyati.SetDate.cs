/*
 * Handles the form's close button and a button that sets one date on every invoice of type 21 in
 * the logged-in fiscal year whose number falls in the entered range. Input is checked first, the
 * matching rows are loaded and changed through db, and a message reports how many were updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Classic.Models;
using DevComponents.Editors;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace Classic.form
{
    public partial class frm_factor_automatic_maliyati : System.Windows.Forms.Form
    {
        void _btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only the literal "0" is rejected in either box; an empty box passes here and is
            // caught by the check below.
            if (txt1.Text != "0" && txt2.Text != "0")
            {
                if (txt_date.Text != "13__/__/__")
                {
                    arv a = new arv();
                    if (String.IsNullOrEmpty(txt1.Text) || String.IsNullOrEmpty(txt2.Text))
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا از شماره تا شماره فاکتور را پر کنید");
                        txt1.Focus();
                        return;
                    }

                    a.az_shomareh = 0;
                    a.tashomareh = 0;
                    // decimal.Parse throws on non-numeric text such as "abc".
                    a.az_shomareh = decimal.Parse(txt1.Text);
                    a.tashomareh = decimal.Parse(txt2.Text);

                    // Both ends are inclusive, so 5 to 8 matches 5, 6, 7 and 8; if the start is
                    // above the end, nothing matches and no message is shown.
                    List<tbl_factor> ls = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        && n.noe_faktor_FK == 21
                        && (n.sh_factor >= a.az_shomareh
                        && n.sh_factor <= a.tashomareh)).ToList();
                    if (ls.Count > 0)
                    {
                        foreach (tbl_factor l in ls)
                        {
                            l.date_factor = txt_date.Text;
                            // Saving inside the loop commits each invoice on its own, so a failure
                            // partway leaves the earlier ones saved.
                            db.SaveChanges();

                        }

                        Class_pelvevio.msg_mirilor_info(ls.Count.ToString() + " عدد فاکتور تاریخ آن به تاریخ " + txt_date.Text + " بروز رسانی گردید !!!..");

                    }


                }

                else
                {
                    Class_pelvevio.msg_mirilor_info("ابتدا تاریخ را درست وارد نمائید");
                    txt_date.Focus();
                    txt_date.SelectAll();
                }

            }
        }




    }



}
