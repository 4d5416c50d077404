namespace Classic.Extentions.Rabbit.PublishByRabbit
{
    /// <summary>
    /// Marks a DTO that is sent as a message (ForCastSales).
    /// </summary>
    public interface IBaseMessage
    {
    }
}
