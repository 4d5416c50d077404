using Shared.Messaging.Standard.RabbitMq;

namespace Classic
{
    /// <summary>
    /// Builds the request/reply commands the program sends to the central server over the message
    /// bus (frm_selected_salemali).
    /// </summary>
    public static class Class_Methode_Mirilor
    {
        /// <summary>What the central server is asked to build from the command's data.</summary>
        public enum Builder
        {
            ForCastSales,
            Moghayeseh_Foroosh
        }

        /// <summary>The queue (port) on which the central server answers each kind of command.</summary>
        public enum PortType
        {
            ForCastSales,
            Moghayeseh_Foroosh
        }

        public static CommandMessage CreateCommand(Builder builder, MessageType messageType, string port, string json)
        {
            return new CommandMessage(builder.ToString(), messageType, port, json);
        }
    }
}
