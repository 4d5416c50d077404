/*
 * Registers four background services with dependency injection and lets callers start and stop
 * them directly. Each service is registered once as a singleton and then handed to the host
 * through a factory that resolves that same singleton, so the host and these helpers act on one
 * shared instance. Starting runs in a fixed sequence, with each service awaited before the next.
 * Stopping follows the same sequence, with a bounded wait for each service.
 */
using Classic.BackGroundServices.LastSales;
using Classic.BackGroundServices.RegistersCompanies;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Classic.BackGroundServices
{
    public static class DiRegisterBackgroundServicesExtensions
    {
        public static IServiceCollection AddBackgroundServices(this IServiceCollection services)
        {
            services.AddSingleton<SetCompanyUserIdService>();
            // The factory returns the singleton registered above rather than letting
            // AddHostedService build a second object, so the host runs the same instance that
            // GetRequiredService hands out.
            services.AddHostedService(sp => sp.GetRequiredService<SetCompanyUserIdService>());

            services.AddSingleton<DailyLogBackgroundService>();
            services.AddHostedService(sp => sp.GetRequiredService<DailyLogBackgroundService>());

            services.AddSingleton<ReceivedNotificationsNewsInMirilorServer>();
            services.AddHostedService(sp => sp.GetRequiredService<ReceivedNotificationsNewsInMirilorServer>());

            services.AddSingleton<LastSalesBackgroundService>();
            services.AddHostedService(sp => sp.GetRequiredService<LastSalesBackgroundService>());

            return services;
        }

        /// <summary>
        /// Each call throws if its service is unregistered, and an exception from one StartAsync
        /// ends the sequence, so the services after it are not started.
        /// </summary>
        public static async Task StartBackgroundServicesAsync(this IServiceProvider provider, CancellationToken token)
        {
            await provider.GetRequiredService<SetCompanyUserIdService>().StartAsync(token);
            await provider.GetRequiredService<DailyLogBackgroundService>().StartAsync(token);
            await provider.GetRequiredService<ReceivedNotificationsNewsInMirilorServer>().StartAsync(token);
            await provider.GetRequiredService<LastSalesBackgroundService>().StartAsync(token);
        }

        public static void StopBackgroundServices(this IServiceProvider provider, TimeSpan timeout)
        {
            TryStop(provider.GetService<SetCompanyUserIdService>(), timeout);
            TryStop(provider.GetService<DailyLogBackgroundService>(), timeout);
            TryStop(provider.GetService<ReceivedNotificationsNewsInMirilorServer>(), timeout);
            TryStop(provider.GetService<LastSalesBackgroundService>(), timeout);
        }

        /// <summary>
        /// A null service means it was not registered, since the callers use GetService. Wait gives
        /// up after the timeout even if stopping has not finished, and any exception is printed
        /// rather than rethrown, so one failing service does not keep the others from being
        /// stopped.
        /// </summary>
        private static void TryStop(Microsoft.Extensions.Hosting.IHostedService service, TimeSpan timeout)
        {
            if (service is null) return;
            try
            {
                service.StopAsync(CancellationToken.None).Wait(timeout);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Stop Error ({service.GetType().Name}): {ex.Message}");
            }
        }
    }
}
