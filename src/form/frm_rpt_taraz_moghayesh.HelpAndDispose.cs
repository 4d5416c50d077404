using System;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_taraz_moghayesh : Form
    {
        private void Btn_help_Click(object sender, EventArgs e)
        {
            Class_pelvevio.msg_mirilor_info
                ("در این گزارش باید تاریخ دو دوره مختلف را وارد نموده و دو دوره را باهم مقایسه نمود ، فقط دقت کنید که \nدر قسمت از تاریخ باید تا تاریخ دوره اول \n.و در قسمت تا تاریخ باید تا تاریخ دوره دوم را وارد نمود");
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added none; skip managed cleanup during
            // finalization, when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base form releases its own resources.
            base.Dispose(disposing);
        }
    }
}
