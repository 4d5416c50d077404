/*
 * Holds three strings, shakhes, meghdar and nahveh_mohasebe, with no logic.
 */
namespace Classic.DTOs.rpt.Herami
{
    public class analytic_item
    {
        public string shakhes { get; set; }
        public string meghdar { get; set; }
        public string nahveh_mohasebe { get; set; }
    }

}
