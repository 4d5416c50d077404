/*
 * Maps an attachment row for Entity Framework: the whole file content sits in binery_data, its
 * name and extension are stored separately, and id_yekta_tbl_amlak_fk holds the key of the owning
 * tbl_Amlak.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// A file (picture or document) attached to a real-estate record, stored in the database.
    /// </summary>
    public class tbl_file
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id_tbl_file_yekta { get; set; }
        [StringLength(200)]
        public string name_file { get; set; }
        [StringLength(50)]
        public string noe_file_name { get; set; }
        [StringLength(20)]
        public string pasvand_file { get; set; }
        /// <summary>
        /// No length cap, so a large file makes the row, and every query that loads the entity,
        /// just as large.
        /// </summary>
        public byte[] binery_data { get; set; }
        public decimal noe_faktor_FK { get; set; }
        public decimal id_yekta_tbl_amlak_fk { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_Amlak tbl_amlak { get; set; }
    }
}
