// Stand-in for ServiceStack.Interfaces: ServiceStack.Logging (ILog, ILogFactory, LogManager).
// Without a configured LogFactory the messages go to System.Diagnostics.Trace, as ServiceStack's
// DebugLogFactory does.
using System;
using System.Diagnostics;

namespace ServiceStack.Logging
{
    public interface ILog
    {
        bool IsDebugEnabled { get; }
        void Debug(object message);
        void Debug(object message, Exception exception);
        void Info(object message);
        void Info(object message, Exception exception);
        void Warn(object message);
        void Warn(object message, Exception exception);
        void Error(object message);
        void Error(object message, Exception exception);
        void Fatal(object message);
        void Fatal(object message, Exception exception);
    }

    public interface ILogFactory
    {
        ILog GetLogger(Type type);
        ILog GetLogger(string typeName);
    }

    public static class LogManager
    {
        private static ILogFactory logFactory;

        /// <summary>The factory of every logger handed out afterwards; null restores the default.</summary>
        public static ILogFactory LogFactory
        {
            get { return logFactory ?? (logFactory = new DebugLogFactory()); }
            set { logFactory = value; }
        }

        public static ILog GetLogger(Type type)
        {
            return LogFactory.GetLogger(type);
        }

        public static ILog GetLogger(string typeName)
        {
            return LogFactory.GetLogger(typeName);
        }
    }

    /// <summary>Loggers that write "LEVEL: name: message" lines to System.Diagnostics.Trace.</summary>
    public class DebugLogFactory : ILogFactory
    {
        public ILog GetLogger(Type type)
        {
            return new DebugLogger(type?.FullName);
        }

        public ILog GetLogger(string typeName)
        {
            return new DebugLogger(typeName);
        }
    }

    public class DebugLogger : ILog
    {
        private readonly string name;

        public DebugLogger(string name)
        {
            this.name = name;
        }

        public bool IsDebugEnabled => true;

        private void Write(string level, object message, Exception exception)
        {
            Trace.WriteLine(level + ": " + name + ": " + message + (exception != null ? Environment.NewLine + exception : ""));
        }

        public void Debug(object message) => Write("DEBUG", message, null);
        public void Debug(object message, Exception exception) => Write("DEBUG", message, exception);
        public void Info(object message) => Write("INFO", message, null);
        public void Info(object message, Exception exception) => Write("INFO", message, exception);
        public void Warn(object message) => Write("WARN", message, null);
        public void Warn(object message, Exception exception) => Write("WARN", message, exception);
        public void Error(object message) => Write("ERROR", message, null);
        public void Error(object message, Exception exception) => Write("ERROR", message, exception);
        public void Fatal(object message) => Write("FATAL", message, null);
        public void Fatal(object message, Exception exception) => Write("FATAL", message, exception);
    }
}
