/*
 * Registers DatabaseContext and the notification, tafsil and yesterday-report services as scoped
 * services, then returns the same collection so calls can be chained.
 */
using Classic.Models;
using Classic.Services.NotificationServices;
using Classic.Services.SarFaslServices;
using Classic.Services.Reports.YesterdayReport;
using Microsoft.Extensions.DependencyInjection;

namespace Classic.Services
{
	public static class DIRegister
	{
		public static IServiceCollection InitServices(this IServiceCollection services)
		{
			// A factory is used so each scope gets its own newly constructed context.
			services.AddScoped<DatabaseContext>(provider =>
			{
				return new DatabaseContext();
			});

			services.AddScoped<INotificationService, NotificationService>();
			services.AddScoped<ITblTafsilService, TblTafsilService>();

			services.AddScoped<IYesterdayReportService, YesterdayReportService>();
			return services;
		}
	}
}
