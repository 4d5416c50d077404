/*
 * One input row for Mohasebeh_motevasetKala, which copies or combines these fields row by row.
 */
namespace Classic.DTOs.Motevasetkharid
{
    public class DataInTbl_FactorItem
    {
        public decimal Id_Factoritem { get; set; }
        public decimal cod_kala { get; set; }
        public string date { get; set; }
        public decimal noe_factor { get; set; }
        public decimal tedad { get; set; }
        public decimal nerkh { get; set; }
    }
}
