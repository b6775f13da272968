// The start: does the engine's part for each scene, in the order a player meets them, and prints what shows.
// Usage: dotnet run --project example -- [level name] [round]
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Sets the start state before any script can see the object.
GameObject Make(string name, bool active)
{
    var gameObject = new GameObject(name);
    gameObject.SetActive(active);
    return gameObject;
}
// The names of active objects, in array order and comma-joined; empty when none is active.
string Shown(GameObject[] gameObjects) => string.Join(", ", gameObjects.Where(o => o.activeSelf).Select(o => o.name));

var selection = new GameObject("level select").AddComponent<Level_Selection>();
// With no first argument, this is null.
selection.level_name = args.ElementAtOrDefault(0);
selection.level();

var loading = new GameObject("loading screen").AddComponent<whichlevel>();
// Each assignment both wires the script's field and keeps the object for printing.
var heroes = new[] { loading.falsh = Make("flash", true), loading.captain = Make("captain", false),
    loading.spider = Make("spider", false), loading.deadpool = Make("deadpool", false), loading.marshal = Make("marshal", false) };
// Runs Start on the two scripts added so far without advancing the clock.
MonoBehaviour.Run(0);
Console.WriteLine("hero: " + Shown(heroes));
loading.resume();

// Stored before the UI script is added, so it is already set for its Awake; a missing second
// argument means 0.
PlayerPrefs.SetInt("round", int.Parse(args.ElementAtOrDefault(1) ?? "0"));
var ui = new GameObject("game ui").AddComponent<gameuimanager>();
var fightScreen = new[] { ui.round1_image = Make("round 1", false), ui.round_2_image = Make("round 2", false),
    ui.round_3_image = Make("round 3", false), ui.fight = Make("fight", false), ui.controlsui = Make("controls", false),
    ui.fakeenemy = Make("fake enemy", true), ui.realenemy = Make("real enemy", false) };
for (var second = 1; second <= 7; second++)
{
    // Advancing one second at a time shows the state after each timed step.
    MonoBehaviour.Run(1);
    Console.WriteLine(second + "s: " + Shown(fightScreen));
}

var panel = new GameObject("pause panel") { tag = "paused" };
panel.AddComponent<Image>().enabled = false;
for (var i = 0; i < 2; i++)
{
    var button = new GameObject("button " + i);
    // The buttons can be reached from the panel as GetChild(0) and GetChild(1).
    button.transform.SetParent(panel.transform);
    button.AddComponent<Image>().enabled = false;
    button.AddComponent<Button>().interactable = false;
}
void PrintPause() => Console.WriteLine($"time scale {Time.timeScale}, pause panel shown: {panel.GetComponent<Image>().enabled}");
var pauseMenu = panel.AddComponent<pauseScript>();
pauseMenu.pause();
PrintPause();
pauseMenu.Resume();
PrintPause();

var video = new GameObject("video").AddComponent<watch_video_script>();
video.watch();
// Three seconds, for the video script's Start and any Invoke it schedules within that time.
MonoBehaviour.Run(3);
Console.WriteLine("hp: " + watch_video_script.hp);

// Paused again so that Menu runs from the paused state.
pauseMenu.pause();
pauseMenu.Menu();
