/*
 * Builds a commission report by regrouping the rows of a given table per product code and showing
 * them in the form's report viewer. Show_Report reads each row into a typed list and keeps rows
 * with a nonzero sold quantity. It sums those rows per code in ascending code order and adds a
 * commission amount to each group. It then empties the same DataTable, makes sure it has an
 * eleventh column for that amount, writes the grouped rows back and binds the table to a report
 * class picked by name.
 */
using Classic.Models;
using Classic.Properties;
using PosInterface;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
/// <summary>
/// گزارش پورسانت
/// </summary>
namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        public frm_rpt_poorsant()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The caller's table is rewritten in place, so after the call it holds the grouped rows
        /// instead of the original ones. rpt must name a type in the Classic.Reports namespace.
        /// </summary>
        void Show_Report(DataTable dataTable, string rpt)
        {

            // Columns are read by position: code 0, name 1, sold 2, then 3 to 9. ToList fills lst
            // now, so clearing dataTable later does not lose these rows.
            var lst = dataTable.AsEnumerable().Select(dr => new
            {
                cod_kala = dat.Sdb2DecimalN(dr, 0),
                name_kala = (string)dr.ItemArray[1],
                tedad_forosh = dat.Sdb2DecimalN(dr, 2),
                tedad_barghashti = dat.Sdb2DecimalN(dr, 3),
                tedad_khales = dat.Sdb2DecimalN(dr, 4),
                nerkh_forosh = dat.Sdb2DecimalN(dr, 5),
                mab_forosh = dat.Sdb2DecimalN(dr, 6),
                mab_bargashti = dat.Sdb2DecimalN(dr, 7),
                mab_khales = dat.Sdb2DecimalN(dr, 8),
                poorsant = dat.Sdb2DecimalN(dr, 9)
            }).ToList();

            // ✅ بررسی فروش
            // ✅ محاسبه خلاصه
            var grouped = lst.Where(x => x.tedad_forosh != 0)
                .GroupBy(x => x.cod_kala)
                .OrderBy(res => res.Key)
                .Select(res =>
                {
                    // Example: net amount 2000 and commission 5 give 2000 * 5 / 100 = 100. The
                    // net amount is summed over the group; the rate is taken from its first row.
                    int ip = 100; // درصد تقسیم

                    // Name and commission rate come from the group's first row, while every other
                    // numeric field, the rate nerkh_forosh included, is summed.
                    return new
                    {
                        cod_kala = res.Key,
                        name_kala = res.Select(n => n.name_kala).FirstOrDefault(),
                        tedad_forosh = res.Sum(n => n.tedad_forosh),
                        tedad_barghashti = res.Sum(n => n.tedad_barghashti),
                        tedad_khales = res.Sum(n => n.tedad_khales),
                        nerkh_forosh = res.Sum(n => n.nerkh_forosh),
                        mab_forosh = res.Sum(n => n.mab_forosh),
                        mab_bargashti = res.Sum(n => n.mab_bargashti),
                        mab_khales = res.Sum(n => n.mab_khales),
                        poorsant = res.Select(n => n.poorsant).FirstOrDefault(),
                        darsad_poorsant = ((res.Sum(n => n.mab_khales) * res.Select(n => n.poorsant).FirstOrDefault()) / ip)
                    };
                });

            dataTable.Clear();
            // When the table already has 11 or more columns, as after an earlier call on the same
            // table, the column is not added again. Rows.Add below passes 11 values by position.
            if (dataTable.Columns.Count < 11)
                dataTable.Columns.Add("darsad_poorsant", typeof(decimal));
            // grouped is evaluated lazily at this point over lst, so it still sees the rows that
            // Clear removed from the table.
            foreach (var x2 in grouped)
            {
                dataTable.Rows.Add(x2.cod_kala, x2.name_kala, x2.tedad_forosh, x2.tedad_barghashti, x2.tedad_khales, x2.nerkh_forosh, x2.mab_forosh, x2.mab_bargashti, x2.mab_khales, x2.poorsant, x2.darsad_poorsant);
            }

            // If no such type is found, Type.GetType returns null and CreateInstance throws. The
            // cast requires the report class to be a WRunReport.
            var obj1 = (WRunReport)Activator.CreateInstance(Type.GetType("Classic.Reports." + rpt + ""));

            obj1.DataSource = dataTable;
            _ReportViewer.ReportSource = obj1;
            _ReportViewer.RefreshReport();
        }


    }
}
