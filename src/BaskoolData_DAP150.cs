/*
 * Pulls a weight reading out of a raw scale string. RenderData looks for two marker characters of
 * code 87, parses the frame between them into Weight and Net, and swallows any exception.
 * GetWeight runs RenderData and returns Weight, so input with no valid frame, null input or a
 * parse failure returns the previous reading.
 */
using System;

namespace Classic
{
    public class BaskoolData_DAP150
    {
        public enum DSPMODE
        {
            Gross,
            None
        }
        public enum STATUS
        {
            OverLoad,
            Static,
            Motion,
            None
        }
        public decimal Weight = 0;
        public bool Net = false;
        public DSPMODE DspMode = DSPMODE.None;
        public STATUS Status = STATUS.None;
        public decimal GetWeight(string Str)
        {
            RenderData(Str);
            return Weight;
        }

        public void RenderData(string Str)
        {
            try
            {
                int Start = Str.IndexOf(Convert.ToChar(87));
                int End = -1;
                if (Start >= 0)
                {
                    End = Str.IndexOf(Convert.ToChar(87), Start + 8);
                    // A closing marker at any other distance, or no closing marker at all, leaves
                    // every field unchanged.
                    if ((End >= 0) && (End == (Start + 36)))
                    {
                        // The weight is the eight characters right after the start marker; a net
                        // marker among them is dropped before they are parsed as one number.
                        Str = Str.Substring(Start + 1, 8);
                        switch (Str[6])
                        {
                            case 'M':
                                Net = true;
                                break;
                            default:
                                Net = false;
                                break;
                        }
                        // Example: frame text "000125M0" sets Net to true and parses "0001250" as
                        // 1250, while "00012500" sets Net to false and gives 12500.
                        Weight = Convert.ToDecimal(Str[6] == 'M' ? Str.Remove(6, 1) : Str.Substring(0, 8));
                    }
                }
            }
            catch
            {
            }
        }
    }
}
