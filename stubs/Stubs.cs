// Stands in for BepInEx, Unity and the game, which are not here: only the members the code calls.
using System;
using System.Collections.Generic;
using BepInEx.Configuration;
using BepInEx.Logging;
using TMPro;
using UnityEngine.Localization.Settings;

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger = new();
        protected ConfigFile Config = new();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T> { public T Value; }
    public class ConfigFile
    {
        /// <summary>
        /// This stub ignores section, key and description and always returns the default, unlike
        /// BepInEx, which loads a saved value from the config file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) => new() { Value = defaultValue };
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
        public void LogWarning(object data) => Console.WriteLine(data);
    }
}

namespace TMPro { public class TextMeshPro { public string text; } }

namespace UnityEngine.Localization.Settings
{
    public static class LocalizationSettings { public static object SelectedLocale; }
}

public class ExtractionPoint
{
    public TextMeshPro haulGoalScreen = new();
    public string goalText;
    public void TowerEvaluationTextUpdate() => haulGoalScreen.text = goalText;
}

public class ValuableScale
{
    public string shownText;
    public void UpdateText(string _displayText) => shownText = _displayText;
}

public class LocalizationManager
{
    public class Language { public object LocaleReference = new(); }
    public Dictionary<string, Language> Locales = new() { ["ru-RU"] = new() };
    private void Start() { }
    public void SwitchLocale(Language language, bool save) => LocalizationSettings.SelectedLocale = language.LocaleReference;
}
