/*
 * Declares, inside the static class class_report, plain row types whose public get/set properties
 * hold codes, amounts, names and dates, mostly as nullable decimals and strings, and which only
 * store what is assigned. One type, GetDataByCodSarfasl, also has a static GetData that opens a
 * new Models.DatabaseContext and follows foreign keys from a tbl_tafsil row to its tbl_moien row
 * to its tbl_col row. Every query there filters on frm_login.id_tbl_sale_mali, the only outside
 * state these types read, so the answer depends on the year set at the moment of the call. Several
 * pairs of types share most property names and types, so values can be copied between them member
 * by member.
 */
using Classic.Models;
using Classic.form;
using System;
using System.Linq;

namespace Classic
{
    public static partial class class_report
    {
        public partial class rpt_tik
        {
            /// <summary>
            /// Private field with no accessor in this declaration; it holds 0 until a member of
            /// rpt_tik assigns it.
            /// </summary>
            private decimal tik_value;
        }
        /// <summary>
        /// Every property here is a nullable decimal or a string, so a row can carry a missing
        /// value as null, kept apart from a real 0.
        /// </summary>
        public class rpt_mandeh_kala
        {
            public decimal? cod_kala { get; set; }
            public string name_kala { get; set; }
            public decimal? tedad { get; set; }
            public decimal? price { get; set; }
            public decimal? mab_mot { get; set; }
            public decimal? nerkh_akharin { get; set; }
            public decimal? mab_akhirn { get; set; }
            public string grouh_name { get; set; }
        }
        /// <summary>
        /// date_factor is held as a string, not a DateTime, so sorting on it orders text, which
        /// matches calendar order only when every value has the same fixed-width layout.
        /// </summary>
        public class rpt_aghlam_bedun_gardesh
        {
            public decimal? cod_kala { get; set; }
            public string name_kala { get; set; }
            public decimal? cod_sarfasl { get; set; }
            public string name_sarfasl { get; set; }
            public string date_factor { get; set; }
            public decimal? noe_factor { get; set; }
            public decimal? cod_visitor { get; set; }

            /// <summary>
            /// cod_grouh and name_grouh also appear, with the same types, on
            /// rpt_aghlam_bedun_gardesh2, as do cod_kala and name_kala.
            /// </summary>
            public decimal? cod_grouh { get; set; }
            public string name_grouh { get; set; }
        }
        /// <summary>
        /// Shares four properties with rpt_aghlam_bedun_gardesh, adds mandeh, and has none of its
        /// sarfasl, factor or visitor columns.
        /// </summary>
        public class rpt_aghlam_bedun_gardesh2
        {
            public decimal? cod_kala { get; set; }
            public string name_kala { get; set; }
            public decimal? mandeh { get; set; }
            public decimal? cod_grouh { get; set; }
            public string name_grouh { get; set; }
        }
        /// <summary>
        /// Every property declared here also exists on rpt_entekhabi with the same name and type,
        /// so a print_entekhabi can be filled from an rpt_entekhabi member by member; des_record
        /// here has no initializer and starts as null.
        /// </summary>
        public class print_entekhabi
        {
            public decimal? avarez_behdasht { get; set; }
            public decimal? noe_faktor_FK { get; set; }
            public TimeSpan? time { get; set; }
            public string date_factor { get; set; }
            public decimal? id_tbl_tafsili_Fk { get; set; }
            public decimal? avarez_tolid { get; set; }
            public string name_taraf { get; set; }
            public decimal? mablagh { get; set; }
            public decimal? sh_factor { get; set; }
            public string des_record { get; set; }
            public decimal? id_tbl_anbar_FK { get; set; }
            public decimal? cod_kala { get; set; }
            public string name { get; set; }
            public string karbar { get; set; }
            public decimal? tedad { get; set; }
            public decimal? tedad_joz { get; set; }
            public decimal? nerkh { get; set; }
            public decimal? mab_takh { get; set; }
            public decimal? maliyat { get; set; }
            public decimal? id_tbl_sale_mali_FK { get; set; }
            public decimal? id_tbl_faktor_item { get; set; }
            public string sharh { get; set; }
            public decimal? grouh { get; set; }
        }
        /// <summary>
        /// Superset of print_entekhabi with six more properties: factor_movaghat, _cod_visitor,
        /// sh_meli_or_eghtesadi, shenaseh, grouh_name and DesFactor.
        /// </summary>
        public class rpt_entekhabi
        {
            public decimal? avarez_behdasht { get; set; }
            public decimal? avarez_tolid { get; set; }
            public decimal? noe_faktor_FK { get; set; }
            public decimal? id_tbl_faktor_item { get; set; }
            public string date_factor { get; set; }
            public decimal? id_tbl_tafsili_Fk { get; set; }
            public string name_taraf { get; set; }
            public decimal? mablagh { get; set; }
            public decimal? sh_factor { get; set; }
            public decimal? id_tbl_anbar_FK { get; set; }
            public decimal? cod_kala { get; set; }
            public string name { get; set; }
            public decimal? tedad { get; set; }
            /// <summary>
            /// A bool? has three states, so null must be handled apart from false when filtering or
            /// printing.
            /// </summary>
            public bool? factor_movaghat  { get; set; }
            public decimal? tedad_joz { get; set; }
            public decimal? nerkh { get; set; }
            public decimal? mab_takh { get; set; }
            public decimal? maliyat { get; set; }
            public decimal? id_tbl_sale_mali_FK { get; set; }
            public decimal? _cod_visitor { get; set; }
            public string sharh { get; set; }
            public string karbar { get; set; }
            public string sh_meli_or_eghtesadi { get; set; }
            public string shenaseh { get; set; }
            public decimal? grouh { get; set; }
            public string grouh_name { get; set; }
            /// <summary>
            /// time is kept apart from date_factor, so a full point in time has to be built from
            /// both members.
            /// </summary>
            public TimeSpan? time { get; set; }
            /// <summary>
            /// Both initializers make a new row start with empty text rather than null, so calls
            /// such as Length or Trim work until null is assigned explicitly.
            /// </summary>
            public string DesFactor { get; set; } = string.Empty;
            public string des_record { get; set; } = string.Empty;
        }  
        /// <summary>
        /// barnameh_IsActive is a string, not a bool, so tests on it compare text.
        /// </summary>
        public class rpt_samaneh_tejarat
        {
            public string barnameh_IsActive { get; set; }
            public string sh_barnameh { get; set; }
            public string naghsh_tejari { get; set; }
            public decimal? avarez_behdasht { get; set; }
            public decimal? avarez_tolid { get; set; }
            public decimal? noe_faktor_FK { get; set; }
            public decimal? id_tbl_faktor_item { get; set; }
            public string date_factor { get; set; }
            public string date_barnameh { get; set; }
            public decimal? id_tbl_tafsili_Fk { get; set; }
            public string name_taraf { get; set; }
            public string mob1 { get; set; }
            /// <summary>
            /// CodePosti_mabda and CodePosti_maghsad are strings, so leading zeros are kept as
            /// typed, which a numeric type would drop.
            /// </summary>
            public string CodePosti_mabda { get; set; }
            public string CodePosti_maghsad { get; set; }
            public decimal? sh_factor { get; set; }
            public decimal? cod_kala { get; set; }
            public string name_kala { get; set; }
            public decimal? tedad { get; set; }
            public decimal? nerkh { get; set; }
            public decimal? mab_takh { get; set; }
            public decimal? mab_maliyat { get; set; }
            public string sh_meli_or_eghtesadi { get; set; }
            public string shenaseh { get; set; }
            /// <summary>
            /// des starts as an empty string, as with the string defaults on rpt_entekhabi.
            /// </summary>
            public string des { get; set; } = string.Empty;
        }
        /// <summary>
        /// mab_bed and mab_bes are nullable, and Enumerable.Sum over nullable decimals skips nulls,
        /// so a row with a null amount adds 0 to a total.
        /// </summary>
        public class rpt_frm_khazaneh
        {
            public decimal? sh_sanad { get; set; }
            public string  date_sanad { get; set; }
            public decimal? id_tbl_tafsili_FK { get; set; }
            public string date_check { get; set; }
            public string shomare_check { get; set; }
            public string des { get; set; }
            public decimal? mab_bed { get; set; }
            public decimal? mab_bes { get; set; }
            public decimal? cod_taraf { get; set; }
            public decimal? sanad_khoroji { get; set; }
            public decimal? cod_shobeh { get; set; }
            public string name_shobeh { get ; set; }
            public string des_shobeh { get; set; }
            public string dar_vajhe_shobeh { get; set; }
            public string name_taraf { get; set; }
            public string name_sarfasl { get; set; }
        }
        public class rpt_mandeh_forosh
        {
            public decimal? cod_kala { get; set; }
            public string name_kala { get; set; }
            /// <summary>
            /// tedad is a string here but a nullable decimal on the other row types, so it cannot
            /// be summed without parsing, and copying from them needs formatting.
            /// </summary>
            public string tedad { get; set; }
            public decimal? zirvahed { get; set; }
            public decimal? Akharin_kharid { get; set; }
            public decimal? nerkh_khordeh { get; set; }
            public decimal? nerkh_omdeh { get; set; }
            public decimal? nerkh_pakhsh { get; set; }
        }
        /// <summary>
        /// All four properties are non-nullable decimals, so a value never assigned reads as 0 and
        /// can't be told apart from a real 0.
        /// </summary>
        public class rpt_ebtedaydoreh_by_anbar
        {
            public decimal cod_kala { get; set; }
            public decimal tedad { get; set; }
            public decimal price { get; set; }
            public decimal anbar { get; set; }
        }
        /// <summary>
        /// Mixes non-nullable members (cod_kala, barcode, akharin_kharid) with nullable ones; the
        /// non-nullable ones read 0 when never set.
        /// </summary>
        public class rpt_kartable_anbar
        {
            public decimal cod_kala { get; set; }
            public string name_kala { get; set; }
            public string shenaseh { get; set; }

            /// <summary>
            /// Explicit backing field with a plain getter and setter, so barcode behaves like an
            /// auto-property, with no checks on assignment.
            /// </summary>
            decimal _barcode;
            public decimal barcode { get => _barcode; set => _barcode = value; }       
            
            public decimal? grouh { get; set; }
            public string fani { get; set; }
            public string vahed1 { get; set; }
            public decimal? sefaresh { get; set; }
            public decimal? khordeh { get; set; }
            public decimal? omdeh { get; set; }
            public decimal? pakhsh { get; set; }
            public decimal? darsad { get; set; }
            public decimal? mandeh { get; set; }
            public decimal? price_ruz { get; set; }
            public decimal? darsad_Payeh { get; set; }
            /// <summary>
            /// Non-nullable here, while Akharin_kharid on rpt_mandeh_forosh is nullable, so copying
            /// from that type needs a value for null.
            /// </summary>
            public decimal akharin_kharid { get; set; }
        }
        /// <summary>
        /// A single id and name pair; id_tbl_tafsil is non-nullable and defaults to 0.
        /// </summary>
        public class lst_tafsil
        {
            public decimal id_tbl_tafsil { get; set; }
            public string name { get; set; }
        }
        /// <summary>
        /// The three bool members are non-nullable and default to false, so an unset flag reads the
        /// same as one set to false.
        /// </summary>
        public class rpt_tbl_baskool_noe_sabt
        {
            public decimal noe_baskool { get; set; }
            public bool two_wazn { get; set; }
            public string name { get; set; }
            public bool first_wazn_por { get; set; }
            public bool first_wazn_khali { get; set; }
            public decimal id_tbl_sale_mali_FK { get; set; }
        }
        public class rpt_gozaresh_roozaneh_in_baskool
        {
            public string noe_khodro { get; set; }
            public decimal cod_kala { get; set; }
            /// <summary>
            /// As a decimal, cod_meli holds a number, not text: 0012 and 12 are the same value, so
            /// any fixed width must come back from formatting.
            /// </summary>
            decimal _cod_meli;
            public decimal cod_meli { get => _cod_meli; set => _cod_meli = value; }
            public decimal? sh_factor { get; set; }
            public decimal? mablagh_khales { get; set; }
            public decimal? cod_taraf { get; set; }
            public string  name  { get; set; }
            public string  date  { get; set; }
            public string  noe_tasfieh  { get; set; }
            public string  sabt_dasti  { get; set; }
            public string  noe_chap  { get; set; }
            public string  name_ranandeh  { get; set; }
            public string  Adress_takhlieh  { get; set; }
            /// <summary>
            /// shomareh_mashin is a non-nullable decimal, while cod_karbar is a string and time_kh
            /// and time_v hold times as text.
            /// </summary>
            public decimal shomareh_mashin  { get; set; }
            public string  adress  { get; set; }
            public string  time_kh  { get; set; }
            public string  time_v  { get; set; }
            public decimal? wazn_khali  { get; set; }
            public decimal? wazn_khales  { get; set; }
            public decimal? wazn_por  { get; set; }
            public decimal? sum_chap  { get; set; }
            public decimal? nerkh  { get; set; }
            public string  name_taraf { get; set; }
            public string  cod_karbar { get; set; }
            public decimal? sh_factor_anbar { get; set; }
            public decimal? metr_mokab { get; set; }
        }
        public class rpt_nesbat
        {
            public decimal id_yekta_tbl_hesab { get; set; }
            public decimal? id_tbl_tafsili_FK { get; set; }
            public string name_id_tbl_tafsili { get; set; }
            /// <summary>
            /// The attribute does not stop the setter: a longer string is still stored, and only
            /// code that reads attributes, such as Validator.TryValidateObject, reports it.
            /// </summary>
            [System.ComponentModel.DataAnnotations.StringLength(10)]
            public string date_sanad { get; set; }
            public decimal? mab_bed { get; set; }
            public decimal? mab_bes { get; set; }
            public decimal? id_tbl_moien_fk { get; set; }
            public string name_id_tbl_moien { get; set; }
            public decimal? id_tbl_col_fk { get; set; }
            public string name_tbl_col_fk { get; set; }
            public decimal? id_tbl_group { get; set; }
            public string name_id_tbl_group { get; set; }
            public decimal? mandeh { get; set; }
            /// <summary>
            /// ctrl_mandeh_anbar is text, while mandeh above is a nullable decimal.
            /// </summary>
            public string  ctrl_mandeh_anbar { get; set; }
        }
        /// <summary>
        /// Non-nullable id and name pairs for three account levels; GetData fills all six
        /// properties or returns null.
        /// </summary>
        public class GetDataByCodSarfasl
        {
            public decimal Id_tafsil { get; set; }
            public string Name_tafsil { get; set; }
            public decimal Id_Moien { get; set; }
            public string  Name_Moien { get; set; }
            public decimal Id_col { get; set; }
            public string  Name_col { get; set; }
            /// <summary>
            /// Looks up a detail account and its parent and top-level accounts, always filtered by
            /// the fiscal year in frm_login.id_tbl_sale_mali, so the same code in another year is
            /// not found. Returns null when Class_pelvevio.vojood_darad is false for the code, and no
            /// query is run in that case.
            /// </summary>
            public static GetDataByCodSarfasl GetData(decimal Id_Tafsil)
            {
                // The lambdas below capture this local, and Entity Framework turns a captured
                // variable into a query parameter.
                decimal _Id_Tafsil = Id_Tafsil;
                if (!Class_pelvevio.vojood_darad(_Id_Tafsil))
                { return null; }else
                using (var _db = new Models.DatabaseContext())
                {
                    // Takes the first detail row for this year and code. If none matches, _taf is
                    // null and the method returns null.
                    var _taf = _db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == _Id_Tafsil).Select(n => new{n.id_tbl_tafsil,n.id_tbl_moien_fk,name_tafsil = n.name,}).FirstOrDefault();
                    if (_taf == null)
                    { return null; }
                    // Trace: for code 1001 in year 5, the detail row gives id_tbl_moien_fk 10,
                    // this query finds moien 10 in year 5 and returns its id_tbl_col_fk, say 1,
                    // and the next line reads the name of col 1 in year 5.
                    var _GetMoin = _db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == _taf.id_tbl_moien_fk).Select(n => new{cod_col = n.id_tbl_col_fk,name_moien = n.name}).FirstOrDefault();                    
                    // Loads the first matching tbl_col entity and keeps only its name.
                    string name_col=_db.tbl_col.Where(n=>n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali&& n.id_tbl_col== _GetMoin.cod_col).FirstOrDefault().name;

                    // Id_tafsil takes the caller's code, which equals the stored id because the
                    // detail query matched it by equality.
                    return  new GetDataByCodSarfasl
                    { Id_tafsil = _Id_Tafsil,
                        Id_Moien = _taf.id_tbl_moien_fk, 
                        Name_tafsil = _taf.name_tafsil, 
                        Name_Moien = _GetMoin.name_moien,
                        Id_col = _GetMoin.cod_col,
                        Name_col = name_col
                    };
                }
            }

        }
        /// <summary>
        /// Has every property of Queryprint_sanad_Noe_tow with the same types, plus
        /// id_yekta_tbl_hesab, mab_bed and mab_bes.
        /// </summary>
        public class print_sanad_Noe_tow
        {
            public decimal CodSarfasl { get; set; }
            public decimal id_moien { get; set; }
            public decimal cod_col { get; set; }
            public string NameSarfasl{ get; set; }
            public string NameSarfaslMoein { get; set; }
            public string NameSarfaslCol { get; set; }
            public string Description { get; set; }
            public string date_check { get; set; }
            public string shomare_check { get; set; }
            public string date_sanad { get; set; }
            /// <summary>
            /// These backing fields have plain getters and setters, so each property acts like an
            /// auto-property and defaults to 0.
            /// </summary>
            decimal _NumberJozSarfasl;
            public decimal NumberJozSarfasl { get => _NumberJozSarfasl; set => _NumberJozSarfasl = value; }
            public decimal sh_sanad { get; set; }
            public decimal id_yekta_tbl_hesab { get; set; }
            decimal _SumNumberByMoin;
            public decimal SumNumberByMoin { get => _SumNumberByMoin; set => _SumNumberByMoin = value; }
            decimal _SumNumberByCol;
            public decimal SumNumberByCol { get => _SumNumberByCol; set => _SumNumberByCol = value; }
            decimal _mab_bed;
            public decimal mab_bed { get => _mab_bed; set => _mab_bed = value; }
            decimal _mab_bes;
            public decimal mab_bes { get => _mab_bes; set => _mab_bes = value; }
        }

        /// <summary>
        /// With no access modifier, a nested class is private, so only code inside class_report can
        /// use print_Sanad.
        /// </summary>
        class print_Sanad
        {
            public decimal id_tbl_sale_mali_FK { get; set; }
            public decimal id_tbl_tafsili_FK { get; set; }
            public decimal mab_bed { get; set; }
            public decimal mab_bes { get; set; }
            public decimal sh_sanad { get; set; }
            /// <summary>
            /// sum_sarfasl, sum_bed and sum_bes are plain stored values; nothing here computes them
            /// from mab_bed or mab_bes.
            /// </summary>
            public decimal sum_sarfasl { get; set; }
            public decimal sum_bed { get; set; }
            public decimal sum_bes { get; set; }
            public string name_col { get; set; }
            public string date_check { get; set; }
            public string shomare_check { get; set; }
            public string date_sanad { get; set; }
            public string name { get; set; }
            public string des { get; set; }
        }
        /// <summary>
        /// Lacks id_yekta_tbl_hesab, mab_bed and mab_bes but otherwise matches print_sanad_Noe_tow,
        /// so its rows can be copied there, with those three left at 0.
        /// </summary>
        public class Queryprint_sanad_Noe_tow
        {
            public decimal CodSarfasl { get; set; }
            public decimal id_moien { get; set; }
            public decimal cod_col { get; set; }
            public string NameSarfasl { get; set; }
            public string NameSarfaslMoein { get; set; }
            public string NameSarfaslCol { get; set; }
            public string Description { get; set; }
            public string date_check { get; set; }
            public string shomare_check { get; set; }
            decimal _NumberJozSarfasl;
            public decimal NumberJozSarfasl { get => _NumberJozSarfasl; set => _NumberJozSarfasl = value; }
            public decimal sh_sanad { get; set; }
            public string date_sanad { get; set; }
            decimal _SumNumberByMoin;
            public decimal SumNumberByMoin { get => _SumNumberByMoin; set => _SumNumberByMoin = value; }
            decimal  _SumNumberByCol;
            public decimal SumNumberByCol { get => _SumNumberByCol; set => _SumNumberByCol = value; }
        }
        public partial class rpt_nesbat_data
        {
            /// <summary>
            /// cod is nullable, unlike the id on lst_tafsil, so a row can hold a name with no code.
            /// </summary>
            public decimal? cod { get; set; }
            public string   name { get; set; }
        }
    }
}
