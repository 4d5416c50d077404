/*
 * Extracts a weight from the text between two newline characters at least 5 positions apart. It
 * drops the character just before the second newline, removes the first two characters of what
 * remains, and parses the rest. Failures keep the earlier Weight.
 */
using System;

namespace Classic
{
    public class BaskoolData_PA3000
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
                int n = Str.IndexOf('\n');
                int n2 = -1;
                if ((n >= 0))
                {
                    n2 = Str.IndexOf('\n', n + 1);
                    if ((n2 >= 0) && (n2 >= (n + 5)))
                    {
                        // Example: for "\nAB1234\r\n" this Substring yields "AB1234", and the next
                        // one yields "1234".
                        Str = Str.Substring(n + 1, n2 - n - 2);
                        Str = Str.Substring(2, Str.Length - 2);
                        Weight = Convert.ToDecimal(Str);
                    }
                }
            }
            catch { }
        }
    }
}
