namespace Classic.form.Find
{
    /// <summary>
    /// The warehouse search as frm_rpt_poorsant names it (Classic.form.Find); the form and its
    /// statics are those of Classic.form.frm_search_anbar.
    /// </summary>
    public class frm_search_anbar : Classic.form.frm_search_anbar
    {
    }
}
