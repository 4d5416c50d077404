/*
 * A row with a generated double key, Id_tafsil, a string Date and Baha starting at 0. Idsalemali
 * takes form.frm_login.id_tbl_sale_mali's value at construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.DTOs.Motevasetkharid
{
    public class motvasetkala
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        [Index]
        public double id { get; set; }
        public decimal Id_tafsil { get; set; }
        public string Date { get; set; }
        public decimal Baha { get; set; } = 0;

        /// <summary>
        /// The value is read once when the object is built, so later changes to the static do not
        /// affect existing instances.
        /// </summary>
        public decimal Idsalemali { get; set; } = form.frm_login.id_tbl_sale_mali;
    }
}
