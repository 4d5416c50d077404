namespace Classic.DTOs.AI.reports.TrazDTOs
{
    // Kind of trial balance and of data in HeaderTarasReport; no caller names a value yet.
    public enum NoeTaraz { }

    public enum noeData { }
}
