/*
 * Reads a weight from a frame bounded by two carriage returns exactly 18 characters apart. It
 * takes the seven characters after the first carriage return, turns any '?' into '0', and parses
 * the result. Failures keep the previous Weight.
 */
namespace Classic
{
    public class BaskoolData_Tesla8000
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

                    if ((n2 >= 0) && (n2 == n + 18))
                    {
                        Str = Str.Substring(n + 1, 7);
                        // Example: "00?12.5" becomes "00012.5", which parses to 12.5.
                        Str = Str.Replace('?', '0');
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
