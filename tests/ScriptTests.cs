using System;
using System.IO;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the stand-in's clock and keys are static, as Unity's are.
public class ScriptTests
{
    readonly StringWriter log = new StringWriter();

    public ScriptTests()
    {
        // xUnit makes a new instance for each test, so the log holds only this test's writes, and
        // the Player test compares the whole log.
        Console.SetOut(log);
    }

    static T Started<T>() where T : MonoBehaviour, new()
    {
        var script = new T();
        MonoBehaviour.Begin(script);
        return script;
    }

    // Frames of one second each, with the given keys held.
    static void Frames(MonoBehaviour script, int count, params string[] keys)
    {
        for (int i = 0; i < count; i++)
        {
            // Holding the keys again each frame makes the previous frame's keys equal the current
            // ones after the first frame, so a held key counts as pressed down only in that first
            // frame.
            Input.Hold(keys);
            // With a delta of 1, Time.time moves one second per frame, and that clock is what each
            // WaitForSeconds end is compared against.
            MonoBehaviour.Frame(1, script);
        }
    }

    static void AssertTurned(Quaternion expected, Transform transform)
    {
        // A quaternion q and its negative -q are the same turn, so the absolute dot product is
        // compared with 1, to five places.
        Assert.Equal(1, Math.Abs(Quaternion.Dot(expected, transform.rotation)), 5);
    }

    [Fact]
    public void PlayerLogsTheBadGuyFoundByName()
    {
        Started<Player>();
        Assert.Equal("Magneto" + Environment.NewLine + "100" + Environment.NewLine, log.ToString());
    }

    [Fact]
    public void JummpingCountsClicksOnItsLabel()
    {
        var jummping = new Jummping { ValueText = new Text() };
        jummping.ButtonClick();
        Assert.Equal("1", jummping.ValueText.text);
        jummping.ButtonClick();
        Assert.Equal("2", jummping.ValueText.text);
    }

    [Fact]
    public void PlayerBStepsFiveTimesThenMovesByOneKeyAFrame()
    {
        var player = Started<PlayerB>();
        Frames(player, 5);
        Assert.Equal(new Vector3(12.5f, 0, 0), player.transform.position);
        Frames(player, 1, "w");
        Assert.Equal(new Vector3(15, 0, 0), player.transform.position);
        Frames(player, 1, "d");
        Assert.Equal(new Vector3(15, 2.5f, 0), player.transform.position);
        Frames(player, 1, "w", "s");
        Assert.Equal(new Vector3(17.5f, 2.5f, 0), player.transform.position);
    }

    [Fact]
    public void PlayerRTurnsFiveTimesAboutTheWorldThenByArrows()
    {
        var player = Started<PlayerR>();
        Frames(player, 5);
        const float step = 2.5f * MathF.PI / 180;
        var turned = Quaternion.Identity;
        // World turns multiply on the left, so each new step goes in front of the ones before it.
        for (int i = 0; i < 5; i++) turned = Quaternion.CreateFromYawPitchRoll(step, step, 0) * turned;
        AssertTurned(turned, player.transform);
        Frames(player, 1, "up", "down");
        AssertTurned(turned, player.transform);
        Frames(player, 1, "right");
        // The arrow turn multiplies on the right, which is a turn about the object's own axes.
        AssertTurned(turned * Quaternion.CreateFromYawPitchRoll(step, 0, 0), player.transform);
    }

    [Fact]
    public void OsoujiKunBobsBackThenLiftsWhileSpaceIsHeld()
    {
        var osoujiKun = Started<OsoujiKunR>();
        Assert.Equal(new Vector3(0, 0.1f, 0), osoujiKun.transform.position);
        Frames(osoujiKun, 10);
        Assert.Equal(Vector3.Zero, osoujiKun.transform.position);
        Frames(osoujiKun, 2, "space");
        Assert.Equal(new Vector3(0, 2.5f, 0), osoujiKun.transform.position);
        Assert.Contains("いけぇオソウジ君！", log.ToString());
        Frames(osoujiKun, 1);
        Assert.Equal(Vector3.Zero, osoujiKun.transform.position);
        Assert.Contains("おかえりオソウジ君！", log.ToString());
        // Space pressed between a bob's rise and fall leaves the bobs as they were.
        var early = Started<OsoujiKunR>();
        Frames(early, 1, "space");
        Frames(early, 11);
        Assert.Equal(0, early.transform.position.Y, 5);
    }
}
