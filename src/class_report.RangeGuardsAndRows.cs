/*
 * Removes report rows whose code falls inside any of the ranges held in the shared list
 * form.frm_main.lst_tbl_range, and declares the nested property-only row and transfer classes the
 * reports use. The three Gaurd methods follow one path: they snapshot the caller's list, test
 * every row against every range using inclusive bounds, remove matches from the caller's own list,
 * and return a new list. The range list is read fresh on each call, so whatever it holds at that
 * moment decides what is hidden. The nested classes carry no logic beyond default values, a
 * backing field and data-annotation attributes.
 */
using Classic.DTOs.FactorDto.Dtos;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;

namespace Classic
{
    public static partial class class_report
    {
        /// <summary>
        /// Filters on cod_sarfasl. The caller's list q is changed in place, and a separate
        /// de-duplicated copy is returned. Distinct compares references because
        /// rpt_mandeh_sarfasl_GetAll does not override Equals. Example: with one range 100..200,
        /// rows coded 99, 150 and 200 leave only 99. An empty q skips all work and returns a new
        /// empty list. A null q throws ArgumentNullException from Any.
        /// </summary>
        public static List<rpt_mandeh_sarfasl_GetAll> Gaurd_rpt_mandeh_sarfasl(List<rpt_mandeh_sarfasl_GetAll> q)
        {
            #region Gaurd
            //--------------------------------------------------------------------
            if (q.Any())
            {
                // The loops walk this copy instead of q, because removing from a List<T> while a
                // foreach runs over it throws InvalidOperationException.
                List<rpt_mandeh_sarfasl_GetAll> data = new List<rpt_mandeh_sarfasl_GetAll>();
                data.AddRange(q);

                // With no ranges nothing is removed, and the method only de-duplicates.
                if (form.frm_main.lst_tbl_range.Any())//اگر محدودیت دارد از نمایش
                {
                    foreach (var item in data)
                    {
                        // Every row is checked against every range. A row inside two overlapping
                        // ranges calls Remove a second time, which finds nothing and returns false
                        // without throwing.
                        foreach (var item2 in form.frm_main.lst_tbl_range)
                        {
                            // Both bounds are inclusive. A range whose lower bound exceeds its
                            // upper bound matches no value and hides nothing.
                            if (item.cod_sarfasl >= item2.id_tbl_tafsili_FK &&
                                item.cod_sarfasl <= item2.ta_id_tbl_tafsili_FK//اگر محدودیت دارد از نمایش
                                )
                            {
                                // Removes the first occurrence of this exact object from q. If the
                                // same object appears twice in q, the snapshot also holds it
                                // twice, so both occurrences go.
                                q.Remove(item);
                            }
                        }
                    }
                }
            }
            //--------------------------------------------------------------------
            #endregion

            return q.Distinct().ToList();
        }

        /// <summary>
        /// Same filtering as Gaurd_rpt_mandeh_sarfasl, applied to id_tbl_tafsil of each row.
        /// Emptiness is tested with Count, so a null q throws NullReferenceException rather than
        /// ArgumentNullException. q is mutated in place, and a new list with duplicate references
        /// removed is returned, since rpt_search_tel_adress_mob does not override Equals.
        /// </summary>
        public static List<rpt_search_tel_adress_mob> Gaurd_rpt_search_tel_adress_mob(List<rpt_search_tel_adress_mob> q)
        {
            #region Gaurd
            //--------------------------------------------------------------------
            if (q.Count > 0)
            {
                // The snapshot keeps the foreach below valid while matching rows are removed from
                // q.
                List<rpt_search_tel_adress_mob> data = new List<rpt_search_tel_adress_mob>();
                data.AddRange(q);

                // The range list is shared static state, so this method and the other Gaurd
                // methods see the same ranges on a given call.
                if (form.frm_main.lst_tbl_range.Count > 0)//اگر محدودیت دارد از نمایش
                {
                    foreach (var item in data)
                    {
                        foreach (var item2 in form.frm_main.lst_tbl_range)
                        {
                            // Example: a range 10..20 hides rows with id_tbl_tafsil 10, 15 or 20
                            // and keeps 21. An id left at its default of 0 is hidden only by a
                            // range whose lower bound is 0 or below.
                            if (
                                item.id_tbl_tafsil >= item2.id_tbl_tafsili_FK &&
                                item.id_tbl_tafsil <= item2.ta_id_tbl_tafsili_FK//اگر محدودیت دارد از نمایش
                                )
                            {
                                // Equality here is by reference, so only this object is taken out,
                                // even if another row has identical values.
                                q.Remove(item);
                            }
                        }
                    }
                }
            }
            //--------------------------------------------------------------------
            #endregion

            return q.Distinct().ToList();
        }

        /// <summary>
        /// Filters tbl_hesab rows on id_tbl_tafsili_FK with the same inclusive range test. Unlike
        /// the other two methods, it applies Distinct only when at least one range exists. With no
        /// ranges, or with an empty q, it returns a plain copy that keeps any duplicates. Remove
        /// and Distinct both rely on tbl_hesab's own equality.
        /// </summary>
        public static List<tbl_hesab> Gaurd_rpt_filter_taraz(List<tbl_hesab> q)
        {
            #region Gaurd
            //--------------------------------------------------------------------
            if (q.Count > 0)
            {
                // The copy is iterated so rows can be removed from q without breaking the
                // enumeration.
                List<tbl_hesab> data = new List<tbl_hesab>();
                data.AddRange(q);

                if (form.frm_main.lst_tbl_range.Count > 0)//اگر محدودیت دارد از نمایش
                {
                    foreach (var item in data)
                    {
                        foreach (var item2 in form.frm_main.lst_tbl_range)
                        {
                            // Example: a range 5..8 hides rows whose id_tbl_tafsili_FK is 5, 6, 7
                            // or 8.
                            if (item.id_tbl_tafsili_FK >= item2.id_tbl_tafsili_FK &&
                                item.id_tbl_tafsili_FK <= item2.ta_id_tbl_tafsili_FK//اگر محدودیت دارد از نمایش
                                )
                            {
                                // Changes the caller's list, so after the call the caller's q
                                // already lacks the hidden rows.
                                q.Remove(item);
                            }
                        }
                    }
                    // Returning here is what limits de-duplication to the case where ranges exist.
                    // The final return below only copies.
                    return q.Distinct().ToList();
                }
            }
            //--------------------------------------------------------------------
            #endregion

            return q.ToList();
        }
        /// <summary>
        /// Groups one factor with its item list and a hesab list, all as Dto types. Neither list is
        /// created by the class, so both are null until assigned.
        /// </summary>
        public class FactorWithFactorItemsDTO
        {
            public tbl_factor_Dto Factor { get; set; }
            public List<tbl_factor_item_Dto> FactorItems { get; set; }
            public List<tbl_hesab_Dto> tbl_hesabs { get; set; }
        }
        /// <summary>
        /// Mirrors FactorWithFactorItemsDTO property for property, but holds the Classic.Models
        /// types instead of the Dto types. The lists are null until set.
        /// </summary>
        public class FactorWithFactorItemsDTO_Resulte
        {
            public tbl_factor Factor { get; set; }
            public List<tbl_factor_item> FactorItems { get; set; }
            public List<tbl_hesab> tbl_hesabs { get; set; }
        }
        /// <summary>
        /// Both lists start null; nothing here links a khazaneh entry to a hesab entry.
        /// </summary>
        public class hesabWithkhazanehDTO
        {
            public List<tbl_khazaneh_Dto> tbl_khazaneh { get; set; }
            public List<tbl_hesab_Dto> tbl_hesabs { get; set; }
        }
        /// <summary>
        /// Every numeric property starts at zero. date starts as the string "0", not null or empty,
        /// so code reading an unset instance gets "0".
        /// </summary>
        public class data_motvaset
        {
            public string date { get; set; } = "0";

            public decimal cod_kala { get; set; } = 0;

            public decimal noe_factor { get; set; } = 0;

            public decimal tedad { get; set; } = 0;

            public decimal nerkh { get; set; } = 0;

            public decimal mablagh { get; set; } = 0;

            public decimal mandeh { get; set; } = 0;

            public decimal mot { get; set; } = 0;

            public decimal mab_mot { get; set; } = 0;
        }
        /// <summary>
        /// No defaults are set, so the strings start null and id and grouh start at zero.
        /// </summary>
        public class send_sms
        {
            public decimal id { get; set; }
            public string name { get; set; }
            public string mob { get; set; }
            public string status { get; set; }
            public decimal grouh { get; set; }
        }


        /// <summary>
        /// All numbers are non-nullable decimals, so a missing value cannot be told apart from
        /// zero.
        /// </summary>
        public class rpt_noghteh_sefaresh
        {
            public decimal cod_kala { get; set; }
            public string name_kala { get; set; }
            public decimal mandeh_kala { get; set; }
            public decimal sefaresh { get; set; }
            public decimal kasri_sefaresh { get; set; }
            public decimal id_tbl_anbar_FK { get; set; }
            public decimal grouh { get; set; }
        }


        /// <summary>
        /// Mixes unlimited strings, length-limited strings, flags and amounts. Unset strings are
        /// null, flags false and amounts zero.
        /// </summary>
        public class rpt_amlak
        {
            public string cod_karbar { get; set; }

            public decimal sh_file { get; set; }

            public string name_karbar { get; set; }

            public string name_malek { get; set; }

            public string tel_malek { get; set; }

            public string mob_malek { get; set; }

            public string noe_moameleh { get; set; }

            public string adress_malek { get; set; }

            public string adress_noe_factor { get; set; }

            public string noe_melk { get; set; }

            public string karbari { get; set; }

            public string waziyat_sanad { get; set; }

            public string masahat_zamin { get; set; }

            public string jahat_joghrafi { get; set; }

            public decimal mab_harmeter { get; set; }

            public decimal mab_rahn { get; set; }

            public decimal mab_ejareh { get; set; }

            public string javaz_sakht { get; set; }

            public decimal mab_kol { get; set; }

            public string bargeh_omran { get; set; }

            public string divarkeshi { get; set; }

            public string ab_zamin { get; set; }

            public bool bargh_tak_faz_zamin { get; set; }

            public bool baft { get; set; }

            public bool _close { get; set; }

            /// <summary>
            /// StringLength only sets a maximum for DataAnnotations validation, and for column size
            /// where an Entity Framework model uses the type. Assigning a longer string does not
            /// truncate or throw.
            /// </summary>
            [StringLength(30)]
            public string nama { get; set; }

            [StringLength(30)]
            public string kafpoosh { get; set; }

            /// <summary>
            /// The limit is 5 characters; the next five properties allow only 3.
            /// </summary>
            [StringLength(5)]
            public string metrazh_teras { get; set; }

            [StringLength(3)]
            public string tedad_tabaghat { get; set; }

            [StringLength(3)]
            public string tabagheh { get; set; }

            [StringLength(3)]
            public string tedad_vahedha { get; set; }

            [StringLength(3)]
            public string vahed { get; set; }

            [StringLength(3)]
            public string tedad_khab { get; set; }

            /// <summary>
            /// Each of these flags defaults to false, so an unset feature reads the same as an
            /// explicit no.
            /// </summary>
            public bool ab_home { get; set; }
            public bool bargh_home { get; set; }
            public bool gaz { get; set; }
            public bool tel { get; set; }
            public bool shofazh { get; set; }
            public bool asansor { get; set; }
            public bool parking { get; set; }
            public bool seridary { get; set; }
            public bool fazaye_sabz { get; set; }
            public bool mobleman { get; set; }
            public bool darb_zed_serghat { get; set; }
            public bool dorbin_madar_basteh { get; set; }
            public bool saghf_kanaf { get; set; }
            public bool komod_divari { get; set; }
            public bool negahbani { get; set; }
            public bool pakag { get; set; }
            public bool shooting { get; set; }
            public bool ifon_tasviri { get; set; }
            public bool panjereh_do_jedareh { get; set; }
            public bool dozdgir { get; set; }

            /// <summary>
            /// The limit here is 20 characters; it rises to 30 from tanzim_konandeh onward.
            /// </summary>
            [StringLength(20)]
            public string malekiat { get; set; }

            [StringLength(20)]
            public string sabegheh_kasbi { get; set; }

            [StringLength(20)]
            public string pakhor { get; set; }

            [StringLength(20)]
            public string metrazh_maghazeh { get; set; }

            [StringLength(20)]
            public string arze_dahaneh { get; set; }

            [StringLength(20)]
            public string arze_gozar { get; set; }

            [StringLength(20)]
            public string tool_ertefa { get; set; }

            [StringLength(20)]
            public string masahat_zirzamin { get; set; }

            [StringLength(20)]
            public string masahat_balkon { get; set; }

            /// <summary>
            /// Unlike its neighbours, des has no length limit.
            /// </summary>
            public string des { get; set; }

            [StringLength(20)]
            public string mogheiat { get; set; }

            [StringLength(20)]
            public string tedad_khate_tel { get; set; }

            [StringLength(20)]
            public string dekor_va_vitrin { get; set; }

            [StringLength(30)]
            public string tanzim_konandeh { get; set; }

            [StringLength(30)]
            public string noe_zamin { get; set; }

            [StringLength(30)]
            public string tahator_ba { get; set; }

            [StringLength(30)]
            public string darsad_mosharekat_sazandeh { get; set; }

            [StringLength(30)]
            public string darsad_mosharekat_malek_zamin { get; set; }

            [StringLength(30)]
            public string sath_eshghal_be_darsad { get; set; }

            [StringLength(30)]
            public string metrazh_mazad_tarakom { get; set; }

            /// <summary>
            /// These flags also start false, with no attribute restricting combinations.
            /// </summary>
            public bool masaleh_sakhtemani { get; set; }
            public bool mavad_ghazaei { get; set; }
            public bool mashin_alat_sangin { get; set; }
            public bool zamin { get; set; }
            public bool sakhteman { get; set; }
            public bool mashin_sabok { get; set; }
            public bool farsh { get; set; }
            public bool sang { get; set; }
            public bool javaherat { get; set; }
            public bool melk_tejari { get; set; }
            public bool karkhaneh { get; set; }
            public bool gheireh { get; set; }
            
            /// <summary>
            /// Non-nullable decimals, so an unset value reads as zero.
            /// </summary>
            public decimal zirbana { get; set; }
            public decimal sen_bana { get; set; }
        }
        /// <summary>
        /// Opening, incoming and outgoing quantities, amounts and mot values are kept as separate
        /// non-nullable decimals, all zero until set.
        /// </summary>
        public class rpt_control_kala
        {
            public decimal cod_kala { get; set; }
            public string name_kala { get; set; }
            public decimal tedad_ebtedaye_doreh { get; set; }
            public decimal tedad_varedeh_tey_doreh { get; set; }
            public decimal tedad_sadereh_tey_doreh { get; set; }
            public decimal mablagh_ebtedaye_doreh { get; set; }
            public decimal mablagh_varedeh_tey_doreh { get; set; }
            public decimal mablagh_sadereh_tey_doreh { get; set; }
            public decimal mandeh { get; set; }
            public decimal mablagh { get; set; }
            public decimal mot_ebtedaye_doreh { get; set; }
            public decimal mot_varedeh_tey_doreh { get; set; }
            public decimal mot_sadereh_tey_doreh { get; set; }
        }
        /// <summary>
        /// Pairs a name with an on/off state; access_state defaults to false for a new instance.
        /// </summary>
        public class access_permision
        {
            public string access_name { get; set; }
            public bool access_state { get; set; }
        }
        /// <summary>
        /// id is an int while other identifiers here are decimals. cod_taraf and cod_shobeh are
        /// nullable, so null can be told apart from zero.
        /// </summary>
        public class copy_sanad
        {
            public int id { get; set; }
            public decimal id_tbl_tafsili_FK { get; set; }
            public string date_check { get; set; }
            public string shomare_check { get; set; }
            public string des { get; set; }
            public decimal mab_bed { get; set; }
            public decimal mab_bes { get; set; }
            public decimal? cod_taraf { get; set; }
            public decimal? cod_shobeh { get; set; }
            public string name_shobeh { get; set; }
            public string des_shobeh { get; set; }
            public string dar_vajhe_shobeh { get; set; }
        }
        /// <summary>
        /// col starts as an empty string rather than null, and nerkh_omdeh starts at zero. mandeh
        /// is nullable, so a row without a value stays null instead of zero.
        /// </summary>
        public class search
        {
            public string col { get; set; } = "";
            public decimal cod { get; set; }
            public string name { get; set; }
            public decimal nerkh_omdeh { get; set; } = 0;
            public string moein { get; set; }
            public decimal? mandeh { get; set; }
            public string mob { get; set; }
            public string tel { get; set; }
            public string address { get; set; }
            public string moshakhasat_kala { get; set; }
        }
        /// <summary>
        /// Debit and credit amounts are held separately, both non-nullable and zero by default.
        /// </summary>
        public class taraz
        {
            public decimal id_tbl_tafsili_FK { get; set; }
            public string name { get; set; }
            public decimal noe_hesab { get; set; }
            public decimal mab_bed { get; set; }
            public decimal mab_bes { get; set; }
            public decimal id_tbl_sale_mali_Fk { get; set; }
        }
        /// <summary>
        /// print_chap starts false for a new instance.
        /// </summary>
        public class dynamic_print
        {
            public string name { get; set; }
            public string shomareh_chap { get; set; }
            public bool print_chap { get; set; }
        }
        /// <summary>
        /// Amounts before and after takh and maliyat are stored as separate fields; the class does
        /// not compute any of them from the others. time is a TimeSpan, not a DateTime.
        /// </summary>
        public class Print
        {
            public decimal id_tbl_factor { get; set; }
            public decimal id_tbl_tafsili_Fk { get; set; }
            public string name { get; set; }
            public decimal tedad { get; set; }
            public decimal tedad_joz { get; set; }
            public decimal zirvahed { get; set; }
            public string vahed1 { get; set; }
            public decimal nerkh { get; set; }
            public decimal _mab { get; set; }
            public decimal mab_takh { get; set; }
            public decimal avarez_behdasht { get; set; }
            public decimal avarez_tolid { get; set; }
            public decimal _mab_bad_az_takh { get; set; }
            public decimal _mab_bad_az_takh_d { get; set; }
            public decimal maliyat { get; set; }
            public string des_record { get; set; }
            public decimal _mab_khales { get; set; }
            public decimal maliyat_sum { get; set; }
            public decimal _mab_khales_bad_az_takh_va_maliyat { get; set; }
            public decimal _mab_khales_d { get; set; }
            public System.TimeSpan time { get; set; }
        }
        /// <summary>
        /// All three properties are nullable, so an unset quantity is null, not zero.
        /// </summary>
        public class cls_part_list_
        {
            public decimal? cod_kala { get; set; }
            public decimal? tedad { get; set; }
            public string name_kala { get; set; }
        }
        /// <summary>
        /// Every numeric field is nullable. id_tbl_factor_FK and id_tbl_factor_Fk differ only in
        /// letter case, and C# treats them as two independent properties.
        /// </summary>
        public class rpt_amalkard_anbar
        {
            public string date_sanad { get; set; }
            public decimal? sh_factor { get; set; }
            public decimal? sh_sanad { get; set; }
            public string name_kala_or_des { get; set; }
            public decimal? id_tbl_tafsili_FK { get; set; }
            public decimal? tedad { get; set; }
            public decimal? tedad_joz { get; set; }
            public decimal? nerkh { get; set; }
            public decimal? _z { get; set; }
            public decimal? mab_bed { get; set; }
            public decimal? mab_bes { get; set; }
            public string des { get; set; }
            public decimal? m { get; set; }
            public string des_kol { get; set; }
            public decimal? id_tbl_factor_FK { get; set; }
            public string date_check { get; set; }
            public string shomare_check { get; set; }
            public decimal? noe_faktor_FK { get; set; }
            public decimal? id_yekta_tbl_hesab { get; set; }
            public decimal? id_tbl_factor_Fk { get; set; }
        }        
        /// <summary>
        /// All numbers are nullable, so empty debit, credit or mandeh values stay null.
        /// </summary>
        public class rpt_daftar_rooznameh
        {
            public decimal? id_tbl_tafsili_FK { get; set; }
            public decimal? sh_sanad { get; set; }
            public string date_sanad { get; set; }
            public string name { get; set; }
            public decimal? id_tbl_col { get; set; }
            public decimal? m_bed { get; set; }
            public decimal? m_bes { get; set; }
            public decimal? mandeh { get; set; }
        }
        /// <summary>
        /// A nullable id paired with a name; an unset id is null.
        /// </summary>
        public class rpt_search
        {
            public decimal? id_tbl_tafsil { get; set; }
            public string name { get; set; }
        }
        /// <summary>
        /// Row type filtered by Gaurd_rpt_search_tel_adress_mob on id_tbl_tafsil. id_tbl_tafsil and
        /// barcode start at zero, and moshakhasat is limited to 500 characters for validation.
        /// </summary>
        public class rpt_search_tel_adress_mob
        {
            public decimal id_tbl_tafsil { get; set; } = 0;
            public string name { get; set; }
            public string tel { get; set; }
            public string adress { get; set; }
            public string mob1 { get; set; }
            public string mob2 { get; set; }
            [StringLength(500)]
            public string moshakhasat { get; set; }
            public decimal barcode { get; set; } = 0;
        }
        /// <summary>
        /// Marked with Entity Framework mapping attributes on id, while the other rows here carry
        /// none.
        /// </summary>
        public class rpt_add_poorsant
        {
            /// <summary>
            /// Key makes id the primary key, Identity has the database generate it on insert, and
            /// Index requests an index on the column.
            /// </summary>
            [Key]
            [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
            [Index]
            public decimal id { get; set; }

            public decimal cod_visitor_FK { get; set; }

            /// <summary>
            /// The three darsad and three rial amounts are nullable, so each may be left empty
            /// independently.
            /// </summary>
            public decimal? darsad_khordeh { get; set; }

            public decimal? darsad_omdeh { get; set; }

            public decimal? darsad_pakhsh { get; set; }

            public decimal? rial_khordeh { get; set; }

            public decimal? rial_omdeh { get; set; }

            public decimal? rial_pakhsh { get; set; }

            public decimal id_tafsil { get; set; }

            [StringLength(50)]
            public string name_kala { get; set; }
        }
        /// <summary>
        /// Nullable id and mandeh; flag_bed_or_bes defaults to false.
        /// </summary>
        public class rpt_mandeh_sarfasl
        {
            public decimal? id_tbl_tafsil { get; set; }
            public string name { get; set; }
            public decimal? mandeh { get; set; }
            public string mob1 { get; set; }
            public string end_date { get; set; }
            public string adress { get; set; }
            public bool flag_bed_or_bes { get; set; }
        }
        /// <summary>
        /// Row type filtered by Gaurd_rpt_mandeh_sarfasl, which tests cod_sarfasl against the
        /// ranges. grouh and cod_vis are nullable while the other numbers are not.
        /// </summary>
        public class rpt_mandeh_sarfasl_GetAll
        {
            public decimal cod_sarfasl { get; set; }
            public decimal id_tbl_factor_Fk { get; set; }
            public string name_sarfasl { get; set; }
            public string mob { get; set; }
            public string mob1 { get; set; }
            public string status { get; set; }
            public string end_date { get; set; }
            public string adress { get; set; }
            public decimal mandeh { get; set; }
            public decimal? grouh { get; set; }
            public decimal? cod_vis { get; set; }
        }
        /// <summary>
        /// grouh is a string here, unlike the decimal grouh used elsewhere.
        /// </summary>
        public class rpt_mandeh_manfi
        {
            public decimal cod_kala { get; set; }
            public string name { get; set; }
            public decimal? mandeh { get; set; }
            public string grouh { get; set; }
        }
        /// <summary>
        /// Every numeric field is nullable, so sums over it need to handle null.
        /// </summary>
        public class rpt_forosh_kala
        {
            public decimal? id_tbl_tafsili_Fk { get; set; }
            public string name { get; set; }
            public decimal? tedad_kol { get; set; }
            public decimal? tedad { get; set; }
            public decimal? nerkh { get; set; }
            public decimal? mab_kol { get; set; }
            public decimal? _cod_visitor { get; set; }
            public decimal? id_tbl_anbar_FK { get; set; }
            public decimal? cod_taraf { get; set; }
            public decimal? grouh { get; set; }
        }
        /// <summary>
        /// entekhab is a nullable bool, so it has three states: true, false and unset.
        /// </summary>
        public class group
        {
            public decimal id_tbl_tafsil { get; set; }
            public string name { get; set; }
            public bool? entekhab { get; set; }
        }
        /// <summary>
        /// Apart from id_yekta_tbl_hesab, all numbers are nullable; tik_rpt starts false.
        /// </summary>
        public class rpt_amalkard
        {
            public string date_sanad { get; set; }
            public decimal? sh_sanad { get; set; }

            /// <summary>
            /// The explicit backing field starts at zero, so the property behaves like an
            /// auto-property with a zero default.
            /// </summary>
            decimal _id_yekta_tbl_hesab = 0;
            public decimal id_yekta_tbl_hesab { get { return _id_yekta_tbl_hesab; } set { _id_yekta_tbl_hesab = value; } }
            public decimal? sh_factor { get; set; }
            public string des { get; set; }
            public decimal? mab_bed { get; set; }
            public decimal? mab_bes { get; set; }
            public decimal? m { get; set; }
            public string date_check { get; set; }
            public string shomare_check { get; set; }
            public decimal? id_tbl_factor_Fk { get; set; }

            public bool tik_rpt { get; set; }
        }
        public partial class rpt_tik
        {
            /// <summary>
            /// Reads and writes dxy directly, so any assignment to dxy changes this value too.
            /// </summary>
            public decimal id_yekta_tbl_hesab { get { return dxy; } set { dxy = value; } }
            public bool tik_rpt { get; set; }
        }
        /// <summary>
        /// Midnight at the start of the Unix epoch, with DateTimeKind.Unspecified because no kind
        /// is passed. The field is static but not readonly, so any code in class_report can
        /// reassign it.
        /// </summary>
        private static DateTime EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, 0);
        public static string hash = "YOUR_HASH_KEY";
    }
}
