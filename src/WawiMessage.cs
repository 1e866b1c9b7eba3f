/*
 * Pairs a message text with a log level.
 */
using CYLATRO.Shared.Logging;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public class WawiMessage
    {
        /// <summary>
        /// Leaves Message null and LogLevel at its enum default.
        /// </summary>
        public WawiMessage()
        {
        }

        /// <summary>
        /// The single-argument form sets the level to Info.
        /// </summary>
        public WawiMessage(string message)
        {
            LogLevel = LogLevel.Info;
            Message = message;
        }

        public WawiMessage(string message, LogLevel logLevel)
        {
            Message = message;
            LogLevel = logLevel;
        }

        public LogLevel LogLevel { get; set; }

        public string Message { get; set; }
    }
}
