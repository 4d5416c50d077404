/*
 * Event handlers for the commission report form: closing the form, picking a warehouse code,
 * showing a help message, and choosing a start and end group through modal search dialogs. Each
 * dialog's result is read back from its static fields after it closes. The group pickers set a
 * static flag on the group search form before opening it and clear it afterwards.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;
using BehComponents;
using System.Resources;
using Telerik.WinControls;
using Telerik.WinControls.Data;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Btn_search__Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the static id is read only after the search form closes, and
            // the code box takes whatever value that field then holds.
            new Classic.form.Find.frm_search_anbar().ShowDialog();
            txt_code_anbar.Text = Find.frm_search_anbar.id.ToString();
        }
        private void Btn_help_Click(object sender, EventArgs e)
        {
            Class_pelvevio.msg_mirilor_info("شما در این گزارش میتوانید با توجه به هر ویزیتور گزارش تهیه نمائید ، ابتدا پورسانت را تعریف کنید" +
           "\nاگر ریال را پر کرده باشید تعداد خالص در ریال پورسانت مورد نظر ضرب میشود" +
            "\n واگر درصد را انتخاب کرده باشید مبلغ فروش خالص (بعد کسر برگشت با توجه به درصد مورد نظر محاسبه میکند");

        }

        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            // Set before the dialog is constructed so the search form sees it for this call.
            Find.frm_search_groups.gourp_aslli = true;
            new Classic.form.Find.frm_search_groups().ShowDialog();
            id = Find.frm_search_groups.id;
            name = Find.frm_search_groups.name;
            // A pick counts only if both id and name are set; otherwise the range stays as it was.
            // Choosing start group 5 also sets the end to 5, giving the range 5 to 5 until the end
            // button changes it.
            if (id != 0 && name != string.Empty)
            {
                lbl_az_grouh.Text = name;
                txt_az_grouh.Text = id.ToString();
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            // Cleared so later users of the group search form do not inherit the flag.
            Find.frm_search_groups.gourp_aslli = false;
        }

        private void Btn_ta_grouh_Click(object sender, EventArgs e)
        {
            Find.frm_search_groups.gourp_aslli = true;
            new Classic.form.Find.frm_search_groups().ShowDialog();
            id = Find.frm_search_groups.id;
            name = Find.frm_search_groups.name;
            if (id != 0 && name != string.Empty)
            {
                // Only the end of the range changes here; the start keeps its earlier value.
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            Find.frm_search_groups.gourp_aslli = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
