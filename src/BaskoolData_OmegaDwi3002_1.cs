/*
 * Reads a weight from a frame whose two 0x02 characters are exactly 9 positions apart. The eight
 * characters between them are taken as a number and divided by 10. GetWeight returns Weight after
 * RenderData, which leaves the old value on any failure.
 */
using System;

namespace Classic
{
    public class BaskoolData_OmegaDwi3002_1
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

                    if ((n2 >= 0) && (n2 == n + 9))
                    {
                        Str = Str.Substring(n + 1, 8);

                        try
                        {
                            // Example: "00012345" gives 12345 / 10 = 1234.5. Text that is not
                            // numeric is caught here and Weight is left unchanged.
                            Weight = Convert.ToDecimal(Str) / 10;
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
