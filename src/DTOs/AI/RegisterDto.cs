/*
 * Describes a registration: two company names, the registering user, NameSaleMali and IdSaleMali,
 * a mobile number and a list of UserAccessDto entries.
 */
using System.Collections.Generic;

namespace Classic.DTOs.AI
{
    public class RegisterDto
    {
        public string Id { get; set; }
        public string Companyname { get; set; }
        public string CompanynameEn { get; set; }
        public string RegisterAiByUserId { get; set; }
        public string RegisterAiByUserName { get; set; }
        public string NameSaleMali { get; set; }
        public string IdSaleMali { get; set; }
        public string Mobile { get; set; }
        public List<UserAccessDto> UserAccessDtos { get; set; }
    }
}
