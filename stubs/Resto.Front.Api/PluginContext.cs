// Stand-in for the POS terminal host's plugin API, which the host hands to a loaded plugin: only the
// log members this plugin calls, each writing the level and the message as one line to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Info(string message)
            {
                Console.WriteLine("INFO " + message);
            }

            public static void Warn(string message)
            {
                Console.WriteLine("WARN " + message);
            }

            public static void Error(string message)
            {
                Console.WriteLine("ERROR " + message);
            }

            public static void Error(string message, Exception exception)
            {
                Error(message);
                Console.WriteLine(exception);
            }
        }
    }
}
