/*
 * Lists notification kinds; Email is the only member.
 */
namespace Classic.Services.NotificationServices
{
    public enum NotificationType
    {
        Email
    }
}
