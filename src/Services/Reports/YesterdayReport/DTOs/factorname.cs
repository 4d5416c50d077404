/*
 * Holds an invoice-type key, noe_faktor_fk, with its name_vorodi_or_khoroji text.
 */
namespace Classic.Services.Reports.YesterdayReport.DTOs;

public class factorname{

    public  decimal noe_faktor_fk{ get; set; }
    public string name_vorodi_or_khoroji{ get; set; }
}
