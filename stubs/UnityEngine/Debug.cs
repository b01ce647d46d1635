// Stand-in for Unity 3's UnityEngine.Debug: the log goes to standard error.
using System;

namespace UnityEngine
{
    public class Debug
    {
        public static void Log(object kMessage)
        {
            Console.Error.WriteLine(kMessage);
        }

        public static void LogError(object kMessage)
        {
            Console.Error.WriteLine("Error: " + kMessage);
        }
    }
}
