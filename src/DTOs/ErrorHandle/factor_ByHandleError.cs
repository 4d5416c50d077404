/*
 * Holds factor fields by id, number, type, party and time. StringLength caps date_factor at ten
 * characters only when data-annotation validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Classic.DTOs.ErrorHandle
{
    public class factor_ByHandleError
    {
        [StringLength(10)]
        public string date_factor { get; set; }
        public decimal id_tbl_factor { get; set; }
        public decimal id_tbl_tafsili_Fk { get; set; }
        public decimal sh_factor { get; set; }
        public decimal noe_faktor_FK { get; set; }
        public TimeSpan Time { get; set; }
    }
}
