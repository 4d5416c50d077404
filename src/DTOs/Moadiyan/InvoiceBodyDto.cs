/*
 * Carries one invoice body line as a flat set of string and nullable decimal properties, with no
 * logic of its own. InvoiceDto holds a list of these as Body, so each instance is one row under a
 * header. Nothing here validates or links the values; any sums or cross-checks between them happen
 * wherever the object is filled or read.
 */
using System;

namespace Classic.DTOs.Moadiyan
{
    // --------------------------------------------
    // Invoice.Body DTO
    // --------------------------------------------
    public class InvoiceBodyDto
    {
        public String Sstid { get; set; }
        public String Sstt { get; set; }
        public String Mu { get; set; }
        /// <summary>
        /// Decimal? lets an unset amount stay null instead of reading as 0.
        /// </summary>
        public Decimal? Am { get; set; }
        public Decimal? Fee { get; set; }
        public Decimal? Cfee { get; set; }
        public String Cut { get; set; }
        public Decimal? Exr { get; set; }

        public Decimal? Prdis { get; set; }
        public Decimal? Dis { get; set; }
        public Decimal? Adis { get; set; }
        public Decimal? Vra { get; set; }
        public Decimal? Vam { get; set; }
        public String Odt { get; set; }
        public Decimal? Odr { get; set; }
        public Decimal? Odam { get; set; }
        public String Olt { get; set; }
        public Decimal? Olr { get; set; }
        public Decimal? Olam { get; set; }
        public Decimal? Consfee { get; set; }
        public Decimal? Spro { get; set; }
        public Decimal? Bros { get; set; }
        public Decimal? Tcpbs { get; set; }
        public Decimal? Cop { get; set; }
        public Decimal? Vop { get; set; }
        public String Bsrn { get; set; }
        public Decimal? Tsstam { get; set; }

        public Decimal? Nw { get; set; }

        public Decimal? Ssrv { get; set; }
        public Decimal? Sscv { get; set; }
        public Decimal? pspd { get; set; }
    }
}
