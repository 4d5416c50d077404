namespace Classic.form
{
    /// <summary>
    /// Clears issued cheques (noe_check 2, heading 3): passed from the bank, returned or given back
    /// to the party; the work is frm_vosol_asnad_daryaftani's, with this kind and heading.
    /// </summary>
    public partial class frm_vosol_asnad_pardakhti : frm_vosol_asnad_daryaftani
    {
        public frm_vosol_asnad_pardakhti()
        {
            noe_pish_farz = 2;
            mirilor_pish_farz = 3;
            name_pish_farz = "وصول اسناد پرداختنی";
            InitializeComponent();
        }
    }
}
