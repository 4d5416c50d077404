/*
 * Links a user id and name to a register record through RegisterIdFk.
 */
namespace Classic.DTOs.AI
{
    public class UserAccessDto
    {
        public string Id { get; set; }
        public string RegisterIdFk { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
    }
}
