/*
 * Maps an inspection row for Entity Framework with a database identity key and a fiscal-year link.
 * The user-given number is a separate decimal that nothing in the model makes unique, and the
 * dates and time are capped text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// A vehicle inspection record; id is the number the user gives, id_tbl_mayeneh the row key.
    /// </summary>
    public class tbl_mayeneh
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id_tbl_mayeneh { get; set; }
        public decimal id { get; set; }
        [StringLength(100)]
        public string name { get; set; }
        [StringLength(50)]
        public string mob { get; set; }
        [StringLength(50)]
        public string noe_car { get; set; }
        [StringLength(10)]
        public string date { get; set; }
        [StringLength(20)]
        public string time { get; set; }
        [StringLength(50)]
        public string period { get; set; }
        /// <summary>
        /// Capped at 10 characters like date, so both should use the same text format if they are
        /// compared.
        /// </summary>
        [StringLength(10)]
        public string date_peygiri { get; set; }
        public string des { get; set; }
        /// <summary>
        /// Nullable flags, so null is kept apart from false and must be handled when reading.
        /// </summary>
        public bool? cng { get; set; }
        public bool? vip { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
