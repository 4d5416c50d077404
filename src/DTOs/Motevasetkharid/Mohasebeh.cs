/*
 * One computed row per input item in Mohasebeh_motevasetKala.motevaset. Numeric fields start at 0,
 * and the last row's motevasetkharid becomes that method's result.
 */
namespace Classic.DTOs.Motevasetkharid
{
    public class Mohasebeh
    {
        public decimal Id_Factoritem { get; set; }
        public string Date { get; set; }
        public decimal noe_factor { get; set; }

        public decimal tedad { get; set; } = 0;

        public decimal nerkh { get; set; } = 0;

        public decimal MandehTadate { get; set; } = 0;

        public decimal mablagh { get; set; } = 0;

        public decimal MandehRiali { get; set; } = 0;

        public decimal motevasetkharid { get; set; } = 0;
    }    
}
