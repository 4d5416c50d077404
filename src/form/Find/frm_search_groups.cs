namespace Classic.form.Find
{
    /// <summary>
    /// The group search as frm_rpt_poorsant names it (Classic.form.Find); the form and its
    /// statics are those of Classic.form.frm_search_groups.
    /// </summary>
    public class frm_search_groups : Classic.form.frm_search_groups
    {
    }
}
