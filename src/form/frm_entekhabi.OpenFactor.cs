/*
 * Handles two menu commands on this selection form and releases its components on disposal. The
 * open-invoice command checks access through Class_pelvevio.dastresi, then reads the invoice
 * number and type from the grid's current row. It writes them into static fields on frm_factor
 * before a new frm_factor is created and shown non-modally. The calculator command opens frm_cal
 * modally.
 */
using System;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_entekhabi : Form
    {
        private void ورودبهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Class_pelvevio.dastresi(frm_factor.factor_name) == false)
            {

            }
            else
            {
                if (dg.RowCount > 0)
                {
                    frm_factor.is_edit = true;
                    if (dg.CurrentRow.Cells["sh_factor"].Value != null)
                    {
                        // decimal.Parse throws on cell text that is not numeric, for example an
                        // empty string.
                        shomare_factor = decimal.Parse(dg.CurrentRow.Cells["sh_factor"].Value.ToString());
                    }
                    else
                    {
                        shomare_factor = 0;
                    }

                    decimal noe_factor = 0;
                    if (dg.CurrentRow.Cells["noe_faktor_FK"].Value != null)
                    {
                        noe_factor = decimal.Parse(dg.CurrentRow.Cells["noe_faktor_FK"].Value.ToString());
                    }
                    // A missing or zero type leaves frm_factor.noe_faktor at whatever value it
                    // already held.
                    if (noe_factor != 0)
                    {
                        frm_factor.noe_faktor = noe_factor;
                    }

                    // The invoice form opens only when the row has an invoice number; otherwise an
                    // error box is shown.
                    if (dg.CurrentRow.Cells["sh_factor"].Value != null)
                    {
                        frm_factor.sh_factor = shomare_factor;
                        frm_factor saleing_edit = new frm_factor();
                        saleing_edit.Show();
                    }
                    else
                    {
                        BehComponents.MessageBoxFarsi.Show("شماره فاکتور این سطر خالی میباشد", "آوند", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Error, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                    }
                }
                else
                {
                    // An empty grid gives both an info message and an alarm text.
                    Class_pelvevio.msg_mirilor_info("ابتدا رکورد مورد نظر را انتخاب کنید و بعد از دکمه اینزرت استفاده نمائید");
                    Class_pelvevio.alarm_matn("Please No Data", "فـــــــــــاقد اطلاعـــــــــات");
                }
            }
        }

        private void ماشینحسابToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm_cal cal = new frm_cal();
            // ShowDialog blocks until the calculator window is closed.
            cal.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
