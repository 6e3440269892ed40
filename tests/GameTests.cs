/*
 * xUnit tests drive the game through Program.Run with the same commands the console example reads.
 * They check the printed output, PlayerPrefs and object state. Play resets the scene table, the
 * mouse and the voice setting, and opens the menu. Go continues in the current scene and captures
 * what is printed by redirecting Console. Out turns ball names into drag-and-wait commands, and
 * each drag runs eleven frames. PlayerPrefs persist in a file, so tests that check a saved best
 * first set it to 0.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    const string nine = "Ball1 BallB2 BallB3 Ball2 BallG2 BallG3 Ball3 BallY2 BallY3";

    // Starts at the menu with the voice on, runs the example's commands and returns what the game
    // printed.
    static string Play(params string[] commands)
    {
        // Set on every call, so a test does not depend on Main having run.
        Player.scenes = Scenes.table;
        // Drags move the mouse, so it goes back to the screen centre before each test.
        Player.mouse = new Vector3(400, 300, 0);
        // The stored setting outlives a test. The muted test shows that v1 = 1 silences the voice.
        PlayerPrefs.SetInt("v1", 0);
        return Go(new[] { "scene Menu" }.Concat(commands).ToArray());
    }

    // Goes on in the scene at hand.
    static string Go(params string[] commands)
    {
        var output = new StringWriter();
        // Captures everything printed, including the stubs' "plays" and "interstitial" lines.
        Console.SetOut(output);
        foreach (var command in commands) Program.Run(command);
        return output.ToString();
    }

    // Drags the balls out one by one, a second apart.
    static string[] Out(string balls)
    {
        // Each drag moves 300 screen pixels up over ten frames and is followed by 50 frames of
        // waiting. "Ball1 Ball2" gives four commands.
        return balls.Split(' ').SelectMany(b => new[] { "drag " + b + " 0 300", "wait 1" }).ToArray();
    }

    static GameObject Find(string name) => Player.objects.Find(o => o.name == name);

    static string TextOf(string name) => Find(name).GetComponent<Text>().text;

    /// <summary>
    /// Matches by line prefix, so "Voice plays" does not count "LossVoice plays" lines.
    /// </summary>
    static int Count(string output, string line) => output.Split('\n').Count(l => l.StartsWith(line));

    [Theory]
    [InlineData("Play", 1, 3, "LoseSound")]
    [InlineData("Level1", 1, 3, "LoseSound")]
    [InlineData("Level2", 2, 6, "WinSound")]
    [InlineData("Level3", 3, 9, "Wall")]
    [InlineData("Challenge", 4, 9, "Bludger")]
    [InlineData("Flash", 5, 5, "TimeUp")]
    public void MenuButtonSetsTheLevelAndOpensItsScene(string button, int lev, int balls, string mark)
    {
        Play("click " + button);
        Assert.Equal(lev, PlayerPrefs.GetInt("lev"));
        // Only balls are tagged Got, so the count shows how many balls the scene made.
        Assert.Equal(balls, Player.objects.Count(o => o.CompareTag("Got")));
        Assert.NotNull(Find(mark));
    }

    [Fact]
    public void HowtoOpensTheHowtoScene()
    {
        Play("click Howto");
        Assert.NotNull(Find("Paddle"));
        // The menu's Howto button is gone, so the scene really changed; the load takes effect at
        // the end of the click's frame.
        Assert.Null(Find("Howto"));
    }

    [Fact]
    public void ExitQuits()
    {
        bool quit = false;
        Action raised = () => quit = true;
        Application.quitting += raised;
        Play("click Exit");
        // Removed before asserting so the handler does not stay on the static event for later
        // tests.
        Application.quitting -= raised;
        Assert.True(quit);
    }

    [Fact]
    public void VoiceToggleIsSavedAndRestored()
    {
        Play("click Voice");
        Assert.Equal(1, PlayerPrefs.GetInt("v1"));
        Go("scene Menu");
        Assert.True(Find("Voice").GetComponent<Toggle>().isOn);
        Go("click Voice");
        Assert.Equal(0, PlayerPrefs.GetInt("v1"));
    }

    [Fact]
    public void MutedVoiceSilencesWinVoiceAndTauntsButNotTheAd()
    {
        // wait 41 passes the 40 s taunt gap, so a taunt would have played had the voice been on.
        // The extra wait lets the ad show.
        var output = Play("click Voice", "click Level1", "wait 41") + Go(Out("Ball1 Ball2 Ball3").Append("wait 1").ToArray());
        Assert.Equal(0, Count(output, "Voice plays"));
        Assert.Equal(0, Count(output, "Taunts plays"));
        Assert.Equal(1, Count(output, "interstitial"));
    }

    [Fact]
    public void FlickMovesABallWithGravityOnlyInChallengeAndFlash()
    {
        // In Level1 the flicked ball leaves the floor. In Challenge it is back at y = 0 two
        // seconds later.
        Play("click Level1", "drag Ball1 0 10", "wait 2");
        Assert.True(Find("Ball1").transform.position.y > 1);
        Play("click Challenge", "drag Ball1 0 10", "wait 2");
        Assert.Equal(0, Find("Ball1").transform.position.y);
    }

    [Theory]
    [InlineData("Level1", "1", "Ball1 Ball2 Ball3", "hs2", null)]
    [InlineData("Level2", "2", "Ball1 BallB2 Ball2 BallG2 Ball3 BallY2", "hs2l2", "HighScoreL2")]
    [InlineData("Level3", "3", nine, "hs2l3", "HighScoreL3")]
    [InlineData("Challenge", "Ch", nine, "hs2l4", null)]
    public void BallsOutInTierOrderWin(string button, string lev, string balls, string best, string menuText)
    {
        // The best is cleared first, so this run's positive score beats it and is saved.
        PlayerPrefs.SetFloat(best, 0);
        var output = Play(Out(balls).Prepend("click " + button).Append("wait 1").ToArray());
        string time = TextOf("Time");
        // The time text shows the remaining seconds and the level mark. Two seconds later it must
        // be unchanged, since the clock stops on a win.
        Assert.Matches("^ Time - [0-9]+  Lev:" + lev + "$", time);
        Go("wait 2");
        Assert.Equal(time, TextOf("Time"));
        float score = float.Parse(TextOf("Score").Substring("Score: ".Length));
        Assert.True(score > 0);
        Assert.Equal(score, PlayerPrefs.GetFloat(best));
        Assert.Equal(new Vector3(0, 0, 0), Find("WinText").transform.position);
        if (Find("WinSound") != null) Assert.Contains("WinSound plays win", output);
        // The ad loads during play and shows once the win voice has ended.
        int voice = output.IndexOf("Voice plays blank"), shown = output.IndexOf("interstitial");
        // The lower bound 0 also fails when the line is missing, because IndexOf gives −1 then.
        Assert.InRange(output.IndexOf("loading the ad"), 0, voice);
        Assert.True(shown > output.LastIndexOf("playing\n"));
        Assert.Equal(1, Count(output, "interstitial"));
        if (menuText == null) return;
        Go("scene Menu");
        // The menu's high-score text ends with "-" and the saved score.
        Assert.EndsWith("-" + score, TextOf(menuText));
    }

    [Theory]
    [InlineData("Level1", "Ball2")]
    [InlineData("Level2", "Ball1 Ball2")]
    [InlineData("Level3", "Ball1 BallB2 BallB3 Ball3")]
    [InlineData("Challenge", "BallG3")]
    public void BallOutOfTierOrderIsAFoul(string button, string balls)
    {
        // Taking a ball out in the wrong tier order fouls at once: the score text shows Foul,
        // every ball is gone, and the lose text is shown.
        var output = Play(Out(balls).Prepend("click " + button).ToArray());
        Assert.Equal("Score: 0 - Foul", TextOf("Score"));
        Assert.DoesNotContain(Player.objects, o => o.CompareTag("Got"));
        Assert.Equal(new Vector3(0, 0, 0), Find("LoseText").transform.position);
        Assert.Equal(1, Count(output, "LossVoice plays blank"));
        // Only Level1's scene has a LoseSound object; the other levels pass null for it.
        Assert.Equal(button == "Level1" ? 1 : 0, Count(output, "LoseSound plays lose"));
        string time = TextOf("Time");
        Go("wait 2");
        Assert.Equal(time, TextOf("Time"));
        Assert.Equal(0, Count(output, "Voice plays"));
    }

    [Fact]
    public void FlashBallOutScoresOneAndSavesTheBestAtOnce()
    {
        PlayerPrefs.SetFloat("hs2fl2", 0);
        var output = Play("click Flash", "drag Ball1 0 300", "wait 1");
        Assert.Equal("Score: 1", TextOf("Score"));
        Assert.Equal(1, Count(output, "Pocket plays pocket"));
        Assert.Equal(1, PlayerPrefs.GetFloat("hs2fl2"));
        Go("scene Menu");
        Assert.Equal("HighScore-Fl: 1", TextOf("HighScoreFlash"));
    }

    [Fact]
    public void FlashCountsDownAndEndsAtSixtySeconds()
    {
        // 12.4 s is 620 frames. 60 − 12.4 = 47.6 reads as 48.
        var output = Play("click Flash", "wait 12.4");
        Assert.Equal(" Time - 48  Lev:Fl", TextOf("Time"));
        // By 40.1 s the ad has loaded but time is not up. After 21 more seconds, at 61.1 s, the
        // balls are gone and TimeUp has played exactly once.
        output += Go("wait 27.7");
        Assert.Equal(1, Count(output, "loading the ad"));
        Assert.Equal(0, Count(output, "TimeUp plays"));
        Assert.Equal(5, Player.objects.Count(o => o.CompareTag("Got")));
        output += Go("wait 21");
        Assert.Equal(" Time - 0  Lev:Fl", TextOf("Time"));
        Assert.DoesNotContain(Player.objects, o => o.CompareTag("Got"));
        Assert.Equal(new Vector3(0, 0, 0), Find("TimeUpText").transform.position);
        Assert.Equal(1, Count(output, "TimeUp plays timeup"));
        Assert.Equal(1, Count(output, "interstitial"));
    }

    [Theory]
    [InlineData("Level1", 40)]
    [InlineData("Level2", 40)]
    [InlineData("Level3", 40)]
    [InlineData("Challenge", 40)]
    [InlineData("Flash", 25)]
    public void TauntPlaysAfterItsGap(string button, int gap)
    {
        // gap − 0.1 seconds gives no taunt, and 0.2 s more gives exactly one.
        Assert.Equal(0, Count(Play("click " + button, "wait " + (gap - 0.1f)), "Taunts plays"));
        Assert.Equal(1, Count(Go("wait 0.2"), "Taunts plays blank"));
    }

    [Theory]
    [InlineData("Level1", "Ball1 Ball2")]
    [InlineData("Level2", "Ball1 BallB2")]
    [InlineData("Level3", "Ball1 BallB2")]
    public void PocketSoundsOnceForEachNewPattern(string button, string balls)
    {
        var output = Play(Out(balls).Prepend("click " + button).Append("wait 2").ToArray());
        Assert.Equal(2, Count(output, "Pocket plays pocket"));
    }

    [Fact]
    public void HitByAGotObjectPlaysTheHitSound()
    {
        // A ball plays its hit only when the other object is a Got ball. Wood plays at each touch,
        // so twice, while Ball3 never plays against Wood or the Bludger.
        var output = Play("click Challenge", "hit Ball1 Ball2", "hit Wood Ball3", "hit Wood Bludger", "hit Ball3 Bludger");
        Assert.Equal(1, Count(output, "Ball1 plays hit"));
        Assert.Equal(1, Count(output, "Ball2 plays hit"));
        Assert.Equal(2, Count(output, "Wood plays wood"));
        Assert.Equal(0, Count(output, "Ball3 plays"));
    }

    [Fact]
    public void CameraSpinsTenDegreesASecond()
    {
        Play("click Flash", "wait 1");
        // One second is 50 frames; the angle must be within 0.5 of 10 degrees.
        Assert.Equal(10, Find("Camera").transform.eulerAngles.z, 0.5);
    }

    [Fact]
    public void WallMovesOneUnitASecondAndStopsPastItsMark()
    {
        Play("click Level3", "wait 2");
        // The wall starts at x = 0, so two seconds at one unit a second gives about 2.
        Assert.Equal(2, Find("Wall").transform.position.x, 0.05);
        Go("wait 8");
        float x = Find("Wall").transform.position.x;
        // After ten seconds it has stopped between 8.3 and 8.35. A further second must leave it
        // exactly there.
        Assert.InRange(x, 8.3, 8.35);
        Go("wait 1");
        Assert.Equal(x, Find("Wall").transform.position.x);
    }

    [Fact]
    public void BludgerJitters()
    {
        Play("click Challenge", "wait 1");
        Assert.NotEqual(new Vector3(0, 0, 5), Find("Bludger").transform.position);
    }

    [Fact]
    public void PaddleFollowsTheMouse()
    {
        Play("click Howto", "drag Paddle 100 0");
        var p = Find("Paddle").transform.position;
        // Traced through the stub camera: the mouse goes from x = 400 to 500, and (500/400 − 1) ×
        // 60 × tan 30° × 800/600 ≈ 11.55.
        Assert.Equal(100 / 400f * 60 * Math.Tan(Math.PI / 6) * 4 / 3, p.x, 0.01);
        Assert.Equal(0, p.y, 0.01);
        Assert.Equal(60, p.z, 0.01);
    }
}
