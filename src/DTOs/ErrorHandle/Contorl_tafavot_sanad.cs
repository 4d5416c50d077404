namespace Classic.DTOs.ErrorHandle
{
    /// <summary>
    /// A voucher whose debits and credits differ: its totals and the difference (debit minus
    /// credit).
    /// </summary>
    public class Contorl_tafavot_sanad
    {
        public decimal sh_sanad { get; set; }
        public decimal noe_sanad { get; set; }
        public decimal mab_bed { get; set; }
        public decimal mab_bes { get; set; }
        public decimal tafavot { get; set; }
    }
}
