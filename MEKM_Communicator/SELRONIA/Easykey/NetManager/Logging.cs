using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace SELRONIA.Easykey.NetManager
{
    /// <summary>
    /// Debug log of the module driver library: every log4net logger of the program writes into
    /// the given file (the communicator turns it on in its debug mode).
    /// </summary>
    public static class Logging
    {
        /// <summary>Appends all log output of the program to the file from now on.</summary>
        public static void Configure(string LogFile)
        {
            PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
            layout.ActivateOptions();
            FileAppender appender = new FileAppender
            {
                File = LogFile,
                AppendToFile = true,
                LockingModel = new FileAppender.MinimalLock(),
                Layout = layout,
            };
            appender.ActivateOptions();
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Logging).Assembly), appender);
        }
    }
}
