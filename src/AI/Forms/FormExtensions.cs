namespace Classic.AI.Forms
{
    public static class FormExtensions
    {
        /// <summary>
        /// Answer of the server's checkRabbit/ endpoint.
        /// </summary>
        public class RabbitStatusDto
        {
            public bool success { get; set; }
            public string message { get; set; }
        }
    }
}
