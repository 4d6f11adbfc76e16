/*
 * Harmony patches that translate hardcoded English labels and switch the game to Russian once. Two
 * patches pass game text through HardcodedLabels.Translate, one after the haul goal screen is
 * filled and one before the scale display text is used. The third runs when LocalizationManager
 * starts and selects the ru-RU locale while the SwitchToRussian setting is on.
 */
using HarmonyLib;
using TMPro;
using UnityEngine;
using UnityEngine.Localization.Settings;

namespace SweetRussianTranslate
{
    [HarmonyPatch(typeof(ExtractionPoint), nameof(ExtractionPoint.TowerEvaluationTextUpdate))]
    internal static class TowerEvaluationTextPatch
    {
        [HarmonyPostfix]
        private static void Postfix(ExtractionPoint __instance)
        {
            var screen = __instance.haulGoalScreen;
            if (screen == null) return;

            string translated = screen.text;
            // The text is written back only when Translate reports a match, so unmatched screen
            // text is left untouched.
            if (HardcodedLabels.Translate(ref translated))
                screen.text = translated;
        }
    }

    [HarmonyPatch(typeof(ValuableScale), nameof(ValuableScale.UpdateText))]
    internal static class ValuableScaleTextPatch
    {
        /// <summary>
        /// The parameter is by ref, so the translated string replaces the argument the original
        /// UpdateText receives.
        /// </summary>
        [HarmonyPrefix]
        private static void Prefix(ref string _displayText)
        {
            HardcodedLabels.Translate(ref _displayText);
        }
    }

    [HarmonyPatch(typeof(LocalizationManager), "Start")]
    internal static class SwitchToRussianOncePatch
    {
        [HarmonyPostfix]
        private static void Postfix(LocalizationManager __instance)
        {
            if (!Plugin.SwitchToRussian.Value)
            {
                return;
            }

            if (!__instance.Locales.TryGetValue("ru-RU", out var russian))
            {
                Plugin.Log.LogWarning("The game has no ru-RU language, leaving the language alone.");
                return;
            }

            // No switch happens when Russian is already selected, but the flag is still cleared
            // below.
            if (LocalizationSettings.SelectedLocale != russian.LocaleReference)
            {
                __instance.SwitchLocale(russian, true);
                Plugin.Log.LogInfo("Game language switched to Russian.");
            }

            // This is reached whether or not a switch happened, so later starts leave the language
            // alone. An early return for a missing ru-RU skips it, so the switch is tried again on
            // the next start.
            Plugin.SwitchToRussian.Value = false;
        }
    }
}
