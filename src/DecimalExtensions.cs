namespace Classic
{
    public static class DecimalExtensions
    {
        /// <summary>The amount with thousands separators, as Class_pelvevio.seh_noghteh writes it.</summary>
        public static string seh_noghteh(this decimal number)
        {
            return Class_pelvevio.seh_noghteh(number);
        }
    }
}
