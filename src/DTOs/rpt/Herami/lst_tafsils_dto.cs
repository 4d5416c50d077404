/*
 * Pairs a decimal sarfasl with a Name string, with no behavior.
 */
namespace Classic.DTOs.rpt.Herami
{
    public class lst_tafsils_dto
    {
        public decimal sarfasl { get; set; }
        public string Name { get; set; }
    }
}
