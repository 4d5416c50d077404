namespace Classic.form
{
    partial class frm_vosol_asnad_dargardesh
    {
        private void InitializeComponent()
        {
            Name = "frm_vosol_asnad_dargardesh";
            Text = "وصول اسناد در جریان وصول";
        }
    }
}
