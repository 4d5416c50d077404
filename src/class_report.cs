/*
 * Sends SMS messages through a REST endpoint with RestSharp, converts between Unix timestamps and
 * DateTime, and shows a barcode dialog for a link. Each of the three senders first returns unless
 * some entry in frm_login._pelvevio has active_sms set. Each then reads the SMS settings from
 * Class_pelvevio.GetTblSmsSetting and builds a POST request. The request carries the API key
 * header, type, sender, template, receptor, the '*'-separated body parts and a send date from
 * ConvertDatetimeToUnixTimeStamp. The two async senders check a single mobile number and await the
 * call, while send posts synchronously to each comma-separated number and hands the last result
 * back through its ref parameter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using Classic.Models;
using Classic.form;
using RestSharp;
using System.Net;
using System.Threading.Tasks;
using NAudio;

namespace Classic
{
    public static partial class class_report
    {
        /// <summary>
        /// Converts seconds since 1970-01-01 UTC into the machine's local time, keeping fractional
        /// seconds; for example 0 gives midnight of that day in UTC, shifted by the local offset.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }
        public static double ConvertDatetimeToUnixTimeStamp(DateTime date,int Time_Zone=0)
        {
            // Subtracts EPOCH, drops fractional seconds with Math.Floor, adds Time_Zone hours,
            // then takes off a fixed 12600 seconds. With Time_Zone 0 the result is 12600 below the
            // floored difference, and with Time_Zone 1 the net shift is 3600 - 12600 = -9000.
            return Math.Floor((date - EPOCH).TotalSeconds)+Time_Zone*3600- 12600  ;
        }
        /// <summary>
        /// Posts one SMS to a single number and awaits the reply. The missing-number and
        /// invalid-number alerts still appear when show_notify is false, because show_notify only
        /// silences the outcome of the HTTP call.
        /// </summary>
        public static async Task sendAsync(string to, string body, string date, string template, int Time_Zone = 0, bool show_notify = true)
        {
            // At least one entry in _pelvevio must have active_sms true, or nothing is sent and
            // nothing is shown.
            if (!frm_login._pelvevio.Any(n => n.active_sms == true)) return;
            // Convert.ToDateTime throws on an unparseable string, and it runs before the settings
            // are read, so a bad date stops the method before any request is built.
            DateTime _date = Convert.ToDateTime(date);
            tbl_sms_setting tbl_sms = Class_pelvevio.GetTblSmsSetting();
            var rest_client = "https://api.iransmsservice.com/v2/send/verify";
            // With no settings row this method returns without any message, unlike send.
            if (tbl_sms != null)
            {
                // A configured RestClient URL replaces the built-in default endpoint only when it
                // holds non-whitespace text.
                if (!string.IsNullOrWhiteSpace(tbl_sms.RestClient) && !string.IsNullOrEmpty(tbl_sms.RestClient))
                {
                    rest_client = tbl_sms.RestClient;
                }
                // Both tests must hold, so this alert fires only for a null or empty number; a
                // whitespace-only number goes on to the length check and is dropped there
                // silently.
                if (string.IsNullOrWhiteSpace(to) && string.IsNullOrEmpty(to))
                {
                    Class_pelvevio.rad_alert("فاقد موبایل");
                    return;
                }
                // Only 11-character numbers starting with "09" are sent, e.g. "09123456789". Any
                // other length returns silently, while the right length with another prefix gets
                // the invalid-number alert.
                if (to != "" && to != "0" && to.Length == 11)
                {
                    if (to.Substring(0, 2) == "09")
                    {
                        var client = new RestClient(rest_client);
                        var request = new RestRequest();
                        request.Method = Method.Post;
                        request.AddHeader("apikey", tbl_sms.apikey.ToString());
                        // type_sms is nullable, and .Value throws if the settings row has no type.
                        request.AddParameter("type", tbl_sms.type_sms.Value.ToString());
                        request.AddParameter("sender", tbl_sms.number_from);
                        request.AddParameter("template", template);
                        // Each '*'-separated part becomes a numbered parameter and also one more
                        // "message" parameter; "Ali*1234" yields param1=Ali, param2=1234 and two
                        // message entries.
                        string[] body_item = body.Split('*').ToArray();
                        string mob = to;

                        request.AddParameter("receptor", mob);
                        int j = 1;
                        foreach (string _body in body_item)
                        {
                            request.AddParameter("message", _body);
                            request.AddParameter("param" + j.ToString(), _body);
                            j++;
                        }
                        // The send date goes out as seconds from ConvertDatetimeToUnixTimeStamp,
                        // so the Time_Zone argument shifts the time sent with the request.
                        var send_date = ConvertDatetimeToUnixTimeStamp(_date, Time_Zone);
                        request.AddParameter("senddate", send_date);
                        var response = await client.ExecuteAsync(request);
                        string msg = string.Empty;
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            if (!show_notify) return;
                            // Takes at most ten characters starting at offset 33 of the response
                            // body and shows them as the tracking code; a shorter body yields
                            // fewer characters or none.
                            foreach (char item in response.Content.Skip(33).Take(10).ToArray())
                            {
                                msg += item;
                            }
                            msg += "\n" + response.ResponseStatus.ToString();
                            Class_pelvevio.rad_alert("وضعیت پیامک\nبا موفقیت به شماره " + mob + " ارسال شد\nکد پیگیری:\n" + msg);
                        }
                        else
                        {
                            if (!show_notify) return;
                            msg = response.ErrorMessage;
                            // Among the three senders, only this one adds the RestSharp
                            // ErrorMessage to the failure text.
                            MessageBox.Show("خطا در ارسال  به موبایل \n "+msg + mob);
                        }

                    }
                    else
                    {
                        Class_pelvevio.rad_alert("شماره " + to + " معتبر نیست ");
                    }
                }

            }
        }
        /// <summary>
        /// Follows the same steps and checks as sendAsync; its failure box shows only the number.
        /// </summary>
        public static async Task sendAsyncby_msg(string to, string body, string date, string _msg, string template, int Time_Zone = 0, bool show_notify = true)
        {
            if (!frm_login._pelvevio.Any(n => n.active_sms == true)) return;
            DateTime _date = Convert.ToDateTime(date);
            tbl_sms_setting tbl_sms = Class_pelvevio.GetTblSmsSetting();
            var rest_client = "https://api.iransmsservice.com/v2/send/verify";
            if (tbl_sms != null)
            {
                if (!string.IsNullOrWhiteSpace(tbl_sms.RestClient) && !string.IsNullOrEmpty(tbl_sms.RestClient))
                {
                    rest_client = tbl_sms.RestClient;
                }
                if (string.IsNullOrWhiteSpace(to) && string.IsNullOrEmpty(to))
                {
                    Class_pelvevio.rad_alert("فاقد موبایل");
                    return;
                }
                if (to != "" && to != "0" && to.Length == 11)
                {
                    if (to.Substring(0, 2) == "09")
                    {
                        var client = new RestClient(rest_client);
                        var request = new RestRequest();
                        request.Method = Method.Post;
                        request.AddHeader("apikey", tbl_sms.apikey.ToString());
                        request.AddParameter("type", tbl_sms.type_sms.Value.ToString());
                        request.AddParameter("sender", tbl_sms.number_from);
                        request.AddParameter("template", template);
                        string[] body_item = body.Split('*').ToArray();
                        string mob = to;

                        request.AddParameter("receptor", mob);
                        int j = 1;
                        foreach (string _body in body_item)
                        {
                            request.AddParameter("message", _body);
                            request.AddParameter("param" + j.ToString(), _body);
                            j++;
                        }
                        var send_date = ConvertDatetimeToUnixTimeStamp(_date, Time_Zone);
                        request.AddParameter("senddate", send_date);
                        var response = await client.ExecuteAsync(request);
                        string msg = string.Empty;
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            if (!show_notify) return;
                            foreach (char item in response.Content.Skip(33).Take(10).ToArray())
                            {
                                msg += item;
                            }
                            msg += "\n" + response.ResponseStatus.ToString();
                            Class_pelvevio.rad_alert("وضعیت پیامک\nبا موفقیت به شماره " + mob + " ارسال شد\nکد پیگیری:\n" + msg);
                        }
                        else
                        {
                            if (!show_notify) return;
                            msg = response.StatusCode.ToString();
                            MessageBox.Show("خطا در ارسال  به موبایل " + mob);
                        }

                    }
                    else
                    {
                        Class_pelvevio.rad_alert("شماره " + to + " معتبر نیست ");
                    }
                }

            }
        }
        /// <summary>
        /// Synchronous variant that applies no format check to the numbers. Each comma-separated
        /// entry gets its own request on one shared client, and each Execute blocks the calling
        /// thread.
        /// </summary>
        public static void send(string to, string body, string date, ref string _msg, string template, int Time_Zone = 0, bool show_notify = true)
        {
            if (!frm_login._pelvevio.Any(n => n.active_sms == true)) return;
            DateTime _date = Convert.ToDateTime(date);
            tbl_sms_setting tbl_sms = Class_pelvevio.GetTblSmsSetting();
            string[] _to = to.Split(',').ToArray();
            var rest_client = "https://api.iransmsservice.com/v2/send/verify";
            if (tbl_sms != null)
            {
                if (!string.IsNullOrWhiteSpace(tbl_sms.RestClient) && !string.IsNullOrEmpty(tbl_sms.RestClient))
                {
                    rest_client = tbl_sms.RestClient;
                }
                var client = new RestClient(rest_client);
                // "09121111111,09122222222" produces two requests; spaces around entries are not
                // trimmed.
                foreach (string mob in _to)
                {
                var request = new RestRequest();
                request.Method = Method.Post;
                request.AddHeader("apikey", tbl_sms.apikey.ToString());
                request.AddParameter("type", tbl_sms.type_sms.Value.ToString());
                request.AddParameter("sender", tbl_sms.number_from);
                request.AddParameter("template", template);
                // The body is split again for every recipient, so each request carries the same
                // message parameters.
                string[] body_item = body.Split('*').ToArray();


                request.AddParameter("receptor", mob);
                    int j = 1;
                    foreach (string _body in body_item)
                    {
                request.AddParameter("message", _body);
                        request.AddParameter("param" + j.ToString(), _body);
                        j++;
                    }
                    var send_date = ConvertDatetimeToUnixTimeStamp(_date, Time_Zone);
                    request.AddParameter("senddate", send_date);
                    var response = client.Execute(request);
                    string msg = string.Empty;
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        foreach (char item in response.Content.Skip(33).Take(10).ToArray())
                        {
                            msg += item;
                        }
                        msg += "\n" + response.ResponseStatus.ToString();
                        // A hidden notification does not return early here, unlike the async
                        // senders, so the loop goes on and _msg is still set.
                        if (show_notify)
                            Class_pelvevio.rad_alert("وضعیت پیامک\nبا موفقیت به شماره " + mob + " ارسال شد\nکد پیگیری:\n" + msg);
                    }
                    else
                    {
                        msg = response.StatusCode.ToString();
                        if (show_notify)
                            MessageBox.Show("خطا در ارسال  به موبایل " + mob);
                    }
                    // _msg is overwritten for each recipient, so the caller sees only the last
                    // number's result. On success that is the tracking-code text with the status,
                    // and on failure it is the HTTP status name. If the method returned before the
                    // loop, _msg keeps its incoming value.
                    _msg = msg;
                }

            }
            else
            {
                // A missing settings row is reported here, and no request is made.
                Class_pelvevio.msg_mirilor_info("لطفا جدول تنظیمات اس ام اس بررسی شود");
            }
        }
        /// <summary>
        /// Passes the link to frm_Barc through its static link_adress field, set before the form is
        /// built. ShowDialog blocks until the dialog closes, and the field is then cleared so a
        /// later frm_Barc does not get this link.
        /// </summary>
        public static void show_barcod(string copylink)
        {
            frm_Barc.link_adress = copylink;
            frm_Barc frm_barc = new frm_Barc();
            frm_barc.ShowDialog();
            frm_Barc.link_adress = string.Empty;
        }
    }
}
