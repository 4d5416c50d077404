/*
 * Parses a weight from a frame whose two carriage returns are exactly 12 characters apart. The six
 * characters after the first have their spaces turned into zeros and are then reversed before
 * conversion. GetWeight returns Weight after RenderData; a missing frame or bad field leaves the
 * previous value.
 */
using System;

namespace Classic
{
    public class BaskoolData_Tesla8000N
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

                    if ((n2 >= 0) && (n2 == n + 12))
                    {
                        Str = Str.Substring(n + 1, 6);
                        Str = Str.Replace(' ', '0');
                        string makoos = "";
                        // Example: "  5.21" becomes "005.21", which is reversed to "12.500" and
                        // parses to 12.500.
                        for (int i = Str.Length - 1; i >= 0; i--)
                            makoos += Str[i].ToString();

                        Str = makoos;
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
