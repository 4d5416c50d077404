/*
 * Contract for sending one NotificationRequest asynchronously, completing with a bool.
 */
using System.Threading.Tasks;

namespace Classic.Services.NotificationServices
{
    public interface INotificationService
    {
        Task<bool> SendAsync(NotificationRequest request);
    }
}
