using Classic.BackGroundServices.DTOs;
using Classic.DTOs.AI.reports.CheckingServerIsOnline;
using Classic.form;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Shared.Messaging.Standard.NewtonsoftJson;
using Shared.Messaging.Standard.RabbitMq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Classic.BackGroundServices
{
    /// <summary>
    /// Receives the central server's news and notifications for the logged-in user (exchange
    /// Mirilor.Exchange, routing key News.&lt;CurrentUserId&gt;) and shows each one as the main
    /// window shows its messages. Subscribes once; the bus keeps the subscription across broker
    /// restarts.
    /// </summary>
    public class ReceivedNotificationsNewsInMirilorServer : BackgroundService
    {
        private readonly ISerializer _serializer;
        private bool _isSubscribed = false;

        public ReceivedNotificationsNewsInMirilorServer()
        {
            _serializer = Program.ServiceProvider.GetRequiredService<ISerializer>();
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            while (!stoppingToken.IsCancellationRequested && !_isSubscribed)
            {
                try
                {
                    // Waits for the login to fill the fiscal year, the settings and the user id.
                    if (frm_login.id_tbl_sale_mali == 0 || !frm_login._pelvevio.Any())
                    {
                        await Task.Delay(TimeSpan.FromSeconds(5), stoppingToken);
                        continue;
                    }
                    // Without the web module there is nothing to receive.
                    if (!frm_login._pelvevio.Any(n => n.ActiveWeb))
                        return;
                    if (string.IsNullOrEmpty(frm_login.CurrentUserId))
                    {
                        await Task.Delay(TimeSpan.FromSeconds(5), stoppingToken);
                        continue;
                    }
                    if (!Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
                    {
                        await Task.Delay(TimeSpan.FromMinutes(15), stoppingToken);
                        continue;
                    }
                    var bus = Program.ServiceProvider.GetRequiredService<IMessageBusDynamic>();
                    if (!await bus.RebbitIsExistByOnline())
                    {
                        await Task.Delay(TimeSpan.FromMinutes(1), stoppingToken);
                        continue;
                    }
                    await bus.SubscribeWithAck<string>("Mirilor.Exchange", "News." + frm_login.CurrentUserId,
                        (message, deliveryTag) => HandleNewsAsync(bus, message, deliveryTag));
                    _isSubscribed = true;
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                catch (Exception)
                {
                    await Task.Delay(TimeSpan.FromSeconds(3), stoppingToken);
                }
            }
        }

        private async Task HandleNewsAsync(IMessageBusDynamic bus, string message, ulong deliveryTag)
        {
            try
            {
                List<string> texts = Texts(message);
                if (!texts.Any())
                {
                    await bus.Ack(deliveryTag);
                    return;
                }
                var owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
                if (owner == null)
                {
                    // No window to show it in yet: back to the queue a little later.
                    await Task.Delay(TimeSpan.FromSeconds(5));
                    await bus.Nack(deliveryTag, true);
                    return;
                }
                owner.BeginInvoke(new MethodInvoker(() =>
                {
                    foreach (var text in texts)
                        Class_pelvevio.rad_alert($"✅ پیام دریافتی:\n{text} شماره پیام: {deliveryTag}");
                }));
                await bus.Ack(deliveryTag);
            }
            catch
            {
                await bus.Nack(deliveryTag, true);
            }
        }

        /// <summary>
        /// The texts to show: the titles of the posts of a news message (DataSendClientDto), else the
        /// Msg of a notification (NotificationDto), else the message itself when it is no JSON.
        /// </summary>
        private List<string> Texts(string message)
        {
            var texts = new List<string>();
            if (string.IsNullOrWhiteSpace(message)) return texts;
            try
            {
                var news = _serializer.Deserialize<DataSendClientDto>(message);
                if (news?.LstPost != null)
                    texts.AddRange(news.LstPost.Where(p => !string.IsNullOrWhiteSpace(p?.Title))
                        .Select(p => string.IsNullOrWhiteSpace(p.Category) ? "📰 " + p.Title : "📰 " + p.Title + "\n" + p.Category));
                if (!texts.Any())
                {
                    var notification = _serializer.Deserialize<NotificationDto>(message);
                    if (!string.IsNullOrWhiteSpace(notification?.Msg)) texts.Add(notification.Msg);
                }
            }
            catch (Exception)
            {
                texts.Add(message.Trim());
            }
            return texts;
        }
    }
}
