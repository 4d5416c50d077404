/*
 * Defines a Telerik shaped window whose designer-created DevComponents and text-box controls are
 * held as fields. The constructor starts a side thread, builds the controls, then ends that
 * thread. The exit button closes the window.
 */
using PosInterface;
using Classic.Models;
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Tests;
using Telerik.WinControls.UI;
namespace Classic.form
{
    public partial class frm_sood_va_ziyan : ShapedForm

    {
        private RadTitleBar radTitleBar1;
        private QAShape qaShape1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_mojodi_Enteha;
        private TextBoxtest.TxtProNet txt_ta_date;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_mojodi_Ebteda;

        /// <summary>
        /// Field initializers run before the constructor body, so each form instance creates its
        /// own DatabaseContext before any control exists.
        /// </summary>
        private DatabaseContext db = new DatabaseContext();
        public bool tolidi = false;
        string tarikh = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public frm_sood_va_ziyan()
        {
            // The thread is started before InitializeComponent, so Class_pelvevio.startig_thered
            // runs while the controls are being built.
            System.Threading.Thread t = new System.Threading.Thread(Class_pelvevio.startig_thered);
            t.Start();
            InitializeComponent();
            // After setup the constructor waits 200 ms and then aborts the thread, cutting its
            // work off whether or not it has finished.
            System.Threading.Thread.Sleep(200);
            t.Abort();
        }
        #region events
       
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
