/*
 * Declares a settings window as a partial Windows Forms class built from DotNetBar controls, plain
 * Windows Forms controls and TxtProNet text boxes. A database context is created for each instance
 * by a field initializer, so it exists before the constructor calls InitializeComponent. The
 * control fields include nine TabControlPanel and nine TabItem fields for tabControl1, plus a
 * SuperTabControl with two panels and two items. The exit button handler closes the form.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_tanzimat_system : Form
    {
        /// <summary>
        /// These two group panels sit apart from the other control fields. Like every control field
        /// here, they have no initializer and stay null until assigned.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;

        /// <summary>
        /// The field initializer runs before the constructor body, so the context is ready before
        /// InitializeComponent and before any handler of this instance can run. Each form instance
        /// gets its own context.
        /// </summary>
        DatabaseContext db = new DatabaseContext();

        /// <summary>
        /// Must stay parameterless for code that creates the form with new and no arguments.
        /// </summary>
        public frm_tanzimat_system()
        {
            // The control fields below have no initializers and are null until assigned, so any
            // constructor code that reads or sets them belongs after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Has the standard EventHandler signature for the exit button's Click event. Close raises
        /// FormClosing first, so a closing handler that sets Cancel keeps the window open.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_net;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_anbar;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_barcode;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_cod_taraf;
        /// <summary>
        /// TxtProNet comes from the TextBoxtest namespace rather than DotNetBar. The other txt_
        /// fields use the same type, so any value read from them goes through that type's API, not
        /// a CheckBoxX's Checked state.
        /// </summary>
        private TextBoxtest.TxtProNet txt_defulte_nerkh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_des_record;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_anbar_first_factor;
        /// <summary>
        /// Despite the chk_ prefix this is a LabelX, not a CheckBoxX. It has no checked state to
        /// read or write, so code that loops over chk_ fields as check boxes must skip it.
        /// </summary>
        private DevComponents.DotNetBar.LabelX chk_nerkh_defulte;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_darsad_har_record;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_des_kol;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_contorl_anbar;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_maliyati_sadugh;
        /// <summary>
        /// Though named like a value, this is a ButtonX, so it raises Click rather than holding a
        /// setting.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX name_price_updated;
        private TextBoxtest.TxtProNet txt_aghlam_baz;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_aghlam_baz;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_bedun_pish;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_poorsant;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_tolidi;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_cod_taraf_not_clear;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_forosh_mavad_avaleh_tolidi;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX _btn_taviz;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_new_search;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_beton;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_print_entekhabi;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_miyangin_mozon;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_closing_frm;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_deleted_sarfasl_brdun_test;
        /// <summary>
        /// A standard Windows Forms GroupBox mixed in with the DotNetBar containers, so it takes
        /// the system styling rather than a DotNetBar style.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_sh_sanad;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_taviz_tarikh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_nerkh_factor;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_not_show_tedad_joz;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_baskool;
        /// <summary>
        /// button1 here and btn_baskool_noe_sabt further down are plain System.Windows.Forms
        /// buttons, not ButtonX. Styling set on the DotNetBar buttons does not apply to them.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// A RibbonClientPanel, the same container type as ribbonClientPanel1 and
        /// ribbonClientPanel2 declared with the super tab fields below.
        /// </summary>
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel panl_baskool;
        /// <summary>
        /// A second tab container, separate from tabControl1, with its own panel and item types:
        /// SuperTabControlPanel and SuperTabItem rather than TabControlPanel and TabItem.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private System.Windows.Forms.Button btn_baskool_noe_sabt;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_cal_wazn_by_ton_in_baskool;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_gerd;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_new_cal_rpt_amalkard_anbar;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_maliyati;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_shobeh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_not_insert_in_bargashti_by_ctrl_is_true;
        private TextBoxtest.TxtProNet txt_metrazh;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_calc_beton;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_des_in_baskul;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_not_saving_by_alarm_etebar;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_alarm_etebar;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private TextBoxtest.TxtProNet txt_date_tasvieh;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private DevComponents.DotNetBar.ButtonX btn_sms_setting;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_active_sms;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_amlak;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_ready_factor;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_sum_sarfasl_in_factor;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private DevComponents.DotNetBar.ButtonX _btn_tasvieh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_Active_Eshterak;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_counter;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_PrintSanadRasmi;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_show_MultiCodTaraf;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_NewSettings;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_group;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_ActiveWeb;
        /// <summary>
        /// Holds non-visual components. It starts null, so code that disposes it or adds to it must
        /// check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
