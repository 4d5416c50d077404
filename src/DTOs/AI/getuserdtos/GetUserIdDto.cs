/*
 * Pairs an address id with one user's id and name.
 */
namespace Classic.DTOs.AI.getuserdtos
{

    public class GetUserIdDto
    {
        public string AddressId { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }

    }
}
