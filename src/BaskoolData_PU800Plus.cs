/*
 * Parses a weight sent back to front between two 0x3D characters exactly 8 positions apart. The
 * seven characters after the first marker are copied into Str2 in reverse order and converted.
 * GetWeight returns Weight after RenderData; a missing frame or bad text leaves the previous
 * value.
 */
namespace Classic
{
    public class BaskoolData_PU800PLUS
    {
        public decimal Weight = 0;

        public decimal GetWeight(string Str)
        {
            RenderData(Str);
            return Weight;
        }

        public void RenderData(string Str)
        {
            string Str2 = "";
            try
            {
                Str = Str.ToUpper();

                int n = Str.IndexOf(System.Convert.ToChar(0x3D));
                int n2 = -1;

                if (n >= 0)
                {
                    n2 = Str.IndexOf(System.Convert.ToChar(0x3D), n + 1);
                    if ((n2 >= 0) && (n2 == n + 8))
                    {
                        Str = Str.Substring(n + 1, 7);

                        // Reading index 6 down to 0 turns "0.00150" into "05100.0", which parses
                        // to 5100.0.
                        for (int i = 0; i < 7; i++)
                            Str2 += Str.ToString().Substring(6 - i, 1);

                        Weight = System.Convert.ToDecimal(Str2);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
