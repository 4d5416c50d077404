namespace Classic.form
{
    public partial class frm_tanzimat_system
    {
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_maliyati_dalrotia;

        private void Chk_maliyati_dalrotia_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The sales ledger found for the weighbridge accounts that _btn_save_Click adds.
        /// </summary>
        private class baz
        {
            public decimal find_moin_forosh;
        }
    }
}
