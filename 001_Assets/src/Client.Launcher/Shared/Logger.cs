/*
 * Routes Microsoft.Extensions.Logging calls to the Unity console. The factory always hands out
 * loggers from its one built-in provider. Each logger writes Information, Warning, Error and
 * Critical messages with a UTC timestamp, the level and the event id, then logs any attached
 * exception on its own. Trace, Debug and None produce no message line, but an exception passed
 * with them is still logged.
 */
using System;
using Microsoft.Extensions.Logging;
using UnityEngine;

public class UnityLogger : ILoggerProvider
{
    /// <summary>
    /// The category name is ignored, so every call returns a new logger that behaves the same.
    /// </summary>
    public ILogger CreateLogger(string categoryName)
    {
        return new UnityLog();
    }

    public void Dispose()
    {
    }

    public class UnityLog : ILogger
    {
        public IDisposable BeginScope<TState>(TState state)
        {
            return new Scope<TState>(state);
        }

        /// <summary>
        /// Returning true means callers never skip building a message; the only filtering is the
        /// level switch in Log.
        /// </summary>
        public bool IsEnabled(LogLevel logLevel)
        {
            return true;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            var message = formatter?.Invoke(state, exception) ?? state.ToString();
            switch (logLevel)
            {
                case LogLevel.None:
                    break;
                case LogLevel.Trace:
                    break;
                case LogLevel.Debug:
                    break;
                case LogLevel.Information:
                    Debug.Log($"{DateTime.UtcNow} {logLevel} [{eventId}]: {message}");
                    break;
                case LogLevel.Warning:
                    Debug.LogWarning($"{DateTime.UtcNow} {logLevel} [{eventId}]: {message}");
                    break;
                case LogLevel.Error:
                case LogLevel.Critical:
                    Debug.LogError($"{DateTime.UtcNow} {logLevel} [{eventId}]: {message}");
                    break;
            }
            if (exception != null)
                Debug.LogException(exception);
        }

        /// <summary>
        /// Keeps the scope state without adding it to any output, and disposing it does nothing.
        /// </summary>
        private struct Scope<TState> : IDisposable
        {
            public Scope(TState state)
            {
                State = state;
            }

            public TState State { get; }

            public void Dispose()
            {
            }
        }
    }
}

public class UnityLoggerFactory : ILoggerFactory
{
    private ILoggerProvider _provider;

    public UnityLoggerFactory()
    {
        _provider = new UnityLogger();
    }

    /// <summary>
    /// Added providers are discarded, so output always goes through the UnityLogger created in the
    /// constructor.
    /// </summary>
    public void AddProvider(ILoggerProvider provider)
    {
    }

    public ILogger CreateLogger(string categoryName)
    {
        return _provider.CreateLogger(categoryName);
    }

    public void Dispose()
    {
        _provider.Dispose();
    }
}
