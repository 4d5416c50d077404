/*
 * Maps a tbl_des row: free text, a date, sender and receiver names, and a date that is filled in
 * when an instance is created.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    public class tbl_des
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public decimal id { get; set; }
        public string des { get; set; }

        [StringLength(10)]
        public string date { get; set; }

        /// <summary>
        /// Set on every construction from DateTime.Now.ToString(), whose format follows the current
        /// culture, passed through Class_pelvevio.ToShamsi. The result has to fit in 10 characters.
        /// Loaded rows replace it with the stored value.
        /// </summary>
        [StringLength(10)]
        public string date_rooz_jari { get; set; } = Class_pelvevio.ToShamsi(DateTime.Now.ToString());

        [StringLength(30)]
        public string NameGirandeh { get; set; }

        [StringLength(30)]
        public string NameFerstandehh { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
    }
}
