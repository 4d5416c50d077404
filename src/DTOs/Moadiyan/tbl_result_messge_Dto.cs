/*
 * Carries status, noe_message, an optional cod, message text and a date_rooz_jari timestamp for
 * one result.
 */
using System;

namespace Classic.DTOs.Moadiyan
{
    public class tbl_result_messge_Dto
    {
        public string status { get; set; }
        public string noe_message { get; set; }
        public string? cod { get; set; }
        public string message { get; set; }
        public DateTime date_rooz_jari { get; set; }
    }
}
