// Stand-in for the Unity engine, which is not on these machines: only the members CustomAPI uses.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
    }

    public static class AndroidJNIHelper
    {
        public static bool debug;
    }

    // Stands in for Android's Java side and the ad SDK behind it: answers Answer, or no rewarded video
    // loaded while a test has set none, and keeps the class, method and arguments it was last asked.
    public class AndroidJavaClass : IDisposable
    {
        public static object Answer;
        public static string LastClass, LastMethod;
        public static object[] LastArgs;

        public AndroidJavaClass(string className) { LastClass = className; }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            LastMethod = methodName;
            LastArgs = args;
            return Answer is T answer ? answer : default(T);
        }

        public void Dispose() { }
    }
}
