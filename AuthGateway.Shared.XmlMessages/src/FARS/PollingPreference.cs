namespace AuthGateway.Shared.FARS
{
    /// <summary>
    /// Whether a server polls; Default, the zero value, leaves it to the servers.
    /// </summary>
    public enum PollingPreference
    {
        Default,
        Always,
        Never
    }
}
