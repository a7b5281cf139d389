using System.Xml.Serialization;

namespace AuthGateway.Shared.XmlMessages.Response.Ret.AuthEngine
{
    public class AddUserRet : RetBase
    {
        /// <summary>
        /// Reply with no fields of its own; Error says why the user was not stored.
        /// </summary>
        public AddUserRet() { }
    }
}
