/*
 * Command that carries a new Message text on top of whatever CommandBase holds.
 */
using System.Xml.Serialization;

namespace AuthGateway.Shared.XmlMessages.Request.Command.AuthEngine
{
    /// <summary>
    /// 更新短信接口
    /// </summary>
    public class UpdateSmsMsg : CommandBase
    {
        /// <summary>
        /// Null unless the sender sets it.
        /// </summary>
        public string Message { get; set; }

        public UpdateSmsMsg()
            : base()
        {
        }
    }
}
