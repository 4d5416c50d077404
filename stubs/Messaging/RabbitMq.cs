// Stand-in for Shared.Messaging.Standard (not served): the message bus, handing on to RabbitMQ.Client.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using Shared.Messaging.Standard.NewtonsoftJson;

namespace Shared.Messaging.Standard.RabbitMq
{
    public interface IMessageBusDynamic
    {
        /// <summary>True when the broker can be reached (connects if needed).</summary>
        Task<bool> RebbitIsExistByOnline();
        Task PublishAsync<T>(string exchange, string routingKey, T message);
        /// <summary>Binds a durable queue to the topic exchange and hands each delivery to the handler, which acks or nacks it.</summary>
        Task SubscribeWithAck<T>(string exchange, string routingKey, Func<T, ulong, Task> handler);
        Task Ack(ulong deliveryTag);
        /// <summary>
        /// With requeue the message goes back to its queue once; nacked again when it comes back, it
        /// is dropped (the callers nack with requeue too the messages they will never show).
        /// </summary>
        Task Nack(ulong deliveryTag, bool requeue);
        /// <summary>Request/reply: sends the command to the queue named by its Port and waits for the reply.</summary>
        Task<CommandResponse<T>> SendCommand<T>(CommandMessage command);
    }

    public enum MessageType
    {
        Replay = 1
    }

    public class CommandMessage
    {
        public CommandMessage() { }
        public CommandMessage(string builder, MessageType messageType, string port, string message)
        {
            Builder = builder; MessageType = messageType; Port = port; Message = message;
        }
        public string Builder { get; set; }
        public MessageType MessageType { get; set; }
        public string Port { get; set; }
        public string Message { get; set; }
    }

    public class CommandResponse<T>
    {
        public T out_put { get; set; }
    }

    internal sealed class RabbitMqMessageBus : IMessageBusDynamic, IDisposable
    {
        const string AuthHeader = "Authorization";
        const string DirectReplyTo = "amq.rabbitmq.reply-to";
        readonly MessagingSettings _settings;
        readonly ISerializer _serializer;
        readonly JwtTokenService _jwt;
        readonly object _sync = new object(), _tokenSync = new object();
        readonly HashSet<string> _exchanges = new HashSet<string>();
        readonly ConcurrentDictionary<string, TaskCompletionSource<byte[]>> _pending = new ConcurrentDictionary<string, TaskCompletionSource<byte[]>>();
        readonly ConcurrentDictionary<ulong, bool> _redelivered = new ConcurrentDictionary<ulong, bool>();
        IConnection _connection;
        IModel _consumer, _publisher, _rpc;
        string _token;
        DateTime _tokenExpires;

        public RabbitMqMessageBus(MessagingSettings settings, ISerializer serializer, JwtTokenService jwt)
        {
            _settings = settings; _serializer = serializer; _jwt = jwt;
        }

        IConnection Connection()
        {
            lock (_sync)
            {
                // Once made, the connection recovers itself (and its consumers) after a broker restart.
                if (_connection != null) return _connection;
                var factory = new ConnectionFactory
                {
                    HostName = _settings.Host, Port = _settings.Port, UserName = _settings.User, Password = _settings.Password,
                    VirtualHost = _settings.VirtualHost, DispatchConsumersAsync = true, AutomaticRecoveryEnabled = true,
                    RequestedConnectionTimeout = TimeSpan.FromSeconds(5), NetworkRecoveryInterval = TimeSpan.FromSeconds(3)
                };
                _connection = factory.CreateConnection(AppDomain.CurrentDomain.FriendlyName);
                return _connection;
            }
        }

        IModel ConsumerChannel()
        {
            lock (_sync)
            {
                var c = Connection();
                if (_consumer == null || (_consumer.IsClosed && c.IsOpen)) { _consumer = c.CreateModel(); _consumer.BasicQos(0, 20, false); }
                return _consumer;
            }
        }

        IModel PublisherChannel()
        {
            lock (_sync)
            {
                var c = Connection();
                if (_publisher == null || (_publisher.IsClosed && c.IsOpen)) { _publisher = c.CreateModel(); _publisher.ConfirmSelect(); }
                return _publisher;
            }
        }

        IModel RpcChannel()
        {
            lock (_sync)
            {
                var c = Connection();
                if (_rpc != null && !(_rpc.IsClosed && c.IsOpen)) return _rpc;
                var ch = c.CreateModel();
                var consumer = new AsyncEventingBasicConsumer(ch);
                consumer.Received += (s, ea) =>
                {
                    var id = ea.BasicProperties?.CorrelationId;
                    if (id != null && _pending.TryRemove(id, out var tcs))
                    {
                        if (Authorized(ea.BasicProperties)) tcs.TrySetResult(ea.Body.ToArray());
                        else tcs.TrySetException(new UnauthorizedAccessException("Reply carries no valid token."));
                    }
                    return Task.CompletedTask;
                };
                ch.BasicConsume(DirectReplyTo, true, consumer);
                return _rpc = ch;
            }
        }

        void DeclareExchange(IModel ch, string exchange)
        {
            lock (_sync) if (_exchanges.Contains(exchange)) return;
            lock (ch) ch.ExchangeDeclare(exchange, ExchangeType.Topic, true, false, null);
            lock (_sync) _exchanges.Add(exchange);
        }

        IBasicProperties Properties(IModel ch)
        {
            var p = ch.CreateBasicProperties();
            p.ContentType = "application/json";
            p.ContentEncoding = "utf-8";
            p.MessageId = Guid.NewGuid().ToString("N");
            p.Timestamp = new AmqpTimestamp(DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            if (_jwt != null)
            {
                lock (_tokenSync)
                {
                    if (_token == null || DateTime.UtcNow > _tokenExpires)
                    {
                        _token = _jwt.CreateToken(_settings.User + "@" + Environment.MachineName, TimeSpan.FromHours(1));
                        _tokenExpires = DateTime.UtcNow.AddMinutes(50);
                    }
                    p.Headers = new Dictionary<string, object> { [AuthHeader] = "Bearer " + _token };
                }
            }
            return p;
        }

        bool Authorized(IBasicProperties p)
        {
            if (_jwt == null) return true;
            object v = null;
            p?.Headers?.TryGetValue(AuthHeader, out v);
            var s = v is byte[] b ? Encoding.UTF8.GetString(b) : v as string;
            if (s != null && s.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) s = s.Substring(7);
            return _jwt.Validate(s) != null;
        }

        byte[] Encode<T>(T message) => Encoding.UTF8.GetBytes(message is string s ? s : _serializer.Serialize(message));

        T Decode<T>(byte[] body)
        {
            var text = Encoding.UTF8.GetString(body);
            return typeof(T) == typeof(string) ? (T)(object)text : _serializer.Deserialize<T>(text);
        }

        public Task<bool> RebbitIsExistByOnline() => Task.Run(() =>
        {
            try { return Connection().IsOpen; }
            catch (Exception ex) { Trace.WriteLine("RabbitMQ unreachable: " + ex.Message); return false; }
        });

        public Task PublishAsync<T>(string exchange, string routingKey, T message) => Task.Run(() =>
        {
            var ch = PublisherChannel();
            DeclareExchange(ch, exchange);
            lock (ch)
            {
                var p = Properties(ch);
                p.Persistent = true;
                ch.BasicPublish(exchange, routingKey ?? string.Empty, false, p, Encode(message));
                ch.WaitForConfirmsOrDie(TimeSpan.FromSeconds(10));
            }
        });

        public Task SubscribeWithAck<T>(string exchange, string routingKey, Func<T, ulong, Task> handler) => Task.Run(() =>
        {
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            var ch = ConsumerChannel();
            DeclareExchange(ch, exchange);
            var queue = exchange + "." + routingKey + "." + typeof(T).Name;
            var consumer = new AsyncEventingBasicConsumer(ch);
            consumer.Received += (s, ea) =>
            {
                var tag = ea.DeliveryTag;
                _redelivered[tag] = ea.Redelivered;
                var props = ea.BasicProperties;
                var body = ea.Body.ToArray();
                Task.Run(async () =>
                {
                    T message;
                    try
                    {
                        if (!Authorized(props)) throw new UnauthorizedAccessException("Message carries no valid token.");
                        message = Decode<T>(body);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Rejected message on " + queue + ": " + ex.Message);
                        try { lock (ch) ch.BasicReject(tag, false); } catch (Exception) { }
                        return;
                    }
                    try { await handler(message, tag).ConfigureAwait(false); }
                    catch (Exception ex) { Trace.WriteLine("Handler failed on " + queue + ": " + ex); }
                });
                return Task.CompletedTask;
            };
            lock (ch)
            {
                ch.QueueDeclare(queue, true, false, false, new Dictionary<string, object> { ["x-expires"] = 7 * 24 * 3600 * 1000 });
                ch.QueueBind(queue, exchange, routingKey ?? string.Empty, null);
                ch.BasicConsume(queue, false, consumer);
            }
        });

        public Task Ack(ulong deliveryTag)
        {
            try
            {
                var ch = ConsumerChannel();
                _redelivered.TryRemove(deliveryTag, out _);
                lock (ch) ch.BasicAck(deliveryTag, false);
                return Task.CompletedTask;
            }
            catch (Exception ex) { return Task.FromException(ex); }
        }

        public Task Nack(ulong deliveryTag, bool requeue)
        {
            try
            {
                var ch = ConsumerChannel();
                bool again = _redelivered.TryRemove(deliveryTag, out var r) && r;
                lock (ch) ch.BasicNack(deliveryTag, false, requeue && !again);
                return Task.CompletedTask;
            }
            catch (Exception ex) { return Task.FromException(ex); }
        }

        public async Task<CommandResponse<T>> SendCommand<T>(CommandMessage command)
        {
            if (command == null) throw new ArgumentNullException(nameof(command));
            if (string.IsNullOrEmpty(command.Port)) throw new ArgumentException("The command names no port.", nameof(command));
            var timeout = TimeSpan.FromSeconds(_settings.ReplyTimeoutSeconds);
            var id = Guid.NewGuid().ToString("N");
            var tcs = new TaskCompletionSource<byte[]>(TaskCreationOptions.RunContinuationsAsynchronously);
            _pending[id] = tcs;
            try
            {
                await Task.Run(() =>
                {
                    var ch = RpcChannel();
                    lock (ch)
                    {
                        ch.QueueDeclare(command.Port, true, false, false, null);
                        var p = Properties(ch);
                        p.CorrelationId = id;
                        p.ReplyTo = DirectReplyTo;
                        p.Type = command.MessageType.ToString();
                        p.Expiration = ((long)timeout.TotalMilliseconds).ToString();
                        ch.BasicPublish(string.Empty, command.Port, false, p, Encode(command));
                    }
                }).ConfigureAwait(false);
                if (await Task.WhenAny(tcs.Task, Task.Delay(timeout)).ConfigureAwait(false) != tcs.Task)
                    throw new TimeoutException("No reply to command " + command.Builder + " on " + command.Port + " within " + timeout + ".");
                return Decode<CommandResponse<T>>(await tcs.Task.ConfigureAwait(false));
            }
            finally
            {
                _pending.TryRemove(id, out _);
            }
        }

        public void Dispose()
        {
            lock (_sync)
            {
                try { _connection?.Close(TimeSpan.FromSeconds(2)); } catch (Exception) { }
                _connection?.Dispose();
                _connection = null; _consumer = _publisher = _rpc = null;
            }
        }
    }
}
