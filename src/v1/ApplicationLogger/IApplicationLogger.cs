using System;

namespace Fenvaza.Interface.v1.ApplicationLogger
{
    /// <summary>
    /// Logger that is used to log all dit activities
    /// </summary>
    public interface IApplicationLogger
    {
        /// <summary>
        /// Logs a normal message
        /// </summary>
        /// <param name="message">
        /// The log message.
        /// </param>
        void Log(string message);

        /// <summary>
        /// Logs a critical message (generally containing an exception)
        /// </summary>
        /// <param name="message">
        /// The log message.
        /// </param>
        /// <param name="exception">
        /// Exception coming with the message.
        /// </param>
        void LogError(string message, Exception exception = null);
    }
}
