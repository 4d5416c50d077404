/*
 * Supporting members of the scale-ticket form. They reserve and release voucher numbers in
 * tbl_net, delete pending first weighings after a confirmation, delete a saved ticket with its
 * linked invoices, items and ledger rows, and open side dialogs from the menu.
 * control_sh_sanad_in_net and clear_sh_sanadInNet are keyed on the fiscal year chosen at login and
 * on this machine's name, so one machine's reservation never touches another's. The deletion paths
 * share taeed for confirmation and reset form state such as exist_data_in_temp and the
 * ticket-number box afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_sabt_baskool : Form
    {
        /// <summary>The ticket number typed in the number box.</summary>
        class ahp
        {
            public decimal sh_factor;
        }

        /// <summary>
        /// Reserves a voucher number in tbl_net for this machine before ledger rows are written: the
        /// given number, or the next one that no other machine holds and no voucher uses yet.
        /// </summary>
        private decimal control_sh_sanad_in_net(decimal sh_sanad)
        {
            using (var c = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                string mashin = Environment.MachineName;
                // The number moves up while another machine holds it or any ledger row of this
                // year already uses it, and this machine's own reservation does not block it. For
                // example, if 100 is held elsewhere and 101 is in tbl_hesab, passing 100 returns
                // 102.
                while (c.tbl_net.Any(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad && n.mashin != mashin)
                       || c.tbl_hesab.Any(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad))
                    sh_sanad++;
                // A reservation row is added only if this machine does not already hold the
                // number, so calling twice with the same number leaves a single row.
                if (!c.tbl_net.Any(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad && n.mashin == mashin))
                {
                    c.tbl_net.Add(new tbl_net
                    {
                        id_tbl_sale_mali_FK = sal,
                        sh_sanad = sh_sanad,
                        mashin = mashin,
                        karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali
                    });
                    // Saving at once makes the reservation visible to other machines' checks
                    // before any ledger rows are written.
                    c.SaveChanges();
                }
            }
            return sh_sanad;
        }

        /// <summary>Releases this machine's tbl_net reservation of the voucher number once its rows are in.</summary>
        private void clear_sh_sanadInNet(decimal sh_sanad)
        {
            using (var c = new DatabaseContext())
            {
                string mashin = Environment.MachineName;
                // Only this machine's rows for the number are removed, so a reservation another
                // machine holds for the same number stays.
                var rows = c.tbl_net.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh_sanad && n.mashin == mashin).ToList();
                // With nothing reserved the method returns without calling SaveChanges.
                if (!rows.Any()) return;
                c.tbl_net.RemoveRange(rows);
                c.SaveChanges();
            }
        }

        /// <summary>Reloads the cached list of saved tickets of this fiscal year (GetAll.tbl_baskool_sabt).</summary>
        public static void Fill_Lst_Baskool_Sabt()
        {
            Result.GetAll.GetAll.tbl_baskool_sabt(true);
        }

        private void Btn_Exit__MouseEnter(object sender, EventArgs e)
        {
            Btn_Exit_.Tooltip = "خروج (F8)";
        }

        bool taeed(string matn)
        {
            // Yes returns true. Any other answer shows the cancel alert and returns false, so
            // callers only need to return.
            if (MessageBoxFarsi.Show(matn + "\nآیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo,
                    MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                return true;
            Class_pelvevio.rad_alert("لغو عملیات");
            return false;
        }

        /// <summary>Deletes the pending first passes (tbl_temp_baskool) of this ticket type that match the filter.</summary>
        void hazf_temp(Func<tbl_temp_baskool, bool> sharti, string matn)
        {
            if (!taeed(matn)) return;
            using (var c = new DatabaseContext())
            {
                // Year and ticket type are filtered in the query, but sharti is a Func and runs in
                // memory after ToList over every pending row of that year and type.
                var rows = c.tbl_temp_baskool.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_factor == noe_baskool)
                    .ToList().Where(sharti).ToList();
                if (!rows.Any())
                {
                    Class_pelvevio.rad_alert("سریال موقتی برای حذف وجود ندارد");
                    return;
                }
                c.tbl_temp_baskool.RemoveRange(rows);
                c.SaveChanges();
                Class_pelvevio.rad_alert("تعداد سریال های موقت حذف شده \n " + rows.Count);
            }
            // This line is reached only when rows were deleted, and the flag is cleared even if
            // the filter removed only some pending rows.
            exist_data_in_temp = false;
        }

        private void حذفتمامیسریالهایموقتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hazf_temp(n => true, "تمامی سریال های موقت " + lable_name + " حذف میشوند");
        }

        private void حذفتمامیسریالهایموقتفقطامروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string emrooz = txt_date.Text;
            // The date is compared as text, so only rows whose stored date string equals the box
            // text exactly are removed.
            hazf_temp(n => n.date == emrooz, "سریال های موقت تاریخ " + emrooz + " حذف میشوند");
        }

        private void حذفبراساسشمارهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty box gives 0, which is refused before the confirmation prompt.
            decimal sh = Class_pelvevio.contorl_null_text(txt_sh_factor.Text) ? decimal.Parse(txt_sh_factor.Text) : 0;
            if (sh == 0)
            {
                Class_pelvevio.rad_alert("لطفا شماره سریال را مشخص نمائید");
                txt_sh_factor.Focus();
                return;
            }
            hazf_temp(n => n.sh_factor == sh, "سریال موقت شماره " + sh + " حذف میشود");
        }

        private void حذفبراساسشمارهماشینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal mashin = Class_pelvevio.contorl_null_text(txt_shomareh_mashin.Text) ? decimal.Parse(txt_shomareh_mashin.Text) : 0;
            if (mashin == 0)
            {
                Class_pelvevio.rad_alert("لطفا شماره ماشین را مشخص نمائید");
                txt_shomareh_mashin.Focus();
                return;
            }
            hazf_temp(n => n.shomareh_mashin == mashin, "سریال های موقت ماشین " + mashin + " حذف میشوند");
        }

        /// <summary>Deletes the saved ticket in the number box with its warehouse invoice, items and ledger rows.</summary>
        private void حذففقطسریالثبتشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty box gives 0 and is then looked up as ticket 0.
            decimal sh = Class_pelvevio.contorl_null_text(txt_sh_factor.Text) ? decimal.Parse(txt_sh_factor.Text) : 0;
            using (var c = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                tbl_baskool_sabt baskool = c.tbl_baskool_sabt.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.noe_factor == noe_baskool && n.sh_factor == sh);
                if (baskool == null)
                {
                    Class_pelvevio.rad_alert("سریال شماره " + sh + " ثبت نشده است");
                    return;
                }
                // The voucher of the first ledger row linked to one of this ticket's invoices is
                // checked. If ghofl_sanad returns true, deletion stops before the prompt.
                if (Class_pelvevio.ghofl_sanad(c.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal)
                        .Join(c.tbl_factor.Where(f => f.id_baskool_FK == baskool.id), h => h.id_tbl_factor_Fk, f => f.id_tbl_factor, (h, f) => h.sh_sanad)
                        .FirstOrDefault()))
                    return;
                if (!taeed("سریال شماره " + sh + " از باسکول، انبار و حسابداری حذف میشود")) return;
                // Invoices are matched on the ticket's id and on an invoice type equal to the
                // ticket type.
                var factors = c.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == sal && n.noe_faktor_FK == noe_baskool && n.id_baskool_FK == baskool.id).ToList();
                foreach (var f in factors)
                {
                    // Items and ledger rows are queued for removal before their invoice, and
                    // everything, the ticket included, is written by the single SaveChanges below.
                    c.tbl_factor_item.RemoveRange(c.tbl_factor_item.Where(n => n.id_tbl_factor_FK == f.id_tbl_factor));
                    c.tbl_hesab.RemoveRange(c.tbl_hesab.Where(n => n.id_tbl_factor_Fk == f.id_tbl_factor));
                    c.tbl_factor.Remove(f);
                }
                c.tbl_baskool_sabt.Remove(baskool);
                c.SaveChanges();
            }
            // After the context is disposed, the cached list is reloaded. clear_data then stores
            // the deleted number in sh_factor, and the box shows the number that
            // max_sh_factor_by_noe_factor returns for this ticket type.
            Fill_Lst_Baskool_Sabt();
            frm_example.message_delete();
            clear_data();
            txt_sh_factor.Text = max_sh_factor_by_noe_factor(noe_baskool).ToString();
        }

        private void تعریفنوعخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_noe_khodro().ShowDialog();
        }

        /// <summary>Takes the full weight by hand; the scale reading is ignored until the ticket is saved.</summary>
        private void استفادهازوزنپربهصورتدستیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_add_wazn().ShowDialog();
            // A result of 0 from the dialog leaves the full-weight box unchanged.
            if (frm_add_wazn.wazn_dasti != 0)
                wazn_por.Text = frm_add_wazn.wazn_dasti.ToString();
        }

        private void لیستخودروهایثبتشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_lst_factor_by_noe_factor_and_sh_mashin().ShowDialog();
        }
    }
}
