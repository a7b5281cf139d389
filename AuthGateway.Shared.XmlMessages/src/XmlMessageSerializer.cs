using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace AuthGateway.Shared.XmlMessages
{
    /// <summary>
    /// Writes a command as a CommandBase, and a reply as a RetBase, with its concrete type recorded
    /// in the XML as xsi:type, and reads it back as that type.
    /// </summary>
    public static class XmlMessageSerializer
    {
        public static string Serialize(CommandBase command)
        {
            return Write(command);
        }

        public static string Serialize(RetBase ret)
        {
            return Write(ret);
        }

        public static CommandBase DeserializeCommand(string xml)
        {
            return Read<CommandBase>(xml);
        }

        public static RetBase DeserializeRet(string xml)
        {
            return Read<RetBase>(xml);
        }

        static string Write<T>(T message)
        {
            using (var writer = new StringWriter())
            {
                Serializers<T>.Instance.Serialize(writer, message);
                return writer.ToString();
            }
        }

        static T Read<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)Serializers<T>.Instance.Deserialize(reader);
            }
        }

        static class Serializers<T>
        {
            // Every subclass of T in this assembly is known, so no list of message types is kept.
            public static readonly XmlSerializer Instance = new XmlSerializer(typeof(T),
                typeof(T).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(T))).ToArray());
        }
    }
}
