/*
 * Subscribes the signed-in user to two routes on "Mirilor.Exchange" and shows each received text
 * as an alert on the form's UI thread. Each delivery is then acknowledged, or rejected with a
 * nack. The constructor resolves the serializer and bus only when a pelvevio entry has ActiveWeb
 * set and the online-server check passes, and both subscription methods use _bus, so they depend
 * on that resolution. The two handlers share one pattern: ack once the alert is queued, nack when
 * the form has no handle yet or anything throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Classic.DTOs.AI.reports.CheckingServerIsOnline;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Shared.Messaging.Standard.DTOs;
using Shared.Messaging.Standard.NewtonsoftJson;
using Shared.Messaging.Standard.RabbitMq;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_main : Telerik.WinControls.UI.RadForm
    {
        private Classic.Models.DatabaseContext db = new Classic.Models.DatabaseContext();

        public decimal id_tbl_mirilor = 0;
        private System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();
        public string strToday = "";

        List<class_report.access_permision> lst_access_permisions = new List<class_report.access_permision>();

        public decimal a = 0;
        private bool tryConnectedInServerMirilor = false;
        private System.ComponentModel.IContainer components = null;
        public frm_main()
        {
            InitializeComponent();

            // Both conditions must hold. With no ActiveWeb entry, or with the server offline,
            // nothing is resolved from Program.ServiceProvider here.
            if (frm_login._pelvevio.Any(n => n.ActiveWeb))
            {
                if (Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
                {
                    _serializer = Program.ServiceProvider.GetRequiredService<ISerializer>();
                    _bus = Program.ServiceProvider.GetRequiredService<IMessageBusDynamic>();
                }
            }

        }

        /// <summary>
        /// Binds to the routing key that is exactly the current user id, and hands the payload's
        /// MsgSerializer text to HandleRabbitMessage, always with requeue enabled.
        /// </summary>
        private async Task CurrentUserSubscribers()
        {
            //دریافت پیام
            await _bus.SubscribeWithAck<RabbitOnlineDto>("Mirilor.Exchange", frm_login.CurrentUserId, async (message, deliveryTag) =>
            {
                // Only messages with an empty TypeMessage are shown. Any other type is nacked with
                // requeue set to false.
                if (string.IsNullOrWhiteSpace(message.TypeMessage))
                {
                    //مدل پیام
                    await HandleRabbitMessage(message.MsgSerializer, deliveryTag, true);
                }
                else
                {
                    await _bus.Nack(deliveryTag, false);
                }
            });
        }

        /// <summary>
        /// The routing key prefixes the user id, so user id 42 listens on "Notification.42".
        /// </summary>
        private async Task GetNotificationByServerMirilorMarkazi()
        {
            //دریافت پیام های مشخص کاربر
            await _bus.SubscribeWithAck<NotificationDto>("Mirilor.Exchange", "Notification." + frm_login.CurrentUserId, async (message, deliveryTag) =>
            {
                if (!string.IsNullOrWhiteSpace(message.Msg))
                {
                    await HandleNotificationByServerMirilorMarkazi(message.Msg, deliveryTag, true);
                }
                else
                {
                    // A blank Msg is nacked with requeue true, so the broker puts the delivery
                    // back on the queue.
                    await _bus.Nack(deliveryTag, true);
                }
            });
        }
        /// <summary>
        /// The deliveryTag passed in is the one that Ack or Nack must use, so that the broker
        /// settles the same delivery.
        /// </summary>
        private async Task HandleNotificationByServerMirilorMarkazi(string text, ulong deliveryTag, bool repeateOnQueue)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    // BeginInvoke needs a live window handle. Without this check, a message
                    // arriving before the form is shown, or after it is closed, would throw
                    // instead of reaching the nack branch.
                    if (this.IsHandleCreated && !this.IsDisposed)
                    {
                        // BeginInvoke only posts the delegate to the UI thread and returns at
                        // once. The ack below therefore runs before the alert appears, and an
                        // error inside the alert never causes a nack.
                        this.BeginInvoke(new MethodInvoker(async () =>
                        {
                            await Task.Delay(100);
                            Class_pelvevio.rad_alert($"✅ پیام دریافتی:\n{text} شماره پیام: {deliveryTag}");
                        }));
                        await _bus.Ack(deliveryTag);
                    }
                    else
                    {
                        //فرم آماده نیست
                        Class_pelvevio.rad_alert($"تررد های فرم کامل لود نشده دوباره سعی کنین");
                        // Both callers pass true, so a message that arrives while the form isn't
                        // ready is requeued for a later delivery.
                        await _bus.Nack(deliveryTag, repeateOnQueue);
                    }
                }
            }
            catch
            {
                // This also catches a failing Ack, which then turns into a nack of the same tag.
                await _bus.Nack(deliveryTag, repeateOnQueue);
            }
        }
        /// <summary>
        /// Same flow as the notification handler, used for messages on the plain user-id route.
        /// </summary>
        private async Task HandleRabbitMessage(string text, ulong deliveryTag, bool repeateOnQueue)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    if (this.IsHandleCreated && !this.IsDisposed)
                    {
                        this.BeginInvoke(new MethodInvoker(async () =>
                        {
                            await Task.Delay(100);
                            Class_pelvevio.rad_alert($"✅ پیام دریافتی:\n{text} شماره پیام: {deliveryTag}");
                        }));
                        await _bus.Ack(deliveryTag);
                    }
                    else
                    {
                        //فرم آماده نیست
                        Class_pelvevio.rad_alert($"تررد های فرم کامل لود نشده دوباره سعی کنین");
                        await _bus.Nack(deliveryTag, repeateOnQueue);
                    }
                }
            }
            catch
            {
                await _bus.Nack(deliveryTag, repeateOnQueue);
            }
        }
    }
}
