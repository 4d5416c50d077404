/*
 * Assembles an integer weight from the four characters between two 0x3F characters exactly 5
 * positions apart, treating each character code as one 7-bit group of the value. GetWeight returns
 * Weight after RenderData; with no such frame, or on an exception, Weight keeps its previous
 * value. Two private helpers find the first and second characters whose codes exceed 0x7F.
 */
namespace Classic
{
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

                    if (n2 >= 0 && n2 == n + 5)
                    {
                        Str = Str.Substring(n + 1, 4);
                        int[] numArray = new int[4];
                        for (int i = 0; i < 4; i++)
                            numArray[i] = System.Convert.ToInt32(Str[i]);

                        int weight_bits = 0;
                        // 0x15 is 21, so the four codes fill bits from 21, 14, 7 and 0 upward. For
                        // example, codes 0, 0, 1, 2 give (1 << 7) | 2 = 130.
                        numArray[0] = numArray[0] << 0x15;
                        weight_bits |= numArray[0];
                        numArray[1] = numArray[1] << 14;
                        weight_bits |= numArray[1];
                        numArray[2] = numArray[2] << 7;
                        weight_bits |= numArray[2];
                        weight_bits |= numArray[3];
                        Weight = weight_bits;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the index of the first character with a code above 0x7F, or -1 if there is none.
        /// Convert.ToByte throws for codes above 255.
        /// </summary>
        private int GetFirstOne(ref string Str)
        {
            for (int i = 0; i < Str.Length; i++)
            {
                byte char_code = System.Convert.ToByte(Str[i]);
                if (System.Convert.ToInt16(char_code) > 0x7f)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Skips the first character with a code above 0x7F and returns the index of the second
        /// one, or -1 when fewer than two exist.
        /// </summary>
        private int GetSecondOne(ref string Str)
        {
            bool first_found = false;
            for (int i = 0; i < Str.Length; i++)
            {
                byte char_code = System.Convert.ToByte(Str[i]);
                if (System.Convert.ToInt16(char_code) > 0x7f)
                {
                    if (first_found)
                        return i;

                    first_found = true;
                }
            }
            return -1;
        }
    }
}
