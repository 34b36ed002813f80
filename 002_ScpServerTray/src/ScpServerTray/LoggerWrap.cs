/*
 * Adapts the IScpServerLogger interface to a Log created for type T, passing error and info
 * messages straight through.
 */
using SolarWinds.Logging;
using SolarWinds.Sftp.Shared;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ScpServerTray
{
    [ExcludeFromCodeCoverage]
    internal sealed class LoggerWrap<T> : IScpServerLogger
    {
        /// <summary>
        /// Built with typeof(T), so entries are attributed to the generic argument's type.
        /// </summary>
        private readonly Log logger = new Log(typeof(T));

        public void Error(string msg, Exception exception)
        {
            logger.Error(msg, exception);
        }

        public void Info(string msg)
        {
            logger.Info(msg);
        }
    }
}
