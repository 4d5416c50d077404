using System;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Classic.form
{
    /// <summary>
    /// Charts the sales comparison that comes back from the comparison command: one row per
    /// result, the first text property labelling the bars and each numeric property a series.
    /// It is made on the reply's thread; ShowTitr shows it on the UI thread.
    /// </summary>
    public partial class frm_Moghayeseh_Foroosh_Visualize : Form
    {
        readonly IEnumerable results;

        public frm_Moghayeseh_Foroosh_Visualize(IEnumerable results)
        {
            this.results = results;
            InitializeComponent();
            frm_pishbini_forosh_visualizer.init_chart(chart1);
        }

        public void ShowTitr(string titr)
        {
            frm_pishbini_forosh_visualizer.on_ui(this, () =>
            {
                Text = titr;
                lbl_titr.Text = titr;
                if (!Visible)
                {
                    Show();
                }
                frm_pishbini_forosh_visualizer.fill(frm_pishbini_forosh_visualizer.list_to_table(results), dg, chart1, SeriesChartType.Column);
            });
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
