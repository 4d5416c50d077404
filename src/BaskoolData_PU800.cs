/*
 * Reads a weight from a frame delimited by two 0x3F characters exactly 7 positions apart, parsing
 * the six characters between them as a decimal. GetWeight calls RenderData and returns Weight,
 * which is left unchanged when no such frame exists or the text is not numeric.
 */
namespace Classic
{
    public class BaskoolData_PU800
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

                int n = Str.IndexOf(System.Convert.ToChar(0x3F));
                int n2 = -1;

                if (n >= 0)
                {
                    n2 = Str.IndexOf(System.Convert.ToChar(0x3F), n + 1);
                    if ((n2 >= 0) && (n2 == n + 7))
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
