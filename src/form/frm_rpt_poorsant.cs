/*
 * A Windows Forms screen that collects report filters, shows report rows in a Telerik grid and
 * totals that grid into read-only summary boxes. The filters are product, customer, date and group
 * ranges plus visitor and warehouse codes. Each lookup button opens a modal dialog and, after it
 * closes, copies a static field of that dialog into a filter box. Leave handlers rewrite range
 * bounds as focus moves away. Load sets default dates and prepares the grid, and sum_dg recomputes
 * every total from whatever rows the grid holds when it is called.
 */
namespace Classic.form
{
  public partial class frm_rpt_poorsant : System.Windows.Forms.Form
  {
    /// <summary>
    /// Designer controls, assigned by InitializeComponent; the handlers and sum_dg reach them only
    /// through these field names, so renaming one means updating both places.
    /// </summary>
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
    private TextBoxtest.TxtProNet txt_sum_tedad_khales;
    private DevComponents.DotNetBar.LabelX labelX11;
    private DevComponents.DotNetBar.LabelX labelX12;
    private TextBoxtest.TxtProNet txt_sum_tedad_bargasht;
    private TextBoxtest.TxtProNet txt_sum_tedad_nakhales;
    private DevComponents.DotNetBar.ButtonX Btn_Exit_;
    private DevComponents.DotNetBar.LabelX labelX10;
    private DevComponents.DotNetBar.LabelX labelX9;
    private TextBoxtest.TxtProNet txt_sum_mab_forosh_nakhales;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
    private Telerik.WinControls.UI.RadGridView dg_rpt_sood_kala;
    private DevComponents.DotNetBar.ButtonX _btn_select;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevComponents.DotNetBar.ButtonX buttonX7;
    private DevComponents.DotNetBar.ButtonX buttonX3;
    private DevComponents.DotNetBar.ButtonX buttonX6;
    private DevComponents.DotNetBar.ButtonX buttonX2;
    private DevComponents.DotNetBar.ButtonX buttonX5;
    private DevComponents.DotNetBar.ButtonX buttonX1;
    private DevComponents.DotNetBar.ButtonX buttonX4;
    private DevComponents.DotNetBar.ButtonX btn_search_;
    private TextBoxtest.TxtProNet txt_ta_date;
    private TextBoxtest.TxtProNet txt_ta_code_moshtari;
    private TextBoxtest.TxtProNet txt_ta_cod_kala;
    private DevComponents.DotNetBar.LabelX labelX6;
    private DevComponents.DotNetBar.LabelX labelX4;
    private DevComponents.DotNetBar.LabelX labelX2;
    private TextBoxtest.TxtProNet txt_az_date;
    private DevComponents.DotNetBar.LabelX labelX5;
    private TextBoxtest.TxtProNet txt_az_code_moshtari;
    private DevComponents.DotNetBar.LabelX labelX3;
    private TextBoxtest.TxtProNet txt_code_visitor;
    private DevComponents.DotNetBar.LabelX labelX8;
    private TextBoxtest.TxtProNet txt_code_anbar;
    private DevComponents.DotNetBar.LabelX labelX7;
    private TextBoxtest.TxtProNet txt_az_cod_kala;
    private DevComponents.DotNetBar.LabelX labelX1;
    private DevComponents.DotNetBar.Controls.ComboBoxEx cmb;
    private DevComponents.Editors.ComboItem darsad_khordeh;
    private DevComponents.Editors.ComboItem darsad_omdeh;
    private DevComponents.Editors.ComboItem darsad_pakhsh;
    private DevComponents.Editors.ComboItem rial_khordeh;
    private DevComponents.Editors.ComboItem rial_omdeh;
    private DevComponents.Editors.ComboItem rial_pakhsh;
    private TextBoxtest.TxtProNet txt_sum_pursant;
    private DevComponents.DotNetBar.LabelX labelX13;
    private DevComponents.DotNetBar.ButtonX btn_help;
    private DevComponents.DotNetBar.LabelX labelX15;
    private TextBoxtest.TxtProNet txt_sum_mab_bargashti;
    private DevComponents.DotNetBar.LabelX labelX14;
    private TextBoxtest.TxtProNet txt_sum_mab_forosh_khales;
    private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
    private TextBoxtest.TxtProNet txt_ta_grouh;
    private DevComponents.DotNetBar.ButtonX btn_az_grouh;
    private TextBoxtest.TxtProNet txt_az_grouh;
    private DevComponents.DotNetBar.LabelX labelX18;
    private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
    private DevComponents.DotNetBar.LabelX lbl_az_grouh;
    private DevComponents.DotNetBar.LabelX labelX17;
    /// <summary>
    /// One database context per form instance, created when the form is constructed, before
    /// InitializeComponent runs.
    /// </summary>
    private Classic.Models.DatabaseContext db = new Classic.Models.DatabaseContext();
    private decimal id = 0m;
    private string name = "";
    private System.ComponentModel.IContainer components = null;

    public frm_rpt_poorsant() //constructor
    {
      // Must run before any handler or sum_dg, since every control field is null until it does.
      InitializeComponent();
    }

    /// <summary>
    /// Walks the grid's ChildRows, reads seven named cells per row and adds each value to its
    /// running total. A null cell counts as 0. Other values go through ToString and decimal.Parse,
    /// so text that is not a number throws. For example, two rows with mab_forosh 1500 and null
    /// give sum_mab_forosh 1500.
    /// </summary>
    private void sum_dg()
    {
      // sum_tedad_forosh to sum_tedad_khales sum quantities (sold, returned, net), sum_mab_forosh
      // to sum_mab_khales sum amounts (sales, returns, net) and sum_mab_poorsant sums commission;
      // the assignments below map each one to its text box.
      decimal sum_tedad_forosh = 0M;
      decimal sum_tedad_bargashti = 0M;
      decimal sum_tedad_khales = 0M;
      decimal sum_mab_forosh = 0M;
      decimal sum_mab_bargashti = 0M;
      decimal sum_mab_khales = 0M;
      decimal sum_mab_poorsant = 0M;
      // On an empty grid the loop is skipped, yet the text boxes below are still written, so every
      // box shows a zero total instead of a stale one.
      if (dg_rpt_sood_kala.Rows.Count > 0)
      {
        // Iteration uses ChildRows while the guard above checks Rows; the totals cover exactly
        // what ChildRows contains.
        for (int index = 0; index < dg_rpt_sood_kala.ChildRows.Count; ++index)
        {
          sum_mab_forosh += dg_rpt_sood_kala.ChildRows[index].Cells["mab_forosh"].Value != null ? decimal.Parse(dg_rpt_sood_kala.ChildRows[index].Cells["mab_forosh"].Value.ToString()) : 0M;
          sum_mab_bargashti += dg_rpt_sood_kala.ChildRows[index].Cells["mab_bargashti"].Value != null ? decimal.Parse(dg_rpt_sood_kala.ChildRows[index].Cells["mab_bargashti"].Value.ToString()) : 0M;
          sum_mab_khales += dg_rpt_sood_kala.ChildRows[index].Cells["mab_khales"].Value != null ? decimal.Parse(dg_rpt_sood_kala.ChildRows[index].Cells["mab_khales"].Value.ToString()) : 0M;
          sum_tedad_forosh += dg_rpt_sood_kala.ChildRows[index].Cells["tedad_forosh"].Value != null ? decimal.Parse(dg_rpt_sood_kala.ChildRows[index].Cells["tedad_forosh"].Value.ToString()) : 0M;
          // Cell names must equal the grid column names exactly; this column is named
          // tedad_barghashti, unlike the variable it feeds.
          sum_tedad_bargashti += dg_rpt_sood_kala.ChildRows[index].Cells["tedad_barghashti"].Value != null ? decimal.Parse(dg_rpt_sood_kala.ChildRows[index].Cells["tedad_barghashti"].Value.ToString()) : 0M;
          sum_tedad_khales += dg_rpt_sood_kala.ChildRows[index].Cells["tedad_khales"].Value != null ? decimal.Parse(dg_rpt_sood_kala.ChildRows[index].Cells["tedad_khales"].Value.ToString()) : 0M;
          sum_mab_poorsant += dg_rpt_sood_kala.ChildRows[index].Cells["mab_poorsant"].Value != null ? decimal.Parse(dg_rpt_sood_kala.ChildRows[index].Cells["mab_poorsant"].Value.ToString()) : 0M;
        }
      }
      // Each total is turned into a string and passed through seh_noghteh_str before display.
      // Gross sales go to the nakhales box and net sales to the khales box.
      txt_sum_mab_forosh_nakhales.Text = Classic.Class_pelvevio.seh_noghteh_str(sum_mab_forosh.ToString());
      txt_sum_mab_forosh_khales.Text = Classic.Class_pelvevio.seh_noghteh_str(sum_mab_khales.ToString());
      txt_sum_mab_bargashti.Text = Classic.Class_pelvevio.seh_noghteh_str(sum_mab_bargashti.ToString());
      txt_sum_tedad_nakhales.Text = Classic.Class_pelvevio.seh_noghteh_str(sum_tedad_forosh.ToString());
      txt_sum_tedad_bargasht.Text = Classic.Class_pelvevio.seh_noghteh_str(sum_tedad_bargashti.ToString());
      txt_sum_tedad_khales.Text = Classic.Class_pelvevio.seh_noghteh_str(sum_tedad_khales.ToString());
      txt_sum_pursant.Text = Classic.Class_pelvevio.seh_noghteh_str(sum_mab_poorsant.ToString());
    }

    /// <summary>
    /// ShowDialog blocks until the search form closes, then its static CodSarfaslDgvFrmSearch is
    /// read. Both bounds get the same code, so the product range becomes that one code. Whatever
    /// the dialog left in the field is written even if nothing was chosen.
    /// </summary>
    private void ButtonX1_Click(object sender, System.EventArgs e)
    {
      new Classic.form.Frm_Search().ShowDialog();
      txt_az_cod_kala.Text = Classic.form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
      txt_ta_cod_kala.Text = Classic.form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
    }

    /// <summary>
    /// Sets only the upper product bound and leaves the lower bound as it was.
    /// </summary>
    private void ButtonX5_Click(object sender, System.EventArgs e)
    {
      new Classic.form.Frm_Search().ShowDialog();
      txt_ta_cod_kala.Text = Classic.form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
    }

    /// <summary>
    /// Same pattern as the product lookup, applied to the customer range; both bounds become the
    /// selected code.
    /// </summary>
    private void ButtonX2_Click(object sender, System.EventArgs e)
    {
      new Classic.form.Frm_Search().ShowDialog();
      txt_az_code_moshtari.Text = Classic.form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
      txt_ta_code_moshtari.Text = Classic.form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
    }

    /// <summary>
    /// Sets only the upper customer bound from the same static search result.
    /// </summary>
    private void ButtonX6_Click(object sender, System.EventArgs e)
    {
      new Classic.form.Frm_Search().ShowDialog();
      txt_ta_code_moshtari.Text = Classic.form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
    }

    private void ButtonX3_Click(object sender, System.EventArgs e)
    {
      // The shared static flag on frm_main is cleared before the date dialog opens, and the chosen
      // date is read from frm_taviz_tarikh.date after it closes.
      Classic.form.frm_main.taviz_tarikh = false;
      new Classic.form.frm_taviz_tarikh().ShowDialog();
      txt_az_date.Text = Classic.form.frm_taviz_tarikh.date;
    }

    private void ButtonX7_Click(object sender, System.EventArgs e)
    {
      // Same sequence as the start-date button, but the result fills the end date.
      Classic.form.frm_main.taviz_tarikh = false;
      new Classic.form.frm_taviz_tarikh().ShowDialog();
      txt_ta_date.Text = Classic.form.frm_taviz_tarikh.date;
    }

    private void ButtonX4_Click(object sender, System.EventArgs e)
    {
      new Classic.form.frm_search_visitor().ShowDialog();
      // After the visitor search closes, its static _visitor value is converted to text for the
      // visitor filter.
      txt_code_visitor.Text = Classic.form.frm_search_visitor._visitor.ToString();
    }

    /// <summary>
    /// Each time focus leaves, the box text is replaced by return_az_cod's result; lower bounds use
    /// return_az_cod and upper bounds use return_ta_cod.
    /// </summary>
    private void Txt_az_cod_kala_Leave(object sender, System.EventArgs e)
    {
      txt_az_cod_kala.Text = Classic.Class_pelvevio.return_az_cod(txt_az_cod_kala.Text);
    }

    private void Txt_ta_cod_kala_Leave(object sender, System.EventArgs e)
    {
      // Upper product bound is normalised with return_ta_cod, matching the pattern for upper
      // bounds.
      txt_ta_cod_kala.Text = Classic.Class_pelvevio.return_ta_cod(txt_ta_cod_kala.Text);
    }

    private void Txt_az_code_moshtari_Leave(object sender, System.EventArgs e)
    {
      // Lower customer bound follows the same Leave rule as the lower product bound.
      txt_az_code_moshtari.Text = Classic.Class_pelvevio.return_az_cod(txt_az_code_moshtari.Text);
    }

    private void Txt_ta_code_moshtari_Leave(object sender, System.EventArgs e)
    {
      // Upper customer bound follows the same Leave rule as the upper product bound.
      txt_ta_code_moshtari.Text = Classic.Class_pelvevio.return_ta_cod(txt_ta_code_moshtari.Text);
    }

    private void Frm_rpt_poorsant_Load(object sender, System.EventArgs e)
    {
      dg_rpt_sood_kala.AutoGenerateColumns = false;
      // Default date range comes from az_date and ta_date and can be overwritten by typing or by
      // the date buttons.
      txt_az_date.Text = Classic.Class_pelvevio.az_date();
      txt_ta_date.Text = Classic.Class_pelvevio.ta_date();
      // The grid is passed to DgDeActive once, at load, before any rows are summed.
      Classic.Class_pelvevio.DgDeActive(dg_rpt_sood_kala);
    }
  }
}
