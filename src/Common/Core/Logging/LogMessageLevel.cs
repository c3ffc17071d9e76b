/*
 * Severity levels in rising order, which the service's threshold check compares by.
 */
namespace Common.Core.Logging
{
    public enum LogMessageLevel { Debug, Info, Warning, Error }
}
