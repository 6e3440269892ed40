// Plays the Unity player's part: the table of the game's scenes, standing in for the Unity scene
// files. Each scene makes its objects and hands them the project's scripts, tags, clips and camera.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Player.Load clears the old objects and then calls one of these entries. Each GameObject the
    /// entry makes registers itself in Player.objects. Level2 passes no lose script, and Level3 and
    /// Challenge pass neither win nor lose, so those sound objects are never made in them.
    /// </summary>
    public static readonly Dictionary<string, Action> table = new Dictionary<string, Action>
    {
        ["Menu"] = Menu,
        ["Main"] = () => Level(3, typeof(Throw), typeof(Counter), typeof(Score), typeof(Win), typeof(Lose), typeof(victory1), typeof(loss1), typeof(Insults1), typeof(adscript1), typeof(Bpsound)),
        ["Level2"] = () => Level(6, typeof(ThrowL2), typeof(CounterL2), typeof(ScoreL2), typeof(WinL2), null, typeof(VictoryL2), typeof(LossL2), typeof(InsultsL2), typeof(AdscriptL2), typeof(BpsoundL2)),
        ["Level3"] = () =>
        {
            Level(9, typeof(ThrowL3), typeof(CounterL3), typeof(ScoreL3), null, null, typeof(VictoryL3), typeof(LossL3), typeof(InsultsL3), typeof(AdscriptL3), typeof(BpsoundL34));
            Make("Wall", typeof(Rigidbody), typeof(Holemove)).GetComponent<Rigidbody>().useGravity = false;
        },
        ["Challenge"] = () =>
        {
            Level(9, typeof(ThrowCh), typeof(CounterCh), typeof(ScoreCh), null, null, typeof(VictoryCh), typeof(LossCh), typeof(InsultsCh), typeof(AdscriptCh), typeof(BpsoundL34));
            var bludger = Make("Bludger", typeof(Rigidbody), typeof(Bludgerfast));
            bludger.tag = "Strike";
            bludger.transform.position = new Vector3(0, 0, 5);
        },
        ["Flash"] = Flash,
        ["Howto"] = Howto,
    };

    // Ball names in the order of their Outcheck scripts.
    static readonly string[] balls = { "Ball1", "Ball2", "Ball3", "BallB2", "BallG2", "BallY2", "BallB3", "BallG3", "BallY3" };
    /// <summary>
    /// Paired by index with balls, and Level takes the first count of each. Level2's six balls are
    /// therefore Ball1 through BallY2, with Outcheck through OutcheckY2.
    /// </summary>
    static readonly Type[] checks = { typeof(Outcheck), typeof(Outcheck2), typeof(Outcheck3), typeof(OutcheckB2), typeof(OutcheckG2), typeof(OutcheckY2), typeof(OutcheckB3), typeof(OutcheckG3), typeof(OutcheckY3) };

    /// <summary>
    /// The menu objects carry the names that the click commands address, so "click Level2" finds
    /// the button named Level2.
    /// </summary>
    static void Menu()
    {
        Make("Play", typeof(Button), typeof(play1));
        Make("Level1", typeof(Button), typeof(Level1));
        Make("Level2", typeof(Button), typeof(Level2));
        Make("Level3", typeof(Button), typeof(Level3));
        Make("Challenge", typeof(Button), typeof(Reset1));
        Make("Flash", typeof(Button), typeof(FlashLev));
        Make("Howto", typeof(Button), typeof(Howto));
        Make("Exit", typeof(Button), typeof(Exit1));
        Make("Voice", typeof(Toggle), typeof(voice1));
        Make("HighScoreL2", typeof(Text), typeof(HighscoreL2));
        Make("HighScoreL3", typeof(Text), typeof(HighscoreL3));
        Make("HighScoreFlash", typeof(Text), typeof(HighscoreFlash));
    }

    static void Level(int count, Type throwScript, Type counter, Type score, Type win, Type lose, Type victory, Type loss, Type insults, Type ads, Type pocket)
    {
        // Ball i sits at x = 2i − 8, so nine balls span −8 to 8. count must not exceed the nine
        // entries of balls and checks.
        for (int i = 0; i < count; i++) Ball(balls[i], i, typeof(Rigidbody), checks[i], throwScript);
        Make("Time", typeof(Text), counter);
        Make("Score", typeof(Text), score);
        // A null type skips the object. The tests tell scenes apart by WinSound, LoseSound, Wall
        // and Bludger.
        if (win != null) Sound("WinSound", "win", win);
        if (lose != null) Sound("LoseSound", "lose", lose);
        // Both texts wait at y = 20, and their tags are set through Hidden. Only the win text gets
        // a script.
        Hidden("WinText", "wt", typeof(Wintext));
        Hidden("LoseText", "lt");
        // The voice comes before the ads, so the ad waits for the win voice.
        Make("Voice", typeof(AudioSource), victory);
        Make("LossVoice", typeof(AudioSource), loss);
        Make("Taunts", typeof(AudioSource), insults);
        // Ads carries only its script, with no AudioSource or Text.
        Make("Ads", ads);
        // Sound returns the object, so the pocket gets tag bp after its scripts are added. This
        // still happens before any Start, since scripts start on the next frame.
        Sound("Pocket", "pocket", typeof(Ballpocket), pocket).tag = "bp";
        Sound("Wood", "wood", typeof(Woodsound));
    }

    static void Flash()
    {
        // Places Ball1 to Ball5 at x = −8, −6, −4, −2 and 0. All five share ThrowRapid and
        // Rainbowout instead of a separate check script per ball.
        for (int i = 1; i <= 5; i++) Ball("Ball" + i, i - 1, typeof(Rigidbody), typeof(ThrowRapid), typeof(Rainbowout));
        Make("Time", typeof(Text), typeof(CounterRapid));
        Make("Score", typeof(Text), typeof(ScoreRapid));
        Hidden("TimeUpText", "tu");
        Sound("TimeUp", "timeup", typeof(LossRapid));
        Make("Taunts", typeof(AudioSource), typeof(InsultsFlash));
        Make("Ads", typeof(AdscriptFl));
        Sound("Pocket", "pocket", typeof(Ballpocket)).tag = "bp";
        // Of the scenes in this table, only Flash and Howto make a camera, and only Flash's gets a
        // script.
        Make("Camera", typeof(Camera), typeof(Camrotate));
    }

    static void Howto()
    {
        var camera = Make("Camera", typeof(Camera)).GetComponent<Camera>();
        var paddle = Make("Paddle", typeof(Rigidbody), typeof(Drag));
        // z = 60 puts the paddle 60 units in front of the camera at the origin.
        // PaddleFollowsTheMouse uses this distance in its expected x.
        paddle.transform.position = new Vector3(0, 0, 60);
        paddle.GetComponent<Rigidbody>().useGravity = false;
        paddle.GetComponent<Drag>().c1 = camera;
    }

    static void Ball(string name, int place, params Type[] scripts)
    {
        // Every ball is a Sound object with the clip "hit" and tag Got. Its Rigidbody and scripts
        // are added after the AudioSource.
        var ball = Sound(name, "hit", scripts);
        ball.tag = "Got";
        // place 0 gives x = −8 and place 8 gives x = 8. All balls start on the floor, at y = 0.
        ball.transform.position = new Vector3(place * 2 - 8, 0, 0);
    }

    // An object with an AudioSource holding a blank placeholder clip of one second.
    static GameObject Sound(string name, string clip, params Type[] scripts)
    {
        var o = Make(name, typeof(AudioSource));
        // The stub's Play keeps isPlaying true for this 1 s of game time, which is 50 frames.
        o.GetComponent<AudioSource>().clip = new AudioClip(clip, 1);
        foreach (var s in scripts) o.AddComponent(s);
        return o;
    }

    // A text that a script moves to the origin to show it.
    static void Hidden(string name, string tag, params Type[] scripts)
    {
        var o = Make(name, scripts);
        o.tag = tag;
        // y = 20 keeps the text away from the origin. The tests check the position (0, 0, 0) to
        // see that it is shown.
        o.transform.position = new Vector3(0, 20, 0);
    }

    static GameObject Make(string name, params Type[] scripts)
    {
        // The constructor registers the object in Player.objects and adds its Transform first. The
        // scripts follow in the order given.
        var o = new GameObject(name);
        foreach (var s in scripts) o.AddComponent(s);
        return o;
    }
}
