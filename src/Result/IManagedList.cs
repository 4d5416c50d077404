namespace Classic.Result
{
    /// <summary>
    /// What ListManager needs from each ManagedList it tracks.
    /// </summary>
    public interface IManagedList
    {
        bool IsExpired();
    }
}
