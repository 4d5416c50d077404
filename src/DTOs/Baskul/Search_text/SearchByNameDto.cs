/*
 * Carries a single name string as its only field.
 */
namespace Classic.DTOs.Baskul.Search_text
{

    public class SearchByNameDto
    {
        public string name { get; set; }
    }
}
