// Stand-in for Shared.Messaging.Standard (not served): message DTOs.
namespace Shared.Messaging.Standard.DTOs
{
    public class RabbitOnlineDto
    {
        public string CurrentUserId { get; set; }
        public string GlobalCompanyAddressId { get; set; }
        public string MsgSerializer { get; set; }
        public string TypeMessage { get; set; }
    }
}

namespace Shared.Messaging.Standard.DTOs.Publish
{
    public class RegisterMessagePublishDto
    {
        public string msg { get; set; }
        public string EncryptedKey { get; set; }
        public string IV { get; set; }
        public string RoutingKey { get; set; }
        public string TimeToSend { get; set; }
    }
}
