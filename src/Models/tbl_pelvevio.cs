using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// Maps one row of feature switches and numeric settings, tied to one tbl_sale_mali row and
    /// keyed by a database-generated id. Non-nullable bool flags are stored as NOT NULL columns and
    /// read as false when never set. Nullable bool and decimal fields can be unset, so readers need
    /// to handle null. The remaining string fields hold dates, a database name and hash_data.
    /// </summary>
    public class tbl_pelvevio
    {
        [Key]
        [Index]
        [Unique()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public decimal id_tbl_pelvevio { get; set; }
        /// <summary>
        /// Each non-nullable bool from here on defaults to false on a new instance, so a freshly
        /// created row starts with all of these flags off.
        /// </summary>
        public bool deleted_sarfasl_brdun_test { get; set; }
        public bool anbar_recording { get; set; }
        public bool darsad_har_record { get; set; }
        public bool tolidi { get; set; }
        public bool closing_frm { get; set; }
        public bool PrintSanadRasmi { get; set; }
        public bool active_sms { get; set; }
        public bool group { get; set; }
        public bool print_bedun_pish { get; set; }
        public bool anbar_first_factor { get; set; }
        public bool new_search { get; set; }
        public bool beton { get; set; }
        /// <summary>
        /// This is a three-state field: true, false, or null when no value was saved. The other
        /// bool? fields below work the same way.
        /// </summary>
        public bool? des_in_baskul { get; set; }
        public bool? change_nerkh_by_darsad { get; set; }
        public bool? sum_sarfasl_in_factor { get; set; }
        public bool maliyatsadugh { get; set; }
        public bool net { get; set; }
        public bool poorsant { get; set; }
        public bool new_cal_rpt_amalkard_anbar { get; set; }
        public bool des_record { get; set; }
        public bool des_kol { get; set; }
        public bool barcod { get; set; }
        public bool mayeneh_fani { get; set; }
        public bool cal_wazn_by_ton_in_baskool { get; set; }
        public bool cod_taraf_in_sanad { get; set; }
        public bool print_entekhabi { get; set; }
        public bool? contorl_anbar { get; set; }
        /// <summary>
        /// Nullable numeric settings hold no value until one is saved, and 0 is a real value
        /// distinct from null.
        /// </summary>
        public decimal? cod_hazineh_mavad_masrafi { get; set; }
        public decimal? asnad_daryafti { get; set; }
        public decimal? date_tasvieh { get; set; }
        public decimal? rooz_bad_az_aghlam { get; set; }
        public bool show_aghlam_baz { get; set; }
        public decimal? nerkh_defulte { get; set; }
        public bool cod_taraf_not_clear { get; set; }
        public decimal? asnad_amani { get; set; }
        public bool forosh_mavad_avaleh { get; set; }
        public bool miyangin_mozon { get; set; }
        public decimal? asnad_bargashti { get; set; }
        /// <summary>
        /// az_cod_mavad and ta_cod_mavad are separate nullable values, and nothing in this class
        /// checks how they relate to each other.
        /// </summary>
        public decimal? az_cod_mavad { get; set; }
        public decimal? ta_cod_mavad { get; set; }
        public decimal? moien_mahsul { get; set; }
        public decimal? round_number_in_baskul { get; set; }
        public decimal? round_number_in_beton { get; set; }
        public decimal? calc_beton { get; set; }
        public bool taviz_tarikh_dasti { get; set; }
        public bool show_nerkh_in_factor { get; set; }
        public bool not_show_tedad_joz { get; set; }
        public bool baskool { get; set; }
        public bool counter { get; set; }
        public bool two_wazn { get; set; }
        public bool wazn_khali_first { get; set; }

        /// <summary>
        /// Date strings here are limited to 10 characters by validation and column size.
        /// </summary>
        [StringLength(10)]
        public string date_rooz { get; set; }

        [StringLength(10)]
        public string date_system { get; set; }

        [StringLength(50)]
        public string db_name_m { get; set; }
        public bool shobeh { get; set; }
        public bool not_insert_in_bargashti_by_ctrl_is_true { get; set; }
        public bool? alarm_etebar { get; set; }
        public bool? not_saving_by_alarm_etebar { get; set; }
        /// <summary>
        /// No StringLength is set, so this maps to an unbounded text column.
        /// </summary>
        public string hash_data { get; set; }
        public bool amlak { get; set; }
        public bool ready_factor { get; set; }
        public bool Active_Eshterak { get; set; }
        public bool show_MultiCodTaraf { get; set; }
        public decimal? fast_mion_kala { get; set; }
        public decimal? fast_mion_bedehkaran { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
        /// <summary>
        /// The explicit false matches the default for bool, so new rows start with this switch off,
        /// as ActiveWeb does below.
        /// </summary>
        public bool NewSettings { get; set; } = false;
        public bool ActiveWeb { get; set; } = false;
    }
}
