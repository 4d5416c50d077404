/*
 * One row per id_tbl_factor, combining header values, the totals sum_kala, sum_takh_satri,
 * sum_takhfif, haml_kala and maliyat, the Lock_factor and selected_factor flags, and text fields.
 * The class is partial, so other declarations may add members.
 */
using Classic.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System;

namespace Classic.DTOs.kartable_anbar;

public partial class kartable_anbar_Dto
{
    /// <summary>
    /// id_tbl_factor is the key, is indexed and belongs to MyUniqueIndex in ascending order, making
    /// it each row's identity.
    /// </summary>
    [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
    [Key]
    [Index]
    public decimal id_tbl_factor { get; set; }
    public string? date_factor { get; set; }
    public decimal sh_factor { get; set; }
    public decimal cod_taraf { get; set; }
    public decimal id_anbar_Fk { get; set; }
    public decimal id_visitor { get; set; }
    public string? name_taraf { get; set; }
    public decimal sh_sanad { get; set; }
    //سیستم
    public string? _system { get; set; }
    // زیر سیستم
    public string? zir_system { get; set; }
    //جمع کالاها
    public decimal sum_kala { get; set; }
    public decimal sum_takh_satri { get; set; }
    public decimal sum_takhfif { get; set; }
    public bool Lock_factor { get; set; }
    public bool selected_factor { get; set; }
    /// <summary>
    /// default! leaves Des and Des_kol null until assigned.
    /// </summary>
    public string? Des { get; set; } = default!;
    public string? Des_kol { get; set; } = default!;
    public decimal noe_faktor_FK { get; set; }
    public TimeSpan Time { get; set; }
    public decimal haml_kala { get; set; }
    public decimal maliyat { get; set; }
    public string? cod_karbar { get; set; }
}
