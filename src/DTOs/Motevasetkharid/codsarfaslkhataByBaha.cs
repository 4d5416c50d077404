/*
 * A row with a database-generated double key and Id_tafsil. Idsalemali copies
 * form.frm_login.id_tbl_sale_mali when each instance is created.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.DTOs.Motevasetkharid
{
    public class codsarfaslkhataByBaha
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        [Index]
        public double id { get; set; }
        public decimal Id_tafsil { get; set; }
        public decimal Idsalemali { get; set; } = form.frm_login.id_tbl_sale_mali;
    }
}
