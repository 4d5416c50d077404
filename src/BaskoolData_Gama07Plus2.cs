/*
 * Parses a weight sent back to front between two '=' characters exactly 8 positions apart. The
 * seven characters after the first '=' are copied into Str2 in reverse order and converted.
 * GetWeight returns Weight after RenderData; on any failure Weight keeps its previous value.
 */
namespace Classic
{
    public class BaskoolData_Gama07Plus2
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

                int n = Str.IndexOf('=');
                int n2 = -1;

                if (n >= 0)
                {
                    n2 = Str.IndexOf('=', n + 1);

                    if ((n2 >= 0) && (n2 == n + 8))
                    {
                        Str = Str.Substring(n + 1, 7);

                        // Substring(6 - i, 1) takes characters 6 down to 0, so "5.21000" becomes
                        // "00012.5", which parses to 12.5.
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
