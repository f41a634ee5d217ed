/*
 * Checks each job of the level through the same Load and Play path the program uses. The
 * constructor reloads before every test, so each one starts from fresh static state.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of the level, through Level.Load and Level.Play as the program joins the scripts.
/// </summary>
public class LevelTests
{
    public LevelTests()
    {
        Level.Load();
    }

    [Theory]
    [InlineData("Start", "PoliceMan1, policeMan2")]
    [InlineData("StartTag", "policeman3, PoliceMan4, PoliceMan5")]
    [InlineData("Finish", "policeman6, policeman7")]
    [InlineData("Finished", "policeman8, policeman9, policeman10")]
    [InlineData("Bus", "")]
    public void CheckpointWakesItsGroup(string tag, string group)
    {
        // Right after Load, no passenger may be enabled.
        Assert.Equal("", Level.Active());
        Level.Play(tag);
        Assert.Equal(group, Level.Active());
    }

    [Fact]
    public void FailTriggerStopsTheLevel()
    {
        Level.Play("fail");
        // A fail trigger freezes time and shows only the fail object.
        Assert.Equal(0, Time.timeScale);
        Assert.True(Level.Bus.lfail.activeSelf);
        Assert.False(Level.Bus.lcomplete.activeSelf);
    }

    [Fact]
    public void OnlyTheSolidFinishCompletesTheLevel()
    {
        // A collision with any tag but LFinish neither stops time nor completes the level.
        Level.Bus.OnCollisionEnter(new Collision { gameObject = new GameObject { tag = "fail" } });
        Assert.Equal(1, Time.timeScale);
        Assert.False(Level.Bus.lcomplete.activeSelf);
        Level.Play("LFinish");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Level.Bus.lcomplete.activeSelf);
    }

    [Fact]
    public void CountdownFailsBelowZero()
    {
        Level.Play("34.3");
        Assert.Equal("2:5", Level.Timer.Timertext.text);
        Assert.False(Level.Timer.levelfail.activeSelf);
        // With 160.3 seconds in all, the countdown runs below zero.
        Level.Play("126");
        Assert.True(Level.Timer.levelfail.activeSelf);
        Assert.Equal(0, Time.timeScale);
        // Once time is stopped, a further step must print nothing, so no ad call is made.
        var ads = new System.IO.StringWriter();
        System.Console.SetOut(ads);
        Level.Play("1");
        Assert.Equal("", ads.ToString());
    }
}
