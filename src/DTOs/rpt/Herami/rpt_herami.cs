/*
 * A report row of three strings (status, Forosh, avg_factor) and three decimals, with no behavior.
 */
namespace Classic.DTOs.rpt.Herami
{
    public class rpt_herami
    {
        public string status { get; set; }

        public string Forosh { get; set; }

        public decimal CustomerCount { get; set; }

        public decimal FactorCount { get; set; }

        public decimal KalaCount { get; set; }

        public string avg_factor { get; set; }

    }
}
