/*
 * Provides several static helpers used across the application. One probes a configured web
 * address, and two download a file by opening a link and then copy it out of the current user's
 * Downloads folder. Another runs a synchronous card payment on a LAN POS terminal and returns its
 * result as one string. The last computes a quantity-weighted average rate for one account up to a
 * date. The download helpers depend on the user finishing the browser download while the code
 * sleeps. The average is limited to the fiscal year held in frm_login.id_tbl_sale_mali.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Classic.Models;
using Classic.form;
using PosInterface;
using Telerik.WinControls.UI;

namespace Classic
{
    public static partial class class_report
    {
        /// <summary>
        /// Returns true only when a read stream to the TaxPortalUrl app setting opens. Any
        /// exception, such as no network or an HTTP error, is caught and reported as false.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["TaxPortalUrl"]))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// If file_name is absent from folder masir, opens link_adress so it can be downloaded,
        /// then searches Downloads, copies a match into masir and removes the downloaded copies. If
        /// the file already exists, it only reports the path.
        /// </summary>
        public static void link_file_in_copy_in_root(string file_name, string masir, string link_adress)
        {

            // The LinkLabel is never shown; it only carries the address in LinkData for
            // Process.Start.
            var linkLabel = new System.Windows.Forms.LinkLabel();

            var link = new System.Windows.Forms.LinkLabel.Link();
            link.LinkData = link_adress;
            linkLabel.Links.Add(link);
            if (!File.Exists(masir + "\\" + file_name))
            {
                // Process.Start with an address hands it to the system's default handler, and the
                // sleeps block the calling thread.
                System.Diagnostics.Process.Start(link.LinkData as string);
                System.Threading.Thread.Sleep(1000);
                Class_pelvevio.rad_alert("در صفحه باز شده تیک را بر روی save\nبگذارید و آنرا تائبد کنید");
                string SourcePath = ""; string DestinationPath = "";
                string username = System.Environment.UserName;
                // The Downloads path is built from the user name under C:\Users, so a relocated
                // Downloads folder is not searched.
                SourcePath = @"C:\Users\" + username + "\\Downloads\\";
                DestinationPath = masir;


                // file_name is used as a search pattern across all subfolders, so wildcards in it
                // could match several files.
                string[] allfiles = Directory.GetFiles(SourcePath, file_name, System.IO.SearchOption.AllDirectories);
                // There is one retry: wait 20 seconds, reopen the link, wait 10 more seconds and
                // search again.
                if (allfiles.Length == 0)
                {
                    Class_pelvevio.rad_alert("در صفحه باز شده تیک را بر روی save\nبگذارید و آنرا تائبد کنید");
                    System.Threading.Thread.Sleep(20000);
                    System.Diagnostics.Process.Start(link.LinkData as string);
                    System.Threading.Thread.Sleep(10000);
                    allfiles = Directory.GetFiles(SourcePath, file_name, System.IO.SearchOption.AllDirectories);
                }

                // All matches target the same destination name. After the first copy succeeds, the
                // while condition is already false, so later matches copy nothing.
                foreach (string fname in allfiles)
                {
                    try
                    {
                        // File.Copy without overwrite throws if the target appears meanwhile,
                        // which sends control to the catch.
                        while (!File.Exists(masir + "\\" + file_name))
                        {
                            File.Copy(fname, Path.Combine(DestinationPath, Path.GetFileName(file_name)));
                        }
                    }
                    catch
                    {
                        // The same copy is retried once and a second failure is swallowed. The
                        // failure message then shows and the method returns before the Downloads
                        // cleanup.
                        try
                        {
                            while (!File.Exists(masir + "\\" + file_name))
                            {
                                File.Copy(fname, Path.Combine(DestinationPath, Path.GetFileName(file_name)));

                            }
                        }
                        catch
                        {
                        }
                        Class_pelvevio.rad_alert("عملیات انجام نشد لطفا دوباره تلاش کنید");
                        return;
                    }
                }




                // Cleanup looks only at top-level files in Downloads, not at the subfolders that
                // the search covered.
                DirectoryInfo d = new DirectoryInfo(SourcePath);
                if (d != null)
                {
                    FileInfo[] Files = d.GetFiles();

                    if (Files.Length != 0)
                    {
                        System.Console.WriteLine("Files:");
                        foreach (FileInfo file in Files)
                        {

                            // The Downloads file named file_name is deleted, and browser copies
                            // like "name (1).ext" go too.
                            string onlyName = Path.GetFileName(file_name);
                            string stem = Path.GetFileNameWithoutExtension(onlyName);
                            string ext = Path.GetExtension(onlyName);
                            // For file_name "data.xlsx", the files "data.xlsx" and "data (3).xlsx"
                            // match, but "data2.xlsx" does not.
                            if (file.Name.Equals(onlyName, StringComparison.OrdinalIgnoreCase) ||
                                (file.Name.StartsWith(stem + " (", StringComparison.OrdinalIgnoreCase) &&
                                 file.Name.EndsWith(")" + ext, StringComparison.OrdinalIgnoreCase)))
                            { File.Delete(SourcePath + file.Name); }
                        }
                    }
                }
                Class_pelvevio.rad_alert("عملیات به درستی انجام شد");
                return;

            }
            else
            {
                Class_pelvevio.rad_alert("فایل \n" + file_name + "در مسیر مربوطه زیر وجود دارد \n" + masir);
            }
        }
        /// <summary>
        /// Fetches report file _rpt into the Report folder under the startup path, and stops at
        /// once if the connectivity probe fails.
        /// </summary>
        public static void link_rpt_in_copy_in_report_folder(string _rpt, string link_adress)
        {

            if (!CheckForInternetConnection())
            {
                Class_pelvevio.rad_alert("سیستم شما دسترسی به اینترنت ندارد لطفا از داشتن اینترنت در سیستم خود اطمینان حاصل کنید");
                return;
            }
            var linkLabel = new System.Windows.Forms.LinkLabel();
            var link = new System.Windows.Forms.LinkLabel.Link();
            link.LinkData = link_adress;
            linkLabel.Links.Add(link);

            // Each pass reopens the link and searches, until the report exists in the Report
            // folder or a return is hit.
            while (!File.Exists(Application.StartupPath + "\\Report\\" + _rpt))
            {


                System.Diagnostics.Process.Start(link.LinkData as string);
                string SourcePath = ""; string DestinationPath = "";
                string username = System.Environment.UserName;
                SourcePath = @"C:\Users\" + username + "\\Downloads\\";
                DestinationPath = Application.StartupPath + "\\Report\\";

                // This search runs right after the link opens, with no wait, so a download still
                // in progress is usually missed on the first pass.
                string[] allfiles = Directory.GetFiles(SourcePath, _rpt, System.IO.SearchOption.AllDirectories);
                if (allfiles.Length == 0)
                {
                    Class_pelvevio.rad_alert("درصورتیکه پیغام ذخیره فایل برای شما نشان داده میشود با کلیک بر روی ذخیره آنرا تائید کنید \n با ذخیره فایل و انجام دوباره پرینت فایل مربوطه دانلود میشود\nدوباره سعی کنید");
                    System.Threading.Thread.Sleep(6000);
                }

                // The first match is copied under its own name, Downloads\_rpt at the top level is
                // deleted, and the method returns. Later matches are never reached.
                foreach (string fname in allfiles)
                {
                    File.Copy(fname, Path.Combine(DestinationPath, Path.GetFileName(fname)));
                    File.Delete(SourcePath + _rpt);
                    Class_pelvevio.rad_alert("عملیات به درستی انجام شد");
                    return;
                }

                // If nothing is found, the method alerts and returns. Otherwise the loop runs
                // again, reopens the link and copies on that pass.
                allfiles = Directory.GetFiles(SourcePath, _rpt, System.IO.SearchOption.AllDirectories);
                if (allfiles.Length == 0)
                {
                    Class_pelvevio.rad_alert("نتوانستیم  فایل مربوطه را انتقال دهیم با مسئول پشتیبانی هماهنگ کنید");
                    return;

                }

            }

        }

        /// <summary>
        /// Connects to the terminal at ip on port 17000 and requests payment of mablagh with sh_no.
        /// It joins error code, error message and the labelled result fields with "_" and bracketed
        /// groups, for example "0_msg_ [ ... ]".
        /// </summary>
        public static string pos_paymaent(string ip, string mablagh, string sh_no)
        {
            string paymet_back = "";
            PCPos oPOSHSP = new PCPos();
            oPOSHSP.InitLAN(ip, 17000);
            oPOSHSP.TimeOutPerTransaction = 10000;//10 ثانيه
            // The call blocks until the terminal answers or the 10-second timeout passes. Only the
            // date part of now is sent.
            PaymentResult oHSP_Result = oPOSHSP.DoSyncPayment(mablagh, "",sh_no, DateTime.Now.Date);
            var cod_khata = oHSP_Result.ErrorCode.ToString();
            var payam_khata = oHSP_Result.ErrorMsg.ToString();
            var sh_sanad = oHSP_Result.InvoiceNumber.ToString(); // شماره سند
            var cod_pazirandeh = oHSP_Result.MerchantId.ToString();
            var cod_terminal = oHSP_Result.MerchantId.ToString();
            var sh_marja = oHSP_Result.RRN.ToString();
            var sh_kart = oHSP_Result.CardNumber.ToString();
            var tarikh_tarakonesh = oHSP_Result.DateTime.ToString();
            var mablagh_tarakonesh = oHSP_Result.PaymentAmount.ToString();
            var sh_darkhast = oHSP_Result.MessageId.ToString();
            // The error message may itself contain "_", so only the first "_"-separated field of
            // the result is reliably the error code.
            paymet_back = cod_khata + "_" + payam_khata + "_ [  شماره مرجع تراکنش " + sh_marja + " ][  ش سند " + sh_sanad + " ][  کد پذیرنده " + cod_pazirandeh + " ][  کد ترمینال " + cod_terminal + " ][ " + sh_kart + " ][  تاریخ تراکنش " + tarikh_tarakonesh + " ][  مبلغ تراکنش " + mablagh_tarakonesh + " ][  شماره درخواست " + sh_darkhast + " ] ";
            return paymet_back;
        }


        /// <summary>
        /// //////////////////////////////////////////////////// average nerkh door charakhe kharid
        /// </summary>
        public static decimal mab_motevaset_har_sarfasl_ta_tarikh_Avg(string ta_date, decimal cod_sarfasl)
        {
            // Returns 0 when DontShowNerkhKharid is true, when no rows match, or when the total
            // quantity is zero.
            decimal result = 0;
            if (Class_pelvevio.DontShowNerkhKharid())
            {
                return result;
            }
            using (var JAM = new DatabaseContext())
            {
                // Joins items to their factors and keeps rows where both belong to the current
                // fiscal year, the item's tafsili equals cod_sarfasl, and the factor type is 1, 3
                // or 22. Dates are compared as strings, so date_factor and ta_date need the same
                // fixed-width format for string order to match date order.
                var list = JAM.tbl_factor_item
                    .Join(JAM.tbl_factor,
                          fi => fi.id_tbl_factor_FK,
                          f => f.id_tbl_factor,
                          (fi, f) => new { fi, f })
                    .Where(fi_f => fi_f.fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                  fi_f.f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                          fi_f.fi.id_tbl_tafsili_Fk == cod_sarfasl &&
                          String.Compare(fi_f.f.date_factor, ta_date) <= 0 &&
                          (

                          fi_f.f.noe_faktor_FK == 1 ||
                          fi_f.f.noe_faktor_FK == 3 ||
                          fi_f.f.noe_faktor_FK == 22
                          ))
                    .Select(fi_f => new
                    {
                        tedad = fi_f.fi.tedad ?? 0,
                        tedad_joz = fi_f.fi.tedad_joz ?? 0,
                        nerkh = fi_f.fi.nerkh ?? 0
                    }).ToList();

                if (list.Count > 0)
                {
                    // The weight is tedad plus tedad_joz. For rows (2, 0, rate 100) and (1, 1,
                    // rate 130): the total is 4, the weighted sum is 200 + 260 = 460, and the
                    // result is 115.
                    decimal totalTedad = list.Sum(x => (x.tedad + x.tedad_joz));
                    decimal totalWeightedNerkh = list.Sum(x => (x.tedad + x.tedad_joz) * x.nerkh);

                    if (totalTedad > 0)
                    {
                        result = totalWeightedNerkh / totalTedad;
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// //////////////////////////////////////////////////// average door charakhe kharid
        /// </summary>
        public static decimal mab_motevaset_har_sarfasl_ta_tarikh(string ta_date, decimal cod_sarfasl)
        {
            // Delegates directly, so both names give the same weighted average.
            return mab_motevaset_har_sarfasl_ta_tarikh_Avg(ta_date, cod_sarfasl);
        }
    }
}
