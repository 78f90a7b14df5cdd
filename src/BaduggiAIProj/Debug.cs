/*
 * Writes messages to the console: Log to standard output, LogError to standard error.
 */
using System;

namespace BaduggiAIProj
{
    public static class Debug
    {
        public static void Log(string message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
