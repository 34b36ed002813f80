using System;

namespace SolarWinds.Sftp.Shared
{
    /// <summary>
    /// The logger that the tray program's classes write to.
    /// </summary>
    public interface IScpServerLogger
    {
        void Error(string msg, Exception exception);

        void Info(string msg);
    }
}
