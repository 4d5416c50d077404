/*
 * Defines plain report row types nested in the static partial class class_report, each holding
 * values through get/set properties with no logic of its own. None of the setters validate or
 * compute anything, so a row carries exactly what its filler writes, and any totals among its
 * fields must be kept consistent by the code that fills it. Nullable decimals let a row tell an
 * absent value apart from zero, while the non-nullable amounts in rpt_sabt_factor and rpt_factor
 * read as 0 until set.
 */
namespace Classic
{
    public static partial class class_report
    {
        public partial class rpt_nesbat_data
        {
            /// <summary>
            /// Nullable, so a row can leave mandeh unset (null) rather than forcing it to zero.
            /// </summary>
            public decimal? mandeh { get; set; }

        }
        /// <summary>
        /// Row shape with one required key, id_tbl_factor, and nullable amounts; a consumer summing
        /// these columns must handle null, for example by treating it as 0, because any null
        /// operand makes decimal? arithmetic yield null.
        /// </summary>
        public class frm_rpt_forosh_rooz_by_factor
        {
            public decimal id_tbl_factor { get; set; }
            public decimal? sh_factor { get; set; }
            public decimal? mab_factor { get; set; }
            public decimal? karmozd { get; set; }
            public decimal? haml_kala { get; set; }
            public decimal? maliyat { get; set; }
            public decimal? takhfifat { get; set; }
            public decimal? cod_visitor { get; set; }
            public string date_factor { get; set; }
            public string date_tasvieh { get; set; }
            public decimal? mab_khales { get; set; }
            public decimal? cod_taraf { get; set; }
            public string name_taraf { get; set; }
            public decimal? sandoogh { get; set; }
            public decimal? bank { get; set; }
            public decimal? sayer { get; set; }
            public decimal? sum_check { get; set; }
            public string karbar { get; set; }
            public decimal? sum_tasvieh { get; set; }
            /// <summary>
            /// Unlike the other amounts this is int?, so assigning a decimal value needs an
            /// explicit conversion, and any fractional part is dropped toward zero.
            /// </summary>
            public int? mandeh_tasvieh { get; set; }


            public decimal? grouh { get; set; }

        }
        /// <summary>
        /// Mostly text fields; only cod_kala, meghdar and wazn_kol are decimal, and since they are
        /// non-nullable they read as 0 when never assigned.
        /// </summary>
        public class rpt_radin_tarazoo
        {
            public string Adress { get; set; }
            public string noe_factor { get; set; }
            public string Ghorfe { get; set; }
            public string sh_tarazoo { get; set; }
            public string serial { get; set; }
            public string sh_factor { get; set; }
            public string date { get; set; }
            public string time { get; set; }
            public string radif_kala { get; set; }
            public decimal cod_kala { get; set; }
            public string name_kala { get; set; }
            public string gheymat { get; set; }
            public decimal meghdar { get; set; }
            public string vahed { get; set; }
            public string takhfif { get; set; }
            public string maliyat { get; set; }
            public string maliyat_kol { get; set; }
            public string etelaat_omomi { get; set; }
            public string takh_kol_factor { get; set; }
            public string gheymat_kol_factor { get; set; }
            public decimal wazn_kol { get; set; }
            public string maliat_kol_factor { get; set; }
            public string darsad_maliyat { get; set; }
            public string cod_karbar { get; set; }
            public string name_karbar { get; set; }
        }

        /// <summary>
        /// Each amount below uses a private field initialized to 0, so an object created without
        /// setting them reports 0 for all of them. tedad, nerkh and mablagh are stored
        /// independently, and nothing here derives mablagh or mablagh_khales from the other values.
        /// </summary>
        public class rpt_sabt_factor
        {
            public bool barnameh_IsActive { get; set; }
            public string sh_barnameh { get; set; }
            public decimal Sh_factor { get; set; }
            public string Date_factor { get; set; }
            public decimal Codtaraf { get; set; }
            public decimal codKala { get; set; }
            decimal _tedad = 0;
            public decimal tedad { get => _tedad; set => _tedad = value; }
            decimal _nerkh = 0;
            public decimal nerkh { get => _nerkh; set => _nerkh = value; }
            decimal _mablagh = 0;
            public decimal mablagh { get => _mablagh; set => _mablagh = value; }
            decimal _mab_takh = 0;
            public decimal mab_takh { get => _mab_takh; set => _mab_takh = value; }
            decimal _mab_bad_takh = 0;
            public decimal mab_bad_takh { get => _mab_bad_takh; set => _mab_bad_takh = value; }
            decimal _Rialarzesh_afzudeh = 0;
            public decimal Rialarzesh_afzudeh { get => _Rialarzesh_afzudeh; set => _Rialarzesh_afzudeh = value; }
            decimal _Avarez_tolid = 0;
            public decimal Avarez_tolid { get => _Avarez_tolid; set => _Avarez_tolid = value; }

            decimal _mablagh_khales = 0;
            public decimal mablagh_khales { get => _mablagh_khales; set => _mablagh_khales = value; }

        }



        /// <summary>
        /// Same zero-initialized amount pattern as rpt_sabt_factor, keyed by id_tbl_tafsili_Fk with
        /// its name kept alongside.
        /// </summary>
        public class rpt_factor
        {
            public decimal id_tbl_tafsili_Fk { get; set; }
            public string name_tbl_tafsili_Fk { get; set; }
            decimal _tedad = 0;
            public decimal tedad { get => _tedad; set => _tedad = value; }
            decimal _nerkh = 0;
            public decimal nerkh { get => _nerkh; set => _nerkh = value; }
            decimal _mablagh = 0;
            public decimal mablagh { get => _mablagh; set => _mablagh = value; }
            decimal _mab_takh = 0;
            public decimal mab_takh { get => _mab_takh; set => _mab_takh = value; }
            decimal _mab_bad_takh = 0;
            public decimal mab_bad_takh { get => _mab_bad_takh; set => _mab_bad_takh = value; }
            decimal _maliyat = 0;
            public decimal maliyat { get => _maliyat; set => _maliyat = value; }
            decimal _mablagh_khales = 0;
            public decimal mablagh_khales { get => _mablagh_khales; set => _mablagh_khales = value; }
            /// <summary>
            /// The only nullable member of this class, so null here is the one way a row can record
            /// that no id_anbar_fk was given.
            /// </summary>
            public decimal? id_anbar_fk { get; set; }




        }
    }
}
