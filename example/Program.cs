// The start: does the engine's part for the game's scripts. It creates the scene's objects, adds the
// real scripts to them (so that their Start runs) and presses one button for each argument, in order.
using System;
using System.Linq;
using UnityEngine;

var starspanel = new GameObject("StarsPanel");
starspanel.SetActive(false);
var starmarks = new GameObject[20];
for (int i = 0; i < starmarks.Length; i++)
{
    starmarks[i] = new GameObject("StarMark" + (i + 1));
    starmarks[i].SetActive(false);
}
new GameObject("GameData").AddComponent<GameData>();
var rewards = new GameObject("StarRewards").AddComponent<userrewardmanager>();
rewards.starspanel = starspanel;
rewards.starmarks = starmarks;
var store = new GameObject("StoreButtons").AddComponent<fruit>();
var teleporter = new GameObject("Teleport").AddComponent<teleport>();

foreach (string button in args)
{
    if (button == "frbt") store.frbt();
    else if (button == "rate") store.rate();
    else if (button.StartsWith("scene=")) teleporter.changemenuscene(button.Substring("scene=".Length));
    else if (button.StartsWith("stars=") && int.TryParse(button.Substring("stars=".Length), out int stars)) PlayerPrefs.SetInt("StarCount", stars);
    else if (button == "showstars") userrewardmanager.instance.showstarspanel();
    else if (button == "closestars") userrewardmanager.instance.closestarspanel();
    else if (button == "rewards") userrewardmanager.instance.sendstarrewards();
    else
    {
        Console.WriteLine(button + ": no such button, skipped");
        continue;
    }
    Console.WriteLine($"{button}: star panel {(starspanel.activeSelf ? "shown" : "hidden")}, marks shown {starmarks.Count(m => m.activeSelf)}, coins {GameData.instance.GetPlayerCoin()}");
}
