/*
 * Decodes a weight whose digits arrive in reverse order. Between two 0x3D characters exactly 9
 * positions apart, the six characters after the first are reversed and then parsed. GetWeight runs
 * RenderData and returns Weight; a missing frame or bad digits leave the previous value in place.
 */
namespace Classic
{
    public class BaskoolData_Gama07P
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

                int n = Str.IndexOf(System.Convert.ToChar(0x3D));
                int n2 = -1;
                if ((n >= 0))
                {
                    n2 = Str.IndexOf(System.Convert.ToChar(0x3D), n + 1);
                    if (n2 >= 0 && n2 == n + 9)
                    {
                        Str = Str.Substring(n + 1, 6);
                        string makoos = "";
                        // Example: the field "004321" becomes "123400" and parses to 123400.
                        for (int i = Str.Length - 1; i >= 0; i--)
                            makoos += Str[i].ToString();

                        Str = makoos;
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
