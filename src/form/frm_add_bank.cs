/*
 * Lets the user create, edit and delete banks as detail rows under the bank ledger of the open
 * fiscal year. Load first resolves the ledger code into moin, and every query and write afterwards
 * filters on it and on frm_login.id_tbl_sale_mali. clear_data reloads the grid and proposes the
 * next free code after each save or delete. A grid click copies a row back into the inputs, so the
 * same save path serves both insert and update.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Banks of the fiscal year: detail accounts under the bank ledger (tbl_mirilor row 6, as
    /// the cash and card receipt form reads it), with the account number kept in shenaseh. A bank
    /// may also be marked as a cheque account (tbl_cod_asnad) of the nature chosen.
    /// </summary>
    public partial class frm_add_bank : Form
    {
        /// <summary>
        /// Ledger code of the bank ledger; it stays 0 when the lookup fails, which leaves saving
        /// disabled.
        /// </summary>
        decimal moin = 0;

        public frm_add_bank()
        {
            InitializeComponent();
        }

        private void frm_add_bank_Load(object sender, EventArgs e)
        {
            // The item index is also the stored cheque nature: 0 means no cheque row, and 1 or 2
            // is written as mahiyat_cod.
            cmb_mahiyat.Items.AddRange(new object[] { "بدون چک", "اسناد دریافتنی / در گردش", "اسناد پرداختنی" });
            cmb_mahiyat.SelectedIndex = 0;
            moin = Class_pelvevio.find_reng_moien_in_tbl_mirilor(6m, frm_login.id_tbl_sale_mali);
            // With no bank ledger defined, the early return skips clear_data, so the grid and code
            // box stay empty.
            if (moin == 0)
            {
                Class_pelvevio.msg_mirilor_info("معین بانک در جدول سرفصل های ویژه (tbl_mirilor ردیف ۶) تعریف نشده است");
                _btn_save.Enabled = false;
                return;
            }
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                lbl_moin.Text = moin.ToString("0") + " - " + db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_moien == moin).Select(n => n.name).FirstOrDefault();
            }
            clear_data();
        }

        void clear_data()
        {
            txt_name.Text = txt_shenaseh.Text = string.Empty;
            cmb_mahiyat.SelectedIndex = 0;
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                // Casting to decimal? makes Max return null instead of throwing when the ledger
                // has no banks yet.
                decimal? max = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_moien_fk == moin).Max(n => (decimal?)n.id_tbl_tafsil);
                // Proposes the next code: with moin 1101 and no banks this gives 1102, and with
                // banks up to 1105 it gives 1106.
                txt_cod.Text = ((max ?? moin) + 1).ToString("0");
                // Left joins keep banks that have no account-number row or cheque row; shenaseh
                // and mahiyat_cod then come back null. The property names become column names,
                // which dg_CellClick reads back.
                dg.DataSource = (from t in db.tbl_tafsil
                                 where t.id_tbl_sale_mali_FK == sal && t.id_tbl_moien_fk == moin
                                 join d in db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal) on t.id_tbl_tafsil equals d.id_tbl_tafsil_FK into dd
                                 from d in dd.DefaultIfEmpty()
                                 join c in db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == sal) on t.id_tbl_tafsil equals c.id_tbl_tafsil_FK into cc
                                 from c in cc.DefaultIfEmpty()
                                 orderby t.id_tbl_tafsil
                                 select new { t.id_tbl_tafsil, t.name, shenaseh = d.shenaseh, mahiyat_cod = (decimal?)c.mahiyat_cod }).ToList();
            }
            // Headers are applied by position, so their order must follow the properties of the
            // anonymous select above.
            string[] headers = { "کد", "نام بانک", "شماره حساب", "ماهیت چک" };
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
            }
            txt_name.Focus();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal cod;
            // Codes must be greater than moin, matching the range that clear_data proposes.
            if (!decimal.TryParse(txt_cod.Text.Trim(), out cod) || cod <= moin)
            {
                Class_pelvevio.rad_alert("لطفا کد بانک را وارد نمائید");
                txt_cod.Focus();
                return;
            }
            if (!Class_pelvevio.contorl_null_text(txt_name.Text))
            {
                txt_name.Focus();
                return;
            }
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                var tafsil = db.tbl_tafsil.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil == cod);
                bool is_new = tafsil == null;
                // A code already used as a detail under another ledger is rejected instead of
                // being moved to the bank ledger.
                if (!is_new && tafsil.id_tbl_moien_fk != moin)
                {
                    Class_pelvevio.rad_alert("این کد قبلا برای سرفصل دیگری ثبت شده است");
                    txt_cod.Focus();
                    return;
                }
                if (is_new)
                {
                    tafsil = new tbl_tafsil { id_tbl_tafsil = cod, C_closed = false, id_tbl_moien_fk = moin, date = frm_main.start_date, id_tbl_sale_mali_FK = sal };
                    db.tbl_tafsil.Add(tafsil);
                }
                tafsil.name = txt_name.Text.Trim();
                // The account number lives in a separate tbl_tafsil_end row, which is created here
                // if it does not exist yet.
                var end = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod);
                if (end == null)
                {
                    end = new tbl_tafsil_end { id_tbl_tafsil_FK = cod, id_tbl_sale_mali_FK = sal };
                    db.tbl_tafsil_end.Add(end);
                }
                end.shenaseh = txt_shenaseh.Text.Trim();
                // Existing cheque rows are always removed first, so choosing index 0 clears the
                // cheque marking and any other choice leaves exactly one row.
                var chk = db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod).ToList();
                db.tbl_cod_asnad.RemoveRange(chk);
                if (cmb_mahiyat.SelectedIndex > 0)
                {
                    db.tbl_cod_asnad.Add(new tbl_cod_asnad { id_tbl_tafsil_FK = cod, mahiyat_cod = cmb_mahiyat.SelectedIndex, id_tbl_sale_mali_FK = sal });
                }
                // A single SaveChanges writes the detail row, the account number and the cheque
                // change together.
                db.SaveChanges();
                if (is_new)
                {
                    frm_example.message_save();
                }
                else
                {
                    frm_example.message_update();
                }
            }
            clear_data();
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            decimal cod;
            if (!decimal.TryParse(txt_cod.Text.Trim(), out cod))
            {
                frm_example.message_entekhab_id();
                return;
            }
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                // Only codes under this ledger can be deleted, so a code typed from another ledger
                // reports that nothing is selected.
                var tafsil = db.tbl_tafsil.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil == cod && n.id_tbl_moien_fk == moin);
                if (tafsil == null)
                {
                    frm_example.message_entekhab_id();
                    return;
                }
                // Any posting in tbl_hesab for this code blocks deletion before the user is asked
                // to confirm.
                if (db.tbl_hesab.Any(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsili_FK == cod))
                {
                    Class_pelvevio.rad_alert("این بانک در اسناد گردش دارد و حذف نمی شود");
                    return;
                }
                if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "حذف", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // Dependent cheque and account-number rows are removed together with the detail
                // row in the same SaveChanges.
                db.tbl_cod_asnad.RemoveRange(db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod).ToList());
                db.tbl_tafsil_end.RemoveRange(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod).ToList());
                db.tbl_tafsil.Remove(tafsil);
                db.SaveChanges();
                frm_example.message_delete();
            }
            clear_data();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header row.
            if (e.RowIndex < 0)
            {
                return;
            }
            var cells = dg.Rows[e.RowIndex].Cells;
            txt_cod.Text = Convert.ToDecimal(cells["id_tbl_tafsil"].Value).ToString("0");
            txt_name.Text = Convert.ToString(cells["name"].Value);
            txt_shenaseh.Text = Convert.ToString(cells["shenaseh"].Value);
            object mahiyat = cells["mahiyat_cod"].Value;
            // A null value means the bank has no cheque row. Other values are clamped to 0–2, so
            // the index always falls within the three combo items.
            cmb_mahiyat.SelectedIndex = mahiyat == null ? 0 : Math.Min(2, Math.Max(0, Convert.ToInt32(mahiyat)));
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
