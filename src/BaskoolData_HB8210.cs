/*
 * Extracts a weight from a frame whose two 0x02 characters are exactly 18 positions apart. The
 * eight characters after the first 0x02 have their spaces turned into zeros and are parsed as a
 * decimal. GetWeight returns Weight after RenderData, and any failure leaves the earlier value.
 */
namespace Classic
{
    public class BaskoolData_HB8210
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
                Str = Str.ToUpper();

                int n = Str.IndexOf(System.Convert.ToChar(0x02));
                int n2 = -1;
                if (n >= 0)
                {
                    n2 = Str.IndexOf(System.Convert.ToChar(0x02), n + 1);
                    if ((n2 >= 0) && (n2 == n + 18))
                    {
                        Str = Str.Substring(n + 1, 8);
                        Str = Str.Replace(' ', '0');
                        Weight = System.Convert.ToDecimal(Str);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
