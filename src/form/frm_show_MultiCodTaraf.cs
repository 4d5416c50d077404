/*
 * Defines the fields and constructor of a Windows Forms window whose controls are declared as
 * LabelX, ButtonX and TxtProNet fields, with repeated groups of amount, code, description and name
 * controls. The constructor only calls InitializeComponent, which must create these controls
 * before any handler touches them.
 */
using Classic.DTOs.FactorDto;
using Classic.Models;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_show_MultiCodTaraf : System.Windows.Forms.Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this flag is false whenever
        /// InitializeComponent starts; the code here never changes it.
        /// </summary>
        bool taed_btn_save_ni_frm_show_multi = false;
        /// <summary>
        /// Stays null until something assigns it, so any reader must handle the null case.
        /// </summary>
        private Classic.Models.tbl_multicod_taraf_in_factors _res;
        /// <summary>
        /// Static, so one value is shared by every instance of this form for the life of the
        /// process. The constructor does not reset it, so a value set for one window is still
        /// visible when the next one opens.
        /// </summary>
        public static Classic.DTOs.FactorDto.frm_factor.data_factor data_factor_show_multi_cod_taraf;
        private LabelX lbl_1;
        private TextBoxtest.TxtProNet txt_mab_1;
        private TextBoxtest.TxtProNet txt_mab_2;
        private LabelX lbl_2;
        private TextBoxtest.TxtProNet txt_mab_3;
        private LabelX lbl_3;
        private TextBoxtest.TxtProNet txt_mab_4;
        private LabelX lbl_4;
        private ButtonX btn_search_;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private TextBoxtest.TxtProNet txt_cod_1;
        private TextBoxtest.TxtProNet txt_cod_2;
        private TextBoxtest.TxtProNet txt_cod_3;
        private TextBoxtest.TxtProNet txt_cod_4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX lbl_name_tar_1;
        private LabelX lbl_name_tar_2;
        private LabelX lbl_name_tar_3;
        private LabelX lbl_name_tar_4;
        private LabelX labelX11;
        private ButtonX Btn_Exit_;
        private ButtonX _btn_save;
        private TextBoxtest.TxtProNet txt_mab_cod_tarafOne;
        private TextBoxtest.TxtProNet txt_cod_tarafOne;
        private LabelX lbl_name_tar_cod_taraf_One;
        private LabelX lbl_cod_taraf_One;
        private ButtonX btn_serch_cod_taraf_One;
        private TextBoxtest.TxtProNet txt_mab_cod_tarafTwo;
        private TextBoxtest.TxtProNet txt_cod_tarafTwo;
        private LabelX lbl_name_tar_cod_taraf_Two;
        private LabelX lbl_cod_taraf_Two;
        private ButtonX btn_serch_cod_taraf_Two;
        private TextBoxtest.TxtProNet txt_des_1;
        private TextBoxtest.TxtProNet txt_des_2;
        private TextBoxtest.TxtProNet txt_des_3;
        private TextBoxtest.TxtProNet txt_des_4;
        private TextBoxtest.TxtProNet txt_des_5;
        private TextBoxtest.TxtProNet txt_des_6;
        private LabelX labelX1;
        private TextBoxtest.TxtProNet txt_mab_7;
        private TextBoxtest.TxtProNet txt_cod_7;
        private TextBoxtest.TxtProNet txt_des_7;
        private TextBoxtest.TxtProNet txt_mab_8;
        private TextBoxtest.TxtProNet txt_mab_9;
        private TextBoxtest.TxtProNet txt_cod_8;
        private TextBoxtest.TxtProNet txt_des_8;
        private TextBoxtest.TxtProNet txt_cod_9;
        private TextBoxtest.TxtProNet txt_des_9;
        private LabelX lbl_name_tar_7;
        private LabelX lbl_name_tar_8;
        private LabelX lbl_name_tar_9;
        private LabelX lbl_7;
        private LabelX lbl_8;
        private LabelX lbl_9;
        private ButtonX buttonX4;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private LabelX lbl_t_mosavab;
        private LabelX lbl_t_mazad;
        private LabelX lbl_mab_mosavab;
        private LabelX lbl_mab_mazad;
        /// <summary>
        /// Follows the Windows Forms designer pattern of holding components that need disposing; it
        /// remains null unless InitializeComponent assigns a container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_show_MultiCodTaraf()
        {
            // Every control field above is null until this call creates it, so no code may use
            // them earlier in the constructor.
            InitializeComponent();
        }
    }
}
