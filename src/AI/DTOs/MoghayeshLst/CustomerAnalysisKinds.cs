namespace Classic.AI.DTOs.MoghayeshLst
{
    // Status and suggested action of CustomerAnalysisDto; no caller names a value yet.
    public enum CustomerStatus { }

    public enum CustomerAction { }
}
