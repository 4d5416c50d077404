namespace Classic.BackGroundServices.DTOs
{
    // Whether a user has seen a news item (NewsStatus.Status); no caller names a value yet.
    public enum NewsViewStatus { }
}
