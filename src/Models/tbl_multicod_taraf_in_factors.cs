/*
 * Stores numeric codes with matching bool flags for each noe_faktor_FK, plus two Moien values, and
 * links them to tbl_sale_mali. The key Id is generated by the database and is indexed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    public class tbl_multicod_taraf_in_factors
    {

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public decimal Id { get; set; }

        /// <summary>
        /// The seven code columns are numbered 1 to 4 and 7 to 9, and each has a BedCod flag with
        /// the same number below.
        /// </summary>
        public decimal Cod1 { get; set; }
        public decimal Cod2 { get; set; }
        public decimal Cod3 { get; set; }
        public decimal Cod4 { get; set; }
        public decimal Cod7 { get; set; }
        public decimal Cod8 { get; set; }
        public decimal Cod9 { get; set; }
        public decimal noe_faktor_FK { get; set; }

        public bool BedCod1 { get; set; }
        public bool BedCod2 { get; set; }
        public bool BedCod3 { get; set; }
        public bool BedCod4 { get; set; }
        public bool BedCod7 { get; set; }
        public bool BedCod8 { get; set; }
        public bool BedCod9 { get; set; }  
        /// <summary>
        /// The nine used_ flags run from One to Six and then 7 to 9. Only One and Two also get a
        /// BedCodtaraf flag and a Moien value.
        /// </summary>
        public bool used_Codtaraf_factorOne {  get; set; }
        public bool used_Codtaraf_factorTwo {  get; set; }
        public bool used_Codtaraf_factorTHree {  get; set; }
        public bool used_Codtaraf_factorFour {  get; set; }
        public bool used_Codtaraf_factorFive {  get; set; }
        public bool used_Codtaraf_factorSix {  get; set; }
        public bool used_Codtaraf_factor7 {  get; set; }
        public bool used_Codtaraf_factor8 {  get; set; }
        public bool used_Codtaraf_factor9 {  get; set; }
        public bool BedCodtaraf_factorOne { get; set; }
        public bool BedCodtaraf_factorTwo { get; set; }
        /// <summary>
        /// These private fields back the two Moien properties and start at 0. The properties behave
        /// like auto-properties, and EF maps the properties rather than the fields.
        /// </summary>
        decimal dly = 0;
        decimal dlz = 0;
        public decimal Moien_Codtaraf_factorOne { get => dly; set => dly = value; }
        public decimal Moien_Codtaraf_factorTwo { get => dlz; set => dlz = value; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
