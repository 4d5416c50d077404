/*
 * Row that holds a name_file of up to 350 characters and a pasvand_file of up to 10. It is keyed
 * by an identity id and linked to tbl_sale_mali.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Classic.Models {

    public class tbl_pic_sarfasl {

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public decimal id_tbl_pic_sarfasl_yekta { get; set; }

        /// <summary>
        /// name_file is Required, so null or empty fails validation; pasvand_file has no such rule
        /// and may be null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
         [System.ComponentModel.DataAnnotations.StringLength(350)]
        public string name_file { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string pasvand_file { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }

    }
}
