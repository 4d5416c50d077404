/*
 * Builds an integer weight from buffer bytes 1 to 4, shifted by 21, 14, 7 and 0 bits and ORed
 * together; byte 0 is not read and no markers are checked. Weight is always overwritten: when the
 * buffer is null or shorter than five bytes, the caught exception leaves weight_bits at 0, so
 * Weight becomes 0.
 */
namespace Classic
{
    public class BaskoolData_Tec1500A3
    {
        public decimal Weight = 0;

        public decimal GetWeight(byte[] Str)
        {
            RenderData(Str);
            return Weight;
        }

        public void RenderData(byte[] Str)
        {
            int weight_bits = 0;
            try
            {
                int[] numArray = new int[4];
                numArray[0] = System.Convert.ToInt32(Str[1]);
                numArray[1] = System.Convert.ToInt32(Str[2]);
                numArray[2] = System.Convert.ToInt32(Str[3]);
                numArray[3] = System.Convert.ToInt32(Str[4]);

                numArray[0] = numArray[0] << 0x15;
                weight_bits |= numArray[0];

                numArray[1] = numArray[1] << 14;
                weight_bits |= numArray[1];
                numArray[2] = numArray[2] << 7;
                weight_bits |= numArray[2];
                weight_bits |= numArray[3];
            }
            catch
            {
            }
            Weight = weight_bits;
        }
    }
}
