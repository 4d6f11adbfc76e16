/*
 * Runs the plugin's private Awake and the manager's private Start by reflection, then prints what
 * the goal screen and scale show for the first two arguments.
 */
#:project src
#:property PublishAot=false
using HarmonyLib;
using SweetRussianTranslate;

AccessTools.Method(typeof(Plugin), "Awake").Invoke(new Plugin(), null);
AccessTools.Method(typeof(LocalizationManager), "Start").Invoke(new LocalizationManager(), null);
var point = new ExtractionPoint { goalText = args[0] };
point.TowerEvaluationTextUpdate();
var scale = new ValuableScale();
scale.UpdateText(args[1]);
Console.WriteLine(point.haulGoalScreen.text);
Console.WriteLine(scale.shownText);
