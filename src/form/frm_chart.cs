using System;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Chart window of the item-balance report: the caller adds one series per item to chart1
    /// and shows the dialog.
    /// </summary>
    public partial class frm_chart : Form
    {
        public frm_chart()
        {
            InitializeComponent();
            frm_pishbini_forosh_visualizer.init_chart(chart1);
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
