/*
 * Checks UIFunctions through console output: each theory case replays clicks through Example.Main,
 * with environment variables feeding PlayerPrefs and the sign-in result, and compares the printed
 * lines, with newlines turned to bars and the final timeScale at the end. The fact calls GoToScene
 * directly and steps frames by hand.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
    StringWriter output = new StringWriter();

    /// <summary>
    /// xUnit builds a new instance for each case, so every case captures into an empty
    /// StringWriter.
    /// </summary>
    public Tests() { Console.SetOut(output); }

    [Theory]
    [InlineData("Login", "sukses login|")]
    [InlineData("OpenLeaderboard", "ReportScore 4321 YOUR_LEADERBOARD_HIGH_SCORE_ID|ShowLeaderboardUI YOUR_LEADERBOARD_HIGH_SCORE_ID|")]
    [InlineData("PlayOneSound:coin", "PlayOneShot coin|")]
    [InlineData("Rate", "OpenURL market://details?id=com.example.game|")]
    [InlineData("OpenURL:https://example.org/a", "OpenURL https://example.org/a|")]
    [InlineData("klikExit", "Quit|")]
    [InlineData("Pause", "", "0")]
    [InlineData("Pause Pause Resume", "")]
    [InlineData("Pause GoToScene:Forest GoToScene:Desert", "LoadLevelAsync Forest|done|")]
    [InlineData("Login OpenLeaderboard", "gagal login|gagal login|", "1", "refuse")]
    public void ButtonDoesItsJob(string clicks, string expected, string timeScale = "1", string signin = null)
    {
        Environment.SetEnvironmentVariable("HighScore", "4321");
        // Null removes SIGNIN, so sign-in succeeds; "refuse" makes it fail.
        Environment.SetEnvironmentVariable("SIGNIN", signin);
        // Time.timeScale is static, and a Pause case expects it to end at 0, so it is reset here.
        Time.timeScale = 1;
        Example.Main(clicks.Split(' '));
        Assert.Equal(expected + "timeScale " + timeScale + "|", output.ToString().Replace('\n', '|'));
    }

    [Fact]
    public void GoToSceneHoldsWhileCrossAdIsActive()
    {
        UIFunctions ui = new UIFunctions { crossAd = new GameObject(), loadingScreen = new GameObject() };
        ui.loadingScreen.SetActive(false);
        ui.GoToScene("Cave");
        MonoBehaviour.RunFrame();
        // Nothing is printed yet because the load must not start while crossAd is active.
        Assert.Equal("", output.ToString());
        ui.crossAd.SetActive(false);
        MonoBehaviour.RunFrame();
        Assert.True(ui.loadingScreen.activeSelf);
        Assert.Equal("LoadLevelAsync Cave\ndone\n", output.ToString());
    }
}
