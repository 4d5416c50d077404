/*
 * Windows form that compares balances between two dates, pairing a grid with "from" and "to" date
 * text boxes. On load it fills both dates and a flag from Class_pelvevio helpers, then passes the
 * grid to DgDeActive. The database context and the three taraz lists are instance fields shared by
 * the form's members.
 */
using BehComponents;
using static Classic.class_report;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
namespace Classic.form
{

    public partial class frm_rpt_taraz_moghayesh : Form
    {
        public frm_rpt_taraz_moghayesh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this context exists before
        /// InitializeComponent, and each form instance gets its own.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Public, so code outside the form can read or replace these lists.
        /// </summary>
        public List<taraz> t_az_date;
        public List<taraz> t_ta_date;
        public List<taraz> t_tafavot;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX lbl_ta_date;
        private DevComponents.DotNetBar.LabelX lbl_az_date;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DataGridView dg_taraz;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private DataGridViewTextBoxColumn id_tbl_tafsili_FK;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn m_bed_az_date;
        private DataGridViewTextBoxColumn m_bes_az_date;
        private DataGridViewTextBoxColumn m_bed_ta_date;
        private DataGridViewTextBoxColumn m_bes_ta_date;
        private DataGridViewTextBoxColumn m_bed_tafavot;
        private DataGridViewTextBoxColumn darsad_b_m_bed_tafavot;
        private DataGridViewTextBoxColumn m_bes_tafavot;
        private DataGridViewTextBoxColumn darsad_b_m_bes_tafavot;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays false until the Load handler runs.
        /// </summary>
        bool noe_hesab_mojodikaka_ast = false;
        private void Frm_rpt_taraz_moghayesh_Load(object sender, EventArgs e)
        {
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            // Any is true if at least one returned setting has type_noe_sanad true; an empty
            // result leaves the flag false.
            noe_hesab_mojodikaka_ast = Class_pelvevio.select_tbl_setting(1).Any(n => n.type_noe_sanad == true);
            Class_pelvevio.DgDeActive(dg_taraz);
        }
    }
    }
