/*
 * Decodes a weight from a binary frame found between two 0xBB bytes exactly 4 apart, which leaves
 * three data bytes. Each data byte carries two decimal digits, high nibble first, and the six
 * digits together form an integer weight. A marker pair with any other spacing is skipped: its end
 * marker becomes the next start, and the search repeats until a frame fits or no further 0xBB is
 * found. GetWeight returns Weight after RenderData; if no frame fits or an exception occurs,
 * Weight keeps its previous value.
 */
namespace Classic
{
    public class BaskoolData_PU605
    {
        public decimal Weight = 0;

        public decimal GetWeight(byte[] Str)
        {
            RenderData(Str);
            return Weight;
        }

        public void RenderData(byte[] Str)
        {
            try
            {
                int n = -1;
                for (int i = 0; i < Str.Length; i++)
                {
                    if (Str[i] == 0xbb)
                    {
                        n = i;
                        break;
                    }
                }
                int n2 = -1;
                if (n >= 0)
                {
                    for (int i = n + 1; i < Str.Length; i++)
                    {
                        if (Str[i] == 0xbb)
                        {
                            n2 = i;
                            break;
                        }
                    }

                    // Each pass either decodes the current pair or slides the start onto its end
                    // marker, so a badly spaced pair does not hide a later valid one.
                    while (true)
                    {
                        if ((n2 >= 0) && (n2 == n + 4))
                        {
                            byte[] numArray = new byte[3];
                            for (int i = 0; i < 3; i++)
                                numArray[i] = Str[n + 1 + i];

                            int[] numArray2 = new int[6];
                            numArray2[0] = numArray[0] & 15;
                            numArray2[1] = (numArray[0] & 240) >> 4;
                            numArray2[2] = numArray[1] & 15;
                            numArray2[3] = (numArray[1] & 240) >> 4;
                            numArray2[4] = numArray[2] & 15;
                            numArray2[5] = (numArray[2] & 240) >> 4;

                            // Example: data bytes 0x21 0x43 0x65 give the digits 2 1 4 3 6 5, so
                            // Weight is 214365.
                            Weight = numArray2[1] * 100000 + numArray2[0] * 10000 + numArray2[3] * 1000 + numArray2[2] * 100 + numArray2[5] * 10 + numArray2[4];
                            Str = null;

                            break;
                        }

                        if (n2 < 0)
                            break;

                        n = n2;
                        n2 = -1;
                        for (int i = n + 1; i < Str.Length; i++)
                        {
                            if (Str[i] == 0xbb)
                            { n2 = i; break; }
                        }

                        if (n2 == -1)
                            break;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
