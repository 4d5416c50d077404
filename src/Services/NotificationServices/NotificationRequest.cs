/*
 * Carries the type, recipient, subject and body for NotificationService; the strings default to
 * empty.
 */
namespace Classic.Services.NotificationServices;

public class NotificationRequest
{
    public NotificationType Type { get; set; }
    public string To { get; set; } = "";
    public string Subject { get; set; } = "";
    public string Body { get; set; } = "";
}
