/*
 * Shows invoice rows taken from a static list on frm_detail_herami in a sortable, filterable grid,
 * with a chart of summed tedad per name_taraf underneath. The rows are copied into a DataTable for
 * binding, and the chart is always rebuilt from the rows the grid currently shows. Grid filter,
 * sort, edit and binding events all restart one 300 ms timer, so a burst of changes leads to a
 * single redraw. The chosen chart type is kept in _currentChartType, mirrored in the combo box and
 * saved under the current user's registry key. _isUpdatingChart stops the timer and the combo
 * handler from starting a draw while another is running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Classic.Extentions;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using Classic.AI.DTOs.MoghayeshLst;
using Classic.AI.DTOs;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.ComponentModel;

namespace Classic.form
{
    public class frm_rpt_factor_by_cod_taraf : Form
    {
        // داده‌های فیلتر نشده
        private List<rpt_factor_by_cod_taraf_dto> _allData;
        /// <summary>
        /// Table bound to dg. Its column names must match the FieldName values of the grid columns
        /// set in InitializeComponent.
        /// </summary>
        private DataTable _dataTable;
        /// <summary>
        /// Registry value name under _registryKeyPath that holds one of "Column", "Bar", "Pie" or
        /// "Line".
        /// </summary>
        private const string CHART_TYPE_SETTING = "LastChartType";
        /// <summary>
        /// Debounce timer. Each grid event restarts it, and its tick redraws the chart once.
        /// </summary>
        private Timer _refreshTimer;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTedad;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbChartType;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Telerik.WinControls.UI.RadGridView dg;
        /// <summary>
        /// Chart type used by RefreshChart. It changes only after DrawChart draws a non-empty
        /// chart, and at load from the registry.
        /// </summary>
        private string _currentChartType = "Column";
        /// <summary>
        /// True while DrawChart runs. DrawChart, the timer tick and the combo handler all check it
        /// so a draw is never re-entered.
        /// </summary>
        private bool _isUpdatingChart = false;
        /// <summary>
        /// Subkey of HKEY_CURRENT_USER used for both saving and loading the chart type.
        /// </summary>
        private readonly string _registryKeyPath = @"Software\Mirilor";
        private System.ComponentModel.IContainer components = null;

        public frm_rpt_factor_by_cod_taraf()
        {
            // Runs first because the timer setup and the event hooks below use dg, which is
            // created here.
            InitializeComponent();
            // The timer must exist before HookGridEvents, because the binding in LoadData raises
            // DataBindingComplete, which calls TriggerDelayedRefresh.
            InitializeRefreshTimer();
            HookGridEvents();
        }

        /// <summary>
        /// Order matters here. Settings load before the combo is filled, so it selects the saved
        /// type, and before the first RefreshChart, so the chart is drawn in that type. Binding in
        /// LoadData also starts the debounce timer, so a second redraw follows about 300 ms after
        /// load.
        /// </summary>
        private void frm_rpt_factor_by_cod_taraf_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = Class_pelvevio.Co();
                
                // Setup GridView
                SetupGridView();
                
                // Load data
                LoadData();
                
                // Load user settings
                LoadUserSettings();
                
                // Setup ComboBox
                SetupChartTypeComboBox();
                
                // Initial chart draw
                RefreshChart();
            }
            catch (Exception ex)
            {
                // Any failure during load, including a null source list, ends up here and is shown
                // in a message box.
                HandleError("خطا در بارگذاری فرم", ex);
            }
        }

        #region Initialization Methods

        /// <summary>
        /// Initialize refresh timer for debouncing
        /// </summary>
        private void InitializeRefreshTimer()
        {
            _refreshTimer = new Timer();
            // Restarting within 300 ms pushes the redraw back. For example, three filter
            // keystrokes 100 ms apart cause one redraw 300 ms after the last one.
            _refreshTimer.Interval = 300; // 300ms debounce
            _refreshTimer.Tick += RefreshTimer_Tick;
        }

        /// <summary>
        /// Hook grid events
        /// </summary>
        private void HookGridEvents()
        {
            // Every hooked event only restarts the timer, so a drawing never runs inside a grid
            // event.
            dg.FilterChanged += Dg_FilterChanged;
            dg.CellValueChanged += Dg_CellValueChanged;
            dg.DataBindingComplete += Dg_DataBindingComplete;
            dg.SortChanged += Dg_SortChanged;
        }

        /// <summary>
        /// Setup GridView properties and formatting
        /// </summary>
        private void SetupGridView()
        {
            // The column names passed here must match the DataTable columns built in
            // ConvertToDataTable.
            GridRegionalFormatter.ApplyRegionalFormat(dg, GridRegionalFormatter.NumberDisplayMode.AutoDecimal, "tedad", "mablagh", "nerkh");
            
            // Enable sorting and filtering
            dg.EnableSorting = true;
            // The filter row is what narrows dg.ChildRows, which in turn drives the chart.
            dg.ShowFilteringRow = true;
            dg.EnableFiltering = true;
        }

        /// <summary>
        /// Refresh timer tick event (debounced)
        /// </summary>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each restart produce exactly one tick. If a draw is already
            // running, this refresh is dropped and not retried.
            _refreshTimer.Stop();
            if (!_isUpdatingChart)
            {
                RefreshChart();
            }
        }

        /// <summary>
        /// Trigger debounced chart refresh
        /// </summary>
        private void TriggerDelayedRefresh()
        {
            // Stop followed by Start resets the countdown to the full interval instead of keeping
            // the remaining time.
            _refreshTimer.Stop();
            _refreshTimer.Start();
        }

        #endregion

        #region Data Binding & Grid

        /// <summary>
        /// Can run again through RefreshData. Each call rebuilds the table and rebinds the grid,
        /// which replaces the earlier rows.
        /// </summary>
        private void LoadData()
        {
            // Reads a static list owned by another form, so that list must be filled before this
            // form loads. LINQ throws on a null source, and the caller catches it. date_factor is
            // a string, so ordering compares text.
            _allData = frm_detail_herami.lst_rpt_factor_by_cod_taraf_dto
                .OrderBy(n => n.date_factor)
                .ThenBy(n => n.sh_factor)
                .ToList();

            // Convert to DataTable for grid binding
            _dataTable = ConvertToDataTable(_allData);
            // Binding raises DataBindingComplete, which schedules a debounced chart refresh.
            dg.DataSource = _dataTable;
            
            // Initial sort
            dg.SortDescriptors.Clear();
            // The grid sort is set again here because binding a new DataSource does not carry over
            // the earlier LINQ order as a grid sort.
            dg.SortDescriptors.Add(new SortDescriptor("date_factor", ListSortDirection.Ascending));
        }

        /// <summary>
        /// Convert DTO list to DataTable
        /// </summary>
        private DataTable ConvertToDataTable(List<rpt_factor_by_cod_taraf_dto> data)
        {
            // Rows.Add below fills columns by position, so the value order there must follow this
            // column order.
            DataTable dt = new DataTable();
            
            dt.Columns.Add("cod_taraf", typeof(decimal));
            dt.Columns.Add("sh_factor", typeof(decimal));
            dt.Columns.Add("name_taraf", typeof(string));
            dt.Columns.Add("date_factor", typeof(string));
            dt.Columns.Add("tedad", typeof(decimal));
            dt.Columns.Add("nerkh", typeof(decimal));
            dt.Columns.Add("mablagh", typeof(decimal));
            
            foreach (var item in data)
            {
                // The mablagh argument is an assignment, so it also writes the product back into
                // each item of _allData. For example, tedad 3 and nerkh 1500 store 4500 in both
                // the DTO and the row.
                dt.Rows.Add(
                    item.cod_taraf,
                    item.sh_factor,
                    item.name_taraf,
                    item.date_factor,
                    item.tedad,
                    item.nerkh,
                    item.mablagh = item.tedad * item.nerkh
                );
            }
            
            return dt;
        }

        /// <summary>
        /// Get filtered data from GridView - Simple approach
        /// </summary>
        private List<rpt_factor_by_cod_taraf_dto> GetFilteredDataFromGridView()
        {
            // ChildRows holds only the rows that pass the current filter, in the current sort
            // order. The chart then groups them by name and does not depend on that order.
            try
            {
                var filteredData = new List<rpt_factor_by_cod_taraf_dto>();
                
                // Simple iteration through ChildRows - contains only filtered rows
                for (int i = 0; i < dg.ChildRows.Count; i++)
                {
                    // Only the fields that the grouping and its tooltip need are read back. The
                    // chart uses name_taraf and tedad.
                    var dto = new rpt_factor_by_cod_taraf_dto
                    {
                        cod_taraf = Convert.ToDecimal(dg.ChildRows[i].Cells["cod_taraf"].Value),
                        sh_factor = Convert.ToDecimal(dg.ChildRows[i].Cells["sh_factor"].Value),
                        name_taraf = dg.ChildRows[i].Cells["name_taraf"].Value?.ToString(),
                        date_factor = dg.ChildRows[i].Cells["date_factor"].Value?.ToString(),
                        tedad = Convert.ToDecimal(dg.ChildRows[i].Cells["tedad"].Value),
                        mablagh = Convert.ToDecimal(dg.ChildRows[i].Cells["mablagh"].Value)
                    };

                    filteredData.Add(dto);
                }
                
                return filteredData;
            }
            catch (Exception ex)
            {
                // The error is only written to debug output, and the caller gets the whole
                // unfiltered list instead of an exception.
                HandleError("خطا در دریافت داده‌های فیلتر شده", ex, false);
                return _allData ?? new List<rpt_factor_by_cod_taraf_dto>();
            }
        }

        #endregion

        #region Chart Drawing

        /// <summary>
        /// Draw chart with specified type
        /// </summary>
        private void DrawChart(List<rpt_factor_by_cod_taraf_dto> dataList, string chartType)
        {
            // A draw that is already running makes this call return at once without redrawing.
            if (_isUpdatingChart) return;

            try
            {
                // The flag is set inside the try so that the finally block clears it on every
                // exit, including the empty-data returns.
                _isUpdatingChart = true;

                // On empty input the chart shows only a gray title. _currentChartType and the
                // combo stay unchanged because the early return skips those steps.
                if (dataList == null || !dataList.Any())
                {
                    ShowEmptyChartMessage("داده‌ای برای نمایش وجود ندارد");
                    return;
                }

                // Group data by name_taraf
                var groupedData = GroupData(dataList);

                // Grouping a non-empty list always yields at least one group, so this branch acts
                // only as a second guard.
                if (!groupedData.Any())
                {
                    ShowEmptyChartMessage("داده‌ای برای نمایش وجود ندارد");
                    return;
                }

                // Prepare chart
                PrepareChart();

                // Create and configure series
                var series = CreateSeries(chartType);

                // Add data to series
                AddDataToSeries(series, groupedData, chartType);

                // Add series to chart
                chartTedad.Series.Add(series);

                // Configure chart axes
                ConfigureChartAxes(chartType, series);

                // Update ComboBox selection
                UpdateComboBoxSelection(chartType);

                // Stored only after the series has been added, so a failed draw keeps the previous
                // type for the next refresh.
                _currentChartType = chartType;
            }
            catch (Exception ex)
            {
                HandleError("خطا در رسم نمودار", ex);
            }
            finally
            {
                _isUpdatingChart = false;
                // Runs even after an error, so a half-cleared chart is still repainted.
                chartTedad.Refresh();
            }
        }

        /// <summary>
        /// Group data by name_taraf
        /// </summary>
        private List<ChartDataItem> GroupData(List<rpt_factor_by_cod_taraf_dto> dataList)
        {
            // Rows with a null name are merged into one group with a placeholder label. Groups are
            // ordered by largest total first. For example, A with 2 and 3 becomes 5 and B with 7
            // stays 7, so B is drawn before A.
            var grouped = dataList
                .GroupBy(x => x.name_taraf ?? "بدون نام")
                .Select(g => new ChartDataItem
                {
                    Name = g.Key,
                    TotalTedad = g.Sum(x => x.tedad)
                })
                .OrderByDescending(x => x.TotalTedad)
                .ToList();

            return grouped;
        }

        /// <summary>
        /// Prepare chart for new series
        /// </summary>
        private void PrepareChart()
        {
            // Clearing also removes the placeholder Series1 added in InitializeComponent.
            chartTedad.Series.Clear();
            chartTedad.Titles.Clear();

            // Adds an area only if none exists. ConfigureChartAxes and this method then style
            // ChartAreas[0].
            if (chartTedad.ChartAreas.Count == 0)
            {
                chartTedad.ChartAreas.Add(new ChartArea());
            }

            chartTedad.ChartAreas[0].BackColor = Color.White;
            chartTedad.ChartAreas[0].ShadowColor = Color.Transparent;
        }

        /// <summary>
        /// Create series based on chart type
        /// </summary>
        private Series CreateSeries(string chartType)
        {
            // The series name is what the legend shows. Color and border apply to every type
            // unless a case below or a per-point color overrides them.
            var series = new Series("تعداد")
            {
                Color = Color.FromArgb(70, 130, 180),
                BorderColor = Color.DarkBlue,
                BorderWidth = 1
            };

            switch (chartType)
            {
                case "Column":
                    series.ChartType = SeriesChartType.Column;
                    chartTedad.Titles.Add("نمودار ستونی تعداد بر اساس نام طرف");
                    break;

                case "Bar":
                    series.ChartType = SeriesChartType.Bar;
                    chartTedad.Titles.Add("نمودار میله‌ای تعداد بر اساس نام طرف");
                    break;

                case "Pie":
                    series.ChartType = SeriesChartType.Pie;
                    series.IsValueShownAsLabel = true;
                    // Shows each slice's share of the total as a whole percent. For example,
                    // totals 3 and 1 give 75% and 25%.
                    series.Label = "#PERCENT{P0}";
                    series.LabelForeColor = Color.White;
                    chartTedad.Titles.Add("نمودار دایره‌ای تعداد بر اساس نام طرف");
                    break;

                case "Line":
                    series.ChartType = SeriesChartType.Line;
                    series.MarkerStyle = MarkerStyle.Circle;
                    series.MarkerSize = 8;
                    series.MarkerColor = Color.FromArgb(70, 130, 180);
                    series.BorderWidth = 2;
                    chartTedad.Titles.Add("نمودار خطی تعداد بر اساس نام طرف");
                    break;

                // Any unknown type string draws columns under a generic title, which matches the
                // fallbacks in the combo and registry code.
                default:
                    series.ChartType = SeriesChartType.Column;
                    chartTedad.Titles.Add("نمودار تعداد بر اساس نام طرف");
                    break;
            }

            return series;
        }

        /// <summary>
        /// Add data points to series
        /// </summary>
        private void AddDataToSeries(Series series, List<ChartDataItem> groupedData, string chartType)
        {
            // X values are 0, 1, 2 and so on, so points are evenly spaced. AxisLabel then puts the
            // name under each one.
            int index = 0;
            foreach (var item in groupedData)
            {
                series.Points.AddXY(index, item.TotalTedad);

                // Indexing by the loop counter works because the series is new and each item adds
                // exactly one point.
                var dataPoint = series.Points[index];
                dataPoint.AxisLabel = item.Name;
                dataPoint.ToolTip = $"نام: {item.Name}\nتعداد: {item.TotalTedad}";
                dataPoint.LabelToolTip = dataPoint.ToolTip;

                // Set colors for different chart types
                if (chartType == "Pie")
                {
                    // Pie slices need their own colors. Other types keep the series color set in
                    // CreateSeries.
                    dataPoint.Color = GetColorForIndex(index, groupedData.Count);
                }

                index++;
            }
        }

        /// <summary>
        /// Get color for pie chart segments
        /// </summary>
        private Color GetColorForIndex(int index, int total)
        {
            // The first nine slices get fixed colors in this order.
            Color[] colors = new Color[]
            {
                Color.FromArgb(52, 152, 219),   // Blue
                Color.FromArgb(46, 204, 113),   // Green
                Color.FromArgb(231, 76, 60),    // Red
                Color.FromArgb(241, 196, 15),   // Yellow
                Color.FromArgb(155, 89, 182),   // Purple
                Color.FromArgb(26, 188, 156),   // Turquoise
                Color.FromArgb(230, 126, 34),   // Orange
                Color.FromArgb(236, 240, 241),  // Light Gray
                Color.FromArgb(189, 195, 199)   // Gray
            };

            // From index 9 onward, each channel comes from a Random seeded by the index, so a
            // given index always gets the same color across redraws. Each channel falls between
            // 100 and 254 because Next excludes the upper bound. For example, index 9 uses seeds
            // 63, 117 and 153.
            if (index < colors.Length)
                return colors[index];
            else
                return Color.FromArgb(
                    new Random(index * 7).Next(100, 255),
                    new Random(index * 13).Next(100, 255),
                    new Random(index * 17).Next(100, 255)
                );
        }

        /// <summary>
        /// Configure chart axes based on chart type
        /// </summary>
        private void ConfigureChartAxes(string chartType, Series series)
        {
            // Pie charts have no axes to label, so only fonts and the background are set. The
            // other types get full axis setup.
            if (chartType == "Pie")
            {
                // Configure for Pie Chart
                var chartArea = chartTedad.ChartAreas[0];
                
                chartArea.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                chartArea.AxisX.LabelStyle.Font = new Font("B Nazanin", 9);

                // Pie specific settings
                chartArea.Area3DStyle.Enable3D = false;
                chartArea.BackColor = Color.White;
            }
            else
            {
                // Configure for Column/Bar/Line Chart
                var chartArea = chartTedad.ChartAreas[0];

                // X-Axis configuration
                chartArea.AxisX.Interval = 1;
                // With IsLabelAutoFit off and both intervals at 1, every name is drawn. It is
                // tilted -30 degrees rather than skipped or shrunk.
                chartArea.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                chartArea.AxisX.IsLabelAutoFit = false;
                chartArea.AxisX.LabelStyle.Interval = 1;
                chartArea.AxisX.LabelStyle.Angle = -30;
                chartArea.AxisX.LabelStyle.Font = new Font("B Nazanin", 9);
                chartArea.AxisX.Title = "نام طرف";
                chartArea.AxisX.TitleFont = new Font("B Nazanin", 10);
                chartArea.AxisX.MajorGrid.Enabled = false;
                chartArea.AxisX.MajorTickMark.Enabled = false;

                // Y-Axis configuration
                chartArea.AxisY.Title = "تعداد";
                chartArea.AxisY.TitleFont = new Font("B Nazanin", 10);
                chartArea.AxisY.LabelStyle.Font = new Font("B Nazanin", 9);
                chartArea.AxisY.MajorGrid.LineColor = Color.LightGray;
                chartArea.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

                // Chart type specific settings
                if (chartType == "Column" || chartType == "Bar")
                {
                    // Custom series attributes: PixelPointWidth fixes the bar thickness in pixels,
                    // and PointWidth is used as a fraction of the slot.
                    series["PixelPointWidth"] = "30";
                    series["PointWidth"] = "0.8";
                }

                chartArea.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Show empty chart message
        /// </summary>
        private void ShowEmptyChartMessage(string message)
        {
            // Removing the series and the old titles leaves the message as the only title, which
            // is why Titles[0] below refers to it.
            chartTedad.Series.Clear();
            chartTedad.Titles.Clear();
            chartTedad.Titles.Add(message);
            chartTedad.Titles[0].Font = new Font("B Nazanin", 12, FontStyle.Bold);
            chartTedad.Titles[0].ForeColor = Color.Gray;
            chartTedad.Titles[0].Alignment = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Public method to refresh chart based on grid filter
        /// </summary>
        public void RefreshChart()
        {
            // Get filtered data from grid
            var filteredData = GetFilteredDataFromGridView();

            // Redraw chart with filtered data
            DrawChart(filteredData, _currentChartType);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Each of these handlers only restarts the debounce timer, so redraws never run inside the
        /// grid's own event processing.
        /// </summary>
        private void Dg_FilterChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            TriggerDelayedRefresh();
        }

        private void Dg_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            TriggerDelayedRefresh();
        }

        private void Dg_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            TriggerDelayedRefresh();
        }

        private void Dg_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            TriggerDelayedRefresh();
        }

        #endregion

        #region ComboBox & Settings

        /// <summary>
        /// Setup ComboBox for chart type selection
        /// </summary>
        private void SetupChartTypeComboBox()
        {
            // Both combo methods return early when the control is missing, so the chart can still
            // work without it.
            if (cmbChartType == null) return;

            try
            {
                // Clearing may raise SelectedIndexChanged with index -1, and the handler ignores
                // that case.
                cmbChartType.Items.Clear();
                // The item order must match the index mapping in UpdateComboBoxSelection, and the
                // texts must contain the words GetChartTypeFromText looks for.
                cmbChartType.Items.AddRange(new object[] {
                    "نمودار ستونی",
                    "نمودار میله‌ای",
                    "نمودار دایره‌ای",
                    "نمودار خطی"
                });

                // Update selection based on current chart type
                UpdateComboBoxSelection(_currentChartType);

                // Remove existing handlers to prevent double binding
                cmbChartType.SelectedIndexChanged -= cmbChartType_SelectedIndexChanged;

                // Add event handler
                cmbChartType.SelectedIndexChanged += cmbChartType_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                HandleError("خطا در راه‌اندازی ComboBox", ex);
            }
        }

        /// <summary>
        /// Update ComboBox selection based on chart type
        /// </summary>
        private void UpdateComboBoxSelection(string chartType)
        {
            if (cmbChartType == null) return;

            // Maps a type to a combo position and must follow the item order in
            // SetupChartTypeComboBox. Unknown types select the first item.
            int index = chartType switch
            {
                "Column" => 0,
                "Bar" => 1,
                "Pie" => 2,
                "Line" => 3,
                _ => 0
            };

            // The handler is detached while the index is set from code, so a programmatic change
            // does not redraw the chart or save the setting.
            if (cmbChartType.SelectedIndex != index)
            {
                // Temporarily disable event
                cmbChartType.SelectedIndexChanged -= cmbChartType_SelectedIndexChanged;
                cmbChartType.SelectedIndex = index;
                cmbChartType.SelectedIndexChanged += cmbChartType_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// ComboBox selection changed event handler
        /// </summary>
        private void cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores an empty selection and any change that happens during a draw.
            if (cmbChartType.SelectedIndex < 0 || _isUpdatingChart) return;

            var selectedText = cmbChartType.SelectedItem.ToString();
            string selectedType = GetChartTypeFromText(selectedText);

            // Choosing the current type again does nothing. The setting is saved even when the
            // data turns out empty and the chart keeps its old type.
            if (selectedType != _currentChartType)
            {
                // Get filtered data
                var filteredData = GetFilteredDataFromGridView();

                // Redraw chart with new type
                DrawChart(filteredData, selectedType);

                // Save setting
                SaveChartType(selectedType);
            }
        }

        /// <summary>
        /// Convert selected text to chart type
        /// </summary>
        private string GetChartTypeFromText(string selectedText)
        {
            // Matches by substring of the shown label. Text that contains none of the four words
            // falls back to "Column".
            return selectedText switch
            {
                var s when s.Contains("ستونی") => "Column",
                var s when s.Contains("میله‌ای") => "Bar",
                var s when s.Contains("دایره‌ای") => "Pie",
                var s when s.Contains("خطی") => "Line",
                _ => "Column"
            };
        }

        /// <summary>
        /// Save last used chart type to registry
        /// </summary>
        private void SaveChartType(string chartType)
        {
            try
            {
                // CreateSubKey opens the key, creating it if it does not exist. Any failure is
                // only written to debug output.
                using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(_registryKeyPath))
                {
                    if (key != null)
                    {
                        key.SetValue(CHART_TYPE_SETTING, chartType);
                    }
                }
            }
            catch (Exception ex)
            {
                // Log error but don't show to user
                System.Diagnostics.Debug.WriteLine("Error saving chart type: " + ex.Message);
            }
        }

        /// <summary>
        /// Load last used chart type from registry
        /// </summary>
        private string LoadChartType()
        {
            try
            {
                // OpenSubKey returns null when the key is absent, which leads to the default
                // below.
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_registryKeyPath))
                {
                    if (key != null)
                    {
                        string savedType = key.GetValue(CHART_TYPE_SETTING) as string;
                        // Values not among the four known types are ignored, so an edited or stale
                        // registry entry falls back to "Column".
                        if (!string.IsNullOrEmpty(savedType) && IsValidChartType(savedType))
                        {
                            return savedType;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Log error but don't show to user
                System.Diagnostics.Debug.WriteLine("Error loading chart type: " + ex.Message);
            }

            return "Column"; // Default
        }

        /// <summary>
        /// Validate chart type
        /// </summary>
        private bool IsValidChartType(string chartType)
        {
            return chartType == "Column" ||
                   chartType == "Bar" ||
                   chartType == "Pie" ||
                   chartType == "Line";
        }

        /// <summary>
        /// Load user settings from registry
        /// </summary>
        private void LoadUserSettings()
        {
            try
            {
                // LoadChartType already catches its own errors, so this catch keeps the default
                // only if something outside it throws.
                _currentChartType = LoadChartType();
            }
            catch (Exception ex)
            {
                _currentChartType = "Column"; // Default
                System.Diagnostics.Debug.WriteLine("Error loading settings: " + ex.Message);
            }
        }

        #endregion

        #region Error Handling & Export

        /// <summary>
        /// Global error handler
        /// </summary>
        private void HandleError(string message, Exception ex, bool showMessage = true)
        {
            // Every error goes to debug output. A dialog appears only when showMessage is true,
            // and only GetFilteredDataFromGridView passes false.
            System.Diagnostics.Debug.WriteLine(message + ": " + ex.Message);
            System.Diagnostics.Debug.WriteLine(ex.StackTrace);

            if (showMessage)
            {
                MessageBox.Show($"{message}\n\n{ex.Message}",
                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reload data and refresh chart
        /// </summary>
        public void RefreshData()
        {
            // Reloads the static source list. Rebinding also schedules a debounced redraw on top
            // of the direct RefreshChart call.
            try
            {
                LoadData();
                RefreshChart();
            }
            catch (Exception ex)
            {
                HandleError("خطا در به‌روزرسانی داده‌ها", ex);
            }
        }

        /// <summary>
        /// Export chart to image
        /// </summary>
        public void ExportChartToImage(string filePath)
        {
            try
            {
                // Always writes PNG data, whatever extension filePath has.
                chartTedad.SaveImage(filePath, ChartImageFormat.Png);
            }
            catch (Exception ex)
            {
                HandleError("خطا در ذخیره نمودار", ex);
            }
        }

        #endregion

        #region Form Controls

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Grid column FieldNames match the DataTable columns, the bottom summary
        /// row sums mablagh and tedad, and the designer-made Series1 is removed by the first
        /// PrepareChart.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rpt_factor_by_cod_taraf));
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbChartType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chartTedad = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTedad)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dg);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.cmbChartType);
            this.groupPanel2.Controls.Add(this.chartTedad);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1241, 752);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 37;
            // 
            // dg
            // 
            this.dg.AutoScroll = true;
            this.dg.BackColor = System.Drawing.Color.Transparent;
            this.dg.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg.Location = new System.Drawing.Point(3, 45);
            // 
            // dg
            // 
            this.dg.MasterTemplate.AllowRowReorder = true;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "date_factor";
            gridViewTextBoxColumn1.HeaderText = "تاریخ";
            gridViewTextBoxColumn1.Name = "date_factor";
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "sh_factor";
            gridViewTextBoxColumn2.HeaderText = "شماره فاکتور";
            gridViewTextBoxColumn2.Name = "sh_factor";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "cod_taraf";
            gridViewTextBoxColumn3.HeaderText = "کد طرف";
            gridViewTextBoxColumn3.Name = "cod_taraf";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "name_taraf";
            gridViewTextBoxColumn4.HeaderText = "نام طرف";
            gridViewTextBoxColumn4.Name = "name_taraf";
            gridViewTextBoxColumn4.Width = 350;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "tedad";
            gridViewTextBoxColumn5.HeaderText = "تعداد";
            gridViewTextBoxColumn5.Name = "tedad";
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "nerkh";
            gridViewTextBoxColumn6.HeaderText = "نرخ";
            gridViewTextBoxColumn6.Name = "nerkh";
            gridViewTextBoxColumn6.Width = 150;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "mablagh";
            gridViewTextBoxColumn7.HeaderText = "مبلغ";
            gridViewTextBoxColumn7.Name = "mablagh";
            gridViewTextBoxColumn7.Width = 250;
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.dg.MasterTemplate.EnableFiltering = true;
            this.dg.MasterTemplate.MultiSelect = true;
            this.dg.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0}";
            gridViewSummaryItem1.Name = "mablagh";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0}";
            gridViewSummaryItem2.Name = "tedad";
            this.dg.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1,
            gridViewSummaryItem2}));
            this.dg.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg.Name = "dg";
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.Size = new System.Drawing.Size(1229, 391);
            this.dg.TabIndex = 66;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(1146, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(86, 23);
            this.labelX1.TabIndex = 65;
            this.labelX1.Text = "انتخاب نمودار :";
            // 
            // cmbChartType
            // 
            this.cmbChartType.DisplayMember = "Text";
            this.cmbChartType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartType.ForeColor = System.Drawing.Color.Black;
            this.cmbChartType.FormattingEnabled = true;
            this.cmbChartType.ItemHeight = 22;
            this.cmbChartType.Location = new System.Drawing.Point(866, 11);
            this.cmbChartType.Name = "cmbChartType";
            this.cmbChartType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbChartType.Size = new System.Drawing.Size(274, 28);
            this.cmbChartType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbChartType.TabIndex = 64;
            this.cmbChartType.WatermarkText = "نوع نمودار";
            this.cmbChartType.SelectedIndexChanged += new System.EventHandler(this.cmbChartType_SelectedIndexChanged);
            // 
            // chartTedad
            // 
            chartArea1.Name = "ChartArea1";
            this.chartTedad.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartTedad.Legends.Add(legend1);
            this.chartTedad.Location = new System.Drawing.Point(9, 442);
            this.chartTedad.Name = "chartTedad";
            this.chartTedad.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartTedad.Series.Add(series1);
            this.chartTedad.Size = new System.Drawing.Size(1223, 305);
            this.chartTedad.TabIndex = 63;
            this.chartTedad.Text = "chart1";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Exit_.Location = new System.Drawing.Point(22, 576);
            this.Btn_Exit_.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(39, 42);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 60;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // frm_rpt_factor_by_cod_taraf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 752);
            this.Controls.Add(this.groupPanel2);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rpt_factor_by_cod_taraf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_rpt_factor_by_cod_taraf_Load);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTedad)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Class Definitions

        /// <summary>
        /// Data item for chart
        /// </summary>
        private class ChartDataItem
        {
            /// <summary>
            /// Group key, which can be the placeholder label for rows without a name.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Sum of tedad over all rows in the group. It is used as the Y value and shown in the
            /// tooltip.
            /// </summary>
            public decimal TotalTedad { get; set; }
        }

        #endregion
    }
}
