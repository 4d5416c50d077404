/*
 * Parses a signed weight from a frame that starts at the first 0x50 character, or at the first
 * 0x70 when there is no 0x50. The same marker must appear again at least 8 positions later. Of the
 * seven characters after the marker, the first is a sign and the next six are the magnitude.
 * Weight keeps its previous value on failure.
 */
namespace Classic
{
    public class BaskoolData_Tec1500A2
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
                int marker = 0x50;
                int n = Str.IndexOf(System.Convert.ToChar(0x50));
                if (n == -1)
                {
                    n = Str.IndexOf(System.Convert.ToChar(0x70));
                    marker = 0x70;
                }
                int n2 = -1;
                if (n >= 0)
                {
                    n2 = Str.IndexOf(System.Convert.ToChar(marker), n + 8);
                    if (n2 >= 0)
                    {
                        Str = Str.Substring(n + 1, 7);
                        // Example: "-001250" gives 1250 from the six digits, and the leading "-"
                        // then makes it -1250. Any other first character leaves the value
                        // positive.
                        Weight = System.Convert.ToDecimal(Str.Substring(1, 6));

                        string str = Str.Substring(0, 1);
                        switch (str)
                        {
                            case "-":
                                Weight = -1 * Weight;
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
