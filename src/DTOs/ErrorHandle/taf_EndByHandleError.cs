/*
 * Pairs a tafsil foreign key with a zirvahed decimal value.
 */
namespace Classic.DTOs.ErrorHandle
{
    public class taf_EndByHandleError
    {
        public decimal id_tbl_tafsil_FK { get; set; }
        public decimal zirvahed { get; set; }
    }
}
