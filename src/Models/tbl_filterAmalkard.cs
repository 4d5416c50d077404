using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Classic.Models {
    /// <summary>
    /// A saved selection of ledger rows for one account code in the performance report; the rows
    /// are the tbl_IdYekta_hesabBySarfasl entries that point back here.
    /// </summary>
    public class tbl_filterAmalkard {
        [Key]
        public Guid Id_tbl_filterAmalkard { get; private set; } = Guid.NewGuid();
        /// <summary>
        /// Taken from frm_login when the object is built, like tbl_IdYekta_hesabBySarfasl.
        /// </summary>
        public decimal Id_tbl_Sale_mali { get; private set; } = form.frm_login.id_tbl_sale_mali;
        public decimal CodSarfasl { get; private set; }

        public virtual ICollection<tbl_IdYekta_hesabBySarfasl> tbl_IdYekta_hesabBySarfasl { get; set; }

        public tbl_filterAmalkard(decimal codSarfasl, List<tbl_IdYekta_hesabBySarfasl> idYektaList) {
            CodSarfasl = codSarfasl;
            tbl_IdYekta_hesabBySarfasl = idYektaList;
        }
        /// <summary>
        /// A parameterless constructor lets EF materialise rows.
        /// </summary>
        public tbl_filterAmalkard() {
            tbl_IdYekta_hesabBySarfasl = new HashSet<tbl_IdYekta_hesabBySarfasl>();
        }
    }
}
