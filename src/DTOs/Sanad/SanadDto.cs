namespace Classic.DTOs.Sanad
{
    /// <summary>
    /// One voucher line as frm_sanad collects it before posting: the account, amounts, cheque
    /// details and branch, with the flags that decide how it is posted.
    /// </summary>
    public class SanadDto
    {
        public decimal id_yekta_tbl_hesab { get; set; }
        public decimal id_tbl_tafsili_FK { get; set; }
        public decimal mab_bed { get; set; }
        public decimal mab_bes { get; set; }
        public decimal mahiyat { get; set; }
        public decimal cod_taraf { get; set; }
        public decimal cod_shobeh { get; set; }
        public string name_shobeh { get; set; }
        public string des_shobeh { get; set; }
        public string dar_vajhe_shobeh { get; set; }
        public string shomareh_check { get; set; }
        public string date_check { get; set; }
        public string des { get; set; }
        public bool sabt_vorodi { get; set; }
        public bool Sarfasl_check { get; set; }
        public bool is_edit_sanad { get; set; }
    }
}
