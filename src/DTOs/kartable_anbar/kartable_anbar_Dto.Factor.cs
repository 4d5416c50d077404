using Classic.Models;

namespace Classic.DTOs.kartable_anbar;

public partial class kartable_anbar_Dto
{
    private tbl_factor _factor;

    /// <summary>
    /// The invoice a cartable row shows; setting it fills the row's invoice columns from it.
    /// </summary>
    public tbl_factor Ma
    {
        get => _factor;
        set
        {
            _factor = value;
            if (value == null) return;
            id_tbl_factor = value.id_tbl_factor;
            date_factor = value.date_factor;
            sh_factor = value.sh_factor ?? 0;
            cod_taraf = value.id_tbl_tafsili_Fk;
            id_visitor = value.cod_visitor ?? 0;
            noe_faktor_FK = value.noe_faktor_FK ?? 0;
            Time = value.Time;
            haml_kala = value.haml_kala ?? 0;
            maliyat = value.maliyat ?? 0;
            cod_karbar = value.cod_karbar;
            Des = value.DesFactor;
            Des_kol = value.des_kol;
        }
    }

    /// <summary>Name and code of the invoice's goods, name and code of their group.</summary>
    public string? Mb { get; set; }
    public decimal Mc { get; set; }
    public string? Md { get; set; }
    public decimal Me { get; set; }
}
