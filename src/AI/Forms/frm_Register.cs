/*
 * Lets the user register the current company and fiscal year with a remote server over a message
 * bus, and then send the list of users allowed to use that registration. On load, the form checks
 * the module flag, the saved company name, the bus and the internet. It then fills its fields from
 * tbl_company and subscribes to three routes keyed by frm_login.CurrentUserId. The server-register
 * menu publishes a public-key-encrypted request, and the reply on the Mirilor.Exchange route
 * stores the returned address id in tbl_company and frm_login.GlobalCompanyAddressId. That address
 * id must exist before the user-authentication menu will publish the AES-encrypted user list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Classic.AI.Extensions;
using Classic.AI.Extensions.Crypto.UsingAes;
using Classic.AI.Extensions.Crypto.UsingRsa;
using Classic.Extentions;
using Classic.form;
using Classic.Models;
using Classic.Result.Get;
using Classic.DTOs.AI;
using Classic.DTOs.AI.AddRegiste;
using Classic.Properties;
using DevComponents.DotNetBar;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Shared.Messaging.Standard.DTOs;
using Shared.Messaging.Standard.NewtonsoftJson;
using Shared.Messaging.Standard.RabbitMq;

namespace Classic.AI.Forms
{
    public partial class frm_Register : Form
    {
        /// <summary>
        /// Resolved only when some frm_login._pelvevio entry has ActiveWeb set; otherwise it stays
        /// null and the load handler closes the form before any bus call.
        /// </summary>
        private readonly IMessageBusDynamic _bus;
        private readonly ISerializer _serializer;
        /// <summary>
        /// Holds the company, mobile and fiscal-year snapshot built on load; its UserAccessDtos is
        /// replaced with _userAccessDtos just before the user-authentication publish.
        /// </summary>
        private RegisterDto _registerDtos;

         /// <summary>
         /// Users picked through the search dialog, kept in step with lst_karbaran by display name.
         /// </summary>
         private List<UserAccessDto> _userAccessDtos = new List<UserAccessDto>();
        /// <summary>
        /// One client for the form's lifetime, used only by the RabbitMQ status check.
        /// </summary>
        private readonly HttpClient _httpClient = new HttpClient();
        public frm_Register()
        {
            // The services are resolved before InitializeComponent, so they are ready when the
            // Load handler runs.
            if (frm_login._pelvevio.Any(n=>n.ActiveWeb))
            {
                _serializer = Program.ServiceProvider.GetRequiredService<ISerializer>();
                _bus = Program.ServiceProvider.GetRequiredService<IMessageBusDynamic>();
            }

            InitializeComponent();
           
        }

        private async void frm_Register_Load(object sender, EventArgs e)
        {
            if (frm_login._pelvevio.Any(n => n.ActiveWeb))
            {
                // The company name from Class_pelvevio.Co() must be non-blank and must not still
                // contain the default placeholder text before anything else is checked.
                var _ = Class_pelvevio.Co();
                if (!_.Contains("نام کمپانی") &&
                    !string.IsNullOrEmpty(_) && !string.IsNullOrWhiteSpace(_))
                {
                    
                    // Every failed check shows a message, then closes and disposes the form and
                    // returns, so no subscriptions are made.
                    if (!_bus.RebbitIsExistByOnline().Result)
                    {
                        MessageBox.Show("سیستم هاب در دسترس نیست با پشتیبانی تماس بگیرید");
                        Close();
                        Dispose();
                        return;
                    }

                    if (!Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
                    {
                        Class_pelvevio.msg_mirilor_info("اینترنت خود را بررسی کنید");
                        Close();
                        Dispose();
                        return;
                    }

                    txt_mob.Focus();
                    txt_mob.SelectAll();
                    _registerDtos = new RegisterDto();
                    _userAccessDtos = new List<UserAccessDto>();


                    using (var _cod = new DatabaseContext())
                    {
                        txt_Co.Text = Class_pelvevio.Co();
                        // Both lookups use the first tbl_company row for the current fiscal year;
                        // the address id lookup also skips rows whose AdressId is null or empty.
                        txt_mob.Text = _cod.tbl_company.FirstOrDefault
                            (
                                n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                            )?.co_mob;
                        txt_IdAdress.Text = _cod.tbl_company.FirstOrDefault(n =>
                                n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.AdressId != null &&
                                n.AdressId != "")
                            ?.AdressId;

                        // An address id already stored in the database is copied to the global, so
                        // later menus treat the company as registered.
                        if (txt_IdAdress.Text != string.Empty)
                        {
                            frm_login.GlobalCompanyAddressId = txt_IdAdress.Text;
                        }

                        txt_name_sale_mali.Text=frm_login.name_tbl_sale_mali;

                        // This local shadows the field; the assignment below is what makes the
                        // snapshot visible to the other handlers.
                        var _registerDtos=new RegisterDto
                        {
                            Companyname = txt_Co.Text,
                            Mobile = txt_mob.Text,
                            NameSaleMali=txt_name_sale_mali.Text,
                            RegisterAiByUserId = frm_login.cod_karbar_tbl_sale_mali,
                            RegisterAiByUserName = frm_login.alert_selected_name_karbar,
                            IdSaleMali = frm_login.id_tbl_sale_mali.ToString(),
                             UserAccessDtos = new List<UserAccessDto>()
                        };
                        this._registerDtos = _registerDtos;

                        await Task.Delay(100);
                        // Subscriptions start only after the fields are filled, because the
                        // handlers read frm_login.CurrentUserId and write to txt_IdAdress.
                        await RegisterSubscribers();
                    }
                }
                else
                {
                    Class_pelvevio.rad_alert("لطفا نام شرکت و موبایل  خود را ابتدا در صفحه لاگین و در فرم تنظیمات  ذخیره کنید و بعد در این قسمت ادامه کار را انجام دهید");
                    Close();
                    Dispose();
                }

              

            }
            else
            {
                Class_pelvevio.msg_mirilor_info("شما این ماژول را خریداری نکرده اید");
                Close();
                Dispose();
            }

        }

        /// <summary>
        /// Makes three acknowledged subscriptions, each scoped by CurrentUserId in its routing key,
        /// so each client only sees replies meant for it.
        /// </summary>
        private async Task RegisterSubscribers()
        {
          // Replies to the test publish in FindServer arrive here already typed; the text is shown
          // and the message is acked, or it is requeued if the form cannot show it.
          await _bus.SubscribeWithAck<RabbitOnlineDto>(
          exchange: "Register.PublicExchange",
          routingKey: $"RabbitOnline.{frm_login.CurrentUserId}",
          handler: async (message, deliveryTag) =>
          {
              await HandleRabbitMessage(message.MsgSerializer, deliveryTag, repeateOnQueue: true);
          });

          
          
          // Receives the server's answer to the registration request. The payload is a JSON string
          // that is deserialized into RabbitOnlineDto here.
          await _bus.SubscribeWithAck<string>(
              exchange: "Mirilor.Exchange",
              routingKey: $"{frm_login.CurrentUserId}",
              handler: async (message, deliveryTag) =>
              {
                  var RabbitOnlineDto = _serializer.Deserialize<RabbitOnlineDto>(message);

                  using (var db = new DatabaseContext())
                  {
                      // Messages containing this fixed notice text are acked and dropped without
                      // touching the database or the text box.
                      if (RabbitOnlineDto.MsgSerializer.Contains("آیدی مجموعه شما آماده شد "))
                      {
                          _bus.Ack(deliveryTag);
                          return;
                      }

                      // جست‌وجوی رکورد شرکت مرتبط با سال مالی جاری
                      var company = await db.tbl_company
                          .FirstOrDefaultAsync(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);

                      // در صورت وجود شرکت، بررسی می‌کنیم که آدرس آن خالی باشد
                      if (company != null && company.AdressId == null)
                      {
                          // تنظیم آدرس جدید با حذف کاراکترهای اضافی (مثل نقل قول‌های ابتدا و انتها)
                          company.AdressId = RabbitOnlineDto.MsgSerializer.Trim().Trim('"');

                          // به‌روزرسانی رکورد در دیتابیس
                          db.Entry(company).State = EntityState.Modified;
                          // The change is saved before the global is set, so the global only
                          // changes after the database write succeeds.
                          await db.SaveChangesAsync();

                          // به‌روزرسانی متغیر سراسری آدرس شرکت
                          frm_login.GlobalCompanyAddressId = RabbitOnlineDto.MsgSerializer.Trim().Trim('"');
                      }
                  }

                  // اجرای عملیات رابط کاربری در نخ اصلی
                  await Task.Run(() =>
                  {
                      // This code runs on a thread-pool thread, so it normally marshals to the UI
                      // thread. In that branch the ack is sent only after the text box has been
                      // updated.
                      if (txt_IdAdress.InvokeRequired)
                      {
                          txt_IdAdress.Invoke(new Action(() =>
                          {
                              txt_IdAdress.ResetText();
                              txt_IdAdress.Text = RabbitOnlineDto.MsgSerializer;
                              txt_IdAdress.Refresh();
                              Refresh();
                              
                              _bus.Ack(deliveryTag);

                          }));
                      }
                      else
                      {
                          // When no marshalling is possible, the message is acked without updating
                          // the UI, so it is not redelivered.
                          _bus.Ack(deliveryTag);
                      }

                  });

              });


                    // User-update responses arrive as JSON strings and are unwrapped to their
                    // MsgSerializer text before display.
                    await _bus.SubscribeWithAck<string>(
                    exchange: "Register.exchange",
                    routingKey: $"UpdateUser.{frm_login.CurrentUserId}",
                    handler: async (message, deliveryTag) =>
                    {
                        var RabbitOnlineDto = _serializer.Deserialize<RabbitOnlineDto>(message);
                        await HandleRabbitMessage(RabbitOnlineDto.MsgSerializer, deliveryTag, repeateOnQueue: true);
                    });
        }

        /// <summary>
        /// Shows the text on the UI thread and acks it when the form is alive, and nacks it when
        /// the form is not. Both callers pass repeateOnQueue true, so nacked messages go back to
        /// the queue. Blank text is neither acked nor nacked.
        /// </summary>
        private async Task HandleRabbitMessage(string text, ulong deliveryTag, bool repeateOnQueue)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    if (this.IsHandleCreated && !this.IsDisposed)
                    {
                        // BeginInvoke only queues the alert, so the ack below does not wait for
                        // the user to dismiss it.
                        this.BeginInvoke((MethodInvoker)delegate
                        {
                            Class_pelvevio.rad_alert($"✅ پیام دریافتی:\n{text} شماره پیام: {deliveryTag}");
                        });

                       await _bus.Ack(deliveryTag);
                    }
                    else
                    {
                       await _bus.Nack(deliveryTag, repeateOnQueue);
                    }
                }
            }
            catch 
            {
               // Any failure, including a failed ack, nacks the message before the user is told.
               await _bus.Nack(deliveryTag, repeateOnQueue);
              
                if (this.IsHandleCreated && !this.IsDisposed)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        Class_pelvevio.rad_alert($"❌ سرور فعلا در دسترس نیست به محض دسترسی اطلاع داده میشود");
                    });
                }
                else
                {
                    Class_pelvevio.rad_alert("تررد های فرم کامل لود نشده دوباره سعی کنین");
                }
            }
        }

        private void btn_search__Click(object sender, EventArgs e)
        {

            // The address id is compared to string.Empty only; a user cannot be added until server
            // registration has produced an id.
            if (frm_login.GlobalCompanyAddressId == string.Empty)
            {
                Class_pelvevio.msg_mirilor_info(
                    "لطفا ابتدا از منوی ثبت نام زیر منوی ثبت نام در سرور را انجام دهید و سپس بعد آن کاربران مجاز را انتخاب کنید");
                lst_karbaran.Items.Clear();
                return;
            }


            var search = new frm_search_Karbar();
            search.ShowDialog();
            // The dialog returns its choice through static fields; they are cleared afterwards so
            // a later cancelled search does not re-add the previous user.
            lst_karbaran.Items.Add(frm_search_Karbar._nameKarbar);
            // The global is refreshed from Class_pelvevio.AddressIdIsExist() before it is stamped
            // into the new entry as RegisterIdFk.
            frm_login.GlobalCompanyAddressId = Class_pelvevio.AddressIdIsExist();
            var item = new UserAccessDto() ///حتی اگر خالی باشه باز هم ارسال میشه
            {
                RegisterIdFk = frm_login.GlobalCompanyAddressId,
                UserId = frm_search_Karbar._username,
                UserName = frm_search_Karbar._nameKarbar,
            };

            _userAccessDtos.Add(item);
            frm_search_Karbar._username = string.Empty;
            frm_search_Karbar._nameKarbar = string.Empty;

        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {

            Close();
        }

        private void lst_karbaran_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                if (lst_karbaran.Items.Count == 0)
                {
                    Class_pelvevio.msg_mirilor_info("اطلاعاتی برای حذف کاربر درلیست کاربران موجود نیست");
                    return;
                }

                if (lst_karbaran.SelectedItem == null) return;
                var name_ = lst_karbaran.SelectedItem.ToString();
                // Matching is by display name, so with duplicate names only the first matching DTO
                // is removed along with the selected list item.
                var f = _userAccessDtos.FirstOrDefault(u => u.UserName == name_);
                if (f != null)
                {
                    _userAccessDtos.Remove(f);

                }
                lst_karbaran.Items.Remove(lst_karbaran.SelectedItem);
            }
        }

        private async void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                lblStatus.Text = "در حال بررسی اتصال به RabbitMQ ...";
                // Calls ServerBaseUrl + "checkRabbit/" and reports the success flag and message
                // from the returned status JSON.
                var responseString = await _httpClient.GetStringAsync(System.Configuration.ConfigurationManager.AppSettings["ServerBaseUrl"] + "checkRabbit/");
                var response = _serializer.Deserialize<FormExtensions.RabbitStatusDto>(responseString);

                Invoke(new Action(() =>
                {
                    if (response != null && response.success)
                        lblStatus.Text = "✅ اتصال به RabbitMQ برقرار است";
                    else
                        lblStatus.Text = "❌ RabbitMQ در دسترس نیست: " + response?.message;
                }));
            }
            catch (Exception ex)
            {
                Invoke(new Action(() =>
                {
                }));
            }
        }



        private async void تستسرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (await FindServer())
                Class_pelvevio.rad_alert("پیام از برنامه شما به درستی ارسال شد ✅");
            else
                Class_pelvevio.msg_mirilor_info("سرور در دسترس نیست");
        }

        /// <summary>
        /// Returns true when the publish to Register.Exchange with routing key RabbitOnline does
        /// not throw. Any server reply comes later through the RabbitOnline subscription.
        /// </summary>
        private async Task<bool> FindServer()
        {
            try
            {
                var data = new RabbitOnlineDto
                {
                    CurrentUserId = frm_login.CurrentUserId,
                    MsgSerializer = "ارسال داده از کلاینت"
                };
                await _bus.PublishAsync("Register.Exchange", "RabbitOnline", data);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }


        private async void ثبتنامدرسرورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A non-empty global is checked again against tbl_company. A blank stored AdressId
            // clears the global and lets registration run again; a stored one aborts with an
            // already-registered message.
            if (!string.IsNullOrEmpty(frm_login.GlobalCompanyAddressId))
            {
                var adress = Get.tbl_company().AdressId;
                if (string.IsNullOrWhiteSpace(adress))
                {
                    frm_login.GlobalCompanyAddressId=string.Empty;
                }
                else
                {
                    Class_pelvevio.rad_alert("شما از قبل در این بخش ثبت نام کردید");
                    return;
                }
               
            }
            if (await FindServer())
            {
                try
                {
                    // Ensures the key folder exists, downloads and extracts the archive into it,
                    // and then obtains the Key and IV that are sent with the request.
                    var folder = MirilorSecretManager.EnsureFolder();
                    var zipPath = MirilorSecretManager.EnsureDownload(System.Configuration.ConfigurationManager.AppSettings["DownloadServerBaseUrl"] + "wp-content/uploads/2025/04/Public.zip", folder);
                    MirilorSecretManager.EnsureExtract(zipPath, folder);

                    var resultKey = MirilorSecretManager.EnsureKeys();

                    var key = resultKey.Key;
                    var iv = resultKey.IV;
                    var dto = new AddRegisterCommandDto
                    {
                        Iv = iv,
                        Key = key,

                        NameSaleMali = txt_name_sale_mali.Text,
                        RegisterAiByUserId = frm_login.cod_karbar_tbl_sale_mali,
                        RegisterAiByUserName = frm_login.alert_selected_name_karbar,
                        IdSaleMali = frm_login.id_tbl_sale_mali.ToString()
                    };
                    var jsonMsg=_serializer.Serialize(dto);
                    // The whole request, Key and IV included, is serialized to JSON and encrypted
                    // with the public-key extension before being wrapped and published on
                    // Mirilor.Exchange/IdAddress.
                    var EncryptString = jsonMsg.EncryptWithPublicKey();
                    var pub = new RabbitOnlineDto() { MsgSerializer = EncryptString,CurrentUserId=frm_login.CurrentUserId };
                    await _bus.PublishAsync("Mirilor.Exchange", "IdAddress", pub);
                    Class_pelvevio.rad_alert("پیام از برنامه شما به درستی ارسال شد ✅");
                    // The form closes right after a successful publish; the address id reply is
                    // handled by the Mirilor.Exchange subscription.
                    this.Close();
                }
                catch (Exception exception)
                {
                    Class_pelvevio.msg_mirilor_info("خطا هنگام دریافت کلید دوباره تلاش کنید \n" + exception);
                }

            }
        }

        private async void احرازهویتکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // Checks run in order: company name, name text, mobile, at least one user, then the
            // address id, and the first failure returns.
            if (string.IsNullOrEmpty(txt_Co.Text) || string.IsNullOrWhiteSpace(txt_Co.Text))
            {
                Class_pelvevio.msg_mirilor_info("نام مجموعه خود را ثبت کنید");
                return;
            }
            if (txt_Co.Text.Contains("کمپانب"))
            {
                Class_pelvevio.msg_mirilor_info("نام مجموعه خود را بصورت فارسی و درست وارد کنید");
                txt_Co.Focus();
                txt_Co.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(txt_mob.Text) || string.IsNullOrWhiteSpace(txt_mob.Text) || !IsValidMobile(txt_mob.Text))
            {
                Class_pelvevio.msg_mirilor_info("تلفن خود را انتخاب کنید");
                txt_mob.Focus();
                txt_mob.SelectAll();
                return;
            }

            if (!_userAccessDtos.Any())
            {
                Class_pelvevio.msg_mirilor_info("حداقل یک کاربر باید انتخاب شود");
                return;
            }

            _registerDtos.UserAccessDtos = _userAccessDtos;
            try
            {
                // Without an address id from server registration, nothing is published.
                if (frm_login.GlobalCompanyAddressId == string.Empty)
                {
                    Class_pelvevio.rad_alert("اول بایستی از منوی ابزار زیر منوی ثبت نام در سرور را انتخاب کنید");
                    return;
                }

                var Ersal = new PackRegisterPublishDataDto
                {
                    Companyname=_registerDtos.Companyname,
                    Mobile=txt_mob.Text,
                    UserAccessDtos=_registerDtos.UserAccessDtos,
                     AdressId = frm_login.GlobalCompanyAddressId,

                };
              
                var json = _serializer.Serialize(Ersal);
                // Only the package is AES-encrypted. The wrapper carries the address id and user
                // id in plain fields, and it is serialized to a JSON string before publishing.
                var encrypt = json.EncryptWithAesBase64();
                var pub = new RabbitOnlineDto() { GlobalCompanyAddressId = frm_login.GlobalCompanyAddressId, MsgSerializer = encrypt, CurrentUserId = frm_login.CurrentUserId };
                var jsonResponse = _serializer.Serialize(pub);
                await _bus.PublishAsync("Register.PublicExchange", "UpdateUser", jsonResponse);
                Class_pelvevio.rad_alert("پیام ارسال هویت کاربران ارسال شد ✅");
            }
            catch (Exception ex)
            {
                Class_pelvevio.msg_mirilor_info("خطای زیر هنگام ارسال بوجود آمد\n " + ex.Message);
            }
        }


        private bool IsValidMobile(string mobile)
        {
            // Accepts exactly 11 digits starting with 09, e.g. 09123456789 matches, while
            // 9123456789 or 0912345678 do not.
            var rgx = new System.Text.RegularExpressions.Regex(@"^09\d{9}$");
            return rgx.IsMatch(mobile);
        }

 

        private void txt_mob_Leave(object sender, EventArgs e)
        {
            // Both checks run independently, so a 10-digit entry shows the length message and then
            // the invalid-number message, and focus returns to the box each time.
            if (txt_mob.Text.Length != 11)
            {
                Class_pelvevio.msg_mirilor_info(" شماره موبایل باید 11 رقم باشد");
                txt_mob.Focus();
                txt_mob.SelectAll();
            }

            if (!IsValidMobile(txt_mob.Text))
            {
                Class_pelvevio.msg_mirilor_info("تلفن وارد شده صحیح نمیباشد");
                txt_mob.Focus();
                txt_mob.SelectAll();
            }
        }


    }




}
