/*
 * Shows the text held in static _Msg in the multiline box when the form loads; if _Msg is empty,
 * it calls frm_example.message_empty_data and closes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using TextBoxtest;
namespace Classic.form
{
    public partial class frm_rpt_msg_Ai : Form
    {
        /// <summary>
        /// Static, so callers set it before showing the form; it is not cleared here, so it
        /// persists for later instances.
        /// </summary>
        public static string _Msg = string.Empty;
        public frm_rpt_msg_Ai()
        {
            InitializeComponent();
        }

        private void frm_rpt_msg_Ai_Load(object sender, EventArgs e)
        {
            txt_.ResetText();
             if (_Msg != string.Empty)
            { txt_.Text = _Msg; }
             else
             { frm_example.message_empty_data();
                 this.Close();
             }
        }
       
      
    }
}
