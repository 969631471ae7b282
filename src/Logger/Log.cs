/*
 * Writes messages to standard output and exceptions to standard error, with a shared minimum
 * level.
 */
using System;

namespace Obravel.Logger
{
    public enum LogLevel
    {
        Info,
        Error
    }

    public static class Log
    {
        public static LogLevel Level;

        /// <summary>
        /// Enum order makes Error outrank Info: with Level set to Error, ShouldLog(Info) returns
        /// false.
        /// </summary>
        public static bool ShouldLog(LogLevel level)
        {
            return level >= Level;
        }

        public static void i(string message)
        {
            Console.WriteLine(message);
        }

        public static void e(Exception e)
        {
            Console.Error.WriteLine(e);
        }
    }
}
