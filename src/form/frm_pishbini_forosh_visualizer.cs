using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json.Linq;

namespace Classic.form
{
    /// <summary>
    /// Shows the sales forecast that comes back from the forecast command: ShowTitr opens the
    /// window, SetForCast (called from the reply's thread) fills the table and the chart from the
    /// reply's JSON. Rows are the reply's objects; the first text column labels the points and
    /// each numeric column becomes a series.
    /// </summary>
    public partial class frm_pishbini_forosh_visualizer : Form
    {
        public frm_pishbini_forosh_visualizer()
        {
            InitializeComponent();
            init_chart(chart1);
        }

        /// <summary>
        /// Gives the chart its area and legend; a runtime whose chart control cannot hold them
        /// (Mono's is not implemented) hides the chart and leaves the table.
        /// </summary>
        internal static void init_chart(Chart chart)
        {
            try
            {
                chart.ChartAreas.Add(new ChartArea("ChartArea1"));
                chart.Legends.Add(new Legend("Legend1"));
            }
            catch (NotImplementedException)
            {
                chart.Visible = false;
            }
        }

        public void ShowTitr(string titr)
        {
            on_ui(this, () =>
            {
                Text = titr;
                lbl_titr.Text = titr;
                if (!Visible)
                {
                    Show();
                }
            });
        }

        public void SetForCast(string forcast)
        {
            on_ui(this, () =>
            {
                DataTable table = json_to_table(forcast);
                if (table == null)
                {
                    txt_out_put.Text = forcast ?? string.Empty;
                    txt_out_put.Visible = true;
                    return;
                }
                txt_out_put.Visible = false;
                fill(table, dg, chart1, SeriesChartType.Line);
            });
        }

        /// <summary>
        /// Runs the action on the thread of the program's open windows; a form made on a worker
        /// thread is thereby shown on the UI thread.
        /// </summary>
        internal static void on_ui(Form form, Action action)
        {
            Control ui = form.IsHandleCreated ? form : Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.IsHandleCreated);
            if (ui != null && ui.InvokeRequired)
            {
                ui.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// The reply as a table: a JSON array of objects, or the first array inside a JSON object;
        /// a JSON string holding JSON is read again. Null when the text holds no such array.
        /// </summary>
        internal static DataTable json_to_table(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            JToken token;
            try
            {
                token = JToken.Parse(json);
                if (token.Type == JTokenType.String)
                {
                    token = JToken.Parse(token.Value<string>());
                }
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return null;
            }
            JArray array = token as JArray ?? (token as JObject)?.Properties().Select(p => p.Value).OfType<JArray>().FirstOrDefault();
            if (array == null)
            {
                return token is JObject obj ? rows_to_table(new[] { obj }) : null;
            }
            return rows_to_table(array.OfType<JObject>());
        }

        static DataTable rows_to_table(System.Collections.Generic.IEnumerable<JObject> rows)
        {
            var table = new DataTable();
            foreach (JObject row in rows)
            {
                DataRow data = table.NewRow();
                foreach (JProperty p in row.Properties().Where(p => p.Value is JValue))
                {
                    bool number = p.Value.Type == JTokenType.Integer || p.Value.Type == JTokenType.Float;
                    if (!table.Columns.Contains(p.Name))
                    {
                        table.Columns.Add(p.Name, number ? typeof(decimal) : typeof(string));
                    }
                    if (((JValue)p.Value).Value == null)
                    {
                        continue;
                    }
                    data[p.Name] = table.Columns[p.Name].DataType == typeof(decimal) && number ? p.Value.Value<decimal>() : p.Value.ToString();
                }
                table.Rows.Add(data);
            }
            return table;
        }

        /// <summary>
        /// A table from the public properties of the items (numbers as decimal, the rest as text).
        /// </summary>
        internal static DataTable list_to_table(IEnumerable items)
        {
            var table = new DataTable();
            if (items == null)
            {
                return table;
            }
            PropertyInfo[] props = null;
            foreach (object item in items)
            {
                if (item == null)
                {
                    continue;
                }
                if (props == null)
                {
                    props = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToArray();
                    foreach (var p in props)
                    {
                        table.Columns.Add(p.Name, is_number(p.PropertyType) ? typeof(decimal) : typeof(string));
                    }
                }
                DataRow row = table.NewRow();
                foreach (var p in props)
                {
                    object value = p.GetValue(item, null);
                    if (value != null)
                    {
                        row[p.Name] = table.Columns[p.Name].DataType == typeof(decimal) ? Convert.ToDecimal(value) : value.ToString();
                    }
                }
                table.Rows.Add(row);
            }
            return table;
        }

        static bool is_number(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(int) || type == typeof(long) || type == typeof(short);
        }

        internal static void fill(DataTable table, DataGridView dg, Chart chart, SeriesChartType type)
        {
            dg.DataSource = table;
            if (!chart.Visible)
            {
                return;
            }
            chart.Series.Clear();
            DataColumn label = table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(string));
            foreach (DataColumn column in table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(decimal)))
            {
                Series series = chart.Series.Add(column.ColumnName);
                series.ChartType = type;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    double y = row.IsNull(column) ? 0 : Convert.ToDouble(row[column]);
                    if (label != null && !row.IsNull(label))
                    {
                        series.Points.AddXY(row[label].ToString(), y);
                    }
                    else
                    {
                        series.Points.AddXY(i + 1, y);
                    }
                }
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
