using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using AuthGateway.Shared.XmlMessages;
using AuthGateway.Shared.XmlMessages.Request.Command.AuthEngine;
using AuthGateway.Shared.XmlMessages.Response.Ret.AuthEngine;

namespace AuthGateway.AdminGUI
{
	/// <summary>
	/// The AdminGUI's client logic: sends commands to the AuthEngine server over TCP as XML.
	/// </summary>
	public class Variables
	{
		private readonly string host;
		private readonly int port;

		public Variables(string host, int port)
		{
			this.host = host;
			this.port = port;
		}

		public AddUserRet AddUser(string username, string phone, string mobile, string fullname, string userType)
		{
			var command = new AddUser { Username = username, Phone = phone, Mobile = mobile, Fullname = fullname, UserType = userType };
			try {
				return (AddUserRet)Send(command);
			} catch (Exception ex) when (ex is SocketException || ex is IOException) {
				return new AddUserRet { Error = "The AuthEngine at " + host + ":" + port + " can't be reached: " + ex.Message };
			}
		}

		// One command a connection: the client writes the XML and shuts its sending side, the
		// server answers and closes.
		private RetBase Send(CommandBase command)
		{
			using (var client = new TcpClient(host, port)) {
				NetworkStream stream = client.GetStream();
				byte[] xml = Encoding.UTF8.GetBytes(XmlMessageSerializer.Serialize(command));
				stream.Write(xml, 0, xml.Length);
				client.Client.Shutdown(SocketShutdown.Send);
				return XmlMessageSerializer.DeserializeRet(new StreamReader(stream, Encoding.UTF8).ReadToEnd());
			}
		}
	}
}
