/*
 * Holds the helper methods and captured-state classes for frm_factor's queries, written as
 * selectors, predicates and mappers over database rows. Lambdas maps tbl_hesab rows and grouped
 * print rows into class_report.Print objects and filters hesab, setting, tafsil and report rows.
 * Each Closure class carries values that its predicates or mappers read when they run.
 * PrintBodyClosure chains WithKalaName, WithTafsilEnd and ToPrint: it looks up a goods name and
 * tafsil_end row for each tbl_factorbodyDto, querying owner.db once per step per row, then builds
 * a Print row. FactorItemDtoClosure maps items to FactorItemDto through two prebuilt dictionaries
 * rather than the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BehComponents.RTLControls;
using Classic.BackgroundServices;
using Classic.Classes;
using Classic.dbo;
using Classic.dbo.classUtils;
using Classic.DTOs;
using Classic.DTOs.FactorDto;
using Classic.Infrastructure.Repositories;
using Classic.Models;
using Classic.Services;
using Classic.Services.Factory;
using Classic.Services.PrinterServices;
using Classic.Utility;
using Classic.Utils.CellEditors;
using DevComponents.DotNetBar.SuperGrid;
using Microsoft.Extensions.DependencyInjection;
using Phoenix.Classes;
using static Classic.Utils.MessageService;
using Changes = Classic.Services.ViewModels.Changes;
using ConfigStatic = Classic.dbo.Config;
using config = Classic.Classes.config;
using PrintTypes = Classic.Services.PrinterServices.PrintTypes;
using FactorItemDto = Classic.DTOs.FactorDto.frm_factor.FactorItemDto;
using FactorData = Classic.DTOs.FactorDto.frm_factor.data_factor;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        private sealed partial class Lambdas
        {
            /// <summary>
            /// Builds a flat service-style Print line from a single hesab row. The amount is
            /// mab_bed when it is above zero, otherwise mab_bes. For example, mab_bed 0 and mab_bes
            /// 500 give 500, and a negative mab_bed also falls through to mab_bes. The same amount
            /// fills every amount field. Discounts, taxes and counts stay zero, and zirvahed is 1.
            /// mab_bed, mab_bes and id_tbl_tafsili_FK are read with .Value, so a null in any of
            /// them throws InvalidOperationException.
            /// </summary>
            internal class_report.Print HesabToPrint(tbl_hesab a)
            {
                var print = new class_report.Print();
                print._mab = a.mab_bed.Value > 0 ? a.mab_bed.Value : a.mab_bes.Value;
                print._mab_bad_az_takh = 0;
                print._mab_bad_az_takh_d = 0;
                print._mab_khales = a.mab_bed.Value > 0 ? a.mab_bed.Value : a.mab_bes.Value;
                print._mab_khales_bad_az_takh_va_maliyat =
                    a.mab_bed.Value > 0 ? a.mab_bed.Value : a.mab_bes.Value;
                print._mab_khales_d = a.mab_bed.Value > 0 ? a.mab_bed.Value : a.mab_bes.Value;
                print.avarez_behdasht = 0;
                print.avarez_tolid = 0;
                print.des_record = "";
                print.id_tbl_factor = a.id_tbl_factor_multicod;
                print.id_tbl_tafsili_Fk = a.id_tbl_tafsili_FK.Value;
                print.mab_takh = 0;
                print.maliyat = 0;
                print.maliyat_sum = 0;
                print.name = a.des;
                print.nerkh = 0;
                print.tedad = 0;
                print.tedad_joz = 0;
                // The unit label is a fixed string constant, so it is the same for every hesab
                // line.
                print.vahed1 = "خدمات";
                print.zirvahed = 1;
                return print;
            }

            /// <summary>
            /// Key and value selectors for Print rows. GetTafsiliId returns the grouping key that
            /// MergePrintGroup's group argument is built on.
            /// </summary>
            internal decimal GetMabKhales(class_report.Print n) => n._mab_khales;
            internal decimal GetTafsiliId(class_report.Print a) => a.id_tbl_tafsili_Fk;

            /// <summary>
            /// Collapses a group of Print rows that share a tafsil id into one row. Counts and
            /// amounts are summed, while id, name, time, zirvahed, vahed1, nerkh and des_record
            /// come from the first row. FirstOrDefault cannot return null here because a GroupBy
            /// group always has at least one element. For example, rows with tedad 2 and 3 merge to
            /// tedad 5. _mab_khales_bad_az_takh_va_maliyat and maliyat_sum are not assigned, so
            /// they keep whatever the Print initializer gives them.
            /// </summary>
            internal class_report.Print MergePrintGroup(IGrouping<decimal, class_report.Print> res) =>
                new()
                {
                    id_tbl_factor = res.FirstOrDefault().id_tbl_factor,
                    id_tbl_tafsili_Fk = res.Key,
                    name = res.FirstOrDefault().name,
                    time = res.FirstOrDefault().time,
                    tedad = res.Sum(n => n.tedad),
                    tedad_joz = res.Sum(n => n.tedad_joz),
                    zirvahed = res.FirstOrDefault().zirvahed,
                    vahed1 = res.FirstOrDefault().vahed1,
                    nerkh = res.FirstOrDefault().nerkh,
                    _mab = res.Sum(n => n._mab),
                    mab_takh = res.Sum(n => n.mab_takh),
                    avarez_behdasht = res.Sum(n => n.avarez_behdasht),
                    avarez_tolid = res.Sum(n => n.avarez_tolid),
                    _mab_bad_az_takh = res.Sum(n => n._mab_bad_az_takh),
                    _mab_bad_az_takh_d = res.Sum(n => n._mab_bad_az_takh_d),
                    maliyat = res.Sum(n => n.maliyat),
                    des_record = res.FirstOrDefault().des_record,
                    _mab_khales = res.Sum(n => n._mab_khales),
                    _mab_khales_d = res.Sum(n => n._mab_khales_d)
                };

            /// <summary>
            /// IsPrintEntekhabi1 and IsPrintEntekhabi2 return the same flag and can be used
            /// interchangeably.
            /// </summary>
            internal bool IsPrintEntekhabi1(tbl_pelvevio n) => n.print_entekhabi;

            internal bool IsPrintEntekhabi2(tbl_pelvevio n) => n.print_entekhabi;

            internal bool IsMaliyatSadugh(tbl_pelvevio n) => n.maliyatsadugh;

            internal bool IsDarsadHarRecord(tbl_pelvevio n) => n.darsad_har_record;

            internal decimal GetMablaghBadAzAvarezTolid(tbl_factorbodyDto n) => n.mablagh_bad_az_avarez_tolid;

            /// <summary>
            /// &amp;&amp; binds tighter than ||, so this reads as (current fiscal year and multicod
            /// match) or id_tbl_factor_Fk match. Rows linked through id_tbl_factor_Fk therefore
            /// pass whatever their fiscal year. IsHesabOfCurrentFactor2 is the same test.
            /// </summary>
            internal bool IsHesabOfCurrentFactor1(tbl_hesab n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                              n.id_tbl_factor_multicod == fid || n.id_tbl_factor_Fk == fid;

            /// <summary>
            /// GetTedad and GetPrice unwrap nullable fields with .Value, which throws on a report
            /// row whose tedad or price is null.
            /// </summary>
            internal decimal GetTedad(class_report.rpt_mandeh_kala n) => n.tedad.Value;

            internal bool IsNotInsertInBargashti(tbl_pelvevio n) => n.not_insert_in_bargashti_by_ctrl_is_true;

            internal decimal GetPrice(class_report.rpt_mandeh_kala n) => n.price.Value;

            /// <summary>
            /// Matches settings for the current noe_faktor that have sanad_darad set. Both
            /// noe_faktor and fid are read from the enclosing scope when the predicate runs, not
            /// when it is created.
            /// </summary>
            internal bool IsSettingWithSanad(tbl_setting n) => n.noe_faktor == noe_faktor && n.sanad_darad == true;

            /// <summary>
            /// GetTafsilId, FirstOfGroup and GetTafsilKey together support de-duplicating tafsil
            /// rows by id: group by id, keep the first row, then key by id. First is safe because
            /// groups are never empty.
            /// </summary>
            internal decimal GetTafsilId(tbl_tafsil t) => t.id_tbl_tafsil;
            internal tbl_tafsil FirstOfGroup(IGrouping<decimal, tbl_tafsil> g) => g.First();
            internal decimal GetTafsilKey(tbl_tafsil t) => t.id_tbl_tafsil;

            internal string GetTafsilName(tbl_tafsil t) => t.name;

            internal decimal GetGroupKey(IGrouping<decimal, tbl_tafsil_end> g) => g.Key;

            /// <summary>
            /// Falls back to a zirvahed of 1 when the first tafsil_end row in the group has none,
            /// so multiplying by it never gives zero from a null.
            /// </summary>
            internal decimal GetGroupZirvahed(IGrouping<decimal, tbl_tafsil_end> g) => g.FirstOrDefault().zirvahed ?? 1;

            internal decimal GetFactorItemId(FactorItemDto n) => n.id_tbl_faktor_item;

            /// <summary>
            /// Selects pelvevio rows whose hash_data is present, whatever its content.
            /// </summary>
            internal bool HasHashData(tbl_pelvevio n) => n.hash_data != null;

            internal bool IsHesabOfCurrentFactor2(tbl_hesab n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                              n.id_tbl_factor_multicod == fid || n.id_tbl_factor_Fk == fid;
        }

        /// <summary>
        /// Captures the form instance together with a factor number, so the predicate can reach
        /// both the number and the form's members.
        /// </summary>
        private sealed class ShFactor2Closure
        {
            public frm_factor owner;
            public decimal sh_factor2;
        }

        private sealed class DeletedFactorClosure
        {
            public tbl_factor deleted_factor_jari;
        }

        private sealed class FindIdFactorClosure1
        {
            public decimal find_id_factor;
        }

        private sealed class FactorItemClosure
        {
            public tbl_factor_item item;
        }

        private sealed class OldHavalehClosure
        {
            public tbl_factor find_Old_havaleh;
        }

        /// <summary>
        /// Shared state for building printable body rows. owner supplies db and
        /// lst_tbl_factorbodyDto. ToPrint does not read the remaining fields.
        /// </summary>
        private sealed class PrintBodyClosure
        {
            public frm_factor owner;
            public decimal shomare_factor;
            public bool maliyati_sadugh;
            public decimal _id;
            public decimal id_factor;

            /// <summary>
            /// Looks up the goods name by cod_kala with one database query per row. A missing
            /// tafsil row yields an empty name instead of null.
            /// </summary>
            internal be<tbl_factorbodyDto, string> WithKalaName(tbl_factorbodyDto a)
            {
                {
                    return new be<tbl_factorbodyDto, string>(a,
                        owner.db.tbl_tafsil.FirstOrDefault(n => n.id_tbl_tafsil == a.cod_kala)?.name ?? "");
                }
            }

            /// <summary>
            /// Fetches the first tafsil_end row for the goods code. The result may be null, and
            /// ToPrint handles that with fallbacks.
            /// </summary>
            internal bf<be<tbl_factorbodyDto, string>, tbl_tafsil_end> WithTafsilEnd(be<tbl_factorbodyDto, string> a)
            {
                {
                    var _taf_end = owner.db.tbl_tafsil_end
                        .FirstOrDefault(n => n.id_tbl_tafsil_FK == a.a.cod_kala);
                    return new bf<be<tbl_factorbodyDto, string>, tbl_tafsil_end>(a, _taf_end);
                }
            }

            /// <summary>
            /// Maps one enriched body row to a Print row. Amount fields come straight from the DTO,
            /// and _mab_khales_d mirrors mablagh_bad_az_arzesh_afzudeh. maliyat_sum is the total
            /// arzesh_afzudeh of the whole owner list, so every printed row carries the same total.
            /// Without a tafsil_end row, the fixed unit label and zirvahed 1 are used.
            /// id_tbl_factor is taken from fid, not from this closure's id_factor.
            /// </summary>
            internal class_report.Print ToPrint(bf<be<tbl_factorbodyDto, string>, tbl_tafsil_end> a) =>
                new()
                {
                    tedad = a.bkl().a.tedad,
                    nerkh = a.bkl().a.nerkh,
                    _mab = a.bkl().a.mablagh_nakhales,
                    _mab_bad_az_takh = a.bkl().a.mablagh_bad_az_takhfif,
                    _mab_bad_az_takh_d = a.bkl().a.takhfif,
                    _mab_khales = a.bkl().a.mablagh_bad_az_avarez_tolid,
                    _mab_khales_bad_az_takh_va_maliyat = a.bkl().a.mablagh_bad_az_arzesh_afzudeh,
                    _mab_khales_d = a.bkl().a.mablagh_bad_az_arzesh_afzudeh,
                    avarez_behdasht = 0,
                    avarez_tolid = a.bkl().a.avarez_tolid,
                    des_record = "",
                    id_tbl_tafsili_Fk = a.bkl().a.cod_kala,
                    mab_takh = a.bkl().a.takhfif,
                    maliyat = a.bkl().a.arzesh_afzudeh,
                    maliyat_sum = owner.lst_tbl_factorbodyDto.Sum(n => n.arzesh_afzudeh),
                    name = a.bkl()._name,
                    vahed1 = a._taf_end?.vahed1 ?? "عدد",
                    zirvahed = a._taf_end?.zirvahed ?? 1,
                    tedad_joz = 0,
                    id_tbl_factor = fid
                };
        }

        private sealed class FactorBodyClosure
        {
            public tbl_factorbodyDto a;
        }

        private sealed class NamedBodyClosure
        {
            public be<tbl_factorbodyDto, string> item;
        }

        /// <summary>
        /// Each predicate selects hesab rows of the current fiscal year for id_factor with one
        /// tasvieh code. The codes are compared as exact strings, so "05" or " 5" would not match
        /// "5".
        /// </summary>
        private sealed class HesabTasviehClosure
        {
            public decimal id_factor;

            internal bool IsTasvieh5(tbl_hesab n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                              n.id_tbl_factor_Fk == id_factor && n.tasvieh == "5";

            internal bool IsTasvieh6(tbl_hesab n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                              n.id_tbl_factor_Fk == id_factor && n.tasvieh == "6";

            internal bool IsTasvieh100(tbl_hesab n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                              n.id_tbl_factor_Fk == id_factor && n.tasvieh == "100";

            internal bool IsTasvieh101(tbl_hesab n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                              n.id_tbl_factor_Fk == id_factor && n.tasvieh == "101";

            internal bool IsTasvieh102(tbl_hesab n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                              n.id_tbl_factor_Fk == id_factor && n.tasvieh == "102";

            internal bool IsTasvieh1(tbl_hesab n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                              n.id_tbl_factor_Fk == id_factor && n.tasvieh == "1";
        }

        private sealed class TafsilEndClosure
        {
            public tbl_tafsil_end q;
        }

        private sealed class ShFactorClosure
        {
            public decimal sh_factor;
        }

        private sealed class CodClosure1
        {
            public decimal cod;
        }

        private sealed class FindIdFactorClosure2
        {
            public decimal find_id_factor;
        }

        private sealed class CodClosure2
        {
            public decimal cod;
        }

        private sealed class FindIdFactorClosure3
        {
            public decimal find_id_factor;
        }

        private sealed class KalaCodClosure
        {
            public decimal cod;

            /// <summary>
            /// Predicates that split rpt_mandeh_kala rows into those for goods code cod and all
            /// others. IsSameKala1 and IsSameKala2 are identical.
            /// </summary>
            internal bool IsOtherKala(class_report.rpt_mandeh_kala n) => n.cod_kala != cod;

            internal bool IsSameKala1(class_report.rpt_mandeh_kala n) => n.cod_kala == cod;

            internal bool IsSameKala2(class_report.rpt_mandeh_kala n) => n.cod_kala == cod;
        }

        private sealed class AnbarClosure
        {
            public decimal cod_anbar;
        }

        private sealed class QClosure
        {
            public decimal q;
        }

        private sealed class ShClosure
        {
            public decimal sh;
        }

        private sealed class IdClosure1
        {
            public decimal id;
        }

        private sealed class ShFactor4Closure1
        {
            public decimal sh_factor4;
        }

        private sealed class IdClosure2
        {
            public decimal id;
        }

        /// <summary>
        /// Turns factor items into FactorItemDto without per-item database lookups. tafsilDict
        /// gives names and tafsilEndDict gives the zirvahed multiplier.
        /// </summary>
        private sealed class FactorItemDtoClosure
        {
            public Dictionary<decimal, string> tafsilDict;
            public Dictionary<decimal, decimal> tafsilEndDict;

            /// <summary>
            /// Null numeric fields become zero through default. A missing name becomes empty, and a
            /// missing zirvahed becomes 1. mablagh is (tedad*zirvahed + tedad_joz)*nerkh. For
            /// example, tedad 2, zirvahed 12, tedad_joz 3 and nerkh 100 give 2700. With mab_takh
            /// 200, mab_bad_takh is 2500. With a factor-level maliyat of 50, mablagh_khales is
            /// 2550. That tax is the parent factor's maliyat, not the item's own maliyat.
            /// fi.tbl_factor must be loaded, or the header fields throw NullReferenceException.
            /// </summary>
            internal FactorItemDto ToFactorItemDto(tbl_factor_item fi) =>
                new()
                {
                    id_tbl_faktor_item = fi.id_tbl_faktor_item,
                    cod_kala = fi.id_tbl_tafsili_Fk,
                    name_kala = fi.id_tbl_tafsili_Fk.HasValue && tafsilDict.ContainsKey(fi.id_tbl_tafsili_Fk.Value)
                        ? tafsilDict[fi.id_tbl_tafsili_Fk.Value]
                        : "",
                    tedad = fi.tedad ?? default!,
                    tedad_joz = fi.tedad_joz ?? default!,
                    nerkh = fi.nerkh ?? default!,
                    date_factor = fi.tbl_factor.date_factor,
                    sh_factor = fi.tbl_factor.sh_factor,
                    haml_kala = fi.tbl_factor.haml_kala,
                    takhfifat = fi.tbl_factor.takhfifat,
                    maliyat_f = fi.tbl_factor.maliyat ?? default!,
                    karmozd = fi.tbl_factor.karmozd,
                    maliyat = fi.maliyat,
                    id_tbl_tafsili_Fk = fi.tbl_factor.id_tbl_tafsili_Fk,
                    mab_takh = fi.mab_takh ?? default!,
                    mablagh = ((fi.tedad ?? default!) *
                               (fi.id_tbl_tafsili_Fk.HasValue && tafsilEndDict.ContainsKey(fi.id_tbl_tafsili_Fk.Value)
                                   ? tafsilEndDict[fi.id_tbl_tafsili_Fk.Value]
                                   : 1) + (fi.tedad_joz ?? default!)) * (fi.nerkh ?? default!),
                    mab_bad_takh = ((fi.tedad ?? default!) *
                                    (fi.id_tbl_tafsili_Fk.HasValue &&
                                     tafsilEndDict.ContainsKey(fi.id_tbl_tafsili_Fk.Value)
                                        ? tafsilEndDict[fi.id_tbl_tafsili_Fk.Value]
                                        : 1) + (fi.tedad_joz ?? default!)) * (fi.nerkh ?? default!) -
                                   (fi.mab_takh ?? default!),
                    mablagh_khales = ((fi.tedad ?? default!) *
                                      (fi.id_tbl_tafsili_Fk.HasValue &&
                                       tafsilEndDict.ContainsKey(fi.id_tbl_tafsili_Fk.Value)
                                          ? tafsilEndDict[fi.id_tbl_tafsili_Fk.Value]
                                          : 1) + (fi.tedad_joz ?? default!)) * (fi.nerkh ?? default!) -
                                     (fi.mab_takh ?? default!) + (fi.tbl_factor.maliyat ?? default!),
                    des = fi.tbl_factor.des_factor_bedun_sanad ?? "",
                    id_anbar_fk = fi.id_tbl_anbar_FK,
                    des_record = fi.des_record ?? "",
                    date_tasvieh = fi.tbl_factor.date_tasvieh
                };
        }

        private sealed class FactorIdClosure
        {
            public decimal sh_factor;
            public decimal id_fac;
        }

        private sealed class ShomareFactorClosure1
        {
            public decimal shomare_factor;
        }

        private sealed class ShomareFactorClosure2
        {
            public decimal shomare_factor;
        }

        private sealed class SettingNameClosure
        {
            public string _name;
            public decimal sh;

            /// <summary>
            /// Substring match on the setting name after trimming _name. string.Contains is ordinal
            /// and case-sensitive, and a null _name throws.
            /// </summary>
            internal bool MatchesName(tbl_setting n) => n.name_vorodi_or_khoroji.Contains(_name.Trim());
        }

        private sealed class OldFidClosure
        {
            public tbl_factor find_fid_old;
        }

        /// <summary>
        /// The two Func fields hold predicate delegates alongside the data they read, so one
        /// delegate instance can be reused across queries.
        /// </summary>
        private sealed class FactorDataClosure
        {
            public tbl_factor tbl_factor;
            public FactorData data_factor;
            public Func<tbl_factor_item, bool> desRecordPredicate;
            public Func<tbl_factor_item, bool> itemPredicate;

            /// <summary>
            /// Item filters are keyed on tbl_factor's id, while IsFactorHesab uses
            /// data_factor.Factor. Both must be set before the matching predicate runs.
            /// </summary>
            internal bool IsItemWithDesRecord(tbl_factor_item n) => n.id_tbl_factor_FK == tbl_factor.id_tbl_factor &&
                                                    !string.IsNullOrEmpty(n.des_record);

            internal bool IsFactorItem(tbl_factor_item n) => n.id_tbl_factor_FK == tbl_factor.id_tbl_factor;

            /// <summary>
            /// Matches hesab rows linked to the factor through either id_tbl_factor_Fk or
            /// id_tbl_factor_multicod, with no fiscal-year filter.
            /// </summary>
            internal bool IsFactorHesab(tbl_hesab n) =>
                n.id_tbl_factor_Fk == data_factor.Factor.id_tbl_factor ||
                n.id_tbl_factor_multicod == data_factor.Factor.id_tbl_factor;
        }

        private sealed class AnbarFilterClosure1
        {
            public decimal cod_anbar;

            internal bool IsAnbar(tbl_anbarha n) => n.id_tbl_anbar == cod_anbar;
        }

        private sealed class FactorItemIdClosure
        {
            public tbl_factor_item item;

            /// <summary>
            /// Tests whether an id from a list equals this item's id. IsItemId1 and IsItemId2 are
            /// the same test.
            /// </summary>
            internal bool IsItemId1(decimal n) => n == item.id_tbl_faktor_item;

            internal bool IsItemId2(decimal n) => n == item.id_tbl_faktor_item;
        }

        private sealed class PidClosure
        {
            /// <summary>
            /// Pid is held as object and unboxed with (decimal). It must hold a boxed decimal,
            /// because a boxed int or other type throws InvalidCastException, and null throws
            /// NullReferenceException.
            /// </summary>
            public object Pid;

            internal bool IsOtherKala(class_report.rpt_mandeh_kala n) => n.cod_kala != (decimal)Pid;

            internal bool IsSameKala1(class_report.rpt_mandeh_kala n) => n.cod_kala == (decimal)Pid;

            internal bool IsSameKala2(class_report.rpt_mandeh_kala n) => n.cod_kala == (decimal)Pid;
        }

        private sealed class AnbarFilterClosure2
        {
            public decimal cod_anbar;

            /// <summary>
            /// Same warehouse-id filter as AnbarFilterClosure1, applied to its own captured
            /// cod_anbar.
            /// </summary>
            internal bool IsAnbar(tbl_anbarha n) => n.id_tbl_anbar == cod_anbar;
        }

        private sealed class ShFactor4Closure2
        {
            public decimal sh_factor4;
        }
    }
}
