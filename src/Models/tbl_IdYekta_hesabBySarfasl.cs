/*
 * Links an IdYekta_tbl_hesab value to an optional tbl_filterAmalkard row through
 * Id_tbl_filterAmalkard. The Guid key, Id_tbl_Sale_mali and the hesab id have private setters, so
 * callers outside the class cannot change them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace Classic.Models {
    public class tbl_IdYekta_hesabBySarfasl {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "id")]

        [System.ComponentModel.DataAnnotations.Key]

        public Guid Id_tbl_IdYekta_hesabBySarfasl { get; private set; } = Guid.NewGuid();
        /// <summary>
        /// This value is copied from form.frm_login.id_tbl_sale_mali when the object is built, so
        /// it holds whatever that static contained at that moment.
        /// </summary>
        public decimal Id_tbl_Sale_mali { get; private set; } = form.frm_login.id_tbl_sale_mali;

        public tbl_IdYekta_hesabBySarfasl(decimal idYektaTblHesab) {
            IdYekta_tbl_hesab = idYektaTblHesab;
        }
        public tbl_IdYekta_hesabBySarfasl() { }
        public decimal IdYekta_tbl_hesab { get; private set; }
        public Guid? Id_tbl_filterAmalkard { get; set; }

        [ForeignKey("Id_tbl_filterAmalkard")]
        public virtual tbl_filterAmalkard FilterAmalkard { get; set; }
    }
}
