namespace Classic.DTOs.SamanehTejarat
{
    // Parts of Root that no caller fills yet; they serialize as empty objects.
    public class BuyerInfo
    {
    }

    public class ImportsDeclare
    {
    }
}
