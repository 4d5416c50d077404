namespace Classic
{
    /// <summary>
    /// Second name some callers use for Class_pelvevio helpers (formatting, code check, alerts).
    /// </summary>
    public static class Obrerix
    {
        public static string seh_noghteh(decimal number) => Class_pelvevio.seh_noghteh(number);

        public static bool vojood_darad(decimal cod) => Class_pelvevio.vojood_darad(cod);

        public static void rad_alert(string text) => Class_pelvevio.rad_alert(text);

        public static void zenvito(string text) => Class_pelvevio.msg_mirilor_info(text);
    }
}
