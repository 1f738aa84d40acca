/*
 * Two Harmony prefixes: one keeps server chat broadcasts that contain "gave" from being sent, and
 * one logs a load line during shared startup. A prefix returning true lets the original method
 * run.
 */
using System.Reflection;
using HarmonyLib;
using UnityEngine;

namespace NoGiveNotice
{
    [HarmonyPatch(typeof(ConVar.Chat), nameof(ConVar.Chat.Broadcast), new[] { typeof(string), typeof(string), typeof(string), typeof(ulong) })]
    class Chat_Broadcast
    {
        [HarmonyPrefix]
        static bool Prefix(string message, string username = "SERVER", string color = "#eee", ulong userid = 0)
        {
            try
            {
                // The check is case-sensitive, so "Gave" still goes out. A null message throws
                // here, is swallowed, and the broadcast proceeds.
                if (message.Contains("gave") && username == "SERVER")
                {
                    // Returning false skips the original Broadcast.
                    return false;
                }
            }
            catch { }
            return true;
        }
    }

    [HarmonyPatch(typeof(Bootstrap), nameof(Bootstrap.StartupShared))]
    class Bootstrap_StartupShared
    {
        [HarmonyPrefix]
        static bool Prefix()
        {
            // The version comes from this assembly's metadata.
            Debug.LogWarning("[Harmony] Loaded: NoGiveNotice " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " by ExampleAuthor");
            return true;
        }
    }
}
