using Telerik.WinControls.UI.Localization;

namespace Classic
{
    /// <summary>
    /// The Persian texts of the grids, set for the whole program at start.
    /// </summary>
    public class PersianRadGridLocalizationProvider : RadGridLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.NoDataText:
                    return "اطلاعاتی برای نمایش وجود ندارد";
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
