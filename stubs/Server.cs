// Stand-in for the Rust server and Unity: the members NoGiveNotice patches and calls, and the loading of a mod.
using System;
using System.Reflection;
using HarmonyLib;

namespace ConVar
{
    public class Chat
    {
        /// <summary>
        /// Prints to console, ignoring color and userid; Rust's Broadcast sends chat to all
        /// players.
        /// </summary>
        public static void Broadcast(string message, string username = "SERVER", string color = "#eee", ulong userid = 0)
        {
            Console.WriteLine(username + ": " + message);
        }
    }
}

namespace UnityEngine
{
    public class Debug
    {
        public static void LogWarning(object message)
        {
            Console.WriteLine(message);
        }
    }
}

public class Bootstrap
{
    public static void StartupShared()
    {
    }

    static void Main(string[] args)
    {
        new Harmony("NoGiveNotice").PatchAll(Assembly.LoadFrom(args[0]));
        StartupShared();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            ConVar.Chat.Broadcast(line);
        }
    }
}
