/*
 * Builds a commission report for medical-service invoices in a date range and shows it through a
 * Stimulsoft report. Report assembles one SQL string from the form's filters, runs it with date
 * parameters, and then picks one of three layouts from two check boxes. The raw result can go to
 * the report directly. It can instead be regrouped into a new table whose rows AddTable fills. The
 * preview button runs Report only when both dates are set, and the exit button resets the dates
 * before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BehComponents.BSHComboBox;
using BehComponents.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PosInterface;
using Stimulsoft.Report;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Classic.report;
using Telerik.WinControls.UI.Design.RichTextEditor;
using Telerik.WinControls.UI.TableEditor.PropertiesPane;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        /// <summary>
        /// Computed once when the form is created, from the year of clsDates.Now(). The exit
        /// handler uses it to reset the start date.
        /// </summary>
        DateTime first_date = clsDates.first_date(clsDates.get_year(clsDates.Now()));
        DataTable tbl = new DataTable();
        private void Report()
        {
            // Holds extra joins to amar_peygiri and T_gallery_object_family. The family filters
            // appended below refer to T_gallery_object_family.code_family, so the query needs
            // these joins when those filters are used.
            string morefilter = "";
            // The joins are added when a sort group or group is picked from a list with non-blank
            // text, or when its code is typed.
            if ((radComboBox1.SelectedIndex > -1 && radComboBox1.Text.Trim() != "") || (radDropDownList1.SelectedIndex > -1 && radDropDownList1.Text.Trim() != "") || txt_code_sortgrouh.Text.Trim() != "" || txt_code_group.Text.Trim() != "")
            {
             // A tracking row matches a family either by code_family or by its sub-family code
             // converted to nvarchar.
             morefilter = @" JOIN dbo.amar_peygiri ON dbo.amar_peygiri.id_amar = t_factor_khadamat_pezeshk.id_amar
	   JOIN dbo.T_gallery_object_family ON dbo.T_gallery_object_family.code_family = dbo.amar_peygiri.code_family OR dbo.T_gallery_object_family.code_family = CONVERT(nvarchar(MAX),dbo.amar_peygiri.code_sub_family) 
	  ";
            }
            // Only tedad_forosh and poorsant are real sums per product, supplier and service. The
            // other quantity and amount columns are literal zeros. T_kala is left-joined, so
            // services without a product keep their rows, with a null cod_kala and name. Both date
            // bounds are inclusive.
            string sql = (
@"SELECT dbo.T_taminkonandegan.nam AS name_taminkonandeh,dbo.T_list_khadamat.name_khadamat AS name_khadamat,
SUM(t_list_factor_khadamat_pezeshk.tedad)tedad_forosh,dbo.T_kala.cod_kala,name_kala= case when len(name_fani_tajari) > 0 then name_fani_tajari else name_fani end,0 tedad_barghashti,0 tedad_khales,0 nerkh_forosh,0 mab_forosh,0 mab_bargashti,0 mab_khales,sum(mablagh_poorsant) poorsant
FROM dbo.t_factor_khadamat_pezeshk JOIN dbo.t_list_factor_khadamat_pezeshk ON dbo.t_list_factor_khadamat_pezeshk.id_factor_khadamat_pezeshk = dbo.t_factor_khadamat_pezeshk.id
     JOIN dbo.T_list_khadamat ON dbo.T_list_khadamat.code_khadamat = dbo.t_factor_khadamat_pezeshk.code_khadamat
     JOIN dbo.T_taminkonandegan ON dbo.T_taminkonandegan.code = dbo.t_factor_khadamat_pezeshk.code_taminkonandeh
     left JOIN dbo.T_kala ON dbo.T_kala.cod_kala = dbo.t_factor_khadamat_pezeshk.cod_kala " + morefilter
    + "WHERE t_factor_khadamat_pezeshk.date_factor >= @date_from AND t_factor_khadamat_pezeshk.date_factor <= @date_to ");
            // The invoice id filter is optional. When it is used, its value goes in as a parameter
            // and is not pasted into the text.
            decimal? id_factor = txt_id_factor.Value.ToDecimalNullable();
            if(id_factor != null)
                sql += " and t_factor_khadamat_pezeshk.id= @id_factor";


            // A list selection wins over a typed supplier code. The first argument to
            // getitemsChecked is "0" only when the list's first item is selected, and "-1"
            // otherwise.
            if (radComboBox2.SelectedIndex > -1 || txt_code_taminkonandeh.Text.Trim() != "")
            {
                sql += " AND dbo.T_taminkonandegan.code IN(" +
                       string.Join(",", getitemsChecked((radComboBox2.SelectedIndex != 0 ? "-1" : "0"), radComboBox2.SelectedIndex > -1 ? radComboBox2.Text : txt_code_taminkonandeh.Text)) + ") ";
            }

            // When both a sort group and a group are given, a row matching either list passes.
            // When only one is given, that list alone is ANDed in the else branch.
            if ((radComboBox1.SelectedIndex > -1 || txt_code_sortgrouh.Text.Trim() != "") && (radDropDownList1.SelectedIndex > -1 || txt_code_group.Text.Trim() != ""))
            {
                sql += "and(dbo.T_gallery_object_family.code_family IN(" +
                       string.Join(",", getitemsChecked((radComboBox1.SelectedIndex != 0 ? "-1" : "0"), radComboBox1.SelectedIndex > -1 ? radComboBox1.Text : txt_code_sortgrouh.Text))
                       + ") or T_gallery_object_family.code_family IN(" +
                       string.Join(",", getitemsChecked((radDropDownList1.SelectedIndex != 0 ? "-1" : "0"), radDropDownList1.SelectedIndex > -1 ? radDropDownList1.Text : txt_code_group.Text)) + ")) ";
            }
            else {
                if (radComboBox1.SelectedIndex > -1 || txt_code_sortgrouh.Text.Trim() != "")
                {
                    sql +=  " and dbo.T_gallery_object_family.code_family IN(" +
                           string.Join(",", getitemsChecked((radComboBox1.SelectedIndex != 0 ? "-1" : "0"), radComboBox1.SelectedIndex > -1 ? radComboBox1.Text : txt_code_sortgrouh.Text))
                           + ")";
                }
                if (radDropDownList1.SelectedIndex > -1 || txt_code_group.Text.Trim() != "")
                {
                    sql +=  " and T_gallery_object_family.code_family IN(" +
                           string.Join(",", getitemsChecked((radDropDownList1.SelectedIndex != 0 ? "-1" : "0"), radDropDownList1.SelectedIndex > -1 ? radDropDownList1.Text : txt_code_group.Text)) + ") ";
                }
            }
            // The service filter is always appended. Unchecked, it matches service codes directly.
            // Checked, it takes the service codes whose group code is in the list, through
            // T_khadamat_taminkonandeh_pezeshk.
            if (chkGroupKhadamat.Checked == false)
            {
                sql += "and(dbo.T_list_khadamat.code_khadamat IN(" +
                        string.Join(",", getitemsChecked((radDropDownList2.SelectedIndex != 0 ? "-1" : "0"), radDropDownList2.SelectedIndex > -1 ? radDropDownList2.Text : txt_code_khadamat.Text)) + ")) ";
            }
            else
            {
                sql += @"AND dbo.T_list_khadamat.code_khadamat in(select T_khadamat_taminkonandeh_pezeshk.code_khadamat from T_khadamat_taminkonandeh_pezeshk 
                        where T_khadamat_taminkonandeh_pezeshk.code_khadamat_grouheh in(" + string.Join(",", getitemsChecked((radDropDownList2.SelectedIndex != 0 ? "-1" : "0"), radDropDownList2.SelectedIndex > -1 ? radDropDownList2.Text : txt_code_khadamat.Text)) + "))";
            }

            // The ORDER BY positions refer to supplier name, service name and then tedad_forosh
            // descending.
            sql += "GROUP BY dbo.T_kala.cod_kala,dbo.T_taminkonandegan.nam,dbo.T_list_khadamat.name_khadamat,T_kala.name_fani,T_kala.name_fani_tajari order by 1,2,3 desc";

            var rpt = new DataTable();
            // Dates are passed as yyyyMMdd strings. Reading .Value is only reached after the
            // preview handler has checked that both dates are set.
            var parameters = new Dictionary<string, object> { { "@date_from", _dateFrom.Date.Value.Date.ToString("yyyyMMdd") }, { "@date_to", _dateTo.Date.Value.Date.ToString("yyyyMMdd") } };
            if (id_factor != null)
                parameters.Add("@id_factor", id_factor.Value);
            // rpt is filled here and later used directly by the plain layout and as the source of
            // rows for the grouped layouts.
            rpt.FillData(sql, parameters);

            // Columns are read by name through GetDecimal, so DBNull becomes null. ToList fixes
            // the rows before any grouping.
            var rows = rpt.AsEnumerable().Select(r =>
                new
                {
                    cod_kala = GetDecimal(r["cod_kala"]),
                    name_kala = r["name_kala"] as string,
                    name_khadamat = r["name_khadamat"] as string,
                    tedad_forosh = GetDecimal(r["tedad_forosh"]),
                    tedad_barghashti = GetDecimal(r["tedad_barghashti"]),
                    tedad_khales = GetDecimal(r["tedad_khales"]),
                    nerkh_forosh = GetDecimal(r["nerkh_forosh"]),
                    mab_forosh = GetDecimal(r["mab_forosh"]),
                    mab_bargashti = GetDecimal(r["mab_bargashti"]),
                    mab_khales = GetDecimal(r["mab_khales"]),
                    poorsant = GetDecimal(r["poorsant"])
                }).ToList();

            // This is the plain layout. The raw query table is registered as T_Main and compiled
            // before display. RadioGroup1 index 0 opens the report viewer, and any other index
            // shows it in frm_view_full as a modal dialog.
            StiReport report;
            if (chkGroupKhadamat.Checked == false && chkgroupkhales.Checked == false)
            {
                report = global::Report.fillStiReport.FillReport(FolderPath.Path_Report_General + @"rpt_rptpoorsant.mrt");
                report.RegData("T_Main", rpt);
                report.Compile();
                if (RadioGroup1.SelectedIndex == 0)
                    report.Show();
                else
                {
                    frm_view_full frm = new frm_view_full();
                    frm.Report = report;
                    frm.ShowDialog();
                }
            }
            else if (chkgroupkhales.Checked == true)
            {
                // The filter drops rows with zero sold. A null tedad_forosh compares as not equal
                // to 0, so those rows stay. Rows are grouped by product, and a null cod_kala forms
                // one group of its own. Unlike the other amounts, poorsant is summed here, not
                // taken from the first row. persent multiplies the summed net amount by the summed
                // commission and divides by 100. For example, a net of 2000 and a commission of 5
                // give 100.
                var res = rows.Where(a => a.tedad_forosh != 0).GroupBy(n => n.cod_kala).Select(a =>
                    new
                    {
                        cod_kala = a.Key,
                        name_kala = a.Select(n => n.name_kala).FirstOrDefault(),
                        tedad_forosh = a.Sum(n => n.tedad_forosh),
                        tedad_barghashti = a.Sum(n => n.tedad_barghashti),
                        tedad_khales = a.Sum(n => n.tedad_khales),
                        nerkh_forosh = a.Sum(n => n.nerkh_forosh),
                        mab_forosh = a.Sum(n => n.mab_forosh),
                        mab_bargashti = a.Sum(n => n.mab_bargashti),
                        mab_khales = a.Sum(n => n.mab_khales),
                        poorsant = a.Sum(n => n.poorsant),
                        persent = ((a.Sum(n => n.mab_khales) * a.Sum(n => n.poorsant)) / 100)
                    });
                // AddTable writes cells by these column names, so each name must match a property
                // of the grouped rows.
                var datatable = new DataTable();

                datatable.Columns.Add("cod_kala", typeof(decimal));
                datatable.Columns.Add("name_kala", typeof(string));
                datatable.Columns.Add("tedad_forosh", typeof(decimal));
                datatable.Columns.Add("tedad_barghashti", typeof(decimal));
                datatable.Columns.Add("tedad_khales", typeof(decimal));
                datatable.Columns.Add("nerkh_forosh", typeof(decimal));
                datatable.Columns.Add("mab_forosh", typeof(decimal));
                datatable.Columns.Add("mab_bargashti", typeof(decimal));
                datatable.Columns.Add("mab_khales", typeof(decimal));
                datatable.Columns.Add("poorsant", typeof(decimal));
                datatable.Columns.Add("persent", typeof(decimal));
                foreach (var row in res)
                {
                    AddTable(datatable, row);
                }

                report = global::Report.fillStiReport.FillReport(FolderPath.Path_Report_General + @"rpt_rptpoorsantkhales.mrt");
                report.RegData("T_Main", datatable);
                report.Compile();
                if (RadioGroup1.SelectedIndex == 0)
                    report.Show();
                else
                {
                    frm_view_full frm = new frm_view_full();
                    frm.Report = report;
                    frm.ShowDialog();
                }
            }
            else
            {
                // This has the same filter and sums as the per-product layout, but it groups by
                // the pair of product and service name. A product sold under two services
                // therefore gives two rows.
                var res = rows.Where(a=>a.tedad_forosh!=0).GroupBy(n => new { n.cod_kala, n.name_khadamat }).Select(a =>
                    new
                    {
                        cod_kala = a.Key.cod_kala,
                        name_kala = a.Select(n => n.name_kala).FirstOrDefault(),
                        name_khadamat = a.Key.name_khadamat,
                        tedad_forosh = a.Sum(n => n.tedad_forosh),
                        tedad_barghashti = a.Sum(n => n.tedad_barghashti),
                        tedad_khales = a.Sum(n => n.tedad_khales),
                        nerkh_forosh = a.Sum(n => n.nerkh_forosh),
                        mab_forosh = a.Sum(n => n.mab_forosh),
                        mab_bargashti = a.Sum(n => n.mab_bargashti),
                        mab_khales = a.Sum(n => n.mab_khales),
                        poorsant = a.Sum(n => n.poorsant),
                        persent = ((a.Sum(n => n.mab_khales) * a.Sum(n => n.poorsant)) / 100)
                    });

                // This table has a name_khadamat column after name_kala. AddTable fills it only
                // because the column exists.
                var datatable = new DataTable();

                datatable.Columns.Add("cod_kala", typeof(decimal));
                datatable.Columns.Add("name_kala", typeof(string));
                datatable.Columns.Add("name_khadamat", typeof(string));
                datatable.Columns.Add("tedad_forosh", typeof(decimal));
                datatable.Columns.Add("tedad_barghashti", typeof(decimal));
                datatable.Columns.Add("tedad_khales", typeof(decimal));
                datatable.Columns.Add("nerkh_forosh", typeof(decimal));
                datatable.Columns.Add("mab_forosh", typeof(decimal));
                datatable.Columns.Add("mab_bargashti", typeof(decimal));
                datatable.Columns.Add("mab_khales", typeof(decimal));
                datatable.Columns.Add("poorsant", typeof(decimal));
                datatable.Columns.Add("persent", typeof(decimal));
                foreach (var row in res)
                {
                    AddTable(datatable, row);
                }


                report = global::Report.fillStiReport.FillReport(FolderPath.Path_Report_General + @"rpt_rptpoorsantkhadamat.mrt");
                report.RegData("T_Main", datatable);
                report.Compile();
                if (RadioGroup1.SelectedIndex == 0)
                    report.Show();
                else
                {
                    frm_view_full frm = new frm_view_full();
                    frm.Report = report;
                    frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Returns null for null or DBNull. Anything else goes through Convert.ToDecimal, which
        /// throws on text that is not numeric.
        /// </summary>
        private static decimal? GetDecimal(object value)
        {
            return value == null || value == DBNull.Value ? (decimal?)null : Convert.ToDecimal(value);
        }
        /// <summary>
        /// The row is typed dynamic so that both grouped shapes can be passed in. name_khadamat is
        /// read only when the table has that column. The per-product shape lacks the property, and
        /// reading it would fail at run time. A null value is stored as DBNull.
        /// </summary>
        private static void AddTable(DataTable datatable, dynamic row)
        {
            var valueRow = datatable.NewRow();
            valueRow["cod_kala"] = row.cod_kala ?? DBNull.Value;
            valueRow["name_kala"] = row.name_kala ?? DBNull.Value;
            if (datatable.Columns.Contains("name_khadamat"))
                valueRow["name_khadamat"] = row.name_khadamat ?? DBNull.Value;
            valueRow["tedad_forosh"] = row.tedad_forosh ?? DBNull.Value;
            valueRow["tedad_barghashti"] = row.tedad_barghashti ?? DBNull.Value;
            valueRow["tedad_khales"] = row.tedad_khales ?? DBNull.Value;
            valueRow["nerkh_forosh"] = row.nerkh_forosh ?? DBNull.Value;
            valueRow["mab_forosh"] = row.mab_forosh ?? DBNull.Value;
            valueRow["mab_bargashti"] = row.mab_bargashti ?? DBNull.Value;
            valueRow["mab_khales"] = row.mab_khales ?? DBNull.Value;
            valueRow["poorsant"] = row.poorsant ?? DBNull.Value;
            valueRow["persent"] = row.persent ?? DBNull.Value;
            datatable.Rows.Add(valueRow);
        }
        /// <summary>
        /// If either date is unset, the click does nothing.
        /// </summary>
        private void rad_Btn_preview_Click_1(object sender, EventArgs e)
        {
            if (_dateFrom.Date == null || _dateTo.Date == null)
                return;
            Report();
        }
        /// <summary>
        /// The dates are reset to the start of the year and today before the form closes.
        /// </summary>
        private void rad_Btn_exit_Click(object sender, EventArgs e)
        {
            _dateFrom.SetToday(first_date);
            _dateTo.SetToday();
            Close();

        }
        public frm_rpt_poorsant()
        {
            InitializeComponent();
        }
    }
}
