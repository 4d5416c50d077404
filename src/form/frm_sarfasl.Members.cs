namespace Classic.form
{
    public partial class frm_sarfasl
    {
        /// <summary>The sub-account btn_add_tafsil_Click proposes a new detail code under.</summary>
        private class azs
        {
            public decimal id_moien_FK;
        }
    }
}
