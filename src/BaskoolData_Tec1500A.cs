namespace Classic
{
    /// <summary>
    /// Parser for Tec1500A output. The weight is packed 7 bits per character.
    /// </summary>
    public class BaskoolData_Tec1500A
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
                int n = Str.IndexOf(System.Convert.ToChar(0x3f));
                int n2 = -1;

                if (n >= 0)
                {
                    n2 = Str.IndexOf(System.Convert.ToChar(0x3f), n + 1);

                    // Two '?' markers exactly 5 apart enclose 4 characters.
                    if (n2 >= 0 && n2 == n + 5)
                    {
                        Str = Str.Substring(n + 1, 4);
                        // The characters are joined as 7-bit groups shifted by 21, 14, 7 and 0.
                        // For example, character codes 0, 0, 1, 2 give 130.
                        int[] numArray = new int[4];
                        for (int i = 0; i < 4; i++)
                            numArray[i] = System.Convert.ToInt32(Str[i]);

                        int num2 = 0;
                        numArray[0] = numArray[0] << 0x15;
                        num2 |= numArray[0];
                        numArray[1] = numArray[1] << 14;
                        num2 |= numArray[1];
                        numArray[2] = numArray[2] << 7;
                        num2 |= numArray[2];
                        num2 |= numArray[3];
                        Weight = num2;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the index of the first character above 0x7F, or -1. Characters above 0xFF make
        /// Convert.ToByte throw.
        /// </summary>
        private int GetFirstOne(ref string Str)
        {
            for (int i = 0; i < Str.Length; i++)
            {
                byte num2 = System.Convert.ToByte(Str[i]);
                if (System.Convert.ToInt16(num2) > 0x7f)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns the index of the second character above 0x7F, or -1.
        /// </summary>
        private int GetSecondOne(ref string Str)
        {
            bool flag = false;
            for (int i = 0; i < Str.Length; i++)
            {
                byte num2 = System.Convert.ToByte(Str[i]);
                if (System.Convert.ToInt16(num2) > 0x7f)
                {
                    if (flag)
                        return i;

                    flag = true;
                }
            }
            return -1;
        }
    }
}
