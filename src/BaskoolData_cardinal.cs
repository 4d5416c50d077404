/*
 * Extracts a six-character weight from a raw scale string, starting at the first character of code
 * 0x30 and requiring another such character at least six positions later. If a character of code
 * 0x2D appears anywhere in the string, the value is negated. Exceptions are swallowed, so
 * GetWeight returns the previous Weight when parsing fails.
 */
using System;

namespace Classic
{
    public class BaskoolData_cardinal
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
                int MinusPos = Str.IndexOf(Convert.ToChar(0x2D));
                int Start = Str.IndexOf(Convert.ToChar(0x30));
                int End = -1;
                if (Start >= 0)
                {
                    // With no second such character at or after Start + 6, the string is ignored.
                    End = Str.IndexOf(Convert.ToChar(0x30), Start + 6);
                    if (End >= 0)
                    {
                        if (MinusPos >= 0)
                        {
                            // Example: in "-000120 0", Start is 1 and End is 8, and "-000120"
                            // parses as -120.
                            Str = "-" + Str.Substring(Start, 6);
                            Weight = Convert.ToDecimal(Str.Substring(0, 7));
                        }
                        else
                        {
                            Str = Str.Substring(Start, 6);
                            Weight = Convert.ToDecimal(Str.Substring(0, 6));
                        }
                        switch (Str[6])
                        {
                            case 'M':
                                Net = true;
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
