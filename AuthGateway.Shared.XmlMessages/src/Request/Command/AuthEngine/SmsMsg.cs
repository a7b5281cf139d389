/*
 * Command with no fields of its own; it carries only CommandBase's data.
 */
using System.Xml.Serialization;

namespace AuthGateway.Shared.XmlMessages.Request.Command.AuthEngine
{
    /// <summary>
    /// 取得短信接口
    /// </summary>
    public class SmsMsg : CommandBase
    {
        public SmsMsg() : base() { }
    }
}
