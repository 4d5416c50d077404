/*
 * Six click handlers each show one group's detail rows in the result grid. Each handler filters
 * the summary list that matches the checked radio button (rd_col, rd_moein or rd_taf) to rows with
 * one fixed id_tbl_group code. It takes the smallest and largest key in that list, stores them in
 * the shared num_min and num_max fields and passes them to fill_grid_res. It then sets the
 * groupBox2 caption from the group's label, the chosen level's text and lbl_date_one.
 */
using System.Linq;

namespace Classic.form;

public partial class frm_rpt_nesbat : System.Windows.Forms.Form
{
    /// <summary>
    /// Handles group code 20000000. The other five handlers repeat this body and change only the
    /// group code and the caption label, so any change to the range logic has to be made in all
    /// six.
    /// </summary>
    private void ButtonX4_Click(object sender, System.EventArgs e)
    {
        var selectmahsol = string.Empty;
        // The radio buttons are tested in a fixed order (col, then moein, then tafsili), and only
        // the first checked one is used.
        if (rd_col.Checked)
        {
            // ToList runs the filter once, so the Count check and the Min and Max calls all read
            // the same materialized list. For example, if matching rows have id_tbl_col_fk 2101,
            // 2105 and 2103, the range becomes 2101 to 2105.
            var vlist = sum_by_id_col1.Where(n => n.id_tbl_group == 20000000m).ToList();
            // An empty filtered list gives 0 for both bounds, so fill_grid_res receives (0, 0).
            // Reading .Value on a matching row whose key is null throws InvalidOperationException.
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_col_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_col_fk.Value) : 0;
            // These are form fields, not locals, so the last range computed by any handler stays
            // on the form after the click.
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_col.Text;
        }
        else if (rd_moein.Checked)
        {
            // Same range step, but over the moein summary list and its id_tbl_moien_fk key.
            var vlist = sum_by_id_moien1.Where(n => n.id_tbl_group == 20000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_moien_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_moien_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_moein.Text;
        }
        else if (rd_taf.Checked)
        {
            // Same range step, but over the tafsili summary list and its id_tbl_tafsili_FK key.
            var vlist = sum_by_id_tafsil1.Where(n => n.id_tbl_group == 20000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_taf.Text;
        }

        // If none of the three radio buttons is checked, no branch runs and the grid is filled
        // with whatever range num_min and num_max already hold. In that case selectmahsol stays
        // empty in the caption.
        fill_grid_res(num_min, num_max);
        // The caption joins the group's label text, the checked level's radio text and the date
        // label, so it follows whatever those controls show at click time.
        groupBox2.Text = " ریز" + lbl_daray_sabet.Text + " بر اساس  " + selectmahsol + " تا تاریخ " + lbl_date_one.Text;
    }

    /// <summary>
    /// Same steps as ButtonX4_Click, but for group code 40000000.
    /// </summary>
    private void ButtonX6_Click(object sender, System.EventArgs e)
    {
        var selectmahsol = string.Empty;
        if (rd_col.Checked)
        {
            var vlist = sum_by_id_col1.Where(n => n.id_tbl_group == 40000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_col_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_col_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_col.Text;
        }
        else if (rd_moein.Checked)
        {
            var vlist = sum_by_id_moien1.Where(n => n.id_tbl_group == 40000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_moien_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_moien_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_moein.Text;
        }
        else if (rd_taf.Checked)
        {
            var vlist = sum_by_id_tafsil1.Where(n => n.id_tbl_group == 40000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_taf.Text;
        }

        // The range passed here comes from the branch above, or from the fields' earlier values if
        // no radio button is checked.
        fill_grid_res(num_min, num_max);
        // The caption takes its group name from lbl_bedehihaye_bolandmodat.
        groupBox2.Text = " ریز" + lbl_bedehihaye_bolandmodat.Text + " بر اساس  " + selectmahsol + " تا تاریخ " + lbl_date_one.Text;
    }

    /// <summary>
    /// Same steps for group code 50000000, with the caption taken from lbl_hoghogh_saheban_saham.
    /// </summary>
    private void ButtonX8_Click(object sender, System.EventArgs e)
    {
        var selectmahsol = string.Empty;
        if (rd_col.Checked)
        {
            var vlist = sum_by_id_col1.Where(n => n.id_tbl_group == 50000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_col_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_col_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_col.Text;
        }
        else if (rd_moein.Checked)
        {
            var vlist = sum_by_id_moien1.Where(n => n.id_tbl_group == 50000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_moien_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_moien_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_moein.Text;

        }
        else if (rd_taf.Checked)
        {
            var vlist = sum_by_id_tafsil1.Where(n => n.id_tbl_group == 50000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_taf.Text;

        }

        // As in the other handlers, both bounds are 0 when no row carries this group code at the
        // chosen level.
        fill_grid_res(num_min, num_max);
        groupBox2.Text = " ریز" + lbl_hoghogh_saheban_saham.Text + " بر اساس  " + selectmahsol + " تا تاریخ " + lbl_date_one.Text;
    }

    /// <summary>
    /// Same steps for group code 60000000, with the caption taken from lbl_daramad.
    /// </summary>
    private void ButtonX9_Click(object sender, System.EventArgs e)
    {
        var selectmahsol = string.Empty;
        if (rd_col.Checked)
        {
            var vlist = sum_by_id_col1.Where(n => n.id_tbl_group == 60000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_col_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_col_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_col.Text;
        }
        else if (rd_moein.Checked)
        {
            var vlist = sum_by_id_moien1.Where(n => n.id_tbl_group == 60000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_moien_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_moien_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_moein.Text;
        }
        else if (rd_taf.Checked)
        {
            var vlist = sum_by_id_tafsil1.Where(n => n.id_tbl_group == 60000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_taf.Text;
        }

        // fill_grid_res gets the same inclusive min and max pair that the field assignments above
        // just stored.
        fill_grid_res(num_min, num_max);
        groupBox2.Text = " ریز" + lbl_daramad.Text + " بر اساس  " + selectmahsol + " تا تاریخ " + lbl_date_one.Text;
    }

    /// <summary>
    /// Same steps for group code 70000000, with the caption taken from lbl_baha.
    /// </summary>
    private void ButtonX10_Click(object sender, System.EventArgs e)
    {
        var selectmahsol = string.Empty;
        if (rd_col.Checked)
        {
            var vlist = sum_by_id_col1.Where(n => n.id_tbl_group == 70000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_col_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_col_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_col.Text;
        }
        else if (rd_moein.Checked)
        {
            var vlist = sum_by_id_moien1.Where(n => n.id_tbl_group == 70000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_moien_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_moien_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_moein.Text;
        }
        else if (rd_taf.Checked)
        {
            var vlist = sum_by_id_tafsil1.Where(n => n.id_tbl_group == 70000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_taf.Text;
        }

        // If every matching row has the same key, min and max are equal and the range covers that
        // single key.
        fill_grid_res(num_min, num_max);
        groupBox2.Text = " ریز" + lbl_baha.Text + " بر اساس  " + selectmahsol + " تا تاریخ " + lbl_date_one.Text;
    }

    /// <summary>
    /// Same steps for group code 80000000, with the caption taken from lbl_hazineha.
    /// </summary>
    private void ButtonX11_Click(object sender, System.EventArgs e)
    {
        var selectmahsol = string.Empty;
        if (rd_col.Checked)
        {
            var vlist = sum_by_id_col1.Where(n => n.id_tbl_group == 80000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_col_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_col_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_col.Text;
        }
        else if (rd_moein.Checked)
        {
            var vlist = sum_by_id_moien1.Where(n => n.id_tbl_group == 80000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_moien_fk.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_moien_fk.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_moein.Text;
        }
        else if (rd_taf.Checked)
        {
            var vlist = sum_by_id_tafsil1.Where(n => n.id_tbl_group == 80000000m).ToList();
            decimal vmin = vlist.Count > 0 ? vlist.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
            decimal vmax = vlist.Count > 0 ? vlist.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
            num_min = vmin;
            num_max = vmax;
            selectmahsol = rd_taf.Text;
        }
        // When no radio button is checked, this call reuses the range left by the last handler
        // that did compute one.
        fill_grid_res(num_min, num_max);
        groupBox2.Text = " ریز" + lbl_hazineha.Text + " بر اساس  " + selectmahsol + " تا تاریخ " + lbl_date_one.Text;
    }
}
