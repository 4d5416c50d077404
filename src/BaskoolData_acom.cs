/*
 * Parses the seven characters immediately before the first 0x6B character as the weight. If fewer
 * than seven characters come before it, n - 7 is negative, the search throws, and Weight keeps its
 * previous value. Otherwise the search from n - 7 finds n itself, so the check passes.
 */
namespace Classic
{
    public class BaskoolData_acom
    {
        public decimal Weight = 0;

        public decimal GetWeight(string Str)
        {
            RenderData(Str);
            return Weight;
        }

        public void RenderData(string Str)
        {
            try
            {
                int n = Str.IndexOf(System.Convert.ToChar(0x6b));
                int n2 = -1;
                if (n >= 0)
                {
                    n2 = Str.IndexOf(System.Convert.ToChar(0x6b), n - 7);

                    if (n2 >= 0)
                    {
                        Str = Str.Substring(n - 7, 7);
                        Weight = System.Convert.ToDecimal(Str.Substring(0, 7));
                    }
                }
            }
            catch
            {
            }
        }
    }
}
