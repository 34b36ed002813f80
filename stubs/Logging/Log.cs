// Stand-in for the maker's logging library, which is not to be had: one line per call to standard
// error with the time, the level, the type's name, the message and, for Error, the exception.
using System;

namespace SolarWinds.Logging
{
    public class Log
    {
        private readonly Type type;

        public Log(Type type)
        {
            this.type = type;
        }

        public void Info(string message)
        {
            Write("INFO", message);
        }

        public void Error(string message, Exception exception)
        {
            Write("ERROR", message + " " + exception.ToString().Replace(Environment.NewLine, " | "));
        }

        private void Write(string level, string text)
        {
            Console.Error.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}: {3}", DateTime.Now, level, type.Name, text);
        }
    }
}
