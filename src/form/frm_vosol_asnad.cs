/*
 * Lists the current fiscal year's cheque rows that are not collected and have no outgoing
 * document, and lets the user tick them to build paired entries in Repository_vosul_check. Load
 * clears the repository, fills the grid through fill_dg and resets the running totals. The user
 * must first set a counterparty code in txt_cod, either by pressing Enter (search dialog or
 * short-code lookup) or by typing it; every grid handler that changes data stops early while that
 * code is empty or zero. Ticking the checkbox column inserts two mirrored entries and updates the
 * count and sum; unticking removes the entries and reverses the totals.
 */
using Classic.Models;
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_vosol_asnad : Form
    {
        /// <summary>
        /// Context owned by this form instance and used only by fill_dg's query.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        public static decimal shomare_check;
        public static decimal cod_taraf_vosul_check;
        /// <summary>
        /// Running count and amount of ticked rows, changed only by Dg_moshahedh_asnad_ValueChanged
        /// and reset on Load; being static they keep their values after the form closes until the
        /// next Load.
        /// </summary>
        public static decimal sum_tedad_check;
        public static decimal sum_mablagh_check;
        public frm_vosol_asnad()
        {
            InitializeComponent();
        }

        private void fill_dg()
        {
            var _hesabfari = from h in db.tbl_hesab
                             join kh in db.tbl_khazaneh
                             on h.id_yekta_tbl_hesab equals kh.id_yekta_tbl_hesab_FK
                             where h.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                             where kh.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && kh.vosol_shodeh == false && (kh.sanad_khoroji == null || kh.sanad_khoroji == 0)
                             select new
                             {
                                 // cod is the cheque's tafsili code and may be null in the query,
                                 // which is why .Value is used on it further down.
                                 cod = h.id_tbl_tafsili_FK,
                                 id = h.id_yekta_tbl_hesab,
                                 date = h.date_check,
                                 des = h.des,
                                 mab = h.mab_bed != 0 ? h.mab_bed.Value : h.mab_bes.Value,
                                 shomare = h.shomare_check,
                                 mahiyat = kh.mahiyat_hesab_FK,
                             };

            // Fetching the rows here lets the grouping and the Class_pelvevio name lookup below
            // run in memory.
            var _list_hesabdari = _hesabfari.ToList();

            if (_list_hesabdari.Count != 0)
            {
                // One hesab row can join several treasury rows, so rows are grouped by hesab id,
                // giving one grid row each; sorting by date first means each group takes its
                // values from its earliest row, and mahiyat comes from that row's treasury record.
                var _list_check = _list_hesabdari.OrderBy(d => d.date).GroupBy(d => d.id).Select(res => new
                {
                    id = res.Key,
                    des = res.Select(n => n.des).FirstOrDefault(),
                    cod = res.Select(n => n.cod).FirstOrDefault(),
                    name = Class_pelvevio.name_by_id_in_tbl_tafsili(res.Select(n => n.cod.Value).FirstOrDefault()),
                    date = res.Select(n => n.date).FirstOrDefault(),
                    mab = res.Select(n => n.mab).FirstOrDefault(),
                    shomare = res.Select(n => n.shomare).FirstOrDefault(),
                    mahiyat = res.Select(n => n.mahiyat).FirstOrDefault()
                }).ToList();

                // When nothing matches, DataSource is left unchanged, so the grid keeps what it
                // already showed (empty on first load); EndEdit around the binding commits any
                // pending cell edit.
                if (_list_check.Count != 0)
                {
                    dg_moshahedh_asnad.EndEdit();
                    dg_moshahedh_asnad.DataSource = _list_check;
                    dg_moshahedh_asnad.EndEdit();
                }
            }
        }
        //-----------------------------------------------------------------------
        private void frm_vosol_asnad_Load(object sender, EventArgs e)
        {
            // Clearing the repository first stops selections from an earlier opening of the form
            // from carrying over into this one.
            Repository_vosul_check.Delete_All();
            fill_dg();
            sum_tedad_check = 0;
            sum_mablagh_check = 0;
            txt_cod.Focus();
        }
        //-----------------------------------------------------------------------
        private void frm_vosol_asnad_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed runs after the form has closed, so these checks can only alert and cannot
            // keep the form open.
            dg_moshahedh_asnad.EndEdit();
            if (!string.IsNullOrEmpty(txt_cod.Text))
            {
                if (!Class_pelvevio.vojood_darad(decimal.Parse(txt_cod.Text)))
                {
                    Class_pelvevio.rad_alert("کد انتخابی شما در سرفصل ها وجود ندارد ");
                }
            }
            else
            {
                Class_pelvevio.rad_alert("ابتدا سرفصل طرف حساب چک را مشخص نمائید");
            }
        }
        #region search
        private void txt_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // A blank field or "0" resolves to 0, which opens the search dialog instead of a
                // lookup.
                var cod = !string.IsNullOrEmpty(txt_cod.Text) && txt_cod.Text != "0" && txt_cod.Text != "" ? decimal.Parse(txt_cod.Text) : 0;
                if (cod == 0)
                {
                    // The dialog is modal; the chosen code and name are read afterwards from its
                    // static properties.
                    new Frm_Search().ShowDialog();
                    txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else if (cod != 0 && cod.ToString().Length < 8)
                {
                    // A nonzero code with fewer than 8 digits goes to search_filtering_by_adad,
                    // and the first match's full tafsili id replaces the typed text; a code with 8
                    // or more digits is kept as typed.
                    decimal TedadeyeAdad;
                    TedadeyeAdad = 0;
                    TedadeyeAdad = cod;
                    var _tafsilInfo = Class_pelvevio.search_filtering_by_adad(TedadeyeAdad, true).FirstOrDefault();
                    if (_tafsilInfo != null && _tafsilInfo.id_tbl_tafsil.HasValue)
                    {
                        txt_cod.Text = _tafsilInfo.id_tbl_tafsil.Value.ToString();
                        lbl_name.Text = _tafsilInfo.name;
                    }
                }
                Class_pelvevio.search_defulte();
                dg_moshahedh_asnad.Focus();
                // Moves the current cell to the first row's column 5, the chk_checked column in
                // the order the columns were added, so the user can start ticking at once.
                if (dg_moshahedh_asnad.ChildRows.Any())
                {
                    GridViewRowInfo _forcasIndex;
                    _forcasIndex = dg_moshahedh_asnad.Rows[0];
                    dg_moshahedh_asnad.CurrentRow = _forcasIndex;
                    dg_moshahedh_asnad.CurrentColumn = dg_moshahedh_asnad.Columns[5];
                    _forcasIndex.EnsureVisible();
                }
            }
        }
        private void txt_cod_Leave(object sender, EventArgs e)
        {
            if (txt_cod.Text != string.Empty)
            {
                // A code that does not exist clears the name label and puts focus back in the
                // field.
                if (!Class_pelvevio.vojood_darad(decimal.Parse(txt_cod.Text)))
                {
                    Class_pelvevio.rad_alert("سرفصل مشخص شده در سرفصل ها وجود ندارد ");
                    txt_cod.Focus();
                    lbl_name.ResetText();
                    txt_cod.SelectAll();
                }
            }
            else
            {
                Class_pelvevio.rad_alert("ابتدا بایستی حتما کد طرف را مشخص نمائید");
                txt_cod.Focus();
                txt_cod.SelectAll();
            }
        }
        #endregion search
        /// <summary>
        /// Returns true when no counterparty code is set, meaning the caller should stop; the sense
        /// is inverted compared with the method's name.
        /// </summary>
        bool SelectedCodTaraf(out decimal codTaraf_vosul_check)
        {
            codTaraf_vosul_check = 0;
            codTaraf_vosul_check = txt_cod.Text.Trim().Length > 0 ? Convert.ToDecimal(txt_cod.Text.Trim()) : 0;
            if (codTaraf_vosul_check == 0)
            {
                txt_cod.Focus();
                txt_cod.SelectAll();
                MessageBox.Show("لطفا ابتدا کد طرف را وارد کنید");
                return true;
            }
            else
                return false;
        }
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Acts only on the checkbox column: EndEdit commits the edit so the cell holds the new
        /// bool before it is read. Example: ticking a row with mab 1,500,000 while the totals are 0
        /// gives count 1 and sum 1,500,000; unticking it brings both back to 0.
        /// </summary>
        private void Dg_moshahedh_asnad_ValueChanged(object sender, EventArgs e)
        {
            decimal codTaraf_vosul_check;
            if (SelectedCodTaraf(out codTaraf_vosul_check))
                return;

            if (dg_moshahedh_asnad.CurrentCell.ColumnIndex == dg_moshahedh_asnad.Columns["chk_checked"].Index)
            {
                dg_moshahedh_asnad.EndEdit();
                if ((bool)dg_moshahedh_asnad.CurrentRow.Cells["chk_checked"].Value)
                {
                    sum_tedad_check++;
                    txt_sum_tedad.Text = Class_pelvevio.seh_noghteh_str(sum_tedad_check.ToString());
                    sum_mablagh_check += Convert.ToDecimal(dg_moshahedh_asnad.CurrentRow.Cells["mab"].Value);
                    txt_sum_mablagh.Text = Class_pelvevio.seh_noghteh(sum_mablagh_check);
                }
                else
                {
                    sum_tedad_check--;
                    txt_sum_tedad.Text = Class_pelvevio.seh_noghteh_str(sum_tedad_check.ToString());
                    sum_mablagh_check -= Convert.ToDecimal(dg_moshahedh_asnad.CurrentRow.Cells["mab"].Value);
                    txt_sum_mablagh.Text = Class_pelvevio.seh_noghteh(sum_mablagh_check);
                }
            }
        }

        /// <summary>
        /// Clicking the checkbox column while no counterparty code is set sends focus back to
        /// txt_cod.
        /// </summary>
        private void dg_moshahedh_asnad_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                decimal cod;
                cod = 0;
                cod = txt_cod.Text.Trim().Length > 0 ? decimal.Parse(txt_cod.Text) : 0;
                if (cod == 0)
                {
                    txt_cod.Focus();
                    txt_cod.SelectAll();
                }
            }
        }

        /// <summary>
        /// Cells are read by position: 0 cod, 2 date, 3 mab, 4 shomare. The description includes
        /// lbl_name.Text, so an untick builds entries that match the tick only if the name label
        /// has not changed in between.
        /// </summary>
        private void dg_moshahedh_asnad_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            decimal codTaraf_vosul_check;
            if (SelectedCodTaraf(out codTaraf_vosul_check))
                return;

            else if (e.ColumnIndex == 5)
            {
                // Rows with no cheque code cannot produce an entry and are skipped.
                if (dg_moshahedh_asnad.CurrentRow.Index < 0 || dg_moshahedh_asnad.Rows[e.RowIndex].Cells[0].Value == DBNull.Value) return;
                selected_check _selected = new selected_check();
                _selected.id_tbl_tafsili_FK = decimal.Parse(dg_moshahedh_asnad.Rows[e.RowIndex].Cells[0].Value.ToString());
                _selected.cod_taraf = txt_cod.Text.Trim().Length > 0 ? Convert.ToDecimal(txt_cod.Text.Trim()) : 0;
                _selected.date_check = dg_moshahedh_asnad.Rows[e.RowIndex].Cells[2].Value.ToString();
                _selected.des = dg_moshahedh_asnad.Rows[e.RowIndex].Cells["des"].Value.ToString() + " نقل به حساب " + lbl_name.Text;

                _selected.shomare_check = dg_moshahedh_asnad.Rows[e.RowIndex].Cells[4].Value.ToString();//shomare check

                // On the cheque-side entry, mahiyat "1" puts the amount on the credit side
                // (mab_bes); any other value puts it on the debit side.
                if (dg_moshahedh_asnad.Rows[e.RowIndex].Cells["mahiyat"].Value.ToString() == "1")
                {
                    _selected.mab_bes = decimal.Parse(dg_moshahedh_asnad.Rows[e.RowIndex].Cells[3].Value.ToString());//mab
                    _selected.mab_bed = 0;
                }
                else
                {
                    _selected.mab_bed = decimal.Parse(dg_moshahedh_asnad.Rows[e.RowIndex].Cells[3].Value.ToString());//mab
                    _selected.mab_bes = 0;
                }

                // A null cell counts as ticked, matching the column's default of On.
                if (dg_moshahedh_asnad.Rows[e.RowIndex].Cells["chk_checked"].Value == null || Convert.ToBoolean(dg_moshahedh_asnad.Rows[e.RowIndex].Cells["chk_checked"].Value) == true)
                {
                    // If an identical cheque-side entry already exists, both inserts are skipped,
                    // so a repeated event for the same row adds nothing.
                    if (Repository_vosul_check.selected_checks.Any(n => n.id_tbl_tafsili_FK == _selected.id_tbl_tafsili_FK && n.date_check == _selected.date_check
                    && n.shomare_check == _selected.shomare_check && n.mab_bed == _selected.mab_bed && n.mab_bes == _selected.mab_bes && n.des == _selected.des))
                    {
                        return;
                    }

                    Repository_vosul_check.Insert_check(_selected);

                    // Builds the counterparty entry with the sides swapped so the pair balances;
                    // for example mahiyat "1" and mab 200 gives the cheque side bes 200 and the
                    // counterparty bed 200.
                    _selected = new selected_check();
                    _selected.id_tbl_tafsili_FK = codTaraf_vosul_check;
                    _selected.des = dg_moshahedh_asnad.Rows[e.RowIndex].Cells["des"].Value.ToString() + " نقل به حساب " + lbl_name.Text;
                    _selected.date_check = dg_moshahedh_asnad.Rows[e.RowIndex].Cells[2].Value.ToString();
                    _selected.shomare_check = dg_moshahedh_asnad.Rows[e.RowIndex].Cells[4].Value.ToString();//shomare check
                    if (dg_moshahedh_asnad.Rows[e.RowIndex].Cells["mahiyat"].Value.ToString() == "1")
                    {
                        _selected.mab_bed = decimal.Parse(dg_moshahedh_asnad.Rows[e.RowIndex].Cells[3].Value.ToString());//mab
                        _selected.mab_bes = 0;
                    }
                    else
                    {
                        _selected.mab_bes = decimal.Parse(dg_moshahedh_asnad.Rows[e.RowIndex].Cells[3].Value.ToString());//mab
                        _selected.mab_bed = 0;
                    }
                    Repository_vosul_check.Insert_check(_selected);

                    dg_moshahedh_asnad.Rows[e.RowIndex].Cells["chk_checked"].Value = true;
                }
                else
                {
                    // Unticking removes the cheque-side entry, then rebuilds the counterparty
                    // entry with the same swapped sides used on insert and removes it too.
                    Repository_vosul_check.Delete_check(_selected);
                    _selected = new selected_check();
                    _selected.id_tbl_tafsili_FK = codTaraf_vosul_check;
                    _selected.date_check = dg_moshahedh_asnad.Rows[e.RowIndex].Cells[2].Value.ToString();
                    _selected.shomare_check = dg_moshahedh_asnad.Rows[e.RowIndex].Cells[4].Value.ToString();//shomare check
                    _selected.des = dg_moshahedh_asnad.Rows[e.RowIndex].Cells["des"].Value.ToString() + " نقل به حساب " + lbl_name.Text;
                    if (dg_moshahedh_asnad.Rows[e.RowIndex].Cells["mahiyat"].Value.ToString() == "1")
                    {
                        _selected.mab_bed = decimal.Parse(dg_moshahedh_asnad.Rows[e.RowIndex].Cells[3].Value.ToString());//mab
                        _selected.mab_bes = 0;
                    }
                    else
                    {
                        _selected.mab_bes = decimal.Parse(dg_moshahedh_asnad.Rows[e.RowIndex].Cells[3].Value.ToString());//mab
                        _selected.mab_bed = 0;
                    }
                    Repository_vosul_check.Delete_check(_selected);
                }
            }
        }
    }
}
