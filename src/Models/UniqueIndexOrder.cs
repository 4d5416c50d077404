namespace Classic.Models
{
    /// <summary>
    /// Sort order of the index that UniqueAttribute asks for.
    /// </summary>
    public enum UniqueIndexOrder
    {
        ASC,
        DESC
    }
}
