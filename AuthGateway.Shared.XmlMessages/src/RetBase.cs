namespace AuthGateway.Shared.XmlMessages
{
    /// <summary>
    /// Base of every reply to a command.
    /// </summary>
    public class RetBase
    {
        /// <summary>
        /// Null or empty when the command succeeded; otherwise says why it failed.
        /// </summary>
        public string Error { get; set; }
    }
}
