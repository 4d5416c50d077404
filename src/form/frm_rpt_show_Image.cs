using System;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Shows, at the size of the window, the heading picture Frm_Search loaded
    /// (Frm_Search.imgImage_res).
    /// </summary>
    public partial class frm_rpt_show_Image : Form
    {
        public frm_rpt_show_Image()
        {
            InitializeComponent();
        }

        private void frm_rpt_show_Image_Load(object sender, EventArgs e)
        {
            if (Frm_Search.imgImage_res == null)
            {
                Class_pelvevio.rad_alert("فاقد عکس");
                return;
            }
            pic_.Image = Frm_Search.imgImage_res;
        }
    }
}
