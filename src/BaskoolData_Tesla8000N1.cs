/*
 * Parses a status frame from a raw scale string into Weight, Net, DspMode and Status. RenderData
 * needs two characters of code 0x02 exactly eleven positions apart and reads the nine characters
 * after the first one. It swallows every exception, so null input, a missing frame or unparsable
 * digits keep the previous field values. GetWeight calls RenderData and then returns Weight.
 */
using System;

namespace Classic
{
    public class BaskoolData_Tesla8000N1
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
                int Start = Str.IndexOf(Convert.ToChar(0x02));
                int End = -1;
                if (Start >= 0)
                {
                    End = Str.IndexOf(Convert.ToChar(0x02), Start + 1);
                    // Only the first marker and the next one after it are tried, so a well-formed
                    // frame later in the string is never reached.
                    if ((End >= 0) && (End == (Start + 11)))
                    {
                        // Characters 0 to 5 are the weight digits and characters 6, 7 and 8 are
                        // single-letter flags, while the tenth character before the closing marker
                        // is not read. Example: "001250MGS" gives Weight 1250, Net true, Gross and
                        // Static, and a letter not listed maps to false or None.
                        Str = Str.Substring(Start + 1, 9);
                        Weight = Convert.ToDecimal(Str.Substring(0, 6));
                        switch (Str[6])
                        {
                            case 'M':
                                Net = true;
                                break;
                            default:
                                Net = false;
                                break;
                        }
                        switch (Str[7])
                        {
                            case 'G':
                                DspMode = DSPMODE.Gross;
                                break;
                            default:
                                DspMode = DSPMODE.None;
                                break;
                        }
                        switch (Str[8])
                        {
                            case 'O':
                                Status = STATUS.OverLoad;
                                break;
                            case 'S':
                                Status = STATUS.Static;
                                break;
                            case 'M':
                                Status = STATUS.Motion;
                                break;
                            default:
                                Status = STATUS.None;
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
