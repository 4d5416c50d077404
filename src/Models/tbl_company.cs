using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{

    /// <summary>
    /// Maps a tbl_company row holding company details, contact fields, descriptive text, a logo
    /// image, login fields for an outside service and a Lock flag, tied to one tbl_sale_mali row.
    /// Each string carries a StringLength limit that sizes its column and fails validation when
    /// exceeded. The key is generated by the database.
    /// </summary>
    public class tbl_company
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public decimal id_tbl_company { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        [StringLength(50)]
        public string co_name { get; set; }

        /// <summary>
        /// This limit is larger than the others because the address can be long; longer text fails
        /// validation.
        /// </summary>
        [StringLength(1000)]
        public string co_adress { get; set; }

        [StringLength(50)]
        public string co_tel_1 { get; set; }

        [StringLength(50)]
        public string co_tel_2 { get; set; }

        [StringLength(50)]
        public string co_mob { get; set; }

        [StringLength(50)]
        public string sh_eghtesadi_or_cod_meli { get; set; }

        [StringLength(500)]
        public string des_1 { get; set; }

        [StringLength(500)]
        public string des_2 { get; set; }

        [StringLength(500)]
        public string des_3 { get; set; }

        [StringLength(10)]
        public string CodPosti { get; set; }

        [StringLength(500)]
        public string des_4 { get; set; }
        /// <summary>
        /// No length limit is set, so this maps to an unbounded binary column.
        /// </summary>
        public byte[] logo { get; set; }

        [StringLength(50)]
        public string email_co { get; set; }

        [StringLength(90)]
        public string email_co_pass { get; set; }

        [StringLength(90)]
        public string usersamanehtejarat { get; set; }

        [StringLength(90)]
        public string passsamanehtejarat { get; set; }

        [StringLength(20)]
        public string Sbc { get; set; }

        [StringLength(40)]
        public string AdressId { get; set; }

        [StringLength(40)]
        public string exp { get; set; }

        [StringLength(400)]
        public string CompanyId { get; set; }
        /// <summary>
        /// Non-nullable, so a row saved without a value for Lock stores false.
        /// </summary>
        public bool Lock { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
