/*
 * Reads a weight written between the first 'L' and the first '@' of a string, upper-casing it
 * first so that a lower-case 'l' also counts; any failure keeps the last Weight.
 */
using System;

namespace Classic
{
    public class BaskoolData_callerpos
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
                int beginIndex = Str.IndexOf('L');
                int endIndex = Str.IndexOf('@');
                // Example: "x l123@" gives beginIndex 2, endIndex 6 and a length of 3, so "123"
                // parses to 123.
                int res = endIndex - beginIndex - 1;
                if (beginIndex >= 0)
                {
                    Str = Str.Substring(beginIndex + 1, res);

                    Weight = Convert.ToDecimal(Str);
                }

            }
            catch
            {

            }
        }
    }
}
