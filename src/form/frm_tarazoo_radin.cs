/*
 * Imports scale sales lines into a grid and then turns them into invoice headers and items in the
 * database. When chk_ is checked, btn_ok fills lst_ReadData from two JSON web endpoints (receipt
 * headers and receipt details), filtered by a Shamsi date range. Otherwise btn_ok reads a
 * tab-separated text file that the user picks. btn_ReadData then regroups lst_ReadData by
 * sh_factor and cod_kala into lst_Command and maps each product code to an account id. After the
 * user confirms, it writes one tbl_factor per distinct sh_factor and one tbl_factor_item per
 * grouped line. The endpoint URLs come from app config in the constructor and are replaced on Load
 * by the lines of radin.txt; btn_ReadData only has data once btn_ok has filled lst_ReadData.
 */
using Classic.DTOs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Telerik.WinControls.UI;



namespace Classic.form
{
    public class frm_tarazoo_radin : Form
    {
        /// <summary>
        /// Every header downloaded from the header endpoint. btn_ok rebuilds it on each click and
        /// filters it by date before use.
        /// </summary>
        List<Classic.DTOs.Tarazoo.RadinApi.ReceiptHeader> lst_ReceiptHeader;

        /// <summary>
        /// Every detail row downloaded from the detail endpoint. A row is linked to its header when
        /// its HeaderRowID equals the header's RowID.
        /// </summary>
        List<Classic.DTOs.Tarazoo.RadinApi.ReceiptDetail> lst_ReceiptDetail;

        /// <summary>
        /// Detail rows whose header falls inside the chosen date range. These are the only rows
        /// turned into grid lines in API mode.
        /// </summary>
        List<Classic.DTOs.Tarazoo.RadinApi.ReceiptDetail> lst_ReceiptDetail_Result;
        /// <summary>
        /// Grid rows produced by btn_ok in either mode. This is the input that btn_ReadData groups.
        /// </summary>
        List<class_report.rpt_radin_tarazoo> lst_ReadData;
        /// <summary>
        /// Rows grouped by invoice number and product code. btn_ReadData builds this list and then
        /// persists it.
        /// </summary>
        List<class_report.rpt_radin_tarazoo> lst_Command;
        /// <summary>
        /// Two separate clients are used so that each one carries its own Content-Type header. Load
        /// creates both again when radin.txt supplies URLs.
        /// </summary>
        private WebClient webClient_ReceiptHeader = null;
        private WebClient webClient_ReceiptDetail = null;
        /// <summary>
        /// Set from config in the constructor and overwritten on Load by the first and second lines
        /// of radin.txt.
        /// </summary>
        string Url_ReceiptHeader = "";
        string Url_ReceiptDetail = "";
        /// <summary>
        /// Gregorian date strings converted from the Shamsi text boxes. A box still showing its
        /// mask leaves its string unchanged from the previous click, which is null on the first
        /// run.
        /// </summary>
        string az_date;
        string ta_date;
        /// <summary>
        /// Parsed form of az_date and ta_date. Both bounds of the header date filter are inclusive.
        /// </summary>
        DateTime az_date1;
        DateTime ta_date1;
        private DataGridView dg_;
        private DataGridViewTextBoxColumn Adress;
        private DataGridViewTextBoxColumn noe_factor;
        private DataGridViewTextBoxColumn Ghorfe;
        private DataGridViewTextBoxColumn sh_tarazoo;
        private DataGridViewTextBoxColumn serial;
        private DataGridViewTextBoxColumn sh_factor;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn time;
        private DataGridViewTextBoxColumn radif_kala;
        private DataGridViewTextBoxColumn cod_kala;
        private DataGridViewTextBoxColumn name_kala;
        private DataGridViewTextBoxColumn gheymat;
        private DataGridViewTextBoxColumn meghdar;
        private DataGridViewTextBoxColumn vahed;
        private DataGridViewTextBoxColumn takhfif;
        private DataGridViewTextBoxColumn maliyat;
        private DataGridViewTextBoxColumn maliyat_kol;
        private DataGridViewTextBoxColumn etelaat_omomi;
        private DataGridViewTextBoxColumn takh_kol_factor;
        private DataGridViewTextBoxColumn gheymat_kol_factor;
        private DataGridViewTextBoxColumn wazn_kol;
        private DataGridViewTextBoxColumn maliat_kol_factor;
        private DataGridViewTextBoxColumn darsad_maliyat;
        private DataGridViewTextBoxColumn cod_karbar;
        private DataGridViewTextBoxColumn name_karbar;
        private ButtonX btn_ok;
        private ButtonX btn_ReadData;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_;
        private ButtonX buttonX7;
        private ButtonX buttonX3;
        private TextBoxtest.TxtProNet txt_ta_date;
        private LabelX labelX6;
        private TextBoxtest.TxtProNet txt_az_date;
        private LabelX labelX5;
        /// <summary>
        /// A single context lives as long as the form. Every lookup and SaveChanges in btn_ReadData
        /// goes through it.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        private System.ComponentModel.IContainer components = null;


        public frm_tarazoo_radin()
        {
            InitializeComponent();
            // Both the header and detail endpoint URLs are built from the RadinApiUrl app setting
            // plus a fixed endpoint name. The Load handler replaces them when radin.txt has lines.
            webClient_ReceiptHeader = new WebClient();
            webClient_ReceiptDetail = new WebClient();
            webClient_ReceiptHeader.Headers[HttpRequestHeader.ContentType] = "application/json ; charset=utf-8";
            webClient_ReceiptDetail.Headers[HttpRequestHeader.ContentType] = "application/json ; charset=UTF-8";
            Url_ReceiptDetail = System.Configuration.ConfigurationManager.AppSettings["RadinApiUrl"] + "GetAllReceiptDetail";
            Url_ReceiptHeader = System.Configuration.ConfigurationManager.AppSettings["RadinApiUrl"] + "GetAllReceiptHeader";

        }
        /// <summary>
        /// Fills the grid from one of two sources, chosen by chk_. Checked means the web API
        /// filtered by date range; unchecked means a text file. Each click starts from new lists,
        /// so earlier results are discarded.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (chk_.Checked)
            {
                // "13__/__/__" is the Text the designer gives both date boxes. Comparing against
                // it skips the conversion while the box still holds its unfilled mask.
                if (txt_az_date.Text != "13__/__/__")
                {
                    az_date = Class_pelvevio.ConvertShamsiToMiladi(txt_az_date.Text);
                }
                if (txt_ta_date.Text != "13__/__/__")
                {
                    ta_date = Class_pelvevio.ConvertShamsiToMiladi(txt_ta_date.Text);
                }
                lst_ReadData = new List<class_report.rpt_radin_tarazoo>();
                lst_ReceiptHeader = new List<DTOs.Tarazoo.RadinApi.ReceiptHeader>();
                lst_ReceiptDetail = new List<DTOs.Tarazoo.RadinApi.ReceiptDetail>();
                lst_ReceiptDetail_Result = new List<DTOs.Tarazoo.RadinApi.ReceiptDetail>();
                try
                {
                    // Both endpoints are downloaded in full, and the date filter is applied
                    // locally. Any failure in downloading, deserializing or date parsing falls
                    // into the catch below and only shows an info message.
                    string json_ReceiptHeader = webClient_ReceiptHeader.DownloadString(Url_ReceiptHeader);
                    string json_ReceiptDetail = webClient_ReceiptDetail.DownloadString(Url_ReceiptDetail);
                   lst_ReceiptHeader = Stimulsoft.Base.Json.JsonConvert.DeserializeObject<List<DTOs.Tarazoo.RadinApi.ReceiptHeader>>(json_ReceiptHeader);
                   lst_ReceiptDetail = Stimulsoft.Base.Json.JsonConvert.DeserializeObject<List<DTOs.Tarazoo.RadinApi.ReceiptDetail>>(json_ReceiptDetail);
                    if (lst_ReceiptHeader.Count > 0)
                    {
                        az_date1 = Convert.ToDateTime(az_date);
                        ta_date1 = Convert.ToDateTime(ta_date);
                        // Keeps headers whose receipt day lies within [az_date1, ta_date1]. The
                        // time of day is dropped before comparing. For example, a receipt at 18:40
                        // on the end date still qualifies because its Date is midnight of that
                        // day.
                        List<DTOs.Tarazoo.RadinApi.ReceiptHeader> lst_Result = lst_ReceiptHeader.Where(a => DateTime.Compare(a.Receipt_time.Date, az_date1) >= 0 && DateTime.Compare(a.Receipt_time.Date, ta_date1) <= 0).ToList();
                        if (lst_Result.Count > 0)
                        {
                            // Collects the details of each matching header in header order. A
                            // header that has no details adds nothing.
                            foreach (DTOs.Tarazoo.RadinApi.ReceiptHeader RowId in lst_Result)
                            {
                                if (lst_ReceiptDetail.Any(n=>n.HeaderRowID==RowId.RowID))
                                {
                                    lst_ReceiptDetail_Result.AddRange(lst_ReceiptDetail.Where(n => n.HeaderRowID==RowId.RowID));
                                }
                            }
                        }

                        if (lst_ReceiptDetail_Result.Count>0)
                        {
                            // Every API row gets this same invoice number and the same date
                            // (frm_main.start_date). btn_ReadData therefore groups all rows from
                            // one API read into a single invoice.
                            decimal find_max_sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(21);
                            // Maps each detail to a grid row, with fixed "0", "1" or "S" values in
                            // fields the API does not provide. A Product_id of -1 becomes 0. A
                            // null price, or a price that prints as "0", becomes "1". A null
                            // Weight_quantity becomes 0.
                            lst_ReadData = lst_ReceiptDetail_Result.Select(a => new class_report.rpt_radin_tarazoo
                            {
                                Adress = "0",
                                noe_factor = "S",
                                Ghorfe = "1",
                                sh_tarazoo = "1",
                                serial = "1",
                                sh_factor = find_max_sh_factor.ToString(),
                                date = frm_main.start_date,
                                time = "1",
                                radif_kala = a.Item_no.ToString(),
                                cod_kala = a.Product_id != -1 ? a.Product_id : 0 ,
                                name_kala = a.Name.ToString(),
                                gheymat = (a.Price != null && a.Price.Value.ToString()!="0" ? a.Price.Value.ToString() : "1"),
                                meghdar = a.Weight_quantity!=null? (decimal)a.Weight_quantity :0,
                                vahed = a.Unit,
                                takhfif ="0",
                                maliyat = "0",
                                maliyat_kol = "0",
                                etelaat_omomi = "0",
                                takh_kol_factor = "0",
                                gheymat_kol_factor = "0",
                                wazn_kol = 0,
                                maliat_kol_factor = "0",
                                darsad_maliyat = "0",
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                name_karbar = frm_login.alert_selected_name_karbar,
                            }
                            ).Distinct().ToList();
                        }

                    }
                    // Runs even when no detail matched. In that case the grid is bound to the
                    // empty list created at the top of this branch.
                    dg_.DataSource = lst_ReadData;
                }
                catch
                {
                    Class_pelvevio.msg_mirilor_info("سرویس Api \nاز دسترس خارج شده است لطفا با تیم پشتیبانی در این خصوص هماهنگ کنید");
                }

            }
            else
            {
                // Text-file mode: the file has a header line, then one tab-separated line per sale
                // with 25 columns in grid column order.
                lst_ReadData = new List<class_report.rpt_radin_tarazoo>();
                dg_.AutoGenerateColumns = false;
                string strfilename = String.Empty;
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "خواندن فایل اکسل  ...";
                dlg.Filter = "فایل اکسل (*.txt)|*.txt|All files (*.*)|*.*";
                dlg.FilterIndex = 1;
                dlg.InitialDirectory = Application.StartupPath + (@"\Excell_Import\");
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    strfilename = dlg.FileName;
                }
                else
                {
                    // Cancelling the dialog closes the form. strfilename stays empty, so the check
                    // below still shows the cancel message and returns.
                    Close();
                }
                if (string.IsNullOrWhiteSpace(strfilename) || string.IsNullOrEmpty(strfilename))
                {
                    Class_pelvevio.msg_mirilor_info("عملیات خواندن اطلاعات لغو شد");
                    return;
                }
                // Skip(1) drops the header line. Each empty column becomes "0", or 0 for the
                // numeric fields. cod_kala, meghdar and wazn_kol go through decimal.Parse, so
                // non-numeric text in columns 9, 12 or 20 throws here. A line with fewer than 25
                // columns also throws, because this branch has no catch.
                List<class_report.rpt_radin_tarazoo> lst_Command_Sanad = File.ReadAllLines(strfilename)
                                 .Skip(1)
                                 .Select(c =>
                                 {
                                     string[] columns = c.Split('\x09');
                                     return new class_report.rpt_radin_tarazoo
                                     {
                                         Adress = columns[0] != string.Empty ? columns[0] : "0",
                                         noe_factor = columns[1] != string.Empty ? columns[1] : "0",
                                         Ghorfe = columns[2] != string.Empty ? columns[2] : "0",
                                         sh_tarazoo = columns[3] != string.Empty ? columns[3] : "0",
                                         serial = columns[4] != string.Empty ? columns[4] : "0",
                                         sh_factor = columns[5] != string.Empty ? columns[5] : "0",
                                         date = columns[6] != string.Empty ? columns[6] : "0",
                                         time = columns[7] != string.Empty ? columns[7] : "0",
                                         radif_kala = columns[8] != string.Empty ? columns[8] : "0",
                                         cod_kala = columns[9] != string.Empty ? decimal.Parse(columns[9]) : 0,
                                         name_kala = columns[10] != string.Empty ? columns[10] : "0",
                                         gheymat = columns[11] != string.Empty ? columns[11] : "0",
                                         meghdar = columns[12] != string.Empty ? decimal.Parse(columns[12]) : 0,
                                         vahed = columns[13] != string.Empty ? columns[13] : "0",
                                         takhfif = columns[14] != string.Empty ? columns[14] : "0",
                                         maliyat = columns[15] != string.Empty ? columns[15] : "0",
                                         maliyat_kol = columns[16] != string.Empty ? columns[16] : "0",
                                         etelaat_omomi = columns[17] != string.Empty ? columns[17] : "0",
                                         takh_kol_factor = columns[18] != string.Empty ? columns[18] : "0",
                                         gheymat_kol_factor = columns[19] != string.Empty ? columns[19] : "0",
                                         wazn_kol = columns[20] != string.Empty ? decimal.Parse(columns[20]) : 0,
                                         maliat_kol_factor = columns[21] != string.Empty ? columns[21] : "0",
                                         darsad_maliyat = columns[22] != string.Empty ? columns[22] : "0",
                                         cod_karbar = columns[23] != string.Empty ? columns[23] : "0",
                                         name_karbar = columns[24] != string.Empty ? columns[24] : "0",
                                     };
                                 })

                          .Where(n => n.cod_kala != -1).ToList();
                // The grid is rebound only when at least one line survived the cod_kala != -1
                // filter. If none did, it keeps whatever it showed before.
                if (lst_Command_Sanad.Count > 0)
                {
                    lst_ReadData.AddRange(lst_Command_Sanad);
                    dg_.DataSource = lst_ReadData;
                }
            }
           // Runs after both branches, including after an API failure caught above.
           dg_set();

        }
        /// <summary>
        /// AutoGenerateColumns is turned off so that only the designer columns appear, each bound
        /// through its DataPropertyName. EndEdit commits any cell still being edited before focus
        /// moves to the grid.
        /// </summary>
        void dg_set()
        {
            dg_.AutoGenerateColumns = false;
            dg_.EndEdit();
            dg_.Focus();
        }

        /// <summary>
        /// Fills the date boxes with defaults from Class_pelvevio. It then makes sure radin.txt
        /// exists and takes the two endpoint URLs from it.
        /// </summary>
        private void frm_tarazoo_radin_Load(object sender, EventArgs e)
        {
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            string path = Application.StartupPath + "\\radin.txt";
            // When the file is missing, it is created with two default endpoint lines: the header
            // endpoint first, then the detail endpoint. Each line ends with a comma.
            if (!File.Exists(path))
            {
                FileStream fs = null;
                try
                {
                    fs = File.Create("radin.txt");
                    fs.Close();
                }
                finally
                {
                    if (fs != null)
                        fs.Close();
                }
                System.IO.StreamWriter file = new System.IO.StreamWriter(Application.StartupPath + "\\radin.txt");
                file.WriteLine("http://localhost:5000/api/data/GetAllReceiptHeader" + ",");
                file.WriteLine("http://localhost:5000/api/data/GetAllReceiptDetail" + ",");
                file.Close();
            }
            var ip = File.ReadAllLines(Application.StartupPath + "\\radin.txt")
                                .Select(c => { string[] columns = c.Split(',');
                                    return new { Header = columns[0], Detail = columns[0] };

                                }).ToList();
            // When radin.txt has lines, the clients are recreated and the config-based URLs from
            // the constructor are replaced.
            if (ip.Any())
            {
                webClient_ReceiptHeader = new WebClient();
                webClient_ReceiptDetail = new WebClient();
                webClient_ReceiptHeader.Headers[HttpRequestHeader.ContentType] = "application/json ; charset=utf-8";
                webClient_ReceiptDetail.Headers[HttpRequestHeader.ContentType] = "application/json ; charset=UTF-8";
                Url_ReceiptHeader = ip[0].Header;
                Url_ReceiptDetail = ip[1].Detail;
            }
        }

        /// <summary>
        /// Turns the grid rows from btn_ok into invoices. First, rows are grouped per invoice
        /// number and then per product code. After a Yes in the confirmation box, a header is saved
        /// for each invoice number, followed by its items.
        /// </summary>
        private void btn_ReadData_Click(object sender, EventArgs e)
        {
            int kh = 21;//فاکتور فروش ترازوئی و ....
            lst_Command = new List<class_report.rpt_radin_tarazoo>();
            if (lst_ReadData != null && lst_ReadData.Count > 0)
            {
                // Each distinct sh_factor is handled separately, so a product sold on two invoices
                // yields two grouped lines.
                foreach (var itemBySh_factor in lst_ReadData.Select(n => n.sh_factor).Distinct())
                {
                    // Within one invoice, rows are grouped by cod_kala, which is looked up as a
                    // barcode in tbl_tafsil_end for the current fiscal year. The matching
                    // id_tbl_tafsil_FK becomes the new cod_kala, or 0 when no barcode matches.
                    // Date, price, time and unit are taken from the first row of the group.
                    List<class_report.rpt_radin_tarazoo> lst_Command2 = lst_ReadData.Where(a => a.sh_factor == itemBySh_factor).GroupBy(a => a.cod_kala)
                        .Select(a => new { res = a ,Newcod= db.tbl_tafsil_end.Any(n=>n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali && n.barcode == a.Key) ? db.tbl_tafsil_end.FirstOrDefault(n=>n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali&& n.barcode  == a.Key).id_tbl_tafsil_FK : decimal.Zero}).
                        Select(a => new class_report.rpt_radin_tarazoo
                        {
                            sh_factor = itemBySh_factor,
                            cod_kala = a.Newcod,
                            Ghorfe = "0",
                            Adress = "0",
                            cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                            darsad_maliyat = "0",
                            date = a.res.FirstOrDefault().date,
                            etelaat_omomi = "0",
                            gheymat = a.res.FirstOrDefault().gheymat,
                            gheymat_kol_factor = "0",
                            maliat_kol_factor = "0",
                            maliyat = "0",
                            maliyat_kol = "0",
                            meghdar = a.res.Any(n=>n.vahed== "W") ? (a.res.Sum(n => n.meghdar) /1000) : (a.res.Sum(n => n.meghdar)),
                            name_kala = "0",
                            name_karbar = "0",
                            noe_factor = "0",
                            radif_kala = "0",
                            serial = "0",
                            sh_tarazoo = "0",
                            takh_kol_factor = "0",
                            takhfif = "0",
                            time = a.res.FirstOrDefault().time,
                            vahed = a.res.FirstOrDefault().vahed,
                            wazn_kol =decimal.Zero,
                        }).ToList();
                    if (lst_Command2.Count > 0)
                    {
                        lst_Command.AddRange(lst_Command2);
                    }
                }
                if (lst_Command.Count > 0)
                {
                    if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Requires a tbl_setting row for the current fiscal year and invoice type
                        // 21 with system_cod set. Otherwise FirstOrDefault or .Value throws here.
                        decimal syscod = db.tbl_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor == kh).system_cod.Value;

                        int count = 0;
                        // Each distinct source invoice number becomes one new tbl_factor. The new
                        // header gets a fresh sh_factor and id from the Class_pelvevio max
                        // helpers, not the source number.
                        foreach (var shfactor in lst_Command.Select(n => n.sh_factor).Distinct())
                        {
                            List<class_report.rpt_radin_tarazoo> lst_command2=lst_Command.Where(a=>a.sh_factor==shfactor).ToList();
                            if (lst_command2.Count>0)
                            {
                                // Both dates come from the first command row of this invoice. The
                                // header is marked temporary (factor_movaghat) and not final.
                                tbl_factor factor = new tbl_factor
                                {
                                    sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(kh),
                                    noe_faktor_FK = kh,
                                    cod_visitor = 0,
                                    IsFinally = false,
                                    date_factor = lst_Command.FirstOrDefault(n => n.sh_factor == shfactor).date,
                                    factor_movaghat = true,
                                    date_tasvieh = lst_Command.FirstOrDefault(n => n.sh_factor == shfactor).date,
                                    id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                                    haml_kala = 0,
                                    id_baskool_FK = 0,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_tbl_tafsili_Fk = 10301090,
                                    karmozd = 0,
                                    maliyat = 0,
                                    takhfifat = 0,
                                    system_cod = syscod,
                                    des_factor_bedun_sanad = "",
                                    des_kol = "",
                                    des_movaghat = "",
                                    shomareh_tolid = 0,
                                    cod_karbar=frm_login.cod_karbar_tbl_sale_mali
                                };
                                // The header is saved before its items are built, so it is already
                                // in the database when items referencing its id are added.
                                db.tbl_factor.Add(factor);
                                db.SaveChanges();
                                Class_pelvevio.rad_alert("ثبت فاکتور ترازو به شماره " + shfactor.ToString());
                                // Every item of this invoice is posted to the first warehouse
                                // found for the current fiscal year.
                                decimal id_tbl_anbar = db.tbl_anbarha.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).id_tbl_anbar;
                                foreach (class_report.rpt_radin_tarazoo factoritem in lst_command2.ToList())
                                {
                                    // An item is written only when Class_pelvevio.vojood_darad
                                    // accepts its mapped code. A code of 0 from a failed barcode
                                    // lookup goes through this same check. Rejected lines show a
                                    // message and are skipped, but the header is still kept.
                                    if (Class_pelvevio.vojood_darad(factoritem.cod_kala))
                                    {
                                        WaitingDialog.ShowDialog("در حال ثبت کد " + factoritem.cod_kala + "\nمربوط به شماره فاکتور فروش " + shfactor + " ترازو ");
                                        // The rate comes from decimal.Parse of the stored price
                                        // string. The quantity is the grouped (and possibly /1000)
                                        // meghdar. The item id is taken from the max helper before
                                        // each save.
                                        tbl_factor_item factoritem_mix = new tbl_factor_item
                                        {
                                            avarez_behdasht = 0,
                                            avarez_tolid = 0,
                                            des_record = "",
                                            id_tbl_anbar_FK = id_tbl_anbar,
                                            id_tbl_factor_FK = factor.id_tbl_factor,
                                            id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(),
                                            id_tbl_tafsili_Fk = factoritem.cod_kala,
                                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                            mab_takh = 0,
                                            maliyat = 0,
                                            nerkh = decimal.Parse(factoritem.gheymat),
                                            tedad = factoritem.meghdar,
                                            tedad_joz = 0
                                        };
                                        db.tbl_factor_item.Add(factoritem_mix);
                                        // Each item is saved on its own, so items saved before a
                                        // failure stay in the database.
                                        db.SaveChanges();
                                        WaitingDialog.CloseDialog();
                                        // Counts only the items actually written. Skipped codes do
                                        // not increase it.
                                        count++;
                                    }
                                    else
                                    {
                                        Class_pelvevio.msg_mirilor_info("عدم ثبت فاکتور شماره " + factoritem.sh_factor + "\n سرفصل " + factoritem.cod_kala +  "در شماره فاکتور " + shfactor + " وجود ندارد" +
                                                    "\nلطفا در انتقال اطلاعات دقت لازم را بفرمائید");
                                    }
                                }

                            }
                        }
                        // The invoice count shown here is the number of distinct source invoice
                        // numbers, including any whose items were all skipped.
                        Class_pelvevio.msg_mirilor_info("عملیات تبدیل فاکتور ها انجام شد" + "\nتعداد فاکتور ها :" + (lst_Command.Select(n => n.sh_factor).Distinct().Count().ToString() + "\nتعداد کل ریز فاکتور ها : " + count.ToString()));
                    }
                }
                // The grid shows the grouped lines whether the user answered Yes or No.
                dg_.DataSource = lst_Command;
            }
            else
                frm_example.message_empty_data();

            dg_set();

        }

        /// <summary>
        /// Opens the date picker and copies its selected date into both the start and end boxes.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            frm_taviz_tarikh frm = new frm_taviz_tarikh();
            frm.ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Checked switches to API mode and shows the date range controls. Unchecked hides them and
        /// relabels btn_ok for text-file import. btn_ok_Click reads the same flag to choose its
        /// branch.
        /// </summary>
        private void chk__CheckedChanged(object sender, EventArgs e)
        {
            if (chk_.Checked)
            {
                btn_ok.Text = "SQL خواندن اطلاعات فایل از ";
                labelX6.Visible = true;
                labelX5.Visible = true;
                buttonX3.Visible = true;
                buttonX7.Visible = true;
                txt_az_date.Visible = true;
                txt_ta_date.Visible = true;
            }
            else
            {
                btn_ok.Text = "خواندن اطلاعات فایل تکست ترازو     ";
                labelX6.Visible = false;
                labelX5.Visible = false;
                buttonX3.Visible = false;
                buttonX7.Visible = false;
                txt_az_date.Visible = false;
                txt_ta_date.Visible = false;
            }
        }

        /// <summary>
        /// Opens the date picker and copies its selected date into the end box only.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            frm_taviz_tarikh frm = new frm_taviz_tarikh();
            frm.ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and controls. Each grid column's DataPropertyName matches a property of
        /// rpt_radin_tarazoo. The date boxes, their labels and both picker buttons start hidden,
        /// which matches chk_ starting unchecked. Both btn_ok and btn_ReadData register the
        /// Ctrl+Enter shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_tarazoo_radin));
            this.dg_ = new System.Windows.Forms.DataGridView();
            this.Adress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noe_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ghorfe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_tarazoo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radif_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gheymat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meghdar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vahed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.takhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maliyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maliyat_kol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.etelaat_omomi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.takh_kol_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gheymat_kol_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wazn_kol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maliat_kol_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad_maliyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_karbar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_karbar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_ReadData = new DevComponents.DotNetBar.ButtonX();
            this.chk_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Adress,
            this.noe_factor,
            this.Ghorfe,
            this.sh_tarazoo,
            this.serial,
            this.sh_factor,
            this.date,
            this.time,
            this.radif_kala,
            this.cod_kala,
            this.name_kala,
            this.gheymat,
            this.meghdar,
            this.vahed,
            this.takhfif,
            this.maliyat,
            this.maliyat_kol,
            this.etelaat_omomi,
            this.takh_kol_factor,
            this.gheymat_kol_factor,
            this.wazn_kol,
            this.maliat_kol_factor,
            this.darsad_maliyat,
            this.cod_karbar,
            this.name_karbar});
            this.dg_.Location = new System.Drawing.Point(12, 112);
            this.dg_.Name = "dg_";
            this.dg_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_.Size = new System.Drawing.Size(760, 369);
            this.dg_.TabIndex = 25;
            // 
            // Adress
            // 
            this.Adress.DataPropertyName = "Adress";
            this.Adress.HeaderText = "آدرس";
            this.Adress.Name = "Adress";
            // 
            // noe_factor
            // 
            this.noe_factor.DataPropertyName = "noe_factor";
            this.noe_factor.HeaderText = "نوع فاکتور";
            this.noe_factor.Name = "noe_factor";
            // 
            // Ghorfe
            // 
            this.Ghorfe.DataPropertyName = "Ghorfe";
            this.Ghorfe.HeaderText = "غرفه";
            this.Ghorfe.Name = "Ghorfe";
            // 
            // sh_tarazoo
            // 
            this.sh_tarazoo.DataPropertyName = "sh_tarazoo";
            this.sh_tarazoo.HeaderText = "شماره ترازو";
            this.sh_tarazoo.Name = "sh_tarazoo";
            // 
            // serial
            // 
            this.serial.DataPropertyName = "serial";
            this.serial.HeaderText = "سريال";
            this.serial.Name = "serial";
            // 
            // sh_factor
            // 
            this.sh_factor.DataPropertyName = "sh_factor";
            this.sh_factor.HeaderText = "شماره فاکتور";
            this.sh_factor.Name = "sh_factor";
            // 
            // date
            // 
            this.date.DataPropertyName = "date";
            this.date.HeaderText = "تاريخ";
            this.date.Name = "date";
            // 
            // time
            // 
            this.time.DataPropertyName = "time";
            this.time.HeaderText = "ساعت";
            this.time.Name = "time";
            // 
            // radif_kala
            // 
            this.radif_kala.DataPropertyName = "radif_kala";
            this.radif_kala.HeaderText = "رديف کالا";
            this.radif_kala.Name = "radif_kala";
            // 
            // cod_kala
            // 
            this.cod_kala.DataPropertyName = "cod_kala";
            this.cod_kala.HeaderText = "کد کالا";
            this.cod_kala.Name = "cod_kala";
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            this.name_kala.HeaderText = "نام کالا";
            this.name_kala.Name = "name_kala";
            // 
            // gheymat
            // 
            this.gheymat.DataPropertyName = "gheymat";
            this.gheymat.HeaderText = "قيمت";
            this.gheymat.Name = "gheymat";
            // 
            // meghdar
            // 
            this.meghdar.DataPropertyName = "meghdar";
            this.meghdar.HeaderText = "مقدار";
            this.meghdar.Name = "meghdar";
            // 
            // vahed
            // 
            this.vahed.DataPropertyName = "vahed";
            this.vahed.HeaderText = "واحد";
            this.vahed.Name = "vahed";
            // 
            // takhfif
            // 
            this.takhfif.DataPropertyName = "takhfif";
            this.takhfif.HeaderText = "تخفيف";
            this.takhfif.Name = "takhfif";
            // 
            // maliyat
            // 
            this.maliyat.DataPropertyName = "maliyat";
            this.maliyat.HeaderText = "ماليات";
            this.maliyat.Name = "maliyat";
            // 
            // maliyat_kol
            // 
            this.maliyat_kol.DataPropertyName = "maliyat_kol";
            this.maliyat_kol.HeaderText = "ماليات کل";
            this.maliyat_kol.Name = "maliyat_kol";
            // 
            // etelaat_omomi
            // 
            this.etelaat_omomi.DataPropertyName = "etelaat_omomi";
            this.etelaat_omomi.HeaderText = "اطلاعات عمومی فاکتور";
            this.etelaat_omomi.Name = "etelaat_omomi";
            // 
            // takh_kol_factor
            // 
            this.takh_kol_factor.DataPropertyName = "takh_kol_factor";
            this.takh_kol_factor.HeaderText = "تخفيف کل فاکتور";
            this.takh_kol_factor.Name = "takh_kol_factor";
            // 
            // gheymat_kol_factor
            // 
            this.gheymat_kol_factor.DataPropertyName = "gheymat_kol_factor";
            this.gheymat_kol_factor.HeaderText = "قيمت کل فاکتور";
            this.gheymat_kol_factor.Name = "gheymat_kol_factor";
            // 
            // wazn_kol
            // 
            this.wazn_kol.DataPropertyName = "wazn_kol";
            this.wazn_kol.HeaderText = "مقدار/وزن کل فاکتور";
            this.wazn_kol.Name = "wazn_kol";
            // 
            // maliat_kol_factor
            // 
            this.maliat_kol_factor.DataPropertyName = "maliat_kol_factor";
            this.maliat_kol_factor.HeaderText = "ماليات کل فاکتور";
            this.maliat_kol_factor.Name = "maliat_kol_factor";
            // 
            // darsad_maliyat
            // 
            this.darsad_maliyat.DataPropertyName = "darsad_maliyat";
            this.darsad_maliyat.HeaderText = "در صد ماليات";
            this.darsad_maliyat.Name = "darsad_maliyat";
            // 
            // cod_karbar
            // 
            this.cod_karbar.DataPropertyName = "cod_karbar";
            this.cod_karbar.HeaderText = "کد کاربر";
            this.cod_karbar.Name = "cod_karbar";
            // 
            // name_karbar
            // 
            this.name_karbar.DataPropertyName = "name_karbar";
            this.name_karbar.HeaderText = "نام کاربر";
            this.name_karbar.Name = "name_karbar";
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ok.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Image = global::Classic.Properties.Resources.Apply;
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ok.ImageTextSpacing = 8;
            this.btn_ok.Location = new System.Drawing.Point(590, 12);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ok.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.btn_ok.Size = new System.Drawing.Size(182, 27);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 34;
            this.btn_ok.Text = "خواندن اطلاعات فایل تکست ترازو     ";
            this.btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_ReadData
            // 
            this.btn_ReadData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ReadData.BackColor = System.Drawing.Color.Transparent;
            this.btn_ReadData.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ReadData.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ReadData.Image = global::Classic.Properties.Resources.Apply;
            this.btn_ReadData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ReadData.ImageTextSpacing = 8;
            this.btn_ReadData.Location = new System.Drawing.Point(402, 12);
            this.btn_ReadData.Name = "btn_ReadData";
            this.btn_ReadData.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ReadData.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.btn_ReadData.Size = new System.Drawing.Size(182, 27);
            this.btn_ReadData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ReadData.TabIndex = 34;
            this.btn_ReadData.Text = "مرتب سازی اطلاعات بر اساس شماره فاکتور و کد کالا";
            this.btn_ReadData.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ReadData.Click += new System.EventHandler(this.btn_ReadData_Click);
            // 
            // chk_
            // 
            this.chk_.BackColor = System.Drawing.Color.Transparent;
            this.chk_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_.Location = new System.Drawing.Point(145, 16);
            this.chk_.Name = "chk_";
            this.chk_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_.Size = new System.Drawing.Size(218, 23);
            this.chk_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_.TabIndex = 35;
            this.chk_.Text = "SQL خواندن اطلاعات از ";
            this.chk_.CheckedChanged += new System.EventHandler(this.chk__CheckedChanged);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new System.Drawing.Point(386, 62);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new System.Drawing.Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 39;
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX7.Visible = false;
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new System.Drawing.Point(582, 62);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 38;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX3.Visible = false;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = false;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new System.Drawing.Point(420, 62);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_date.TabIndex = 37;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            this.txt_ta_date.Visible = false;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(526, 64);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(50, 23);
            this.labelX6.TabIndex = 40;
            this.labelX6.Text = " تا تاریخ :";
            this.labelX6.Visible = false;
            // 
            // txt_az_date
            // 
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = false;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(616, 62);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date.Size = new System.Drawing.Size(100, 27);
            this.txt_az_date.TabIndex = 36;
            this.txt_az_date.Text = "13__/__/__";
            this.txt_az_date.TypeAllChar = false;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.TypeEnglishOnly = false;
            this.txt_az_date.TypeFarsiOnly = false;
            this.txt_az_date.TypeNumricOnly = false;
            this.txt_az_date.TypeOtherChar = "";
            this.txt_az_date.Visible = false;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(715, 64);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(50, 23);
            this.labelX5.TabIndex = 41;
            this.labelX5.Text = "از تاریخ :";
            this.labelX5.Visible = false;
            // 
            // frm_tarazoo_radin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.buttonX7);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.txt_ta_date);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txt_az_date);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.chk_);
            this.Controls.Add(this.btn_ReadData);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.dg_);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_tarazoo_radin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_tarazoo_radin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    
}
