/*
 * Reads a weight from the six characters that start two positions after the first carriage return,
 * without checking for any closing marker. A string that is too short throws, and Weight keeps its
 * previous value.
 */
namespace Classic
{
    public class BaskoolData_micron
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
                    Str = Str.Substring(n + 3, 6);
                    Weight = System.Convert.ToDecimal(Str);
                }
            }
            catch
            {
            }
        }
    }
}
