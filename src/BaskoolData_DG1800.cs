/*
 * Parses a weight from a text frame that starts with a 0x02 character and has another 0x02 at
 * least 8 positions later. The 8 characters after the first 0x02 are read as a number and divided
 * by 10.
 */
using System;

namespace Classic
{
    public class BaskoolData_DG1800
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
                int n = Str.IndexOf('\x0002');
                int n2 = -1;
                if ((n >= 0))
                {
                    n2 = Str.IndexOf('\x0002', n + 8);

                    if (n2 >= 0)
                    {
                        Str = Str.Substring(n + 1, 8);
                        // Example: "00012345" parses to 12345 and gives 1234.5. Text that is not
                        // numeric throws, the exception is caught, and Weight keeps its previous
                        // value.
                        Weight = Convert.ToDecimal(Str) / 10;
                    }
                }
            }
            catch { }
        }
    }
}
