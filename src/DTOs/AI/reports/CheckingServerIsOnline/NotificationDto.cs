/*
 * Carries a message text along with the current user's id and name.
 */
namespace Classic.DTOs.AI.reports.CheckingServerIsOnline
{
    public class NotificationDto
    {
        public string CurrentUserId { get; set; }
        public string UserName { get; set; }
        public string Msg { get; set; }
    }
}
