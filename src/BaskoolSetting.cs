/*
 * Loads the serial-port and scale-model settings. The constructor first sets defaults: COM1, 9600
 * baud, no parity, 8 data bits, one stop bit, the Valizadeh model and a delay of 300. It then
 * reads the first tbl_baskool_setting row whose id_tbl_sale_mali_FK equals
 * form.frm_login.id_tbl_sale_mali. When a row exists, its columns are applied in two passes. The
 * first pass casts the first element of each column directly. The second pass interprets the full
 * text and overrides the first pass for every non-empty column it handles.
 */
using Classic.Models;
using System.IO.Ports;
using System.Linq;

namespace Classic
{
    public class BaskoolSetting
    {
        public string PortName;
        public int BaudRate;
        public Parity Parity;
        public int DataBits;
        public StopBits StopBits;
        public BaskoolType BaskoolType;
        /// <summary>
        /// Set to false in the constructor and never loaded from the settings row.
        /// </summary>
        public bool used_multipy_baskool;
        /// <summary>
        /// Defaults to 300 and is replaced by a positive Delay_time value from the row.
        /// </summary>
        public int DelayTime;
        /// <summary>
        /// Each instance creates its own DatabaseContext, which the constructor's query uses once.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        public BaskoolSetting()
        {
            this.PortName = "COM1";
            this.BaudRate = 9600;
            this.Parity = Parity.None;
            this.DataBits = 8;
            this.StopBits = StopBits.One;
            this.BaskoolType = BaskoolType.Valizadeh;
            used_multipy_baskool = false;
            DelayTime = 300;

            // conn is null when no row matches the current id_tbl_sale_mali, and then every
            // default above stays.
            var conn = this.db.tbl_baskool_setting.FirstOrDefault(a => a.id_tbl_sale_mali_FK == form.frm_login.id_tbl_sale_mali);

            if (conn != null)
            {
                // First pass: each value comes from the first element of its column, so for a text
                // column it is a character code. For example, a Stop_Bit of "One" gives
                // (StopBits)79 here, which the second pass replaces with StopBits.One.
                if (conn.Stop_Bit.Any()) StopBits = (StopBits)conn.Stop_Bit.FirstOrDefault();
                // If Baud_Rate holds "9600", this assigns 57, the code of '9', until the parse
                // further down sets 9600.
                if (conn.Baud_Rate.Any()) BaudRate = conn.Baud_Rate.FirstOrDefault();
                if (conn.Data_Bit.Any()) DataBits = conn.Data_Bit.FirstOrDefault();
                if (conn.Delay_time.Any()) DelayTime = conn.Delay_time.FirstOrDefault();
                // Parity is cast without an Any check; an empty value yields character 0, which is
                // Parity.None.
                Parity = (Parity)conn.Parity.FirstOrDefault();
                // A non-null Port_Name is copied even when blank; only a null value falls back to
                // COM1.
                PortName = conn.Port_Name != null ? conn.Port_Name : "COM1";

                // The first character code of Name_baskul is cast to BaskoolType here; the switch
                // below overrides it whenever the name is non-empty.
                BaskoolType = (BaskoolType)conn.Name_baskul.FirstOrDefault();
                if (conn.Stop_Bit.Any()) StopBits = (StopBits)conn.Stop_Bit.FirstOrDefault();
            }

            // Second pass: the full text of each non-empty column is interpreted, overriding what
            // the first pass set.
            if (conn != null)
            {
                if (conn.Name_baskul.Any())
                {
                    // Names are compared after trimming and upper-casing, so " pu800plus " selects
                    // pu800plus; any name not listed falls back to Valizadeh.
                    switch (conn.Name_baskul.ToString().ToUpper().Trim())
                    {
                        case "VALIZADEH":
                            BaskoolType = BaskoolType.Valizadeh;
                            break;
                        case "PA3000":
                            BaskoolType = BaskoolType.PA3000;
                            break;
                        case "TESLA8000":
                            BaskoolType = BaskoolType.Tesla8000;
                            break;
                        case "TESLA8000N":
                            BaskoolType = BaskoolType.Tesla8000N;
                            break;
                        case "OMEGADWI700":
                            BaskoolType = BaskoolType.OmegaDwi700;
                            break;
                        case "OMEGADWI3002":
                            BaskoolType = BaskoolType.OmegaDwi3002;
                            break;
                        case "OMEGADWI3002_1":
                            BaskoolType = BaskoolType.OmegaDwi3002_1;
                            break;
                        case "TESLA8000N1":
                            BaskoolType = BaskoolType.Tesla8000N1;
                            break;
                        case "GAMA07":
                            BaskoolType = BaskoolType.Gama07;
                            break;
                        case "MICRON":
                            BaskoolType = BaskoolType.micron;
                            break;
                        case "DG1800":
                            BaskoolType = BaskoolType.DG1800;
                            break;
                        case "GAMA07P":
                            BaskoolType = BaskoolType.Gama07P;
                            break;
                        case "GAMA07PLUS":
                            BaskoolType = BaskoolType.Gama07Plus;
                            break;
                        case "GAMA07PLUS2":
                            BaskoolType = BaskoolType.Gama07Plus2;
                            break;
                        case "TEC1500A":
                            BaskoolType = BaskoolType.Tec1500A;
                            break;
                        case "TEC1500A2":
                            BaskoolType = BaskoolType.Tec1500A2;
                            break;
                        case "TEC1500A3":
                            BaskoolType = BaskoolType.Tec1500A3;
                            break;
                        case "ACOM":
                            BaskoolType = BaskoolType.acom;
                            break;
                        case "ACOM1":
                            BaskoolType = BaskoolType.acom1;
                            break;
                        case "PANDPX9800":
                            BaskoolType = BaskoolType.pandpx9800;
                            break;
                        case "PU800":
                            BaskoolType = BaskoolType.PU800;
                            break;
                        case "PU800PLUS":
                            BaskoolType = BaskoolType.pu800plus;
                            break;
                        case "DEGHAT":
                            BaskoolType = BaskoolType.Deghat;
                            break;
                        case "PU605":
                            BaskoolType = BaskoolType.PU605;
                            break;
                        case "PAND9800":
                            BaskoolType = BaskoolType.Pand9800;
                            break;
                        case "HB8210":
                            BaskoolType = BaskoolType.HB8210;
                            break;
                        case "DAP150":
                            BaskoolType = BaskoolType.DAP150;
                            break;
                        case "CARDINAL":
                            BaskoolType = BaskoolType.cardinal;
                            break;
                        case "CALLERPOS":
                            BaskoolType = BaskoolType.callerpos;
                            break;
                        default:
                            BaskoolType = BaskoolType.Valizadeh;
                            break;
                    }
                }

                // Only a name with non-whitespace content replaces PortName; a blank one stays as
                // copied in the first pass.
                if (conn.Port_Name != null && conn.Port_Name.Any()) if (conn.Port_Name.ToString().Trim().Length > 0) this.PortName = conn.Port_Name;

                // The whole value is parsed with Convert.ToInt32. Text that is not a number throws
                // out of the constructor, and zero or a negative number leaves the first-pass
                // value in place.
                if (conn.Baud_Rate.Any()) if (System.Convert.ToInt32(conn.Baud_Rate) > 0) this.BaudRate = System.Convert.ToInt32(conn.Baud_Rate);

                if (conn.Parity.Any())
                {
                    // Parity names are matched after trimming and upper-casing; unrecognised text
                    // selects Parity.None.
                    switch (conn.Parity.ToUpper().Trim())
                    {
                        case "EVEN":
                            this.Parity = Parity.Even;
                            break;
                        case "MARK":
                            this.Parity = Parity.Mark;
                            break;
                        case "NONE":
                            this.Parity = Parity.None;
                            break;
                        case "ODD":
                            this.Parity = Parity.Odd;
                            break;
                        case "SPACE":
                            this.Parity = Parity.Space;
                            break;
                        default:
                            this.Parity = Parity.None;
                            break;
                    }
                }

                // Same rule as the baud rate: the value is parsed whole and used only when
                // positive.
                if (conn.Data_Bit.Any()) if (System.Convert.ToInt32(conn.Data_Bit) > 0) this.DataBits = System.Convert.ToInt32(conn.Data_Bit);

                if (conn.Stop_Bit.Any())
                {
                    // Stop-bit names are matched after trimming and upper-casing; anything else,
                    // including a numeric string, selects StopBits.One.
                    switch (conn.Stop_Bit.ToUpper().Trim())
                    {
                        case "NONE":
                            this.StopBits = StopBits.None;
                            break;
                        case "ONE":
                            this.StopBits = StopBits.One;
                            break;
                        case "ONEPOINTFIVE":
                            this.StopBits = StopBits.OnePointFive;
                            break;
                        case "TWO":
                            this.StopBits = StopBits.Two;
                            break;
                        default:
                            this.StopBits = StopBits.One;
                            break;
                    }
                }


                // Delay_time follows the same parse-and-positive rule as the baud rate and data
                // bits.
                if (conn.Delay_time.Any()) if (System.Convert.ToInt32(conn.Delay_time) > 0) this.DelayTime = System.Convert.ToInt32(conn.Delay_time);
            }
        }
    }
}
