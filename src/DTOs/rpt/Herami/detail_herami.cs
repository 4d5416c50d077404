/*
 * A report row that gets a fresh Guid Id per instance and a decimal cod_kala. Every other field is
 * a string, so no arithmetic or numeric sorting can happen on those fields without parsing them
 * first.
 */
using System;

namespace Classic.DTOs.rpt.Herami
{
    public class detail_herami
    {
        /// <summary>
        /// Each new instance gets its own Guid, so two otherwise identical rows still differ by Id.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();


        public decimal cod_kala { get; set; }

        public string name_kala { get; set; }

        public string status { get; set; }

        public string tedad_jari { get; set; }

        public string tedad_mabna { get; set; }

        public string tedad_kol { get; set; }

        public string Rial_mabna { get; set; }

        public string Rial_jari { get; set; }

        public string mablagh_kol { get; set; }

        public string roshd_darsadi { get; set; }

        public string sahm_az_kol { get; set; }

    }
}
