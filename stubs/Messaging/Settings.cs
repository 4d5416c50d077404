// Stand-in for Shared.Messaging.Standard (not served): settings from App.config, DI registration, JWT tokens.
using System;
using System.Configuration;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.IdentityModel.Tokens;
using Shared.Messaging.Standard.NewtonsoftJson;
using Shared.Messaging.Standard.RabbitMq;

namespace Shared.Messaging.Standard
{
    /// <summary>Broker and token settings, read from the program's appSettings.</summary>
    public sealed class MessagingSettings
    {
        public string Host { get; set; } = "localhost";
        public int Port { get; set; } = 5672;
        public string User { get; set; } = "guest";
        public string Password { get; set; } = "guest";
        public string VirtualHost { get; set; } = "/";
        public int ReplyTimeoutSeconds { get; set; } = 60;
        public string JwtKey { get; set; } = "Shared.Messaging.Standard-development-key-change-me";
        public string JwtIssuer { get; set; } = "Shared.Messaging.Standard";

        public static MessagingSettings FromConfig()
        {
            var s = new MessagingSettings();
            var a = ConfigurationManager.AppSettings;
            s.Host = a["RabbitMqHost"] ?? s.Host;
            s.Port = int.TryParse(a["RabbitMqPort"], out var port) ? port : s.Port;
            s.User = a["RabbitMqUser"] ?? s.User;
            s.Password = a["RabbitMqPassword"] ?? s.Password;
            s.VirtualHost = a["RabbitMqVirtualHost"] ?? s.VirtualHost;
            s.ReplyTimeoutSeconds = int.TryParse(a["RabbitMqReplyTimeoutSeconds"], out var t) ? t : s.ReplyTimeoutSeconds;
            s.JwtKey = a["JwtKey"] ?? s.JwtKey;
            s.JwtIssuer = a["JwtIssuer"] ?? s.JwtIssuer;
            return s;
        }
    }

    /// <summary>Issues and checks the HS256 tokens that travel with every message.</summary>
    public sealed class JwtTokenService
    {
        readonly MessagingSettings _settings;
        readonly SymmetricSecurityKey _key;
        readonly JwtSecurityTokenHandler _handler = new JwtSecurityTokenHandler();

        public JwtTokenService(MessagingSettings settings)
        {
            _settings = settings;
            _key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(settings.JwtKey.PadRight(32, '.')));
        }

        public string CreateToken(string subject, TimeSpan lifetime)
        {
            var now = DateTime.UtcNow;
            var token = new JwtSecurityToken(_settings.JwtIssuer, _settings.JwtIssuer,
                new[] { new Claim(JwtRegisteredClaimNames.Sub, subject ?? string.Empty) }, now, now.Add(lifetime),
                new SigningCredentials(_key, SecurityAlgorithms.HmacSha256));
            return _handler.WriteToken(token);
        }

        /// <summary>Returns the token's subject, or null when the token is missing, forged or expired.</summary>
        public string Validate(string token)
        {
            if (string.IsNullOrWhiteSpace(token)) return null;
            try
            {
                var p = _handler.ValidateToken(token, new TokenValidationParameters
                {
                    ValidIssuer = _settings.JwtIssuer,
                    ValidAudience = _settings.JwtIssuer,
                    IssuerSigningKey = _key,
                    ClockSkew = TimeSpan.FromMinutes(2)
                }, out _);
                return p.FindFirst(ClaimTypes.NameIdentifier)?.Value ?? p.FindFirst(JwtRegisteredClaimNames.Sub)?.Value ?? string.Empty;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public static class MessagingServiceCollectionExtensions
    {
        public static IServiceCollection AddAppSettings(this IServiceCollection services)
        {
            services.TryAddSingleton(_ => MessagingSettings.FromConfig());
            services.TryAddSingleton<ISerializer, NewtonsoftSerializer>();
            return services;
        }

        /// <summary>Registers the bus; it connects on first use, not here.</summary>
        public static IServiceCollection UseRabbitMq(this IServiceCollection services)
        {
            services.TryAddSingleton<ISerializer, NewtonsoftSerializer>();
            services.TryAddSingleton<IMessageBusDynamic>(sp => new RabbitMqMessageBus(
                sp.GetService<MessagingSettings>() ?? MessagingSettings.FromConfig(),
                sp.GetRequiredService<ISerializer>(), sp.GetService<JwtTokenService>()));
            return services;
        }

        public static IServiceCollection UseJwt(this IServiceCollection services)
        {
            services.TryAddSingleton(sp => new JwtTokenService(sp.GetService<MessagingSettings>() ?? MessagingSettings.FromConfig()));
            return services;
        }
    }
}
