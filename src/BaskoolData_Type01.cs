/*
 * Parses a status frame from a raw scale string into Weight, Net, DspMode and Status. RenderData
 * accepts only a frame whose two 0x02 characters are exactly ten positions apart, so the nine
 * characters it reads fill the space between them. It swallows every exception, which leaves the
 * fields as they were, and GetWeight returns Weight after RenderData runs.
 */
using System;

namespace Classic
{
    public class BaskoolData_Type01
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
                    if ((End >= 0) && (End == (Start + 10)))
                    {
                        Str = Str.Substring(Start + 1, 9);
                        // Weight is assigned before any flag, so if these six characters fail to
                        // parse, the flags below also keep their previous values. Parsing follows
                        // the current culture.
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
                        // Example: frame "001250MGS" yields Weight 1250, Net true, Gross and
                        // Static, and any letter not listed maps to None or false.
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
