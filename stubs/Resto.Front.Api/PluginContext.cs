// Stand-in for iikoFront's plugin API (Resto.Front.Api): PluginContext.Log writes each line to the console.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception}");
            public static void Error(string message) => Console.WriteLine($"ERROR {message}");
            public static void Info(string message) => Console.WriteLine($"INFO {message}");
            public static void Debug(string message) => Console.WriteLine($"DEBUG {message}");
            public static void Warn(string message) => Console.WriteLine($"WARN {message}");
        }
    }
}
