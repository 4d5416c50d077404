namespace Classic._Classes
{
    /// <summary>An invoice number range, both ends included.</summary>
    public class _sh_Factor
    {
        public decimal az_shomareh_factor { get; set; }
        public decimal ta_shomareh_factor { get; set; }
    }
}
