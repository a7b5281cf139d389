namespace AuthGateway.Shared.XmlMessages
{
    /// <summary>
    /// A command about one user of one organisation.
    /// </summary>
    public class UserOrgCommand : CommandBase
    {
        public string User { get; set; }
        public string Org { get; set; }
    }
}
