/*
 * Reads a weight from a frame bounded by two carriage returns exactly 13 characters apart. It
 * skips the two characters after the first carriage return and parses the next eight as a decimal.
 * GetWeight returns Weight, which keeps its old value when the frame is absent or cannot be
 * parsed.
 */
namespace Classic
{
    public class BaskoolData_Gama07plus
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

                    if ((n2 >= 0) && (n2 == n + 13))
                    {
                        Str = Str.Substring(n + 3, 8);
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
