namespace Classic.form
{
    /// <summary>
    /// Clears received cheques sent to the bank for collection (noe_check 1, heading 2: in
    /// transit); the work is frm_vosol_asnad_daryaftani's, with this kind and heading.
    /// </summary>
    public partial class frm_vosol_asnad_dargardesh : frm_vosol_asnad_daryaftani
    {
        public frm_vosol_asnad_dargardesh()
        {
            noe_pish_farz = 1;
            mirilor_pish_farz = 2;
            name_pish_farz = "وصول اسناد در جریان وصول";
            InitializeComponent();
        }
    }
}
