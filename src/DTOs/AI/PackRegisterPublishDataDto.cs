/*
 * Groups an address id, a company name and a mobile number with a list of UserAccessDto entries.
 */
using System.Collections.Generic;

namespace Classic.DTOs.AI
{
    public class PackRegisterPublishDataDto
    {
        public string AdressId { get; set; }
        public string Companyname { get; set; }
        public string Mobile { get; set; }
        public List<UserAccessDto> UserAccessDtos { get; set; }
    }
}
