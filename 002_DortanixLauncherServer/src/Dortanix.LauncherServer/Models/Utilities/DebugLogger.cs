/*
 * Forwards messages to one static ILogger set through RegisterLogger. Until a logger is
 * registered, or after null is registered, every call is dropped silently because each call is
 * null-conditional.
 */
using Microsoft.Extensions.Logging;

namespace Dortanix
{
    /// <summary>
    /// Extensible class to support outputting messages and errors to the correct spots
    /// </summary>
    public static class DebugLogger
    {
        private static ILogger _logger;

        public static void RegisterLogger(ILogger DebugLogger)
        {
            _logger = DebugLogger;
        }

        public static void Log(string message)
        {
            _logger?.LogInformation(message);
        }

        public static void Log(string message, object context)
        {
            // context is passed as an argument for placeholders in message, not appended to it.
            _logger?.LogInformation(message, context);
        }

        public static void LogError(string message)
        {
            _logger?.LogError(message);
        }

        public static void LogException(System.Exception exception)
        {
            // Logs the exception with an empty message.
            _logger?.LogError(exception, string.Empty);
        }

        public static void LogException(System.Exception exception, string context)
        {
            _logger?.LogError(exception, context);
        }

        public static void LogWarning(string message)
        {
            _logger?.LogWarning(message);
        }

    }
}
