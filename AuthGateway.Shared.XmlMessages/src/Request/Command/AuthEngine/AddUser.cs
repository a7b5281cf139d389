using System.Xml.Serialization;

namespace AuthGateway.Shared.XmlMessages.Request.Command.AuthEngine
{
    /// <summary>
    /// Asks the AuthEngine to store a new user; the AdminGUI's Add User dialog sends it.
    /// </summary>
    public class AddUser : CommandBase
    {
        public string Username { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Fullname { get; set; }
        /// <summary>
        /// "Administrator" or "User", as picked in the dialog.
        /// </summary>
        public string UserType { get; set; }

        public AddUser() : base() { }
    }
}
