/*
 * Builds the report form and, when a host form is passed, embeds its window inside the host's
 * window and maximizes it there.
 */
using DevComponents.DotNetBar.SuperGrid;
using Microsoft.Extensions.DependencyInjection;
using Stimulsoft.Report;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : System.Windows.Forms.Form
    {
        frmB origanlfrm;
        public frm_rpt_poorsant(frmB origanalfrm_)
        {
            InitializeComponent();
            // With a null host, the form stays a top-level window and origanlfrm stays null.
            if (origanalfrm_ != null)
            {
                origanlfrm = origanalfrm_;
                WinApi.SetParent(this.Handle, origanalfrm_.Handle);
                // Maximizing after reparenting makes the form fill the host's area.
                WinApi.SendMessage(this.Handle, WinApi.WM_SYSCOMMAND, WinApi.SC_MAXIMIZE, 0);

            }
        }
    }
}
