/*
 * Configures and tests a serial-port scale and stores its settings per id_tbl_sale_mali. The
 * constructor opens a SerialPort from BaskoolSetting values, retrying once on COM2, before Load
 * shows or creates the matching tbl_baskool_setting row. Saving replaces that row but does not
 * reopen the port. Received data flows from sp_DataReceived, on a serial-port thread, through a
 * parser chosen by bs.BaskoolType into ReadWeight and flagNewWeight. Timer_wazn_Tick reads these
 * on the UI thread and writes the weight into the text boxes. Closing the form closes the port.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.IO.Ports;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_baskool_setting : Form
    {
        public frm_baskool_setting()
        {
            // Controls must exist before the port is opened, because data events may arrive soon
            // after and the timer reads them.
            InitializeComponent();

            bs = new BaskoolSetting();

            try
            {
                // The handler is attached before Open so data arriving right after opening already
                // reaches sp_DataReceived.
                sp = new SerialPort(bs.PortName, bs.BaudRate, bs.Parity, bs.DataBits, bs.StopBits);
                sp.DataReceived += sp_DataReceived;
                sp.Open();
            }
            catch
            {
                // Any exception from the first attempt, such as a missing or busy port, leads to
                // one retry on COM2 with the other values unchanged. bs.PortName is overwritten,
                // so the message below reports COM2.
                try
                {
                    bs.PortName = "COM2";

                   
                    sp = new SerialPort(bs.PortName, bs.BaudRate, bs.Parity, bs.DataBits, bs.StopBits);
                    sp.DataReceived += sp_DataReceived;
                    sp.Open();



                }
                catch (Exception ex )
                {

                    // If the retry also fails, a message lists every port setting and the
                    // exception text, and the form still opens. sp is then either null or a port
                    // that is not open. The timer only checks for null, and FormClosed checks
                    // IsOpen.
                    System.Windows.Forms.MessageBox.Show("عدم توانایی در برقراری ارتباط با پورت : \n" + "PortName : " + bs.PortName + "\n" + "BaudRate : " + bs.BaudRate.ToString() + "\n" + "Parity : " + bs.Parity.ToString() + "\n" + "DataBits : " + bs.DataBits.ToString() + "\n" + "StopBits : " + bs.StopBits.ToString() + "\n" + "DelayTime : " + bs.DelayTime.ToString() + "\n" + "BaskoolType : " + bs.BaskoolType.ToString() + "\n" + "شما نمی توانید از این قسمت استفاده کنید" + "\n" + ex.Message);
                    


                }

            }

            
        }
        BaskoolSetting bs = null;
        SerialPort sp = null;
        public static bool id_edit = false;
        /// <summary>
        /// Set by the caller. When true the timer writes incoming weights to wazn_por, when false
        /// to wazn_khali.
        /// </summary>
        public bool exist_data_in_temp = false;
        /// <summary>
        /// Static, so the last weight the timer displayed stays readable after this form is closed.
        /// </summary>
        public static decimal test_number = 0;
        /// <summary>
        /// Each form instance uses its own context. Load and save both query through it.
        /// </summary>
        Classic.Models.DatabaseContext db = new Models.DatabaseContext();

        /// <summary>
        /// Copied from the saved row in Load. Ticking chk_binery changes only the stored row, not
        /// this field, until the form is loaded again.
        /// </summary>
        bool read_binary = false;
        private void Frm_baskool_setting_Load(object sender, EventArgs e)
        {
            // FirstOrDefault returns null when no row exists for the current id, which sends
            // control to the else branch below.
            var q = db.tbl_baskool_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();

            if (q != null)
            {
                // Each null column falls back to a default, for example a null Baud_Rate shows
                // "9600". Parity falls back to an empty string instead.
                txt_Stop_Bit.Text = q.Stop_Bit != null ? q.Stop_Bit : StopBits.One.ToString();
                txt_Boaut_Rate.Text = q.Baud_Rate != null ? q.Baud_Rate : "9600";
                txt_Data_Bit.Text = q.Data_Bit != null ? q.Data_Bit : "8";
                txt_Delay_time.Text = q.Delay_time != null ? q.Delay_time : "300";
                txt_Parity.Text = q.Parity != null ? q.Parity : string.Empty;
                txt_Port_Name.Text = q.Port_Name != null ? q.Port_Name : "COM1";
                txt_name_baskul.Text = q.Name_baskul != null ? q.Name_baskul : "Tec1500A3"; ;
                chk_binery.Checked = q.read_binary;
                read_binary = q.read_binary;
            }
            else
            {
                // With no stored row, a default row is inserted. Parity.None and StopBits.One are
                // saved by their enum names, "None" and "One".
                var n = new Classic.Models.tbl_baskool_setting
                {
                    Name_baskul = "Tec1500A3",
                    Port_Name = "COM1",
                    Baud_Rate = "9600",
                    Parity = System.IO.Ports.Parity.None.ToString(),
                    Data_Bit = "8",
                    Stop_Bit = System.IO.Ports.StopBits.One.ToString(),
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    Delay_time = "300",
                    read_binary = false
                };
                db.tbl_baskool_setting.Add(n);
                db.SaveChanges();

                // The row is queried again after SaveChanges, so the fields are filled from what
                // the database now holds.
                var q2 = db.tbl_baskool_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();

                Obrerix.rad_alert("تنظیمات پیش فرض انجام شد");
                txt_Stop_Bit.Text = q2.Stop_Bit != null ? q2.Stop_Bit : StopBits.One.ToString();
                txt_Boaut_Rate.Text = q2.Baud_Rate != null ? q2.Baud_Rate : "9600";
                txt_Data_Bit.Text = q2.Data_Bit != null ? q2.Data_Bit : "8";
                txt_Delay_time.Text = q2.Delay_time != null ? q2.Delay_time : "300";
                txt_Parity.Text = q2.Parity != null ? q2.Parity : string.Empty;
                txt_Port_Name.Text = q2.Port_Name != null ? q2.Port_Name : "COM1";
                txt_name_baskul.Text = q2.Name_baskul != null ? q2.Name_baskul : "Tec1500A3"; ;
                chk_binery.Checked = q2.read_binary;
                read_binary = q2.read_binary;
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Saving replaces instead of updating: the old row is removed and that removal is
            // committed on its own before the new row is added.
            var q2 = db.tbl_baskool_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
            if (q2 != null)
            {
                db.tbl_baskool_setting.Remove(q2);
                db.SaveChanges();
            }

            // Empty text boxes become null columns, so Load's fallbacks apply next time. For
            // example, an empty baud rate box is stored as null and is shown as "9600" on the next
            // load.
            var n = new Classic.Models.tbl_baskool_setting
            {
                Baud_Rate = txt_Boaut_Rate.Text != string.Empty ? txt_Boaut_Rate.Text : null,
                Data_Bit = txt_Data_Bit.Text != string.Empty ? txt_Data_Bit.Text : null,
                Delay_time = txt_Delay_time.Text != string.Empty ? txt_Delay_time.Text : null,
                Name_baskul = txt_name_baskul.Text != string.Empty ? txt_name_baskul.Text : null,
                Parity = txt_Parity.Text != string.Empty ? txt_Parity.Text : null,
                Port_Name = txt_Port_Name.Text != string.Empty ? txt_Port_Name.Text : null,
                Stop_Bit = txt_Stop_Bit.Text != string.Empty ? txt_Stop_Bit.Text : null,

                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                read_binary=chk_binery.Checked
               
            };
            db.tbl_baskool_setting.Add(n);
            db.SaveChanges();
            frm_example.message_save();
        }

        /// <summary>
        /// SerialPort raises this on a worker thread, so the method only sets fields and never
        /// touches controls; the timer shows the result. The Sleep by bs.DelayTime lets more of a
        /// frame arrive before reading.
        /// </summary>
        void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            System.Threading.Thread.Sleep(bs.DelayTime);

            // The port may have been closed by FormClosed while this thread slept.
            if (sp.IsOpen)
            {
                string ss = "";

                // Byte-based parsers always get this 20-byte array. One Read may fill fewer bytes,
                // and unfilled entries stay zero.
                byte[] arrByte = new byte[20];

                // In text mode ss gets whatever is buffered and arrByte stays all zero. In binary
                // mode ss stays empty.
                if (read_binary== false)
                {
                    ss = sp.ReadExisting();
                }
                else
                {
                    try
                    {
                        // An exception from Read is swallowed, leaving the array as it was.
                        sp.Read(arrByte, 0, arrByte.Length);
                    }
                    catch 
                    { }

                   

                }

                // Leftover bytes are dropped, so each event parses only what was read above and
                // the next one starts from new input.
                sp.DiscardInBuffer();

                // The parser is picked from bs.BaskoolType, not from the name in txt_name_baskul.
                // Tec1500A3, PU605, pandpx9800 and Pand9800 parse arrByte, and every other type
                // parses ss. The read mode must match: for example, a byte-based type with
                // read_binary false receives an all-zero array.
                switch (bs.BaskoolType)
                {
                    case BaskoolType.Valizadeh:
                    {
                        BaskoolData_Type01 sbd = new BaskoolData_Type01();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.PA3000:
                    {
                        BaskoolData_PA3000 sbd = new BaskoolData_PA3000();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.DG1800:
                    {
                        BaskoolData_DG1800 sbd = new BaskoolData_DG1800();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Tesla8000:
                    {
                        BaskoolData_Tesla8000 sbd = new BaskoolData_Tesla8000();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Tesla8000N1:
                    {
                        BaskoolData_Tesla8000N1 sbd = new BaskoolData_Tesla8000N1();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.DAP150:
                    {
                        BaskoolData_DAP150 sbd = new BaskoolData_DAP150();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.cardinal:
                    {
                        BaskoolData_cardinal sbd = new BaskoolData_cardinal();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.OmegaDwi700:
                    {
                        BaskoolData_OmegaDwi700 sbd = new BaskoolData_OmegaDwi700();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.OmegaDwi3002:
                    {
                        BaskoolData_OmegaDwi3002 sbd = new BaskoolData_OmegaDwi3002();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.OmegaDwi3002_1:
                    {
                        BaskoolData_OmegaDwi3002_1 sbd = new BaskoolData_OmegaDwi3002_1();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.HB8210:
                    {
                        BaskoolData_HB8210 sbd = new BaskoolData_HB8210();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Tesla8000N:
                    {
                        BaskoolData_Tesla8000N sbd = new BaskoolData_Tesla8000N();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Gama07:
                    {
                        BaskoolData_Gama07 sbd = new BaskoolData_Gama07();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                 
                    case BaskoolType.micron:
                    {
                        BaskoolData_micron sbd = new BaskoolData_micron();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Gama07P:
                    {
                        BaskoolData_Gama07P sbd = new BaskoolData_Gama07P();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Gama07Plus:
                    {
                        BaskoolData_Gama07plus sbd = new BaskoolData_Gama07plus();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Gama07Plus2:
                    {
                        BaskoolData_Gama07Plus2 sbd = new BaskoolData_Gama07Plus2();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Tec1500A:
                    {
                        BaskoolData_Tec1500A sbd = new BaskoolData_Tec1500A();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Tec1500A2:
                    {
                        BaskoolData_Tec1500A2 sbd = new BaskoolData_Tec1500A2();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Tec1500A3:
                    {
                        BaskoolData_Tec1500A3 sbd = new BaskoolData_Tec1500A3();
                        ReadWeight = sbd.GetWeight(arrByte);
                    }
                    break;
                    case BaskoolType.acom:
                    {
                        BaskoolData_acom sbd = new BaskoolData_acom();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.acom1:
                    {
                        BaskoolData_acom1 sbd = new BaskoolData_acom1();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.PU800:
                    {
                        BaskoolData_PU800 sbd = new BaskoolData_PU800();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.pu800plus:
                    {
                        BaskoolData_PU800PLUS sbd = new BaskoolData_PU800PLUS();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.Deghat:
                    {
                        BaskoolData_Deghat sbd = new BaskoolData_Deghat();
                        ReadWeight = sbd.GetWeight(ss);
                    }
                    break;
                    case BaskoolType.PU605:
                    {
                        BaskoolData_PU605 sbd = new BaskoolData_PU605();
                        ReadWeight = sbd.GetWeight(arrByte);
                    }
                    break;

                    case BaskoolType.pandpx9800:
                    {
                        BaskoolData_pandpx9800 sbd = new BaskoolData_pandpx9800();
                        ReadWeight = sbd.GetWeight(arrByte);
                    }
                    break;

                    case BaskoolType.Pand9800:
                    {
                        BaskoolData_Pand9800 sbd = new BaskoolData_Pand9800();
                        ReadWeight = sbd.GetWeight(arrByte);
                    }
                    break;
                    // An unlisted type leaves ReadWeight at its previous value.
                    default:
                        break;
                }

                // The flag is set after every event, including the default case and a failed
                // binary read. The timer therefore shows whatever ReadWeight holds, possibly an
                // older value.
                flagNewWeight = true;

                ss = "";
            }
        }
        /// <summary>
        /// These two fields are the handoff between the serial thread, which writes them, and the
        /// UI timer, which reads them. No lock guards them.
        /// </summary>
        decimal ReadWeight = 0;
        bool flagNewWeight = false;

        /// <summary>
        /// Enabled by the designer with a 200 ms interval, so this polls five times a second from
        /// the moment the form is created.
        /// </summary>
        private void Timer_wazn_Tick(object sender, EventArgs e)
        {
            if (sp != null)
            {
                if (flagNewWeight == true)
                {
                    if (exist_data_in_temp)
                    {
                        // The chained assignment puts the same text into nWazn and into wazn_por.
                        // The else branch does the same with wazn_khali.
                        nWazn.Text= wazn_por.Text = ReadWeight.ToString();
                    }
                    else
                    {
                       nWazn.Text= wazn_khali.Text = ReadWeight.ToString();
                    }

                    test_number = ReadWeight;
                    // Clearing the flag keeps later ticks from rewriting the boxes until
                    // sp_DataReceived reports again.
                    flagNewWeight = false;
                }

            }
        }

        /// <summary>
        /// Closing the port releases it for other forms. An instance that never opened is skipped
        /// by the IsOpen check.
        /// </summary>
        private void Frm_baskool_setting_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sp != null)
            {
                if (sp.IsOpen)
                {
                    sp.Close();
                }
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which closes the serial port.
            this.Close();
        }
    }
}
