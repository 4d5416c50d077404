/*
 * Closes this form when the exit button's click event fires.
 */
using System;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_show_MultiCodTaraf : Form
    {
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            // Close raises the form's FormClosing event, where a handler may cancel closing.
            Close();
        }
    }
}
