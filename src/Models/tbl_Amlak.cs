/*
 * Maps one real-estate record for Entity Framework. The database assigns and indexes the decimal
 * key, every row is tied to a fiscal year through id_tbl_sale_mali_FK, and attached files hang off
 * the tbl_file collection. Amounts and some sizes are non-nullable decimals, while most
 * measurements are free text, so any numeric rules on them must be applied by the code that reads
 * them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// A real-estate file (land, shop, building, partnership, ...); noe_faktor_FK tells the kind.
    /// Choices the user leaves open are stored as text, the features as flags.
    /// </summary>
    public class tbl_Amlak
    {
        /// <summary>
        /// Starts tbl_file as an empty set so a new record can take attached files before it is
        /// saved, with no null check; a record without files keeps an empty set, not null.
        /// </summary>
        public tbl_Amlak()
        {
            this.tbl_file = new HashSet<tbl_file>();
        }

        /// <summary>
        /// Identity column: leave it at zero when adding a record, because the database fills it on
        /// save, and do not rely on its value before then.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id_yekta_tbl_amlak { get; set; }
        public decimal sh_file { get; set; }
        public decimal noe_faktor_FK { get; set; }
        /// <summary>
        /// Nullable, unlike noe_faktor_FK, so a record may be saved without it.
        /// </summary>
        public decimal? noe_taraf { get; set; }
        /// <summary>
        /// Capped at 10 characters, so a date kept here must fit within a form such as yyyy/mm/dd.
        /// </summary>
        [StringLength(10)]
        public string date_sanad { get; set; }
        [StringLength(50)]
        public string cod_karbar { get; set; }
        [StringLength(100)]
        public string name_karbar { get; set; }
        /// <summary>
        /// Money and area fields are non-nullable decimals, so a value the user leaves blank is
        /// stored as 0 and cannot be told apart from a real zero.
        /// </summary>
        public decimal mab_kol { get; set; }
        public decimal mab_harmeter { get; set; }
        public decimal mab_rahn { get; set; }
        public decimal mab_ejareh { get; set; }
        public decimal mab_vam { get; set; }
        public decimal mab_gheste_mahiyaneh { get; set; }
        public decimal zirbana { get; set; }
        public decimal sen_bana { get; set; }
        /// <summary>
        /// String properties without StringLength have no length cap in the model; Entity Framework
        /// maps them to unbounded text columns by default.
        /// </summary>
        public string name_malek { get; set; }
        public string tel_malek { get; set; }
        public string mob_malek { get; set; }
        public string adress_malek { get; set; }
        public string addrese_melk { get; set; }
        public string adress_noe_factor { get; set; }
        public string noe_moameleh { get; set; }
        public string noe_melk { get; set; }
        public string noe_zamin { get; set; }
        public string malekiat { get; set; }
        public string karbari { get; set; }
        public string waziyat_sanad { get; set; }
        public string mogheiat { get; set; }
        public string jahat_joghrafi { get; set; }
        public string jahat_joghrafiyaei_melk { get; set; }
        public string javaz_sakht { get; set; }
        public string marahel_javaz_sakht { get; set; }
        public string marahel_sakht { get; set; }
        public string bargeh_omran { get; set; }
        public string nahveh_mosharekat { get; set; }
        public string tanzim_konandeh { get; set; }
        public string darsad_mosharekat_sazandeh { get; set; }
        public string darsad_mosharekat_malek_zamin { get; set; }
        public string sath_eshghal_be_darsad { get; set; }
        public string noe_bana_mojod { get; set; }
        /// <summary>
        /// Areas and lengths are stored as text, so sorting or comparing them puts "120" before
        /// "95" by character order unless the caller converts them to numbers first.
        /// </summary>
        public string masahat_bana_mojod { get; set; }
        public string masahat_zamin { get; set; }
        public string masahat_sakhteman { get; set; }
        public string masahat_zirzamin { get; set; }
        public string masahat_balkon { get; set; }
        public string metrazh_javaz_sakht { get; set; }
        public string metrazh_mazad_tarakom { get; set; }
        public string metrazh_maghazeh { get; set; }
        public string metrazh_teras { get; set; }
        public string arze_gozar { get; set; }
        public string arze_dahaneh { get; set; }
        public string tool_shomali { get; set; }
        public string tool_jonobi { get; set; }
        public string tool_sharghi { get; set; }
        public string tool_gharbi { get; set; }
        public string tool_ertefa { get; set; }
        public string divarkeshi { get; set; }
        public string ab_zamin { get; set; }
        public string dekor_va_vitrin { get; set; }
        public string kafpoosh { get; set; }
        public string nama { get; set; }
        public string pakhor { get; set; }
        public string sabegheh_kasbi { get; set; }
        public string tabagheh { get; set; }
        public string tedad_khab { get; set; }
        public string tedad_tabaghat { get; set; }
        public string tedad_vahedha { get; set; }
        public string tedad_khate_tel { get; set; }
        public string vahed { get; set; }
        public string sharh_melk { get; set; }
        public string tozihat { get; set; }
        public string des { get; set; }
        public bool _close { get; set; }
        public bool gaz { get; set; }
        public bool gaz_melk { get; set; }
        public bool tel { get; set; }
        public bool ab_home { get; set; }
        public bool ab_melk { get; set; }
        public bool bargh_home { get; set; }
        public bool bargh_melk { get; set; }
        public bool bargh_seh_faz_zamin { get; set; }
        public bool bargh_tak_faz_zamin { get; set; }
        public bool baft { get; set; }
        public bool baft_melk { get; set; }
        public bool asansor { get; set; }
        public bool parking { get; set; }
        public bool pakag { get; set; }
        public bool shofazh { get; set; }
        public bool shooting { get; set; }
        public bool seridary { get; set; }
        public bool negahbani { get; set; }
        public bool mobleman { get; set; }
        public bool dozdgir { get; set; }
        public bool darb_zed_serghat { get; set; }
        public bool dorbin_madar_basteh { get; set; }
        public bool ifon_tasviri { get; set; }
        public bool komod_divari { get; set; }
        public bool fazaye_sabz { get; set; }
        public bool panjereh_do_jedareh { get; set; }
        public bool saghf_kanaf { get; set; }
        public bool farsh { get; set; }
        public bool gheireh { get; set; }
        public bool javaherat { get; set; }
        public bool karkhaneh { get; set; }
        public bool masaleh_sakhtemani { get; set; }
        public bool mashin_alat_sangin { get; set; }
        public bool mashin_sabok { get; set; }
        public bool mavad_ghazaei { get; set; }
        public bool melk_tejari { get; set; }
        public bool sakhteman { get; set; }
        public bool sang { get; set; }
        public bool zamin { get; set; }
        /// <summary>
        /// Non-nullable, so the link to tbl_sale_mali is required for every record.
        /// </summary>
        public decimal id_tbl_sale_mali_FK { get; set; }

        /// <summary>
        /// The attribute names id_tbl_sale_mali_FK as the key column of this navigation, rather
        /// than leaving Entity Framework to infer one from names.
        /// </summary>
        [ForeignKey("id_tbl_sale_mali_FK")]
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
        /// <summary>
        /// Virtual so Entity Framework can load the attached files lazily; each tbl_file refers
        /// back through its tbl_amlak property.
        /// </summary>
        public virtual ICollection<tbl_file> tbl_file { get; set; }
    }
}
