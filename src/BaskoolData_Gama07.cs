/*
 * Parses a weight from a frame bounded by two carriage returns exactly 8 characters apart, reading
 * the six characters after the first one as a decimal. GetWeight calls RenderData and returns
 * Weight, which stays unchanged when no such frame exists or parsing fails.
 */
namespace Classic
{
    public class BaskoolData_Gama07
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

                int n = Str.IndexOf('\r');
                int n2 = -1;

                if ((n >= 0))
                {
                    n2 = Str.IndexOf('\r', n + 1);

                    if ((n2 >= 0) && (n2 == n + 8))
                    {
                        Str = Str.Substring(n + 1, 6);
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
