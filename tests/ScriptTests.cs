/*
 * Checks the game's scripts against the in-memory engine. Each test builds objects with
 * AddComponent, which runs Start, calls a script method, then reads the result from GameObject
 * state, PlayerPrefs or the console. The expected numbers fix the star-to-coin tiers and the mark
 * counts.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state (PlayerPrefs and the instances), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    /// <summary>
    /// xUnit builds a new ScriptTests before each test, so this clears saved values and both static
    /// handles. A handle left over from an earlier test would stay set, since Start only fills an
    /// empty one.
    /// </summary>
    public ScriptTests()
    {
        PlayerPrefs.DeleteAll();
        userrewardmanager.instance = null;
        GameData.instance = null;
    }

    /// <summary>
    /// Returns count new objects, all switched off, so a test sees exactly which ones a call turned
    /// on.
    /// </summary>
    private static GameObject[] Hidden(int count)
    {
        var objects = Enumerable.Range(0, count).Select(i => new GameObject("Mark" + i)).ToArray();
        foreach (var o in objects) o.SetActive(false);
        return objects;
    }

    private static userrewardmanager StarManager(int marks)
    {
        var manager = new GameObject("Stars").AddComponent<userrewardmanager>();
        manager.starspanel = Hidden(1)[0];
        manager.starmarks = Hidden(marks);
        return manager;
    }

    private static userrewardmanager RewardManager(int coins)
    {
        // GameData starts first so that GameData.instance exists; the next line's SavePlayerCoin
        // goes through it.
        new GameObject("GameData").AddComponent<GameData>();
        GameData.instance.SavePlayerCoin(coins);
        return new GameObject("Rewards").AddComponent<userrewardmanager>();
    }

    [Fact]
    public void StoreButtonsOpenTheirListings()
    {
        var store = new GameObject("Store").AddComponent<fruit>();
        // Captures console output to read the OpenURL lines; the finally puts the real writer back
        // even if a button call throws.
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            store.frbt();
            store.rate();
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal(new[] { "OpenURL market://details?id=com.fenlador.fruit", "OpenURL market://details?id=com.fenlador.cookie" },
            output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void ChangeMenuSceneLoadsTheNamedScene()
    {
        new GameObject("Teleport").AddComponent<teleport>().changemenuscene("Menu");
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void FirstStarManagerToStartIsTheInstance()
    {
        var first = new GameObject("First").AddComponent<userrewardmanager>();
        new GameObject("Second").AddComponent<userrewardmanager>();
        Assert.Same(first, userrewardmanager.instance);
    }

    [Fact]
    public void StarsPanelShowsOneMarkPerStarAndClosingKeepsThem()
    {
        var manager = StarManager(20);
        PlayerPrefs.SetInt("StarCount", 12);
        manager.showstarspanel();
        Assert.True(manager.starspanel.activeSelf);
        // With 12 stars and 20 marks, marks 0 to 11 must be on and 12 to 19 off.
        Assert.Equal(Enumerable.Range(0, 20).Select(i => i < 12), manager.starmarks.Select(m => m.activeSelf));

        manager.closestarspanel();
        Assert.False(manager.starspanel.activeSelf);
        Assert.Equal(12, manager.starmarks.Count(m => m.activeSelf));
    }

    [Fact]
    public void StarsPanelShowsNoMarkForACountAboveTwenty()
    {
        var manager = StarManager(20);
        PlayerPrefs.SetInt("StarCount", 21);
        manager.showstarspanel();
        Assert.True(manager.starspanel.activeSelf);
        Assert.DoesNotContain(manager.starmarks, m => m.activeSelf);
    }

    [Fact]
    public void MissionTicksNeedAMarkForEachStar()
    {
        var manager = StarManager(3);
        // Asking for 4 ticks with only 3 marks must index past the array.
        Assert.Throws<IndexOutOfRangeException>(() => manager.showmissionticks(4, manager.starmarks));
    }

    [Fact]
    public void StarRewardsAreAddedToTheSavedCoinsOnEveryCall()
    {
        var manager = RewardManager(100);
        PlayerPrefs.SetInt("StarCount", 12);
        // 12 stars falls in the 9 to 15 tier worth 40, and each call adds again: 100, then 140,
        // then 180.
        manager.sendstarrewards();
        Assert.Equal(140, GameData.instance.GetPlayerCoin());
        manager.sendstarrewards();
        Assert.Equal(180, GameData.instance.GetPlayerCoin());
    }

    [Fact]
    public void StarRewardTiersChangeAtTheirBounds()
    {
        var manager = RewardManager(0);
        foreach (var (stars, coins) in new[] { (8, 30), (9, 40), (15, 40), (16, 50), (20, 50) })
        {
            // Coins go back to 0 each round because rewards add to the saved total; the tuple
            // compare names the failing star count.
            GameData.instance.SavePlayerCoin(0);
            PlayerPrefs.SetInt("StarCount", stars);
            manager.sendstarrewards();
            Assert.Equal((stars, coins), (stars, GameData.instance.GetPlayerCoin()));
        }
    }

    [Fact]
    public void NoSavedStarsPayNothing()
    {
        var manager = RewardManager(100);
        // No StarCount was saved, so GetInt gives 0 and the total must stay 100.
        manager.sendstarrewards();
        Assert.Equal(100, GameData.instance.GetPlayerCoin());
    }
}
