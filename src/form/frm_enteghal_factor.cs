/*
 * Copies chosen invoices of one type from the logged-in fiscal year into a target fiscal year,
 * optionally with their linked baskool rows and ledger rows. The load handler fills the type combo
 * from settings, and picking a type sets noe_factor and empties the list. Enter in the
 * number-range, date-range or single-number boxes appends matching invoice numbers to
 * lst_entekhabi, and Delete removes one. The save button asks for the target year through the
 * login dialog and confirms. For each listed number it copies the matching tbl_factor rows and
 * their items, then baskool and tbl_hesab rows as the dialog answers allow, with fresh ids and
 * next numbers in the target year. All reads and writes go through the one db context, and most
 * inserts are saved one at a time as they are made.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using BehComponents;


using Classic.Models;
using DataTable = System.Data.DataTable;
using Process = System.Diagnostics.Process;

namespace Classic.form
{
    public partial class frm_enteghal_factor : Form
    {
        /// <summary>
        /// Source items held back when the maliyatsadugh setting is on and the item's detail
        /// account has a shenaseh that counts as "0" (null, or 8 characters or fewer). They are not
        /// copied as items but drive the recomputed ledger rows further on. It is recreated empty
        /// on each transfer run and shared by all invoices in that run, so readers filter it by
        /// source factor id.
        /// </summary>
        List<tbl_factor_item> lst_kalay_bedun_shenaseh;
        /// <summary>
        /// One context for the form's whole life: the combo lookup, the searches and every insert
        /// use it, so entities it loads stay tracked across runs.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Bounds of the last number range searched, set when Enter is pressed in txt_ta_sh_sanad;
        /// an empty box gives 0.
        /// </summary>
        public decimal az_sanad = 0, ta_sanad = 0;
        /// <summary>
        /// Per-run answers from the confirmation dialogs; both are reset to false at the start of
        /// each confirmed transfer before the dialogs may set them.
        /// </summary>
        bool enteghal_asnad = false, baskul_is_true = false;
        /// <summary>
        /// Invoice type used by every query on this form: -1 until a combo selection matches a
        /// setting that has a type, and back to -1 when a selection has none.
        /// </summary>
        decimal noe_factor = -1;

        public frm_enteghal_factor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds to the combo the name of each current-year setting row that has a type. Names go in
        /// as they come, so a repeated name appears twice, and the selection handler resolves
        /// either entry to the first matching row.
        /// </summary>
        private void Frm_enteghal_factor_Load(object sender, EventArgs e)
        {
            var _lst = (from a in db.tbl_setting where a.noe_faktor != null where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali select new { a.name_vorodi_or_khoroji }).ToList();
            if (_lst.Count > 0)
            {
                foreach (var item in _lst)
                {
                    comboBoxEx1.Items.Add(item.name_vorodi_or_khoroji);
                }
            }
        }

        /// <summary>
        /// Runs the transfer for every number in lst_entekhabi; with an empty list the click does
        /// nothing at all. Each insert is saved as it is made and exceptions from the inserts are
        /// not caught, so a failure partway through leaves the rows already saved in the target
        /// year.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Two fixed codes used further on: the first is compared with the copied invoice's
            // type when picking an item's rate, the second with a ledger row's detail account when
            // deciding whether tax is written into it.
            int _noe_faktor_forosh= 21;
           int _noe_faktor_bargsht_forosh= 60101001;
            if (lst_entekhabi.Items.Count > 0)
            {
                // The login dialog is shown with frm_login.ekhtettam set, and the flag is cleared
                // once it closes. The target year id is then read from
                // frm_ekhtettam.id_sale_mali_ekhtettam.
                frm_login.ekhtettam = true;
                frm_login frm = new frm_login();
                frm.ShowDialog();
                frm_login.ekhtettam = false;

                // Name of the target year, or an empty string when no fiscal year row has that id.
                // The empty case ends the click with an alert and nothing is copied.
                var des=db.tbl_sale_mali.FirstOrDefault(n=>n.id_tbl_sale_mali==frm_ekhtettam.id_sale_mali_ekhtettam)==null ? string.Empty: db.tbl_sale_mali.FirstOrDefault(n => n.id_tbl_sale_mali == frm_ekhtettam.id_sale_mali_ekhtettam).name_sale_mali;
                string des2 = des;

                if (des2 == string.Empty)
                {
                    Class_pelvevio.rad_alert("لطفا نام سال مالی را انتخاب نمائید");
                }
                else
                {
                    // Nothing is written unless this confirmation is answered Yes; No only shows a
                    // cancellation notice.
                    if (MessageBoxFarsi.Show("آیا عملیات انتقال انجام شود ؟\n سال مالی مورد نظر " + des2, "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Reset so a previous run's answers do not carry over into this one.
                        enteghal_asnad = false;
                        baskul_is_true = false;
                        // Ledger rows are copied only when the check box is ticked and the second
                        // question is also answered Yes.
                        if (chk_.Checked)
                        {
                            if (MessageBoxFarsi.Show("آیا اسناد فاکتور هم  آورده شوند ؟\n سال مالی مورد نظر " + des2, "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                            {
                                enteghal_asnad = true;
                            }
                        }
                        // The bar advances once per listed number, so its maximum is the list
                        // count.
                        prog.Maximum = 0;
                        prog.Maximum = lst_entekhabi.Items.Count;
                        var baskool = frm_login._pelvevio.FirstOrDefault().baskool;
                        // The baskool question is asked only when at least one _pelvevio row has
                        // baskool set; otherwise baskool rows are never copied.
                        if (frm_login._pelvevio.Any(n => n.baskool))
                        {
                            if (MessageBoxFarsi.Show("آیا قبوض مربوط به باسکـــول هم  آورده شوند ؟سیستم شما از امکانات باسکول استفاده میکند \n\n سال مالی مورد نظر " + des2, "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                            {
                                baskul_is_true = true;
                            }

                        }


                        #region  انتقال فاکتور ها 
                        // Cleared per run; it collects held items from every invoice copied in
                        // this run.
                        lst_kalay_bedun_shenaseh = new List<tbl_factor_item>();
                        foreach (var itme in lst_entekhabi.Items)
                        {
                            // Stepped before the work, so the label shows the 1-based position in
                            // the list (3 for the third number), not the invoice number itself.
                            prog.Value++;
                            // Repaints the form between steps, since the whole loop runs on the UI
                            // thread.
                            this.Refresh();
                            lbl_des.Text = "در حال انتقال فاکتور شماره" + prog.Value.ToString();


                            decimal sanad = 0;
                            // List items are the sh_factor values added by the Enter handlers,
                            // turned back into a decimal through their text.
                            sanad = decimal.Parse(itme.ToString());
                            // All current-year source rows with this number and the chosen type. A
                            // number with none is skipped but still counted in the final message.
                            var lst_factor = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_factor == sanad && n.noe_faktor_FK== noe_factor).ToList();
                            if (lst_factor.Count > 0)
                            {
                                decimal sh_factor = 0;
                                try
                                {
                                    // Next number for this type in the target year is the highest
                                    // plus one, so 57 gives 58. With no rows Max throws, and the
                                    // catch starts at 1. It is computed once per listed number, so
                                    // several source rows sharing the number all get the same new
                                    // number.
                                    sh_factor = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_ekhtettam.id_sale_mali_ekhtettam && n.noe_faktor_FK == noe_factor).Max(n => n.sh_factor.Value) + 1;
                                }
                                catch
                                {
                                    sh_factor = 1;
                                }


                                // Each source row with the listed number is copied in turn,
                                // together with its items and, as chosen, its baskool and ledger
                                // rows.
                                foreach (var item in lst_factor)
                                {

                                    // Add to tbl_factor
                                    #region Factor
                                    var id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
                                    // Copy of the source invoice with a fresh id, the target year,
                                    // the chosen type and the new number. id_baskool_FK still
                                    // holds the source value unless the baskool step below
                                    // repoints it.
                                    tbl_factor factorE = new tbl_factor()
                                    {
                                        sh_factor = sh_factor,
                                        id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                        noe_faktor_FK=noe_factor,
                                        cod_karbar = item.cod_karbar,
                                        cod_visitor = item.cod_visitor,
                                        date_factor = item.date_factor,
                                        des_factor_bedun_sanad = item.des_factor_bedun_sanad,
                                        des_kol = item.des_kol,
                                        des_movaghat = item.des_movaghat,
                                        factor_movaghat = item.factor_movaghat,
                                        haml_kala = item.haml_kala,
                                        id_tbl_factor = id_tbl_factor,
                                        id_tbl_tafsili_Fk = item.id_tbl_tafsili_Fk,
                                        karmozd = item.karmozd,
                                        maliyat = item.maliyat,
                                        shomareh_tolid = item.shomareh_tolid,
                                        system_cod = item.system_cod,
                                        takhfifat = item.takhfifat,
                                        IsFinally = item.IsFinally,
                                        Time = item.Time,
                                        date_tasvieh = item.date_tasvieh,
                                        id_baskool_FK=item.id_baskool_FK,
                                        old_factor_forosh_by_bargashti=item.old_factor_forosh_by_bargashti
                                    };
                                    // Saved at once, before its items, baskool and ledger rows,
                                    // which carry its id as their foreign key.
                                    db.tbl_factor.Add(factorE);
                                    db.SaveChanges();




#endregion 
                                    // Add to tbl_factor_item
                                    #region Factor Item
                                    var lst_factor_item = db.tbl_factor_item.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_factor_FK == item.id_tbl_factor).ToList();
                                    // Items of the source invoice in the current year; an invoice
                                    // with no items gets none copied, and the baskool and ledger
                                    // steps still run.
                                    if (lst_factor_item.Count > 0)
                                    {

                                        foreach (var factorItem in lst_factor_item)
                                        {
                                            // A fresh item id is fetched for each source item,
                                            // before it is known whether the item will be copied
                                            // or held.
                                            var id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item();


                                            decimal 
                                                avarez_tolid = 0;

                                            // With maliyatsadugh on for the first _pelvevio row,
                                            // an item is copied only when its detail account has a
                                            // shenaseh longer than 8 characters. Otherwise it goes
                                            // to lst_kalay_bedun_shenaseh.
                                            if (frm_login._pelvevio.FirstOrDefault().maliyatsadugh)
                                            {
                                                var tafsili_end = Class_pelvevio.select_tbl_tafsili_end_by_id(factorItem.id_tbl_tafsili_Fk.Value);
                                                // A null shenaseh and one of 8 characters or fewer
                                                // both become "0": "12345678" becomes "0" while
                                                // "123456789" stays. The change is made on the
                                                // object returned by select_tbl_tafsili_end_by_id.
                                                if (tafsili_end != null && tafsili_end.shenaseh == null)
                                                {
                                                    tafsili_end.shenaseh = "0";
                                                }
                                                if (!(tafsili_end.shenaseh.Length > 8))
                                                {
                                                    tafsili_end.shenaseh = "0";
                                                }
                                                if (tafsili_end.shenaseh != "0")
                                                {
                                                    // When the new factor's type equals
                                                    // _noe_faktor_forosh, the rate becomes the target
                                                    // year's retail price for the same detail account;
                                                    // for any other type it stays the source rate. For
                                                    // example, source 1000 and target retail 1200 gives
                                                    // 1200. A missing account or retail price keeps the
                                                    // source rate.
                                                    decimal nerkh_jadid = factorE.noe_faktor_FK != _noe_faktor_forosh
                                                        ? factorItem.nerkh.Value
                                                        : db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_ekhtettam.id_sale_mali_ekhtettam && n.id_tbl_tafsil_FK == factorItem.id_tbl_tafsili_Fk.Value).Select(n => n.price_khordeh).FirstOrDefault() ?? factorItem.nerkh.Value;

                                                    // Copy with the target year, the new invoice's id
                                                    // and nerkh_jadid as rate; every other field comes
                                                    // from the source item.
                                                    tbl_factor_item factorItemE = new tbl_factor_item()
                                                    {
                                                        id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                                        avarez_behdasht = factorItem.avarez_behdasht,
                                                        avarez_tolid = factorItem.avarez_tolid,
                                                        des_record = factorItem.des_record,
                                                        id_tbl_anbar_FK = factorItem.id_tbl_anbar_FK,
                                                        id_tbl_factor_FK = factorE.id_tbl_factor,
                                                        id_tbl_faktor_item = id_tbl_faktor_item,
                                                        id_tbl_tafsili_Fk = factorItem.id_tbl_tafsili_Fk,
                                                        mab_takh = factorItem.mab_takh,
                                                        maliyat = factorItem.maliyat,
                                                        nerkh = nerkh_jadid,
                                                        tedad = factorItem.tedad,
                                                        tedad_joz = factorItem.tedad_joz,

                                                    };
                                                    db.tbl_factor_item.Add(factorItemE);
                                                }
                                                else
                                                {
                                                    // A held item is not written as an item; the ledger
                                                    // step for this same invoice reads it back.
                                                    lst_kalay_bedun_shenaseh.Add(factorItem);
                                                }
                                            }
                                            else
                                            {
                                                    // Without maliyatsadugh every item is copied with
                                                    // its source rate unchanged.
                                                    tbl_factor_item factorItemE = new tbl_factor_item()
                                                    {
                                                        id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                                        avarez_behdasht = factorItem.avarez_behdasht,
                                                        avarez_tolid = factorItem.avarez_tolid,
                                                        des_record = factorItem.des_record,
                                                        id_tbl_anbar_FK = factorItem.id_tbl_anbar_FK,
                                                        id_tbl_factor_FK = factorE.id_tbl_factor,
                                                        id_tbl_faktor_item = id_tbl_faktor_item,
                                                        id_tbl_tafsili_Fk = factorItem.id_tbl_tafsili_Fk,
                                                        mab_takh = factorItem.mab_takh,
                                                        maliyat = factorItem.maliyat,
                                                        nerkh = factorItem.nerkh,
                                                        tedad = factorItem.tedad,
                                                        tedad_joz = factorItem.tedad_joz,

                                                    };
                                                    db.tbl_factor_item.Add(factorItemE);
                                            }
                                            // Saves once for each source item, whether it was
                                            // copied or held.
                                            db.SaveChanges();

                                        }

                                    }
                                    #endregion
                                    #region baskool
                                    // With the baskool answer Yes, the source invoice's baskool
                                    // row is copied and the new invoice repointed to the copy.
                                    // With No, the new invoice keeps the source id_baskool_FK.
                                    if (baskul_is_true)
                                    {
                                        //آورده شود baskool
                                        var lst_baskool = db.tbl_baskool_sabt.Where(n => n.id == item.id_baskool_FK).ToList();
                                        if (lst_baskool.Count > 0)
                                        {
                                            // The match is on the row id, so at most the one
                                            // linked row is copied.
                                            foreach (var becoz in lst_baskool)
                                            {
                                                decimal sh_factor_bazkol = 0;
                                                try
                                                {
                                                    // Next baskool number in the target year across all
                                                    // its rows, not per type: highest plus one, or 1
                                                    // when there are none and Max throws.
                                                    sh_factor_bazkol = db.tbl_baskool_sabt.Where(n => n.id_tbl_sale_mali_FK == frm_ekhtettam.id_sale_mali_ekhtettam).Select(n => n.sh_factor).Max() + 1;
                                                }
                                                catch
                                                {
                                                    sh_factor_bazkol = 1;
                                                }
                                                tbl_baskool_sabt baskool_sabt = new tbl_baskool_sabt()
                                                {
                                                    sh_factor = sh_factor_bazkol,
                                                    id_tbl_sale_mali_FK=frm_ekhtettam.id_sale_mali_ekhtettam,
                                                    adress = becoz.adress,
                                                    cod_kala = becoz.cod_kala,
                                                    cod_taraf = becoz.cod_taraf,
                                                    date = becoz.date,
                                                    mablagh_khales = becoz.mablagh_khales,
                                                    name_ranandeh = becoz.name_ranandeh,
                                                    nerkh = becoz.nerkh,
                                                    noe_factor = becoz.noe_factor,
                                                    noe_tasfieh = becoz.noe_tasfieh,
                                                    sabt_dasti = becoz.sabt_dasti,
                                                    shomareh_mashin = becoz.shomareh_mashin,
                                                    sum_chap = becoz.sum_chap,
                                                    time_kh = becoz.time_kh,
                                                    time_v = becoz.time_v,
                                                    wazn_khales = becoz.wazn_khales,
                                                    wazn_khali = becoz.wazn_khali,
                                                    wazn_por = becoz.wazn_por
                                                };
                                                // Saved before its id is read. The following save
                                                // writes that id into the new invoice's
                                                // id_baskool_FK, replacing the source value copied
                                                // earlier.
                                                db.tbl_baskool_sabt.Add(baskool_sabt);
                                                db.SaveChanges();
                                                factorE.id_baskool_FK = baskool_sabt.id;
                                                db.SaveChanges();
                                            }
                                        }
                                    }
                                    #endregion
                                    #region انتقال سند

                                    // Ledger copying runs only when both ledger confirmations were
                                    // answered Yes.
                                    if (enteghal_asnad)
                                    {
                                        // Source ledger rows of the current year that point at
                                        // this source invoice.
                                        var lst_sanad = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_factor_Fk == item.id_tbl_factor).ToList();
                                        if (lst_sanad.Count > 0)
                                        {
                                            decimal sh_sanad = 0;
                                            try
                                            {
                                                // One document number per invoice: the target year's
                                                // highest sh_sanad plus one, or 1 when it has none.
                                                // Every row copied for this invoice shares it.
                                                sh_sanad = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_ekhtettam.id_sale_mali_ekhtettam).Select(n => n.sh_sanad).Max() + 1;
                                            }
                                            catch
                                            {
                                                sh_sanad = 1;
                                            }
                                            // Each source ledger row is handled separately, either
                                            // through the recomputed path or as a plain copy.
                                            foreach (var sanadAme in lst_sanad)
                                            {
                                                // Picks the held items whose source factor is the
                                                // factor being copied.
                                                var lst_kalay_bedun_Shenaseh_az_fa_jari = lst_kalay_bedun_shenaseh.Where(n => n.id_tbl_factor_FK == item.id_tbl_factor);
                                                // The recomputed path runs only when maliyatsadugh
                                                // is on and this invoice has held items; otherwise
                                                // the row is copied unchanged below. On the
                                                // recomputed path each held item adds its own copy
                                                // of this source row when its discounted amount is
                                                // positive, so two such held items give two copies.
                                                if (frm_login._pelvevio.FirstOrDefault().maliyatsadugh && lst_kalay_bedun_Shenaseh_az_fa_jari.Any())
                                                {
                                                    // baraye maliyat sadugh
                                                    foreach (var factorItem in lst_kalay_bedun_Shenaseh_az_fa_jari)
                                                    {
                                                        //بدست آوردن تفصیلی متناظر 
                                                        var tafsil = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_ekhtettam.id_sale_mali_ekhtettam && n.id_tbl_tafsil_FK == factorItem.id_tbl_tafsili_Fk).FirstOrDefault();
                                                        // A held item whose detail account has no row in the
                                                        // target year raises an alert and adds nothing for
                                                        // this source row.
                                                        if (tafsil == null)
                                                        {
                                                            Class_pelvevio.rad_alert(string.Format("کالای {0} در سال مالی مقصد مشکل دارد", factorItem.id_tbl_tafsili_Fk));
                                                            continue;
                                                        }
                                                        // A missing retail price counts as 1, so the gross
                                                        // amount equals the quantity: tedad 6 gives 6.
                                                        decimal price_khordeh = tafsil.price_khordeh == null ? 1 : tafsil.price_khordeh.Value;
                                                        // Gross amount of the held item at the target year's
                                                        // retail price: tedad 6 at 1000 gives 6000.
                                                        decimal mabkolBeforTakhfif = factorItem.tedad.Value * price_khordeh;


                                                        // Stays 0 when the gross amount is 0 or less, and
                                                        // then no ledger row is written for this held item.
                                                        decimal mab_takhfif = 0;
                                                        if (mabkolBeforTakhfif > 0)
                                                        {
                                                            // With darsad_har_record on, mab_takh is a
                                                            // percentage and the result is the amount left after
                                                            // it, e.g. 6000 - 6000 * 10 / 100 = 5400. With it off, the result is
                                                            // the amount left after a fixed discount, e.g. 6000
                                                            // - 500 = 5500.
                                                            if (frm_login._pelvevio.FirstOrDefault().darsad_har_record)
                                                            {
                                                                mab_takhfif = mabkolBeforTakhfif - (mabkolBeforTakhfif * Convert.ToDecimal(factorItem.mab_takh) / 100);
                                                            }
                                                            else
                                                            {
                                                                mab_takhfif = mabkolBeforTakhfif - factorItem.mab_takh.Value;
                                                            }
                                                        }
                                                        // Reset for each held item.
                                                        decimal maliyat = 0;
                                                        if (mab_takhfif > 0)
                                                        {
                                                            // && binds tighter than ||, so this matches a row on
                                                            // the source invoice's own detail account whose
                                                            // description lacks the text "مالیات", or any row on
                                                            // the _noe_faktor_bargsht_forosh account.
                                                            if (sanadAme.id_tbl_tafsili_FK == factorItem.tbl_factor.id_tbl_tafsili_Fk && sanadAme.des.Contains("مالیات") == false || sanadAme.id_tbl_tafsili_FK == _noe_faktor_bargsht_forosh)
                                                            {
                                                                // Tax at the target account's rate: 5400 at 9 gives
                                                                // 486. The copy puts this amount on whichever side
                                                                // of the source row is positive and keeps the other
                                                                // side as it was.
                                                                maliyat = mab_takhfif * tafsil.maliyat.Value / 100;
                                                                tbl_hesab hesab = new tbl_hesab()
                                                                {
                                                                    id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                                                    sh_sanad = sh_sanad,
                                                                    id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                                                    noe_sanad = sanadAme.noe_sanad,
                                                                    id_tbl_factor_Fk = factorE.id_tbl_factor,
                                                                    id_tbl_tafsili_FK = sanadAme.id_tbl_tafsili_FK,
                                                                    mab_bed = sanadAme.mab_bed.GetValueOrDefault() > 0 ? maliyat : sanadAme.mab_bed,
                                                                    mab_bes = sanadAme.mab_bes.GetValueOrDefault() > 0 ? maliyat : sanadAme.mab_bes,
                                                                    mandeh = sanadAme.mandeh,
                                                                    des = sanadAme.des,
                                                                    date_sanad = sanadAme.date_sanad,
                                                                    date_check = sanadAme.date_check,
                                                                    cod_karbar = sanadAme.cod_karbar,
                                                                    shomare_check = sanadAme.shomare_check,
                                                                    cod_taraf = sanadAme.cod_taraf,
                                                                    tasvieh = sanadAme.tasvieh,
                                                                    id_tbl_faktor_item_FK = sanadAme.id_tbl_faktor_item_FK,
                                                                    in_active = sanadAme.in_active,
                                                                };
                                                                db.tbl_hesab.Add(hesab);
                                                            }
                                                            else
                                                            {
                                                                // The setting named _out4 is looked up again for
                                                                // each row checked. Rows on its system_cod account
                                                                // keep their debit and take the source credit less
                                                                // maliyat.
                                                                if (Classic.Result.Get.Get.tbl_setting_By_Name("_out4").system_cod.Value == sanadAme.id_tbl_tafsili_FK)
                                                                {
                                                                    var hesabBes = new tbl_hesab()
                                                                    {
                                                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                                                        sh_sanad = sh_sanad,
                                                                        id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                                                        noe_sanad = sanadAme.noe_sanad,
                                                                        id_tbl_factor_Fk = factorE.id_tbl_factor,
                                                                        id_tbl_tafsili_FK = sanadAme.id_tbl_tafsili_FK,
                                                                        mab_bed = sanadAme.mab_bed,
                                                                        mab_bes = sanadAme.mab_bes - maliyat,
                                                                        mandeh = sanadAme.mandeh,
                                                                        des = sanadAme.des,
                                                                        date_sanad = sanadAme.date_sanad,
                                                                        date_check = sanadAme.date_check,
                                                                        cod_karbar = sanadAme.cod_karbar,
                                                                        shomare_check = sanadAme.shomare_check,
                                                                        cod_taraf = sanadAme.cod_taraf,
                                                                        tasvieh = sanadAme.tasvieh,
                                                                        id_tbl_faktor_item_FK = sanadAme.id_tbl_faktor_item_FK,
                                                                        in_active = sanadAme.in_active,
                                                                    };
                                                                    db.tbl_hesab.Add(hesabBes);


                                                                    // factorE is the new factor, tracked by this
                                                                    // context, so lowering its maliyat is written to the
                                                                    // target year at the next SaveChanges.
                                                                    factorE.maliyat -= maliyat;

                                                                }
                                                                else
                                                                {
                                                                    // Rows on the account of the _out6 setting get the
                                                                    // same amount on both sides: discounted amount plus
                                                                    // maliyat plus the target account's moshakhasat read
                                                                    // as a decimal. With maliyat 0 and moshakhasat 100,
                                                                    // that is 5400 + 0 + 100 = 5500.
                                                                    if (Classic.Result.Get.Get.tbl_setting_By_Name("_out6").system_cod.Value == sanadAme.id_tbl_tafsili_FK)
                                                                    { 
                                                                        var moshakhasat = Convert.ToDecimal(tafsil.moshakhasat);
                                                                        var mab = mab_takhfif + maliyat+moshakhasat;
                                                                        tbl_hesab hesab = new tbl_hesab()
                                                                        {
                                                                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                                                            sh_sanad = sh_sanad,
                                                                            id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                                                            noe_sanad = sanadAme.noe_sanad,
                                                                            id_tbl_factor_Fk = factorE.id_tbl_factor,
                                                                            id_tbl_tafsili_FK = sanadAme.id_tbl_tafsili_FK,
                                                                            mab_bed = mab,
                                                                            mab_bes = mab,
                                                                            mandeh = sanadAme.mandeh,
                                                                            des = sanadAme.des,
                                                                            date_sanad = sanadAme.date_sanad,
                                                                            date_check = sanadAme.date_check,
                                                                            cod_karbar = sanadAme.cod_karbar,
                                                                            shomare_check = sanadAme.shomare_check,
                                                                            cod_taraf = sanadAme.cod_taraf,
                                                                            tasvieh = sanadAme.tasvieh,
                                                                            id_tbl_faktor_item_FK = sanadAme.id_tbl_faktor_item_FK,
                                                                            in_active = sanadAme.in_active,
                                                                        };
                                                                        db.tbl_hesab.Add(hesab);
                                                                      // factorItem is a tracked source item, so this
                                                                      // overwrite of avarez_tolid is marked unmodified
                                                                      // and not saved to the source year.
                                                                      factorItem.avarez_tolid=(mab);
                                                                      db.Entry(factorItem).Property(p => p.avarez_tolid).IsModified = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Any other account keeps its credit and takes the
                                                                        // source debit less maliyat.
                                                                        tbl_hesab hesab = new tbl_hesab()
                                                                        {
                                                                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                                                            sh_sanad = sh_sanad,
                                                                            id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                                                            noe_sanad = sanadAme.noe_sanad,
                                                                            id_tbl_factor_Fk = factorE.id_tbl_factor,
                                                                            id_tbl_tafsili_FK = sanadAme.id_tbl_tafsili_FK,
                                                                            mab_bed = sanadAme.mab_bed - maliyat,
                                                                            mab_bes = sanadAme.mab_bes,
                                                                            mandeh = sanadAme.mandeh,
                                                                            des = sanadAme.des,
                                                                            date_sanad = sanadAme.date_sanad,
                                                                            date_check = sanadAme.date_check,
                                                                            cod_karbar = sanadAme.cod_karbar,
                                                                            shomare_check = sanadAme.shomare_check,
                                                                            cod_taraf = sanadAme.cod_taraf,
                                                                            tasvieh = sanadAme.tasvieh,
                                                                            id_tbl_faktor_item_FK = sanadAme.id_tbl_faktor_item_FK,
                                                                            in_active = sanadAme.in_active,
                                                                        };
                                                                        db.tbl_hesab.Add(hesab); 

                                                                    }
                                                                }

                                                            }
                                                            // Saves the row added for this held item. When the
                                                            // discounted amount is not positive nothing was
                                                            // added, and no save runs here.
                                                            db.SaveChanges();
                                                        }


                                                    }
                                                }
                                                else
                                                {
                                                    // Plain copy: amounts, dates and descriptions stay
                                                    // unchanged, with the target year, the new invoice
                                                    // id and this invoice's shared document number.
                                                    tbl_hesab hesab = new tbl_hesab()
                                                    {
                                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                                        sh_sanad = sh_sanad,
                                                        id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                                        noe_sanad = sanadAme.noe_sanad,
                                                        id_tbl_factor_Fk = factorE.id_tbl_factor,
                                                        id_tbl_tafsili_FK = sanadAme.id_tbl_tafsili_FK,
                                                        mab_bed = sanadAme.mab_bed,
                                                        mab_bes = sanadAme.mab_bes,
                                                        mandeh = sanadAme.mandeh,
                                                        des = sanadAme.des,
                                                        date_sanad = sanadAme.date_sanad,
                                                        date_check = sanadAme.date_check,
                                                        cod_karbar = sanadAme.cod_karbar,
                                                        shomare_check = sanadAme.shomare_check,
                                                        cod_taraf = sanadAme.cod_taraf,
                                                        tasvieh = sanadAme.tasvieh,
                                                        id_tbl_faktor_item_FK = sanadAme.id_tbl_faktor_item_FK,
                                                        in_active = sanadAme.in_active,
                                                    };
                                                    db.tbl_hesab.Add(hesab); db.SaveChanges();
                                                }



                                            }



                                        }
                                    }
#endregion

                                }
                            }
                        }
                        #endregion
                        // The count reported is the number of listed numbers, not of rows actually
                        // copied.
                        Class_pelvevio.rad_alert("تعداد فاکتورهای انتقال داده شده به سال مالی  " + des2 + "\n" + lst_entekhabi.Items.Count);
                        frm_example.message_save();
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("لغو عملیات ");
                    }
                }
            }
        }

        /// <summary>
        /// Picking a type empties the list, so numbers found for the previous type are dropped.
        /// noe_factor then comes from the first current-year setting whose name equals the combo
        /// text, or -1 when that setting has no type.
        /// </summary>
        private void ComboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lst_entekhabi.Items.Count > 0)
            {
                lst_entekhabi.Items.Clear();
            }
          var noe_faktor_old= db.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.name_vorodi_or_khoroji == comboBoxEx1.Text).Select(a => a.noe_faktor).FirstOrDefault();
            if (noe_faktor_old != null)
            {
                noe_factor = noe_faktor_old.Value;
            }
            else
            {
                noe_factor = -1;
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles Enter in the three search boxes and Delete in the list before the controls see
        /// these keys. Returning true marks a key as handled; other keys, and Enter elsewhere, go
        /// to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                ////////از شماره سند
                if (txt_ta_sh_sanad.Focused)
                {
                    // The range search will not run until a type is picked. The date and
                    // single-number searches have no such check and use whatever noe_factor holds,
                    // -1 when nothing is set.
                    if (comboBoxEx1.SelectedIndex == -1)
                    {
                        Class_pelvevio.rad_alert("لطفا نوع فاکتور رامشخص نمائید");
                        return true;
                    }
                    #region  این قسمت جهت چیدمان شماره سند میان دو مقدار
                    // Empty boxes count as 0, so an empty upper bound matches only numbers from
                    // the lower bound up to 0, and two empty boxes match number 0 alone. Both
                    // bounds are inclusive.
                    az_sanad = !string.IsNullOrEmpty(txt_az_sh_sanad.Text) ? decimal.Parse(txt_az_sh_sanad.Text) : 0;
                    ta_sanad = !string.IsNullOrEmpty(txt_ta_sh_sanad.Text) ? decimal.Parse(txt_ta_sh_sanad.Text) : 0;
                   var  lst = (from f in db.tbl_factor
                                where f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali 
                                 && f.noe_faktor_FK==noe_factor  && f.sh_factor >= az_sanad && f.sh_factor <= ta_sanad 
                                select new { shomare = f.sh_factor }).Distinct().ToList();
                    if (lst.Count > 0)
                    {
                        foreach (var i in lst)
                        {

                            // ListBox.Contains compares the stored values, so a number already
                            // listed by any search is not added twice.
                            if (!lst_entekhabi.Items.Contains(i.shomare))
                            {
                                lst_entekhabi.Items.Add(i.shomare);
                            }
                        }
                    }
#endregion


                    // Focus stays in the box so another range can be entered.
                    txt_ta_sh_sanad.Focus();
                    return true;
                }
                ////////از تاریخ سند
                if (txt_ta_date.Focused)
                {
                    #region  این قسمت جهت چیدمان تاریخ میان دو مقدار
                    // A filled date box is normalised by contorol_format_tarikh_new and accepted
                    // only when the result is 10 characters. An untouched mask "13__/__/__" is
                    // replaced by Class_pelvevio.az_date(), or by ta_date() for the upper bound. A
                    // rejected date puts focus back on its box and stops the search.
                    if (txt_az_date.Text != "13__/__/__")
                    {
                        string _tarikh = "";
                        Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out _tarikh);
                        if (_tarikh.Length == 10)
                        {
                            txt_az_date.Text = _tarikh;
                        }
                        else
                        {
                            txt_az_date.Focus();
                            return true;
                        }
                    }
                    else
                    {
                        txt_az_date.Text = Class_pelvevio.az_date();
                    }
                    if (txt_ta_date.Text != "13__/__/__")
                    {
                        string _tarikh = "";
                        Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out _tarikh);
                        if (_tarikh.Length == 10)
                        {
                            txt_ta_date.Text = _tarikh;
                        }
                        else
                        {
                            txt_ta_date.Focus();
                            return true;
                        }
                    }
                    else
                    {
                        txt_ta_date.Text = Class_pelvevio.ta_date();
                    }

                    // Dates are compared as text, which orders them like dates as long as every
                    // value uses the same zero-padded year/month/day layout as the mask. Both ends
                    // are inclusive.
                    var lst = (from f in db.tbl_factor 
                               where f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                               && f.noe_faktor_FK == noe_factor && string.Compare(f.date_factor, txt_az_date.Text) >= 0 && string.Compare(f.date_factor, txt_ta_date.Text) <= 0 
                               select new { f.sh_factor }).Distinct().ToList();
                    if (lst.Count > 0)
                    {
                        foreach (var i in lst)
                        {

                            if (!lst_entekhabi.Items.Contains(i.sh_factor))
                            {
                                lst_entekhabi.Items.Add(i.sh_factor);
                            }
                        }
                    }
#endregion


                    // Focus returns to the upper date box so another range can be searched.
                    txt_ta_date.Focus();
                    return true;
                }
                /////////سند های عصوصی
                if (txt_entekhabi.Focused)
                {
                    decimal sh_sanad = 0;

                  
                    // Adds the invoices with exactly this number; an empty box searches for 0. The
                    // text is selected afterwards so typing the next number replaces it.
                    sh_sanad = !string.IsNullOrEmpty(txt_entekhabi.Text) ? decimal.Parse(txt_entekhabi.Text) : 0;
                    var lst = (from f in db.tbl_factor
                                where f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                && f.sh_factor == sh_sanad && f.noe_faktor_FK == noe_factor
                                select new { f.sh_factor }).Distinct().ToList();
                    if (lst.Count > 0)
                    {
                        foreach (var i in lst)
                        {

                            if (!lst_entekhabi.Items.Contains(i.sh_factor))
                            {
                                lst_entekhabi.Items.Add(i.sh_factor);
                            }
                        }
                    }



                    txt_entekhabi.Focus();
                    txt_entekhabi.SelectAll();
                    return true;
                }

            }

            // Delete removes the selected number from the list. With nothing selected the key is
            // consumed and nothing changes.
            if (keyData==Keys.Delete )
            {
                if (lst_entekhabi.Focused)
                {
                    // SelectedIndex goes through its text and back to an int, which gives -1 when
                    // no entry is selected.
                    int item = Convert.ToInt32(lst_entekhabi.SelectedIndex.ToString());
                    if (item == -1)
                        return true;

                    if (lst_entekhabi.Items.Count > 0)
                    {
                        lst_entekhabi.Items.RemoveAt(item);
                        // After a removal, the entry above is selected only when more than one
                        // number remains. Removing the first entry sets SelectedIndex to -1, which
                        // clears the selection.
                        if (lst_entekhabi.Items.Count>1) lst_entekhabi.SelectedIndex = item - 1;

                        lst_entekhabi.Focus();
                    }
                }
            }

            // Delete after a removal, Enter in other controls and every other key reach the base
            // handler.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    
    }
}
