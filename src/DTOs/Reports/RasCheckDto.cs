/*
 * A report row with datecheck as a string and three decimals that start at 0.
 */
namespace Classic.DTOs.Reports
{
    public class RasCheckDto
    {
        public string datecheck { get; set; }

        public decimal mabcheck { get; set; } = 0;

        public decimal different_days { get; set; } = 0;

        public decimal sum_mablagh { get; set; } = 0;
    }
}
