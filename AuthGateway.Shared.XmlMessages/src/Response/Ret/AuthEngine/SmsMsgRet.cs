/*
 * Reply that adds a Message text to the data RetBase holds.
 */
using System.Xml.Serialization;

namespace AuthGateway.Shared.XmlMessages.Response.Ret.AuthEngine
{
    public class SmsMsgRet : RetBase
    {
        public string Message { get; set; }

        public SmsMsgRet()
        {
        }
    }
}
