/*
 * Static, shared caches: one entity list per table, plus single-record slots for tbl_sale_mali,
 * tbl_company and tbl_pelvevio. Nothing here loads or clears them. Every list starts empty and
 * every slot starts as a new default entity, so readers see empty data rather than null until
 * other code assigns them. The class is internal with public static setters, so any code in the
 * assembly can replace a member, and all readers share the result.
 */
using System.Collections.Generic;
using Classic.Models;

namespace Classic.DTOs.GetAlls
{
    class lst
    {
        public static List<tbl_hesab> _tbl_hesab { get; set; } = new List<tbl_hesab>();
        public static List<tbl_net> _tbl_net { get; set; } = new List<tbl_net>();
        public static List<tbl_factor_item> _tbl_factor_item { get; set; } = new List<tbl_factor_item>();
        public static List<tbl_factor> _tbl_factor { get; set; } = new List<tbl_factor>();
        public static List<tbl_setting> _tbl_setting { get; set; } = new List<tbl_setting>();
        public static List<tbl_khazaneh?> _tbl_khazaneh { get; set; } = new List<tbl_khazaneh?>();
        public static List<tbl_login> _tbl_login { get; set; } = new List<tbl_login>();
        public static List<tbl_col?> _tbl_col { get; set; } = new List<tbl_col?>();
        public static List<tblgroup?> _tbl_group { get; set; } = new List<tblgroup?>();
        public static List<tbl_moien> _tbl_moien { get; set; } = new List<tbl_moien>();
        public static List<tbl_anbarha?> _tbl_anbarha { get; set; } = new List<tbl_anbarha?>();
        public static List<tbl_tafsil?> _tbl_tafsil { get; set; } = new List<tbl_tafsil?>();
        public static List<tbl_tafsil_end?> _tbl_tafsil_end { get; set; } = new List<tbl_tafsil_end?>();
        public static List<tbl_company?> _tbl_company { get; set; } = new List<tbl_company?>();
        public static List<tbl_mirilor?> _tbl_mirilor { get; set; } = new List<tbl_mirilor?>();
        public static List<tbl_baskool_sabt?> _tbl_baskool_sabt { get; set; } = new List<tbl_baskool_sabt?>();
        public static List<tbl_group_asli?> _tbl_group_asli { get; set; } = new List<tbl_group_asli?>();
        /// <summary>
        /// These slots are declared nullable but start as fresh instances, so a null here only
        /// comes from an explicit assignment.
        /// </summary>
        public static tbl_sale_mali? Get_tbl_sale_mali { get; set; } = new tbl_sale_mali();
        public static tbl_company? Get_tbl_company { get; set; } = new tbl_company();
        public static tbl_pelvevio? Get_tbl_pelvevio { get; set; } = new tbl_pelvevio();
    }
}
