/*
 * Decodes a weight from a binary frame between two 0xBB bytes exactly 6 apart. The three bytes
 * after the start marker are read as six decimal digits, high nibble first. The first five digits
 * form an integer, the sixth digit is added to it, and that sum is divided by 10. A pair with any
 * other spacing is skipped by moving the start to its end marker, repeating until a frame fits or
 * no 0xBB follows. GetWeight returns Weight after RenderData; otherwise Weight keeps its previous
 * value.
 */
namespace Classic
{
    public class BaskoolData_pandpx9800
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
                int start_marker = -1;
                for (int i = 0; i < Str.Length; i++)
                {
                    if (Str[i] == 0xbb)
                    {
                        start_marker = i;
                        break;
                    }
                }

                int end_marker = -1;

                if ((start_marker >= 0))
                {
                    for (int i = start_marker + 1; i < Str.Length; i++)
                    {
                        if (Str[i] == 0xbb)
                        {
                            end_marker = i;
                            break;
                        }
                    }

                    while (true)
                    {
                        // The frame must hold five bytes between its markers, though only the
                        // first three are decoded.
                        if ((end_marker >= 0) && (end_marker == start_marker + 6))
                        {
                            byte[] numArray = new byte[3];
                            for (int i = 0; i < 3; i++)
                                numArray[i] = Str[start_marker + 1 + i];

                            int[] numArray2 = new int[6];

                            numArray2[0] = numArray[0] & 15;
                            numArray2[1] = (numArray[0] & 240) >> 4;
                            numArray2[2] = numArray[1] & 15;
                            numArray2[3] = (numArray[1] & 240) >> 4;
                            numArray2[4] = numArray[2] & 15;
                            numArray2[5] = (numArray[2] & 240) >> 4;

                            // Example: 0x21 0x43 0x65 give 21436; adding 5 gives 21441, and
                            // dividing by 10 gives 2144.1.
                            Weight = (System.Convert.ToDecimal(numArray2[1] * 10000 + numArray2[0] * 1000 + numArray2[3] * 100 + numArray2[2] * 10 + numArray2[5]) + (System.Convert.ToDecimal(numArray2[4]))) / 10;
                            Str = null;

                            break;
                        }

                        if (end_marker < 0)
                            break;

                        // Sliding the start to the end marker lets a misaligned pair be passed
                        // over without losing a later frame.
                        start_marker = end_marker;
                        end_marker = -1;

                        for (int i = start_marker + 1; i < Str.Length; i++)
                        {
                            if (Str[i] == 0xbb)
                            {
                                end_marker = i;
                                break;
                            }
                        }

                        if (end_marker == -1)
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
