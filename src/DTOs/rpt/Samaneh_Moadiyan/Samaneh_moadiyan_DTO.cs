/*
 * A report row whose constructor and initializers stamp it at creation. It gets a new Guid, Ins is
 * set to 1, Time takes the current clock time, and date_rooz_jari is converted through
 * Class_pelvevio.ToShamsi.
 */
using System;

namespace Classic.DTOs.rpt.Samaneh_Moadiyan
{
    public class Samaneh_moadiyan_DTO
    {
        /// <summary>
        /// The constructor body runs after the property initializers for Ins, Time and
        /// date_rooz_jari, so Id is the last value set.
        /// </summary>
        public Samaneh_moadiyan_DTO()
        {
            Id = Guid.NewGuid();
        }
        public Guid Id { get; set; }
        public string new_status { get; set; }
        public string Status { get; set; }
        public string tax_id { get; set; }
        public string Irtaxid { get; set; }
        public string referenceNumber { get; set; }
        public string uid { get; set; }
        public decimal sh_factor { get; set; }
        public decimal noe_factor { get; set; }
        public string Inno { get; set; }
        public long now { get; set; }
        public long randomSerialDecimal { get; set; }
        public string ins_name { get; set; }
        public bool fakedata { get; set; }

        public int Ins { get; set; } = 1;
        /// <summary>
        /// The current time is formatted as HH:mm:ss and parsed back, which drops the fraction of a
        /// second; for example, 14:05:09.73 becomes 14:05:09.
        /// </summary>
        public TimeSpan Time { get; set; } = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));

        public decimal id_tbl_sale_mali_FK { get; set; }
        /// <summary>
        /// Also set at construction, from the current date via Class_pelvevio.ToShamsi.
        /// </summary>
        public string date_rooz_jari { get; set; } = Class_pelvevio.ToShamsi(DateTime.Now.ToString());


    }
}
