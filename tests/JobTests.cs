/*
 * Each test runs the example's entry point in-process and checks the text it printed. Run points
 * Console at a fresh writer, invokes the Example assembly's entry point through reflection, and
 * returns everything written. Engine statics such as timers, prefs, tags and Time.timeScale carry
 * over from earlier runs, so the video test first sets the two fields its result depends on.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so that the runs, which share the engine's statics and the console, never overlap.
public class JobTests
{
    static string Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // The entry point takes one string[], so args is wrapped in an object[] and passed as that
        // single argument instead of being spread; Run() with no arguments passes an empty array,
        // so level and round take their defaults.
        Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { args });
        return output.ToString();
    }

    [Theory]
    [InlineData(null, "flash", "Game")]
    [InlineData("Game2", "spider", "Game2")]
    [InlineData("Game3", "captain", "Game3")]
    [InlineData("Game4", "deadpool", "Game4")]
    [InlineData("Game5", "marshal", "Game5")]
    public void Choosing_a_level_shows_its_hero_and_loads_it_after_an_ad(string level, string hero, string loaded)
    {
        // The lines must appear next to each other and in this order, so the check also fixes the
        // order of hero, ad and load.
        Assert.Contains($"hero: {hero}\nad shown: 3\nloaded {loaded}\n", Run(level));
    }

    [Theory]
    [InlineData(0, "round 1")]
    [InlineData(1, "round 2")]
    [InlineData(2, "round 3")]
    public void Round_intro_shows_the_round_then_fight_then_the_controls_and_real_enemy(int round, string image)
    {
        var output = Run("Game", round.ToString());
        Assert.Contains($"1s: fake enemy\n2s: {image}, fake enemy\n", output);
        Assert.Contains("4s: " + image + ", fake enemy\n5s: fight, fake enemy\n", output);
        Assert.Contains("6s: fight, fake enemy\n7s: controls, real enemy\n", output);
    }

    [Fact]
    public void Pause_freezes_time_and_shows_the_panel_Resume_and_Menu_hide_it()
    {
        var output = Run();
        Assert.Contains("time scale 0, pause panel shown: True\ntime scale 1, pause panel shown: False\n", output);
        Assert.EndsWith("loaded MainMenu\nad shown: 3\n", output);
        // After the run has ended, the static state must be left as the final Menu call set it:
        // time running and the panel hidden.
        Assert.Equal(1f, Time.timeScale);
        Assert.False(GameObject.FindGameObjectWithTag("paused").GetComponent<Image>().enabled);
    }

    [Theory]
    [InlineData(NetworkReachability.ReachableViaLocalAreaNetwork, true)]
    [InlineData(NetworkReachability.ReachableViaCarrierDataNetwork, true)]
    [InlineData(NetworkReachability.NotReachable, false)]
    public void Rewarded_video_grants_hp_only_when_online(NetworkReachability network, bool hp)
    {
        watch_video_script.hp = false;
        Application.internetReachability = network;
        // 128 is REWARDED_VIDEO in the Appodeal stub.
        Assert.Contains($"ad shown: 128\nhp: {hp}\n", Run());
    }
}
