namespace Classic.form
{
    public partial class frm_factor_automatic_maliyati
    {
        /// <summary>The invoice sabt_har_factor is filling in and the goods code it adds.</summary>
        private class arr
        {
            public Models.tbl_factor tbl_factor;
            public int cod_kala;
        }

        /// <summary>An invoice number range, both ends included.</summary>
        private class arv
        {
            public decimal az_shomareh;
            public decimal tashomareh;
        }

        private class ary : arv
        {
        }

        /// <summary>The file row being applied.</summary>
        private class arz
        {
            public Add_Date item;
        }

        /// <summary>
        /// One line of Excell_Import\date_maliyat.txt: invoice number, new date, fiscal year id.
        /// </summary>
        private class Add_Date
        {
            public decimal sh_factor { get; set; }
            public string date_factor { get; set; }
            public decimal id_tbl_sale_mali_fk { get; set; }
        }
    }
}
