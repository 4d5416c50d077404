namespace Classic.form
{
    partial class frm_vosol_asnad_pardakhti
    {
        private void InitializeComponent()
        {
            Name = "frm_vosol_asnad_pardakhti";
            Text = "وصول اسناد پرداختنی";
        }
    }
}
