/*
 * Holds one API address string, with no default or validation.
 */
namespace Classic.DTOs.AI
{
    public class ApiSettingDto
    {
        public string ApiAddress { get; set; }
    }
}
