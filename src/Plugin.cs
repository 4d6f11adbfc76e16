/*
 * On load, the plugin keeps its logger, binds a Russian-switch setting and applies Harmony
 * patches, and HardcodedLabels swaps fixed English labels for Russian text in place.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;

namespace SweetRussianTranslate
{
    [BepInPlugin("SweetRussianTranslate", "Sweet Russian Translate", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Static, so code without the plugin instance can log once Awake has run.
        /// </summary>
        internal static ManualLogSource Log;
        internal static ConfigEntry<bool> SwitchToRussian;

        private void Awake()
        {
            Log = Logger;
            // BepInEx returns the value saved in the plugin's config file when one exists,
            // otherwise true.
            SwitchToRussian = Config.Bind("General", "SwitchToRussian", true,
                "Switch the game to Russian on its next start.");
            // PatchAll applies every [HarmonyPatch] class in this assembly.
            new Harmony("SweetRussianTranslate").PatchAll();
        }
    }

    // Labels the game writes past its localization.
    internal static class HardcodedLabels
    {
        private static readonly Dictionary<string, string> Russian = new Dictionary<string, string>
        {
            ["GOAL REACHED"] = "ЦЕЛЬ ДОСТИГНУТА",
            ["TOO HEAVY"] = "СЛИШКОМ ТЯЖЕЛО",
        };

        /// <summary>
        /// Returns true only when it replaced the text.
        /// </summary>
        internal static bool Translate(ref string text)
        {
            // Null or unlisted text leaves the argument unchanged; matching is exact and
            // case-sensitive, so "Goal reached" stays English.
            if (text == null || !Russian.TryGetValue(text, out var translated)) return false;
            text = translated;
            return true;
        }
    }
}
