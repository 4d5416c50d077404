/*
 * Holds one factor being edited together with its item rows and its tbl_hesab rows, and computes
 * per-item amounts from them. Settings lookups go through _setting(), which is keyed by whatever
 * noe_factor holds at call time, so SetNoeFactor should come before AddHesab or SabtSanad. The
 * adders do nothing while Factor is null, so AddFactor must come first. Hesab rows are mirrored
 * into the shared frm_main.tbl_hesab_data_factors list on add and removed from it on delete.
 * Deletion and sh_sanad updates select rows by the current Factor.id_tbl_factor.
 */
using Classic.Models;
using Classic.form;
using Classic.Result.ConstData;
using System.Collections.Generic;
using System.Linq;

namespace Classic.DTOs.FactorDto.frm_factor
{
    public class data_factor
    {
        /// <summary>
        /// Separate lock objects let the tbl_hesab id fetch and the item id fetch each be
        /// serialized independently within this instance.
        /// </summary>
        private readonly object lock_id_factor_item = new();
        private readonly object lock_Id_Yekta_tbl_hesab = new();

        public tbl_factor? Factor { get; private set; }
        public List<tbl_factor_item>? FactorItems { get; private set; }
        public List<tbl_hesab>? _tbl_hesab { get; private set; }

        public decimal noe_factor { get; private set; }
        public decimal Id_Yekta_tbl_hesab { get; set; }
        /// <summary>
        /// Cached sh_sanad counter, where 0 means it has not been loaded yet; see
        /// max_sh_sanad_tbl_hesab.
        /// </summary>
        private decimal ShSanad_tbl_hesab { get; set; }
        private decimal id_yekta_tbl_factor_item { get; set; }


        public void SetNoeFactor(decimal no_factor) => noe_factor = no_factor;
        public void AddFactor(tbl_factor factor) => Factor = factor;
        /// <summary>
        /// Items and hesab rows are cleared while Factor still holds the old id, because both
        /// removals filter by Factor.id_tbl_factor. Swapping in the empty tbl_factor first would
        /// match its id instead and leave the old rows in place.
        /// </summary>
        public void RemoveFactor(tbl_factor factor)
        {
            RemoveFactorItem();
            Removehesab();
            Factor = new tbl_factor();
        }

        /// <summary>
        /// Without a factor the call is ignored; the list is created on first use.
        /// </summary>
        public void AddFactorItem(tbl_factor_item factorItems)
        {
            if (Factor != null)
            {
                if (FactorItems == null) { FactorItems = new List<tbl_factor_item>(); }
                FactorItems.Add(factorItems);

                // A null noe_faktor_FK also passes the != 0 test, since a lifted comparison with
                // null yields true. The query finds the tbl_tafsil_end row for the logged-in
                // fiscal year whose id equals the item's id_tbl_tafsili_Fk and lies within
                // Const_app.az_cod_anbar to ta_cod_anbar.
                if (Class_pelvevio.isActiveword("site") && Factor.noe_faktor_FK != 0 && factorItems != null)
                {
                    // A fresh context is opened per added item and disposed when the block ends.
                    using var db = new DatabaseContext();
                    var end_of_tafsilkala = db.tbl_tafsil_end.FirstOrDefault(n =>
                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        && n.id_tbl_tafsil_FK == factorItems.id_tbl_tafsili_Fk.Value
                        && n.id_tbl_tafsil_FK >= Const_app.az_cod_anbar
                        && n.id_tbl_tafsil_FK <= Const_app.ta_cod_anbar
                    );
                    // When no row matches, nothing is saved. Setting the entry to Modified makes
                    // EF6 update every column of the row, not only IsHandel.
                    if (end_of_tafsilkala != null)
                    {
                        end_of_tafsilkala.IsHandel = false;
                        db.Entry(end_of_tafsilkala).State = System.Data.Entity.EntityState.Modified;
                        db.SaveChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Factor.maliyat and takhfifat are overwritten only once FactorItems exists; calling with
        /// no arguments sets both to 0.
        /// </summary>
        public void AddSumFactor(decimal sum_maliyat = 0, decimal sum_takhfif = 0)
        {
            if (Factor != null)
            {
                if (FactorItems != null)
                {
                    Factor.maliyat = sum_maliyat;
                    Factor.takhfifat = sum_takhfif;
                }
            }
        }
        public void Removehesab()
        {
            if (Factor != null)
            {
                if (_tbl_hesab != null)
                {
                    if (_tbl_hesab.Any())
                    {
                        // ToList takes a snapshot so rows can be removed from _tbl_hesab inside
                        // the loop without breaking the enumeration. Only rows of the current
                        // factor go, from both the shared list and the local one.
                        foreach (var hesab in _tbl_hesab.Where(n => n.id_tbl_factor_Fk == Factor.id_tbl_factor).ToList())
                        {
                            frm_main.tbl_hesab_data_factors.Remove(hesab);
                            _tbl_hesab.Remove(hesab);
                        }
                        using var db = new DatabaseContext();
                        db.SaveChanges();
                    }
                }
            }
        }
        public void RemoveFactorItem()
        {
            if (Factor != null)
            {
                if (FactorItems != null)
                {
                    // The snapshot serves the same purpose; items carrying other factor ids stay
                    // in the list.
                    foreach (var factoritem in FactorItems.Where(n => n.id_tbl_factor_FK == Factor.id_tbl_factor).ToList())
                    {
                        FactorItems.Remove(factoritem);
                    }
                }
            }
        }
        /// <summary>
        /// The list is created even when sanad_darad is false, leaving it empty but non-null.
        /// SabtSanad calls _tbl_hesab.Any() unguarded, so it needs this to have run once with a
        /// factor present. A null sanad_darad makes .Value throw.
        /// </summary>
        public void AddHesab(tbl_hesab hesabs)
        {
            if (Factor != null)
            {
                if (_tbl_hesab == null) { _tbl_hesab = new List<tbl_hesab>(); }
                if (_setting().sanad_darad.Value)
                {
                    _tbl_hesab.Add(hesabs);
                    frm_main.tbl_hesab_data_factors.Add(hesabs);
                }
            }
        }
        /// <summary>
        /// Requires a factor to have been added first.
        /// </summary>
        public void Change_sh_factor(decimal sh_factor) => Factor.sh_factor = sh_factor;
        /// <summary>
        /// Every hesab row of the current factor gets the new sh_sanad. Iterating the deferred
        /// Where works here because only row properties change, not the list itself.
        /// </summary>
        public void Change_sh_sanad(decimal sh_sanad)
        {
            if (_tbl_hesab != null)
            {
                var a = _tbl_hesab.Where(n => n.id_tbl_factor_Fk == Factor.id_tbl_factor);
                if (a.Any())
                {
                    foreach (var q in a)
                    {
                        q.sh_sanad = sh_sanad;
                    }
                }
            }
        }

        /// <summary>
        /// Re-reads the maximum from Class_pelvevio on every call and stores it in
        /// Id_Yekta_tbl_hesab. The lock keeps concurrent callers on this instance from fetching at
        /// the same time.
        /// </summary>
        public decimal max_id_tbl_hesab()
        {
            lock (lock_Id_Yekta_tbl_hesab)
            {
                Id_Yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
            }
            return Id_Yekta_tbl_hesab;
        }
        /// <summary>
        /// Like max_id_tbl_hesab, this queries afresh on each call under its own lock.
        /// </summary>
        public decimal max_id_tbl_factor_item()
        {
            lock (lock_id_factor_item)
            {
                id_yekta_tbl_factor_item = Class_pelvevio.find_max_id_tbl_factor_item();
            }
            return id_yekta_tbl_factor_item;
        }
        /// <summary>
        /// The first call loads the number from Class_pelvevio, and later calls only increment the
        /// cached value. For example, a lookup returning 120 makes successive calls return 120, 121
        /// and 122. If the lookup returns 0, the next call queries again.
        /// </summary>
        public decimal max_sh_sanad_tbl_hesab()
        {
            if (ShSanad_tbl_hesab == 0) { ShSanad_tbl_hesab = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab(); }
            else { ShSanad_tbl_hesab++; }

            return ShSanad_tbl_hesab;
        }

        /// <summary>
        /// Throws ArgumentNullException from Any() if AddHesab never ran with a factor present.
        /// </summary>
        public void SabtSanad()
        {
            if (_tbl_hesab.Any())
            {
                if (_setting().sanad_darad.Value)
                {
                    decimal id_taraf;
                    decimal system_cod;
                    decimal az_cod_anbar;
                    decimal ta_cod_anbar;
                    bool forosh_mavad_avaleh;
                    id_taraf = Factor.id_tbl_tafsili_Fk;
                    system_cod = _setting().system_cod.Value;
                    // The range bounds fall back to 0 when tbl_pelvevio leaves az_cod_mavad or
                    // ta_cod_mavad null.
                    az_cod_anbar = Result.Get.Get.tbl_pelvevio(false).az_cod_mavad.GetValueOrDefault();
                    ta_cod_anbar = Result.Get.Get.tbl_pelvevio(false).ta_cod_mavad.GetValueOrDefault();
                    forosh_mavad_avaleh = Result.Get.Get.tbl_pelvevio(false).forosh_mavad_avaleh;

                    if (_setting().type_noe_sanad.Value)//****تنظیم به حالت دستی است
                    {
                        #region sanad class pelvevio
                        // In both branches only a noe_factor of 21 is handled; any other value
                        // leaves the hesab rows untouched.
                        if (noe_factor == 21)
                        {
                            if (forosh_mavad_avaleh)
                            {
                                foreach (var hesab in _tbl_hesab)
                                {
                                    if (hesab.id_tbl_tafsili_FK.Value >= az_cod_anbar && hesab.id_tbl_tafsili_FK.Value <= ta_cod_anbar)
                                    {
                                    }
                                    else
                                    {
                                    }
                                }
                            }
                            foreach (var hesab in _tbl_hesab)
                            {
                                if (hesab.id_tbl_tafsili_FK.Value >= az_cod_anbar && hesab.id_tbl_tafsili_FK.Value <= ta_cod_anbar) continue;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region sanad setting
                        if (noe_factor == 21)
                        {
                            if (_tbl_hesab.Any())
                            {
                                // For each existing row, a counterpart is built on id_taraf that
                                // copies the id, sh_sanad, date, des and mab_bed. It sets mab_bes
                                // to 0 and takes the fiscal year and user code from Const_app.
                                foreach (var hesab in _tbl_hesab)
                                {
                                    #region "بستانکار::مصرف انبار"
                                    // در این جدول چون تعداد فیلدات برای جدول فکتور نیاز است اضافه شده
                                    #endregion
                                    tbl_hesab hesab_taraf = new()
                                    {
                                        id_yekta_tbl_hesab = hesab.id_yekta_tbl_hesab,
                                        sh_sanad = hesab.sh_sanad,
                                        date_sanad = hesab.date_sanad,
                                        id_tbl_tafsili_FK = id_taraf,
                                        des = hesab.des,
                                        mab_bed = hesab.mab_bed,
                                        mab_bes = 0,
                                        id_tbl_sale_mali_FK = Const_app.id_sale_mali,
                                        id_tbl_factor_Fk = Factor.id_tbl_factor,
                                        cod_karbar = Const_app.cod_karbar_tbl_sale_mali,
                                        noe_sanad = 1
                                    };
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
        }

        #region Calculator
        /// <summary>
        /// The total unit count of one item is tedad times the zirvahed of its tbl_tafsili_end row
        /// (1 when null), plus tedad_joz. For example, tedad 3, zirvahed 12 and tedad_joz 5 give
        /// 41. It returns 0 when no item has the id, and SingleOrDefault throws if two items share
        /// it.
        /// </summary>
        private decimal tedad_kol_har_satr_in_factor_item(decimal id_tbl_faktor_item)
        {
            decimal result = 0; ;

            var a = FactorItems.SingleOrDefault(n => n.id_tbl_faktor_item == id_tbl_faktor_item);
            if (a != null)
            {
                decimal tedad_joz_kala = Class_pelvevio.select_tbl_tafsili_end_by_id(a.id_tbl_tafsili_Fk.Value).zirvahed.GetValueOrDefault(1);
                result = (a.tedad.Value * tedad_joz_kala) + a.tedad_joz.Value;
            }
            return result;
        }
        /// <summary>
        /// Multiplies the total units by nerkh, with null treated as 0. For example, 41 units at
        /// 2500 give 102500. A total of 0 or less yields 0.
        /// </summary>
        private decimal mab_nakhales_factor_item(decimal id_tbl_faktor_item)
        {
            decimal result = 0;
            decimal nerkh = 0;
            decimal result_tedad_kol = 0;

            var a = FactorItems.SingleOrDefault(n => n.id_tbl_faktor_item == id_tbl_faktor_item);
            if (a != null)
            {
                result_tedad_kol = tedad_kol_har_satr_in_factor_item(id_tbl_faktor_item);
                if (result_tedad_kol > 0)
                {
                    nerkh = a.nerkh.GetValueOrDefault();
                    result = result_tedad_kol * nerkh;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns 0 when the base amount is not positive, and returns the base unchanged when
        /// mab_takh is 0 or null.
        /// </summary>
        private decimal mab_bad_az_takhfif_in_factor_item(decimal id_tbl_faktor_item)
        {
            decimal mabNakhales = 0;
            decimal result = 0;
            decimal takhfif = 0;

            var a = FactorItems.SingleOrDefault(n => n.id_tbl_faktor_item == id_tbl_faktor_item);
            if (a != null)
            {
                mabNakhales = mab_nakhales_factor_item(id_tbl_faktor_item);
                if (mabNakhales > 0)
                {
                    takhfif = a.mab_takh.GetValueOrDefault();
                    if (takhfif == 0) { return mabNakhales; }
                    // mab_takh is read as a percentage when any frm_login._pelvevio row has
                    // darsad_har_record, and as a flat amount otherwise. For example, 102500 with
                    // 10 gives 92250 as a percentage or 102490 as a flat amount.
                    if (frm_login._pelvevio.Any(n => n.darsad_har_record))
                    {
                        var mabtakhfif = mabNakhales * takhfif / 100;
                        result = mabNakhales - mabtakhfif;
                    }
                    else
                    {
                        result = mabNakhales - takhfif;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Subtracts maliyat percent from the after-discount amount, then adds avarez_tolid when
        /// any frm_login._pelvevio row has maliyatsadugh. For example, 92250 with maliyat 9 becomes
        /// 83947.5, and adding avarez_tolid 500 gives 84447.5. With maliyat 0 the early return
        /// skips avarez_tolid.
        /// </summary>
        private decimal mab_bad_az_arzesh_afzudeh_in_factor_item(decimal id_tbl_faktor_item)
        {
            decimal bad_az_takhfif = 0;
            decimal result = 0;
            decimal maliyat = 0;

            var a = FactorItems.SingleOrDefault(n => n.id_tbl_faktor_item == id_tbl_faktor_item);
            if (a != null)
            {
                bad_az_takhfif = mab_bad_az_takhfif_in_factor_item(id_tbl_faktor_item);
                if (bad_az_takhfif > 0)
                {
                    maliyat = a.maliyat.GetValueOrDefault();
                    if (maliyat == 0) { return bad_az_takhfif; }

                    var ma = bad_az_takhfif * maliyat / 100;
                    result = bad_az_takhfif - ma;

                    if (frm_login._pelvevio.Any(n => n.maliyatsadugh))
                    {
                        var avarez_tolid = a.avarez_tolid.GetValueOrDefault();
                        result += avarez_tolid;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Sums each item's after-discount amount, not its after-maliyat amount. FactorItems must
        /// be non-null, or Any() throws.
        /// </summary>
        private decimal sum_mablagh()
        {
            decimal result = 0;

            if (FactorItems.Any())
            {
                foreach (var item in FactorItems)
                {
                    result += mab_bad_az_takhfif_in_factor_item(item.id_tbl_faktor_item);
                }
            }
            return result;
        }
        #endregion

        #region Getter 
        /// <summary>
        /// The setting is fetched on every call and keyed by the current noe_factor, so changing
        /// noe_factor changes every later settings check.
        /// </summary>
        private tbl_setting _setting()
        {
            return Result.Get.Get.tbl_setting(noe_factor);
        }
        private List<tbl_setting> lst_setting()
        {
            return Result.GetAll.GetAll.tbl_setting(false);
        }
        #endregion
    }
}
