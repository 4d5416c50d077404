// Stand-in for the central server's side of the message broker (not served): answers the
// request/reply commands on the ForCastSales and Moghayeseh_Foroosh queues with results computed from
// the history sent, answers the registration messages, and publishes to users on request. Every
// message carries and is checked for the signed token of Shared.Messaging.Standard.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using Shared.Messaging.Standard;

namespace Hosts
{
    sealed class Broker
    {
        public readonly MessagingSettings Settings;
        readonly Store _store;
        readonly JwtTokenService _jwt;
        readonly object _sync = new object();
        IModel _publisher;

        public Broker(MessagingSettings settings, Store store)
        {
            Settings = settings; _store = store; _jwt = new JwtTokenService(settings);
        }

        public void Start() => new Thread(Connect) { IsBackground = true }.Start();

        /// <summary>Connects, retrying while the broker is down; the connection then recovers itself.</summary>
        void Connect()
        {
            while (true)
            {
                try
                {
                    var factory = new ConnectionFactory
                    {
                        HostName = Settings.Host, Port = Settings.Port, UserName = Settings.User, Password = Settings.Password,
                        VirtualHost = Settings.VirtualHost, AutomaticRecoveryEnabled = true,
                        NetworkRecoveryInterval = TimeSpan.FromSeconds(3), RequestedConnectionTimeout = TimeSpan.FromSeconds(5)
                    };
                    var connection = factory.CreateConnection("central-server stand-in");
                    var ch = connection.CreateModel();
                    ch.BasicQos(0, 4, false);
                    foreach (var port in new[] { "ForCastSales", "Moghayeseh_Foroosh" })
                    {
                        ch.QueueDeclare(port, true, false, false, null);
                        Consume(ch, port, ea => Answer(ch, ea));
                    }
                    // Registration: a company id for IdAddress, a receipt for the server test and the user update.
                    Bind(ch, "Mirilor.Exchange", "IdAddress", ea => IssueAddress(ea));
                    Bind(ch, "Register.Exchange", "RabbitOnline", ea => Receipt(ea, "Register.PublicExchange", "RabbitOnline.", "پیام شما به سرور مرکزی رسید"));
                    Bind(ch, "Register.PublicExchange", "UpdateUser", ea => Receipt(ea, "Register.exchange", "UpdateUser.", "اطلاعات کاربران مجموعه به سرور مرکزی رسید"));
                    lock (_sync) _publisher = connection.CreateModel();
                    Program.Log($"broker: connected to {Settings.Host}:{Settings.Port}");
                    return;
                }
                catch (Exception ex)
                {
                    Program.Log("broker: " + ex.Message + " (retrying in 5 s)");
                    Thread.Sleep(5000);
                }
            }
        }

        void Bind(IModel ch, string exchange, string key, Action<BasicDeliverEventArgs> handle)
        {
            string queue = "central." + exchange + "." + key;
            ch.ExchangeDeclare(exchange, ExchangeType.Topic, true, false, null);
            ch.QueueDeclare(queue, true, false, false, null);
            ch.QueueBind(queue, exchange, key, null);
            Consume(ch, queue, handle);
        }

        void Consume(IModel ch, string queue, Action<BasicDeliverEventArgs> handle)
        {
            var consumer = new EventingBasicConsumer(ch);
            consumer.Received += (s, ea) =>
            {
                try
                {
                    if (!Authorized(ea.BasicProperties)) { Program.Log("broker: rejected unsigned message on " + queue); ch.BasicReject(ea.DeliveryTag, false); return; }
                    handle(ea);
                    ch.BasicAck(ea.DeliveryTag, false);
                }
                catch (Exception ex)
                {
                    Program.Log("broker: " + queue + ": " + ex.Message);
                    try { ch.BasicReject(ea.DeliveryTag, false); } catch (Exception) { }
                }
            };
            ch.BasicConsume(queue, false, consumer);
        }

        IDictionary<string, object> Token() =>
            new Dictionary<string, object> { ["Authorization"] = "Bearer " + _jwt.CreateToken("central-server", TimeSpan.FromHours(1)) };

        bool Authorized(IBasicProperties p)
        {
            object v = null;
            p?.Headers?.TryGetValue("Authorization", out v);
            var s = v is byte[] b ? Encoding.UTF8.GetString(b) : v as string;
            if (s != null && s.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) s = s.Substring(7);
            return _jwt.Validate(s) != null;
        }

        /// <summary>Replies {"out_put": ...} to the command's reply-to with its correlation id.</summary>
        void Answer(IModel ch, BasicDeliverEventArgs ea)
        {
            var props = ea.BasicProperties;
            string builder = ea.RoutingKey, output;
            int items = 0;
            try
            {
                var command = JObject.Parse(Encoding.UTF8.GetString(ea.Body.ToArray()));
                builder = (string)command["Builder"] ?? builder;
                string message = (string)command["Message"] ?? "";
                output = builder == "Moghayeseh_Foroosh" ? Analysis.Compare(message, out items) : Analysis.Forecast(message, out items);
            }
            catch (Exception ex)
            {
                output = "خطا در داده‌های فرمان: " + ex.Message;
            }
            _store.Change(s => { s.Commands.Add(new JObject { ["Builder"] = builder, ["Port"] = ea.RoutingKey, ["Records"] = items, ["Reply"] = output, ["At"] = Store.Now }); return 0; });
            if (string.IsNullOrEmpty(props?.ReplyTo)) return;
            var reply = ch.CreateBasicProperties();
            reply.CorrelationId = props.CorrelationId;
            reply.ContentType = "application/json";
            reply.Headers = Token();
            ch.BasicPublish("", props.ReplyTo, false, reply, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { out_put = output })));
            Program.Log($"broker: answered {builder} ({items} records)");
        }

        static JObject Dto(BasicDeliverEventArgs ea)
        {
            var token = JToken.Parse(Encoding.UTF8.GetString(ea.Body.ToArray()));
            return token.Type == JTokenType.String ? JObject.Parse((string)token) : (JObject)token;
        }

        /// <summary>Issues a company (address) id for a registration and sends it to the registering user.</summary>
        void IssueAddress(BasicDeliverEventArgs ea)
        {
            // The id goes back on the routing key of the user id sent, even an empty one.
            string user = (string)Dto(ea)["CurrentUserId"] ?? "";
            string id = _store.Change(s =>
            {
                string a = Store.NewId("A");
                s.Addresses.Add(new JObject { ["AddressId"] = a, ["CurrentUserId"] = user, ["At"] = Store.Now });
                return a;
            });
            Publish("Mirilor.Exchange", user, JsonConvert.SerializeObject(new { CurrentUserId = user, MsgSerializer = "آیدی مجموعه شما آماده شد ", TypeMessage = "" }));
            Publish("Mirilor.Exchange", user, JsonConvert.SerializeObject(new { CurrentUserId = user, MsgSerializer = id, TypeMessage = "" }));
        }

        void Receipt(BasicDeliverEventArgs ea, string exchange, string prefix, string text)
        {
            string user = (string)Dto(ea)["CurrentUserId"];
            if (!string.IsNullOrEmpty(user))
                Publish(exchange, prefix + user, JsonConvert.SerializeObject(new { CurrentUserId = user, MsgSerializer = text, TypeMessage = "" }));
        }

        /// <summary>Publishes a signed, persistent message to a topic exchange.</summary>
        public void Publish(string exchange, string routingKey, string body)
        {
            lock (_sync)
            {
                if (_publisher == null || _publisher.IsClosed) throw new InvalidOperationException("The broker is not connected.");
                _publisher.ExchangeDeclare(exchange, ExchangeType.Topic, true, false, null);
                var p = _publisher.CreateBasicProperties();
                p.Persistent = true;
                p.ContentType = "application/json";
                p.Headers = Token();
                _publisher.BasicPublish(exchange, routingKey, false, p, Encoding.UTF8.GetBytes(body));
            }
            _store.Change(s => { s.Published.Add(new JObject { ["Exchange"] = exchange, ["RoutingKey"] = routingKey, ["Body"] = body, ["At"] = Store.Now }); return 0; });
            Program.Log($"broker: published to {exchange}/{routingKey}");
        }
    }
}
