/*
 * Holds the fields of a register command, including raw Key and Iv byte arrays; AppName is
 * "Desktop" unless the sender sets another value.
 */
namespace Classic.DTOs.AI.AddRegiste
{
    public class AddRegisterCommandDto
    {
        public string Id { get; set; }
        public string RegisterAiByUserId { get; set; }
        public string RegisterAiByUserName { get; set; }
        public string NameSaleMali { get; set; }
        public string IdSaleMali { get; set; }
        public byte[] Key { get; set; }
        public byte[] Iv { get; set; }
        public string AppName { get; set; } = "Desktop";
    }
}
