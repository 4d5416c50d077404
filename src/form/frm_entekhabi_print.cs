using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Lets the user tick which of the print layouts registered for a report are printed. The
    /// stock-with-sales report hands them over in frm_rpt_mandeh_forosh.dynamic_ (while its print
    /// flag is up); confirming marks the ticked ones print_chap, leaving without it clears them.
    /// </summary>
    public partial class frm_entekhabi_print : Form
    {
        public frm_entekhabi_print()
        {
            InitializeComponent();
        }

        private void frm_entekhabi_print_Load(object sender, EventArgs e)
        {
            dg_.Rows.Clear();
            if (!frm_rpt_mandeh_forosh.print || frm_rpt_mandeh_forosh.dynamic_ == null) return;
            foreach (var p in frm_rpt_mandeh_forosh.dynamic_)
                dg_.Rows.Add(p.print_chap, p.shomareh_chap, p.name);
        }

        private void chk_hameh_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dg_.Rows) r.Cells[0].Value = chk_hameh.Checked;
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            dg_.EndEdit();
            var list = frm_rpt_mandeh_forosh.dynamic_;
            if (list != null)
                for (int i = 0; i < list.Count && i < dg_.Rows.Count; i++)
                    list[i].print_chap = Convert.ToBoolean(dg_.Rows[i].Cells[0].Value ?? false);
            if (list == null || !list.Any(n => n.print_chap))
            {
                Class_pelvevio.rad_alert("هیچ چاپی انتخاب نشده است");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            if (frm_rpt_mandeh_forosh.dynamic_ != null)
                foreach (var p in frm_rpt_mandeh_forosh.dynamic_) p.print_chap = false;
            Close();
        }
    }
}
