/*
 * Log severities in declared order; DEBUG is the zero value and default.
 */
namespace AuthGateway.Shared.Log
{
    public enum LogLevel
    {
        DEBUG,
        INFO,
        WARN,
        ERROR
    }
}
