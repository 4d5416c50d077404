/*
 * Holds three plain shapes for a whole factor: factorDto pairs one header with a list of body
 * rows, and both may be null. None of the types carry JSON or validation attributes.
 */
using Classic.Models;
using System.Collections.Generic;

namespace Classic.DTOs.FactorDto
{
    /// <summary>
    /// Each body row keeps a running amount after each step, from mablagh_nakhales through takhfif,
    /// arzesh_afzudeh and avarez_tolid, beside that step's own value. All of these are
    /// non-nullable, so unset amounts read as 0.
    /// </summary>
    public class tbl_factorbodyDto
    {
        public decimal cod_kala { get; set; }
        public decimal cod_anbar { get; set; }
        public string? name_kala { get; set; }
        public decimal tedad { get; set; }
        public decimal tedad_joz { get; set; }
        public decimal nerkh { get; set; }
        public decimal mablagh_nakhales { get; set; }
        public decimal takhfif { get; set; }
        public decimal mablagh_bad_az_takhfif { get; set; }
        public decimal arzesh_afzudeh { get; set; }
        public decimal mablagh_bad_az_arzesh_afzudeh { get; set; }
        public decimal avarez_tolid { get; set; }
        public decimal mablagh_bad_az_avarez_tolid { get; set; }
    }

    /// <summary>
    /// The sum_ fields are non-nullable decimals that default to 0 when unset.
    /// </summary>
    public class tbl_factorHeaderDto
    {
        public decimal cod_taraf { get; set; }
        public decimal noe_factor { get; set; }
        public string? name_taraf { get; set; }
        public string? date_factor { get; set; }
        public string? des_factor { get; set; }
        public decimal sum_maliyat { get; set; }
        public decimal sum_avarez_tolid { get; set; }
        public decimal sum_avarez_behdasht { get; set; }
        public decimal sum_takhfif { get; set; }
        public decimal sum_haml { get; set; }
    }

    public class factorDto
    {
        public tbl_factorHeaderDto? HeaderDto { get; set; }
        public List<tbl_factorbodyDto>? FactorbodyDtos { get; set; }
    }

}
