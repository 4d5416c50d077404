using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// The search/pick dialog the searches share: a filter box over a grid of rows, filtered on
    /// their code and name; Enter, a double click or انتخاب picks the current row, خروج leaves.
    /// </summary>
    public partial class frm_search_base : Form
    {
        Action<string> fill;
        Func<bool> take;

        public frm_search_base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows all with the headers given as column/header pairs (the first column is the code),
        /// goes to the row whose code is at (when set); pick reads the row picked.
        /// </summary>
        protected internal void show<T>(List<T> all, Func<T, object> cod, Func<T, string> nam, Action<T> pick, object at, params string[] heads) where T : class
        {
            fill = s => dg_.DataSource = all.Where(n => s.Length == 0 || (cod(n)?.ToString() ?? "").Contains(s) || (nam(n) ?? "").Contains(s)).ToList();
            take = () =>
            {
                var r = dg_.CurrentRow?.DataBoundItem as T;
                if (r == null)
                {
                    return false;
                }
                pick(r);
                return true;
            };
            fill(string.Empty);
            for (int i = 0; i < heads.Length; i += 2)
            {
                dg_.Columns[heads[i]].HeaderText = heads[i + 1];
            }
            if (at != null)
            {
                foreach (DataGridViewRow r in dg_.Rows)
                {
                    if (Equals(r.Cells[heads[0]].Value, at))
                    {
                        dg_.CurrentCell = r.Cells[heads[0]];
                    }
                }
            }
            txt_search.Focus();
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            fill?.Invoke(txt_search.Text.Trim());
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) { dg_.Focus(); }
            if (e.KeyCode == Keys.Enter) { select(); }
        }

        private void dg__KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { e.Handled = true; select(); }
        }

        private void dg__CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) { select(); }
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            select();
        }

        private void select()
        {
            if (take != null && take())
            {
                Close();
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
