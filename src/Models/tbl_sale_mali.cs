/*
 * Maps the tbl_sale_mali row that many other tables reference through id_tbl_sale_mali_FK, and
 * exposes each of those tables as a navigation collection. The constructor fills every collection
 * with an empty HashSet, so code can add children to a new instance before it is saved. Objects
 * that EF6 builds through this parameterless constructor start with the same empty sets. The
 * scalar properties describe the row itself, and their string lengths bound what EF6 validation
 * accepts on save.
 */
namespace Classic.Models
{
    using System;
    using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
// ReSharper disable InconsistentNaming

public class tbl_sale_mali
    {
        /// <summary>
        /// All 48 navigation collections get an empty HashSet here. Without this, calling Add on a
        /// collection of a new, untracked instance would throw NullReferenceException, because the
        /// properties start as null. HashSet compares by reference unless the element type
        /// overrides Equals, so adding the same object twice keeps a single entry.
        /// </summary>
        public tbl_sale_mali()
        {
            this.tbl_mayeneh = new HashSet<tbl_mayeneh>();
            this.tbl_part = new HashSet<tbl_part>();
            this.tbl_selection = new HashSet<tbl_selection>();
            this.tbl_anbarha = new HashSet<tbl_anbarha>();
            this.tbl_mirilor = new HashSet<tbl_mirilor>();
            this.tbl_cod_asnad = new HashSet<tbl_cod_asnad>();
            this.tbl_col = new HashSet<tbl_col>();
            this.tbl_company = new HashSet<tbl_company>();
            this.tbl_factor = new HashSet<tbl_factor>();
            this.tbl_hesab = new HashSet<tbl_hesab>();
            this.tbl_pelvevio = new HashSet<tbl_pelvevio>();
            this.tbl_login = new HashSet<tbl_login>();
            this.tbl_moien = new HashSet<tbl_moien>();
            this.tbl_net = new HashSet<tbl_net>();
            this.tbl_pic = new HashSet<tbl_pic>();
            this.tbl_setting = new HashSet<tbl_setting>();
            this.tbl_tafkik_group = new HashSet<tbl_tafkik_group>();
            this.tbl_tafsil = new HashSet<tbl_tafsil>();
            this.tbl_vahed_anbar = new HashSet<tbl_vahed_anbar>();
            this.tblgroups = new HashSet<tblgroup>();
            this.tbl_setting_soods = new HashSet<tbl_setting_sood>();
            this.group_asli = new HashSet<tbl_group_asli>();
            this.tbl_factor_print = new HashSet<tbl_factor_print>();
            this.tbl_add_visitor = new HashSet<tbl_add_visitor>();
            this.tbl_add_poorsant = new HashSet<tbl_add_poorsant>();
            this.tbl_order = new HashSet<tbl_order>();
            this.tbl_baskool_setting = new HashSet<tbl_baskool_setting>();
            this.tbl_pompazh = new HashSet<tbl_pompazh>();
            this.tbl_istgah_beton = new HashSet<tbl_istgah_beton>();
            this.tbl_sefaresh = new HashSet<tbl_sefaresh>();
            this.tbl_add_rannandeh = new HashSet<tbl_add_rannandeh>();
            this.tbl_baskool_sabt = new HashSet<tbl_baskool_sabt>();
            this.tbl_temp_baskool = new HashSet<tbl_temp_baskool>();
            this.tbl_baskool_noe_sabt = new HashSet<tbl_baskool_noe_sabt>();
            this.tbl_noe_khodro = new HashSet<tbl_noe_khodro>();
            this.tbl_sms_setting = new HashSet<tbl_sms_setting>();
            // Assigned without the this qualifier, which still targets the same instance property
            // as the other lines.
            tbl_amlak = new HashSet<tbl_Amlak>();
            this.tbl_web = new HashSet<tbl_web>();
            this.tbl_pic_sarfasl = new HashSet<tbl_pic_sarfasl>();
            this.tbl_tasvieh = new HashSet<tbl_tasvieh>();
            this.tbl_Amlak_peigiri = new HashSet<tbl_Amlak_peigiri>();
            this.tbl_range = new HashSet<tbl_range>();
            this.TblFilterAmalkards = new HashSet<tbl_filterAmalkard>();
            this.TikAmalKards = new HashSet<tbl_IdYekta_hesabBySarfasl>();
            this.tbl_multicod_taraf_in_factors = new HashSet<tbl_multicod_taraf_in_factors>();
            this.tbl_moadiyan = new HashSet<tbl_moadiyan>();
            this.tbl_result_Moadiyan = new HashSet<tbl_result_Moadiyan>();
            this.tbl_result_messge = new HashSet<tbl_result_messge>();
        }

        /// <summary>
        /// id_tbl_sale_mali is the single key column. Unlike the keys of tbl_net or tbl_pic, it
        /// carries no DatabaseGenerated attribute.
        /// </summary>
        [Key]
        [Unique(UniqueIndexOrder.ASC)]
        [Index]
        public decimal id_tbl_sale_mali { get; set; }
        /// <summary>
        /// The name and both dates are text of at most 10 characters, not DateTime values, so
        /// ordering or comparing them in a query compares characters.
        /// </summary>
        [StringLength(10)]
        public string name_sale_mali { get; set; }
        [StringLength(10)]
        public string start_date { get; set; }
        [StringLength(10)]
        public string end_date { get; set; }
        /// <summary>
        /// i_m is non-nullable and starts false on a new instance. colsed is bool? and has a third
        /// state, null, which readers must handle, for example with == true.
        /// </summary>
        public bool i_m { get; set; }
        public bool? colsed { get; set; }
        /// <summary>
        /// With EF6 validation on, SaveChanges rejects a value longer than 4 characters by throwing
        /// DbEntityValidationException; uniq_cod below has the same check at 40.
        /// </summary>
        [StringLength(4)]
        public string id_by_sort { get; set; }
        [StringLength(40)]
        public string uniq_cod { get; set; }


        /// <summary>
        /// Each collection is virtual so that EF6 proxies can load it lazily when lazy loading is
        /// on. Element types such as tbl_net, tbl_pic and tbl_setting point back here with a
        /// tbl_sale_mali navigation and an id_tbl_sale_mali_FK value.
        /// </summary>
        public virtual ICollection<tbl_anbarha> tbl_anbarha { get; set; }
        public virtual ICollection<tbl_factor_print> tbl_factor_print { get; set; }
        public virtual ICollection<tbl_mirilor> tbl_mirilor { get; set; }
        public virtual ICollection<tbl_cod_asnad> tbl_cod_asnad { get; set; }
        public virtual ICollection<tbl_col> tbl_col { get; set; }
        public virtual ICollection<tbl_company> tbl_company { get; set; }
        public virtual ICollection<tbl_factor> tbl_factor { get; set; }
        public virtual ICollection<tbl_hesab> tbl_hesab { get; set; }
        public virtual ICollection<tbl_pelvevio> tbl_pelvevio { get; set; }
        public virtual ICollection<tbl_login> tbl_login { get; set; }
        public virtual ICollection<tbl_moien> tbl_moien { get; set; }
        public virtual ICollection<tbl_net> tbl_net { get; set; }
        public virtual ICollection<tbl_pic> tbl_pic { get; set; }
        public virtual ICollection<tbl_setting> tbl_setting { get; set; }
        public virtual ICollection<tbl_tafkik_group> tbl_tafkik_group { get; set; }
        /// <summary>
        /// The property name group_asli differs from its element type tbl_group_asli, so search by
        /// type rather than by property name when tracing it.
        /// </summary>
        public virtual ICollection<tbl_group_asli> group_asli { get; set; }
        public virtual ICollection<tbl_add_visitor> tbl_add_visitor { get; set; }
        public virtual ICollection<tbl_part> tbl_part { get; set; }
        public virtual ICollection<tbl_tafsil> tbl_tafsil { get; set; }
        public virtual ICollection<tbl_vahed_anbar> tbl_vahed_anbar { get; set; }
        /// <summary>
        /// tblgroups and tbl_setting_soods add an s to their element type names tblgroup and
        /// tbl_setting_sood.
        /// </summary>
        public virtual ICollection<tblgroup> tblgroups { get; set; }
        public virtual ICollection<tbl_setting_sood> tbl_setting_soods { get; set; }
        public virtual ICollection<tbl_selection> tbl_selection { get; set; }
        public virtual ICollection<tbl_add_poorsant> tbl_add_poorsant { get; set; }
        public virtual ICollection<tbl_order> tbl_order { get; set; }
        public virtual ICollection<tbl_mayeneh> tbl_mayeneh { get; set; }
        public virtual ICollection<tbl_baskool_setting> tbl_baskool_setting { get; set; }
        public virtual ICollection<tbl_pompazh> tbl_pompazh { get; set; }
        public virtual ICollection<tbl_istgah_beton> tbl_istgah_beton { get; set; }
        public virtual ICollection<tbl_sefaresh> tbl_sefaresh { get; set; }
        public virtual ICollection<tbl_add_rannandeh> tbl_add_rannandeh { get; set; }
        public virtual ICollection<tbl_baskool_sabt> tbl_baskool_sabt { get; set; }
        public virtual ICollection<tbl_temp_baskool> tbl_temp_baskool { get; set; }
        public virtual ICollection<tbl_baskool_noe_sabt> tbl_baskool_noe_sabt { get; set; }
        public virtual ICollection<tbl_noe_khodro> tbl_noe_khodro { get; set; }
        public virtual ICollection<tbl_sms_setting> tbl_sms_setting { get; set; }
        /// <summary>
        /// tbl_amlak holds tbl_Amlak items; the name differs from the type only in letter case.
        /// </summary>
        public virtual ICollection<tbl_Amlak> tbl_amlak { get; set; }
        public virtual ICollection<tbl_web> tbl_web { get; set; }
        public virtual ICollection<tbl_pic_sarfasl> tbl_pic_sarfasl { get; set; }
        public virtual ICollection<tbl_tasvieh> tbl_tasvieh { get; set; }
        public virtual ICollection<tbl_Amlak_peigiri> tbl_Amlak_peigiri { get; set; }
        public virtual ICollection<tbl_range> tbl_range { get; set; }
        /// <summary>
        /// TblFilterAmalkards and TikAmalKards hold tbl_filterAmalkard and
        /// tbl_IdYekta_hesabBySarfasl items respectively, whose names do not match the property
        /// names.
        /// </summary>
        public virtual ICollection<tbl_filterAmalkard> TblFilterAmalkards { get; set; }
        public virtual ICollection<tbl_IdYekta_hesabBySarfasl> TikAmalKards { get; set; }
        public virtual ICollection<tbl_multicod_taraf_in_factors> tbl_multicod_taraf_in_factors { get; set; }
        public virtual ICollection<tbl_moadiyan> tbl_moadiyan { get; set; }
        public virtual ICollection<tbl_result_Moadiyan> tbl_result_Moadiyan { get; set; }
        public virtual ICollection<tbl_result_messge> tbl_result_messge { get; set; }
    }
}
