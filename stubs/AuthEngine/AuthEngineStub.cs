// Stand-in for the AuthEngine server, which is not in this code. It listens on 127.0.0.1, reads one
// command per connection with the shared XmlMessageSerializer, dispatches it through Actioner and
// writes the reply. It handles AddUser alone, the only command that the AdminGUI sends, and keeps
// the users in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AuthGateway.Shared.XmlMessages;
using AuthGateway.Shared.XmlMessages.Request.Command.AuthEngine;
using AuthGateway.Shared.XmlMessages.Response.Ret.AuthEngine;

namespace AuthGateway.Stubs.AuthEngine
{
    public static class AuthEngineStub
    {
        /// <summary>
        /// The stored users, by username.
        /// </summary>
        public static readonly Dictionary<string, AddUser> Users = new Dictionary<string, AddUser>();

        /// <summary>
        /// Takes the port to listen on.
        /// </summary>
        public static void Main(string[] args)
        {
            Console.WriteLine("AuthEngine stand-in listening on 127.0.0.1:" + Start(int.Parse(args[0])));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on the port (0 takes a free one) and serves in the background; returns the port.
        /// </summary>
        public static int Start(int port)
        {
            Actioner.Add<AddUser>(command => StoreUser((AddUser)command));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        static void Serve(TcpListener listener)
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    CommandBase command = XmlMessageSerializer.DeserializeCommand(new StreamReader(stream, Encoding.UTF8).ReadToEnd());
                    byte[] reply = Encoding.UTF8.GetBytes(XmlMessageSerializer.Serialize(Actioner.Do(command)));
                    stream.Write(reply, 0, reply.Length);
                }
            }
        }

        static RetBase StoreUser(AddUser user)
        {
            if (string.IsNullOrEmpty(user.Username))
            {
                return new AddUserRet { Error = "No username given." };
            }
            if (Users.ContainsKey(user.Username))
            {
                return new AddUserRet { Error = "User " + user.Username + " already exists." };
            }
            Users.Add(user.Username, user);
            Console.WriteLine("Stored user " + user.Username + " (" + user.Fullname + ", " + user.UserType
                + ", phone " + user.Phone + ", mobile " + user.Mobile + ")");
            return new AddUserRet();
        }
    }
}
