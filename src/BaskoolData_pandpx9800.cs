namespace Classic
{
    /// <summary>
    /// Parser for pandpx9800 binary frames. Weight is unchanged when no valid frame is found.
    /// </summary>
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
                int num = -1;
                for (int i = 0; i < Str.Length; i++)
                {
                    if (Str[i] == 0xbb)
                    {
                        num = i;
                        break;
                    }
                }

                int num2 = -1;

                if ((num >= 0))
                {
                    for (int i = num + 1; i < Str.Length; i++)
                    {
                        if (Str[i] == 0xbb)
                        {
                            num2 = i;
                            break;
                        }
                    }

                    while (true)
                    {
                        // Two 0xBB markers exactly 6 apart are required. Only the first 3 bytes
                        // after the opening marker are used.
                        if ((num2 >= 0) && (num2 == num + 6))
                        {
                            byte[] numArray = new byte[3];
                            for (int i = 0; i < 3; i++)
                                numArray[i] = Str[num + 1 + i];

                            int[] numArray2 = new int[6];

                            numArray2[0] = numArray[0] & 15;
                            numArray2[1] = (numArray[0] & 240) >> 4;
                            numArray2[2] = numArray[1] & 15;
                            numArray2[3] = (numArray[1] & 240) >> 4;
                            numArray2[4] = numArray[2] & 15;
                            numArray2[5] = (numArray[2] & 240) >> 4;

                            // The last low nibble is added as a whole digit, then the sum is
                            // divided by 10. For example, bytes 0x21 0x43 0x65 give (21436 + 5) /
                            // 10 = 2144.1.
                            Weight = (System.Convert.ToDecimal(numArray2[1] * 10000 + numArray2[0] * 1000 + numArray2[3] * 100 + numArray2[2] * 10 + numArray2[5]) + (System.Convert.ToDecimal(numArray2[4]))) / 10;
                            Str = null;

                            break;
                        }

                        if (num2 < 0)
                            break;

                        // If the gap is wrong, the later marker becomes the new start.
                        num = num2;
                        num2 = -1;

                        for (int i = num + 1; i < Str.Length; i++)
                        {
                            if (Str[i] == 0xbb)
                            {
                                num2 = i;
                                break;
                            }
                        }

                        if (num2 == -1)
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
