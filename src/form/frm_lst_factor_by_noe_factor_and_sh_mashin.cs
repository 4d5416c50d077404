/*
 * Shows a filtered ticket list and hands one ticket number back to its caller. Load copies the
 * type and plate from frm_sabt_baskool's statics into the filter boxes, clears the returned number
 * and fills the grid. The show button refills the grid from the boxes as they stand. Picking by
 * double click or by the select button writes the number back and closes the form with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Weighbridge tickets of the fiscal year by vehicle plate and ticket type. Opened from the
    /// ticket form with frm_sabt_baskool.noe_baskool and sh_mashin set; the ticket picked is
    /// handed back in frm_sabt_baskool.sh_factor (0 when none is picked).
    /// </summary>
    public partial class frm_lst_factor_by_noe_factor_and_sh_mashin : Form
    {
        public frm_lst_factor_by_noe_factor_and_sh_mashin()
        {
            InitializeComponent();
        }

        private void frm_lst_factor_by_noe_factor_and_sh_mashin_Load(object sender, EventArgs e)
        {
            txt_noe.Text = frm_sabt_baskool.noe_baskool != 0 ? frm_sabt_baskool.noe_baskool.ToString() : string.Empty;
            // A zero type or plate means no filter and leaves its box empty; the plate is shown
            // without decimals.
            txt_sh_mashin.Text = frm_sabt_baskool.sh_mashin != 0 ? frm_sabt_baskool.sh_mashin.ToString("0") : string.Empty;
            // The returned number is cleared first, so closing without a pick returns 0.
            frm_sabt_baskool.sh_factor = 0M;
            show_data();
        }

        void show_data()
        {
            decimal noe, sh_mashin;
            // A box that is empty, unreadable or 0 adds no filter, so with both boxes empty every
            // ticket of the year is listed.
            bool by_noe = decimal.TryParse(txt_noe.Text.Trim(), out noe) && noe != 0;
            bool by_mashin = decimal.TryParse(txt_sh_mashin.Text.Trim(), out sh_mashin) && sh_mashin != 0;
            using (var db = new DatabaseContext())
            {
                var q = db.tbl_baskool_sabt.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (by_noe)
                {
                    q = q.Where(n => n.noe_factor == noe);
                }
                if (by_mashin)
                {
                    q = q.Where(n => n.shomareh_mashin == sh_mashin);
                }
                // ToList runs inside the using block, so the grid gets plain rows that outlive the
                // disposed context.
                dg.DataSource = q.OrderByDescending(n => n.date).ThenByDescending(n => n.sh_factor)
                    .Select(n => new
                    {
                        n.sh_factor,
                        n.noe_factor,
                        n.shomareh_mashin,
                        n.date,
                        n.time_v,
                        n.time_kh,
                        n.name_ranandeh,
                        n.cod_taraf,
                        n.cod_kala,
                        n.wazn_por,
                        n.wazn_khali,
                        n.wazn_khales,
                        n.mablagh_khales
                    }).ToList();
            }
            string[] headers = { "شماره", "نوع", "شماره ماشین", "تاریخ", "ساعت ورود", "ساعت خروج", "راننده", "طرف حساب", "کالا", "وزن پر", "وزن خالی", "وزن خالص", "مبلغ" };
            // Headers are assigned by position and must follow the order of the projected fields.
            // The two bounds stop extra columns or extra headers from overrunning.
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
            }
            lbl_count.Text = dg.Rows.Count.ToString() + " مورد";
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            show_data();
        }

        void select_row(int rowIndex)
        {
            // Index -1 from a header double click, or any index past the last row, picks nothing.
            if (rowIndex < 0 || rowIndex >= dg.Rows.Count)
            {
                return;
            }
            frm_sabt_baskool.sh_factor = Convert.ToDecimal(dg.Rows[rowIndex].Cells["sh_factor"].Value);
            // Setting DialogResult marks the close as a pick. The exit button closes without it,
            // and sh_factor keeps its 0.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            select_row(e.RowIndex);
        }

        private void _btn_ok_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow == null)
            {
                frm_example.message_entekhab_id();
                return;
            }
            select_row(dg.CurrentRow.Index);
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
