/*
 * Lets the user pick one distinct text value from tbl_baskool_sabt rows whose id_tbl_sale_mali_FK
 * equals frm_login.id_tbl_sale_mali, with the column chosen by the static SearchBy. The caller
 * sets SearchBy, shows the form and reads the static name_selected after it closes. Load fills
 * lst, typing filters lst into lst_filter for the grid, and the arrow keys move the grid row while
 * focus stays in the text box. Enter or the select button copies the current row into
 * name_selected and marks it chosen. OnFormClosing clears name_selected on every other way of
 * closing.
 */
using Classic.DTOs.Baskul.Search_text;
using Classic.Models;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;

namespace Classic.form
{
    public class frm_search_by_text : Form
    {
        /// <summary>
        /// Only "BaskulSharh" and "Baskul_mahal_takhlieh" load rows; any other value leaves lst
        /// empty and the grid unbound.
        /// </summary>
        public static string SearchBy = string.Empty;
        /// <summary>
        /// Static, so it outlives the form instance and is the only channel for the result back to
        /// the caller.
        /// </summary>
        public static string name_selected = string.Empty;
        List<SearchByNameDto> lst;
        List<SearchByNameDto> lst_filter;
        /// <summary>
        /// Set only by btn_select_Click; OnFormClosing reads it to decide whether name_selected
        /// survives the close.
        /// </summary>
        private bool chosen;

        public TxtProNet txt_search;
        public DataGridViewX dgv_search;
        private ButtonX btn_select;
        private DataGridViewTextBoxColumn name;
        private GroupPanel groupPanel1;
        private ButtonX Btn_Exit_;
        private IContainer components = null;

        public frm_search_by_text()
        {
            InitializeComponent();
        }

        private void frm_search_by_text_Load(object sender, EventArgs e)
        {
            lst = new List<SearchByNameDto>();
            chosen = false;
            // Reset on every load because the static value from a previous opening would otherwise
            // leak into this one.
            name_selected = string.Empty;
            txt_search.Focus();
            txt_search.SelectAll();

            using (var db = new DatabaseContext())
            {
                if (SearchBy == "BaskulSharh")
                {
                    lst = db.tbl_baskool_sabt.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a=>new SearchByNameDto {name=a.adress }).ToList();
                    // Duplicates are merged ignoring case, keeping the first spelling met;
                    // "Tehran" and "TEHRAN" become one row.
                    lst = lst.GroupBy(item => item.name, StringComparer.OrdinalIgnoreCase)
                   .Select(group => group.First()).ToList();
                }
                if (SearchBy == "Baskul_mahal_takhlieh")
                {
                    // Unlike the first branch, null and empty values are dropped before loading.
                    lst = db.tbl_baskool_sabt.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                        .Where(a => a.Adress_takhlieh != null).Where(a => a.Adress_takhlieh != string.Empty)
                        .Select(a => new SearchByNameDto { name = a.Adress_takhlieh }).ToList();

                    lst = lst.GroupBy(item => item.name, StringComparer.OrdinalIgnoreCase)
                   .Select(group => group.First()).ToList();
                }
               
            }

            // With no rows the grid keeps whatever binding it had and filtering does nothing.
            if (lst.Any())
            {
                dgv_search.DataSource = null;
                dgv_search.DataSource = lst;
                dgv_search.AutoGenerateColumns = false;

            }

        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            dgv_search.AutoGenerateColumns = false;
            // Returning true consumes the key, so the text box's own Enter handling does not run
            // as well.
            if (keyData == Keys.Return
          && txt_search.Focused == true)
            {
                btn_select_Click(null, null);
                Close();
                return true;
            }

            if (keyData == Keys.Up && txt_search.Focused == true)
            {
                // On the first row Up falls through to base processing, while Down below always
                // returns true when the text box has focus.
                if (dgv_search.CurrentRow != null && dgv_search.CurrentRow.Index > 0)
                {
                    dgv_search.CurrentCell = dgv_search.Rows[dgv_search.CurrentRow.Index - 1].Cells["name"];

                    var name = dgv_search.CurrentRow.Cells["name"] != null
                               ? dgv_search.CurrentRow.Cells["name"].Value.ToString()
                               : string.Empty;
                    if (!string.IsNullOrEmpty(name))
                    {
                        // Moving the row updates name_selected, but chosen stays false, so closing
                        // without selecting still clears it.
                        name_selected = name;
                    }
                    txt_search.Focus();
                    return true;
                }
            }

            else if (keyData == Keys.Down && txt_search.Focused == true)
            {
                if (dgv_search.CurrentRow != null && dgv_search.CurrentRow.Index < dgv_search.RowCount - 1)
                {
                    dgv_search.CurrentCell = dgv_search.Rows[dgv_search.CurrentRow.Index + 1].Cells["name"];

                    var name = dgv_search.CurrentRow.Cells["name"] != null
                               ? dgv_search.CurrentRow.Cells["name"].Value.ToString()
                               : string.Empty;
                    if (!string.IsNullOrEmpty(name))
                    {
                        name_selected = name;
                    }
                }
                txt_search.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            var normalizedSearchText = txt_search.Text.Trim().ToLower();
            // Words come from splitting on spaces with empties removed; empty text gives no words
            // and the whole lst is kept.
            var searchWords = normalizedSearchText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (lst.Any())
            {
                // Aggregate chains one Where per word, so every word must occur somewhere in the
                // lowercased name: "ab cd" keeps "cdxab" but drops "abx".
                var results = searchWords
                    .Aggregate(lst.AsEnumerable(), (currentResults, word) => currentResults.Where(r => r.name.ToLower().StartsWith(word) || r.name.ToLower().Contains(word) || r.name.ToLower().EndsWith(word)))
                    .Distinct();

                // When nothing matches, the grid keeps showing the previous results.
                if (results.Any())
                {
                    dgv_search.DataSource = null;
                    lst_filter = new List<SearchByNameDto>();
                    lst_filter.AddRange(results);
                    dgv_search.DataSource = lst_filter.ToList();
                    dgv_search.AutoGenerateColumns = false;
                }
            }
        }
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            name_selected = string.Empty;
            this.Close();
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            // A missing current row or a DBNull cell yields an empty selection, which still counts
            // as chosen.
            if (dgv_search.CurrentRow != null && !(dgv_search["name", dgv_search.CurrentRow.Index].Value == DBNull.Value))
            {
                name_selected = dgv_search["name", dgv_search.CurrentRow.Index].Value.ToString();

            }
            else
            {
                name_selected = string.Empty;
            }
            chosen = true;
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Exit, Esc or the window's close box all leave chosen false, so the caller sees an
            // empty name.
            if (!chosen)
            {
                name_selected = string.Empty;
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_search_by_text));
            this.txt_search = new TxtProNet();
            this.dgv_search = new DataGridViewX();
            this.btn_select = new ButtonX();
            this.name = new DataGridViewTextBoxColumn();
            this.groupPanel1 = new GroupPanel();
            this.Btn_Exit_ = new ButtonX();
            ((ISupportInitialize)(this.dgv_search)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_search
            // 
            this.txt_search.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.txt_search.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txt_search.AutoSprator = false;
            this.txt_search.EnterToTab = true;
            this.txt_search.EscToClose = true;
            this.txt_search.FocusBackColor = Color.Yellow;
            this.txt_search.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.FocusForeColor = Color.Blue;
            this.txt_search.FocusTextSelect = false;
            this.txt_search.Location = new Point(12, 15);
            this.txt_search.MessageEmptyShowDialog = false;
            this.txt_search.MessegeEmpty = "";
            this.txt_search.MessegeEmptyInFormRight = true;
            this.txt_search.MessegeEmptyShowInForm = false;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new Size(432, 26);
            this.txt_search.TabIndex = 2;
            this.txt_search.TypeAllChar = true;
            this.txt_search.TypeDateShamsi = false;
            this.txt_search.TypeEnglishOnly = false;
            this.txt_search.TypeFarsiOnly = false;
            this.txt_search.TypeNumricOnly = false;
            this.txt_search.TypeOtherChar = "";
            this.txt_search.TextChanged += new EventHandler(this.txt_search_TextChanged);
            // 
            // dgv_search
            // 
            this.dgv_search.AllowUserToAddRows = false;
            this.dgv_search.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Yekan", 9F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv_search.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_search.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_search.Columns.AddRange(new DataGridViewColumn[] {
            this.name});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("B Yekan", 9F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_search.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_search.EnableHeadersVisualStyles = false;
            this.dgv_search.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_search.Location = new Point(12, 47);
            this.dgv_search.MultiSelect = false;
            this.dgv_search.Name = "dgv_search";
            this.dgv_search.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("B Yekan", 9F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv_search.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_search.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_search.Size = new Size(432, 327);
            this.dgv_search.TabIndex = 3;
            // 
            // btn_select
            // 
            this.btn_select.AccessibleRole = AccessibleRole.PushButton;
            this.btn_select.BackColor = Color.Transparent;
            this.btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_select.FocusCuesEnabled = false;
            this.btn_select.Image = global::Classic.Properties.Resources.Glyph_Check;
            this.btn_select.Location = new Point(328, 374);
            this.btn_select.Name = "btn_select";
            this.btn_select.Shape = new RoundRectangleShapeDescriptor(15);
            this.btn_select.Shortcuts.Add(eShortcut.CtrlEnter);
            this.btn_select.Size = new Size(110, 35);
            this.btn_select.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_select.TabIndex = 4;
            this.btn_select.Text = "     انتخاب";
            this.btn_select.Click += new EventHandler(this.btn_select_Click);
            // 
            // name
            // 
            this.name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "نــــــــــــام ســــرفـــصـــــــــــــل";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this.btn_select);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(453, 418);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 35;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = Color.Transparent;
            this.Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = eImagePosition.Right;
            this.Btn_Exit_.Location = new Point(9, 382);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(eShortcut.F8);
            this.Btn_Exit_.Size = new Size(29, 27);
            this.Btn_Exit_.Style = eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 19;
            this.Btn_Exit_.TextAlignment = eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new EventHandler(this.Btn_Exit__Click);
            // 
            // frm_search_by_text
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(453, 418);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.dgv_search);
            this.Controls.Add(this.groupPanel1);
            this.Font = new Font("B Yekan", 9F);
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_search_by_text";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجو ...";
            this.Load += new EventHandler(this.frm_search_by_text_Load);
            ((ISupportInitialize)(this.dgv_search)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
