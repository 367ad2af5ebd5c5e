/*
 * A logging contract with info, warning, error and timing entries. On every method the originator
 * is optional and defaults to null, and the exception parameter is optional in the same way.
 */
using System;

namespace Fenvaza.Interface.ApplicationLogger
{
    public interface IApplicationLogger
    {
        void LogInfo(string message, string originator = null);
        void LogWarn(string message, Exception exception = null, string originator = null);
        void LogError(string message, Exception exception = null, string originator = null);
        void LogPerformance(string message, TimeSpan timeSpan, string originator = null);
    }
}
