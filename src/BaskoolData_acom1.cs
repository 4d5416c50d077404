/*
 * Parses the eight characters after the first 0x57 character as the weight. If there is no 0x57,
 * IndexOf returns -1 and the first eight characters are read instead. Too few characters cause a
 * throw, which leaves Weight unchanged.
 */
namespace Classic
{
    public class BaskoolData_acom1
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
                int n = Str.IndexOf(System.Convert.ToChar(0x57));
                Str = Str.Substring(n + 1, 8);
                Weight = System.Convert.ToDecimal(Str.Substring(0, 8));
            }
            catch
            {
            }
        }
    }
}
