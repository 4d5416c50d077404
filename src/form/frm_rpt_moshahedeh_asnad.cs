/*
 * Declares the fields and constructor of a partial Windows Forms report class. The form holds one
 * DatabaseContext, two lists of tbl_moshahedeh_asnad_Dto rows, an id and name pair, and the
 * designer-created controls: a RadGridView, SuperGrid columns, six radio buttons, paired text
 * boxes with their buttons and labels, three sum text boxes and menu items. Construction starts a
 * background thread running Class_pelvevio.startig_thered, pauses the UI thread, builds the
 * controls, and then aborts that thread. That background work therefore overlaps only the creation
 * of the controls.
 */
#region

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using Classic.DTOs.rpt.moshahed_asnad;
using Classic.Models;

#endregion

namespace Classic.form
{
    public partial class frm_rpt_moshahedeh_asnad : Form
    {
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so the context
        /// exists before the background thread starts or any control is built. Being readonly, this
        /// one context serves the form for its whole lifetime.
        /// </summary>
        private readonly DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// These start at 0 and an empty string rather than null, so code that reads them before
        /// any assignment gets these defaults.
        /// </summary>
        private decimal id = 0;
        private string name = "";
        /// <summary>
        /// Both lists stay null until they are assigned, so any code that enumerates or filters
        /// them before then will hit a null reference.
        /// </summary>
        private List<tbl_moshahedeh_asnad_Dto> lst;
        private List<tbl_moshahedeh_asnad_Dto> lst_filter_By_noe_factor;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The control fields from here on have no initializers, so each one is null until
        /// InitializeComponent runs in the constructor. Any code that touches them earlier,
        /// including the background thread started there, would find null.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private Telerik.WinControls.UI.RadRadioButton rd_bed;
        private Telerik.WinControls.UI.RadRadioButton rd_ghat_mov;
        private Telerik.WinControls.UI.RadRadioButton rd_ghat;
        private Telerik.WinControls.UI.RadRadioButton rd_mov;
        private Telerik.WinControls.UI.RadRadioButton rd_bed_bes;
        private Telerik.WinControls.UI.RadRadioButton rd_bes;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.PictureBox pic_arm;
        private DevComponents.DotNetBar.ButtonX btn_ta_cod;
        private DevComponents.DotNetBar.ButtonX btn_az_cod;
        private TextBoxtest.TxtProNet txt_ta_code_taraf;
        private DevComponents.DotNetBar.LabelX labelX13;
        private TextBoxtest.TxtProNet txt_az_code_taraf;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_ta_date_sanad;
        private TextBoxtest.TxtProNet txt_az_date_sanad;
        private TextBoxtest.TxtProNet txt_ta_sh_sanad;
        private TextBoxtest.TxtProNet txt_az_sh_sanad;
        private TextBoxtest.TxtProNet txt_ta_date_check;
        private TextBoxtest.TxtProNet txt_az_date_check;
        private TextBoxtest.TxtProNet txt_cod_karbar;
        private TextBoxtest.TxtProNet txt_shomareh_check;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private TextBoxtest.TxtProNet txt_ta_cod_sarfasl;
        private DevComponents.DotNetBar.LabelX labelX22;
        private TextBoxtest.TxtProNet txt_az_cod_sarfasl;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX9;
        private TextBoxtest.TxtProNet txt_sum_col;
        private TextBoxtest.TxtProNet txt_sum_asnad_bes;
        private TextBoxtest.TxtProNet txt_sum_asnad_bed;
        /// <summary>
        /// This is a Telerik grid, separate from the DevComponents SuperGrid columns declared
        /// above, so column objects cannot be shared between the two.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dg_;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem عملیاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودبهسندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تعریفسرفصلToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem خـــــــــروجToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_ta_date_rooz;
        private TextBoxtest.TxtProNet txt_az_date_rooz;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk__mali;
        private DevComponents.DotNetBar.ButtonX btn_noe_factor;
        private TextBoxtest.TxtProNet txt_noe_factor;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX lbl_name_noe_factor;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهبصورتجیسونToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تبدیلبهفایلاکسلToolStripMenuItem;

        /// <summary>
        /// Takes no arguments. The field initializers have already run when this body starts, so
        /// the database context exists here.
        /// </summary>
        public frm_rpt_moshahedeh_asnad()
        {
            // The thread is started before InitializeComponent so that
            // Class_pelvevio.startig_thered runs alongside the construction of the controls. It is
            // never joined; its lifetime is bounded by the Abort call below.
            var ts = new Thread(Class_pelvevio.startig_thered);
            // Start returns at once, and startig_thered then runs concurrently with the rest of
            // this constructor on the UI thread.
            ts.Start();
            // Blocks the UI thread for 400 ms before any control is built, giving the background
            // thread that long to run first. Every creation of this form is delayed by at least
            // this amount.
            Thread.Sleep(400);
            // Creates every control field declared above while the background thread is still
            // running.
            InitializeComponent();
            // Ends the background thread as soon as the controls exist, whether or not
            // startig_thered has finished. Thread.Abort does this by raising ThreadAbortException
            // inside that thread.
            ts.Abort();
        }
    }
}
