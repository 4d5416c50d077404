/*
 * Reads a weight from a text frame whose two 0x02 characters are exactly 16 positions apart. The
 * six characters after the first 0x02 become the weight, with spaces read as zeros. GetWeight runs
 * RenderData and returns Weight, which keeps its earlier value when no frame is found or the field
 * cannot be parsed.
 */
using System;

namespace Classic
{
    public class BaskoolData_Deghat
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

                int n = Str.IndexOf(Convert.ToChar(2));
                int n2 = -1;
                if ((n >= 0))
                {
                    n2 = Str.IndexOf(Convert.ToChar(2), n + 1);

                    if ((n2 >= 0) && (n2 == n + 16))
                    {
                        Str = Str.Substring(n + 1, 6);
                        // Padding spaces become zeros, so "  1234" parses as 1234.
                        Str = Str.Replace(' ', '0');
                        try
                        {
                            Weight = Convert.ToDecimal(Str);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch { }
        }
    }
}
