/*
 * Reply with no fields of its own; it returns only RetBase's data.
 */
using System.Xml.Serialization;

namespace AuthGateway.Shared.XmlMessages.Response.Ret.AuthEngine
{
    public class UpdateSmsMsgRet : RetBase
    {
        public UpdateSmsMsgRet() { }
    }
}
