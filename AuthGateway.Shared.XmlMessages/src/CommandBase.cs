namespace AuthGateway.Shared.XmlMessages
{
    /// <summary>
    /// Base of every command that the AdminGUI sends to the AuthEngine.
    /// </summary>
    public class CommandBase
    {
    }
}
