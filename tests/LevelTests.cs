/*
 * Drives the title menu, the level pickers and the level HUD through the same inputs as the
 * command line, then checks scene names, object, renderer and audio states and the backgrounds the
 * IMGUI controls show. Clicks use a bottom-left origin; GUI.Button flips y before the hit test, so
 * "click:560,300" is tested at (560, 340) before GUI.matrix is undone.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The IMGUI scripts: title menu, level pickers and the level HUD, on the 960x640 screen.</summary>
public class LevelTests : SceneTest
{
    [Fact]
    public void TitleStartLoadsTheLevelMenu()
    {
        Run("mainMenu", "click:560,300");
        Assert.Equal("levelMenu", Player.Scene);
    }

    [Fact]
    public void TitleSoundMutesEverySourceAndUnmutesItsOwn()
    {
        Run("mainMenu");
        AudioSource own = Object("mainMenuScript").GetComponent<AudioSource>();
        AudioSource other = Object("AudioSource").GetComponent<AudioSource>();
        // Starting the other source first shows that mute stops sources besides the menu's own,
        // while unmute restarts only its own.
        other.Play();
        Assert.True(Program.Feed("click:760,140"));
        Assert.False(own.isPlaying || other.isPlaying);
        Assert.Equal("soundmute", Background(310));
        Assert.True(Program.Feed("click:760,140"));
        Assert.True(own.isPlaying);
        Assert.False(other.isPlaying);
        Assert.Equal("sound", Background(310));
    }

    [Fact]
    public void TitleRateOpensTheStorePageAndEscapeQuits()
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // Captures the console to see the line Application.OpenURL prints; restoring it in finally
        // keeps later output on the real console even if Run throws.
        Console.SetOut(output);
        try
        {
            Run("mainMenu", "click:440,100");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("[open] https://play.google.com/store/apps/details?id=", output.ToString());
        Assert.False(Player.Quitting);
        Assert.True(Program.Feed("key:Escape"));
        Assert.True(Player.Quitting);
    }

    [Fact]
    public void UnlockedLevelShowsLoadingAndLoadsAfterTheClick()
    {
        PlayerPrefs.SetInt("sahne16", 1);
        // Zero time scale and volume before loading show that the level menu sets both back to 1.
        Time.timeScale = 0f;
        AudioListener.volume = 0f;
        Run("levelMenu");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(1f, AudioListener.volume);
        Assert.True(Object("level16").active);
        Assert.False(Object("kilit16").GetComponent<Renderer>().enabled);
        Tap(16);
        // After one frame the loading canvas shows while the scene is still levelMenu, so the load
        // is applied by a later frame and not at the end of the tap's own frame.
        Player.Frame();
        Assert.True(Object("loadingCanvas").active);
        Assert.Equal("levelMenu", Player.Scene);
        Player.RunUntilIdle();
        Assert.Equal("scene16", Player.Scene);
    }

    [Fact]
    public void LockedLevelHidesItsButtonAndIgnoresATap()
    {
        Run("levelMenu");
        // With its button inactive, Raycast skips the collider, so a tap at its centre hits
        // nothing.
        Assert.False(Object("level17").active);
        Assert.True(Object("kilit17").GetComponent<Renderer>().enabled);
        Tap(17);
        Player.RunUntilIdle();
        Assert.Equal("levelMenu", Player.Scene);
        Assert.False(Object("loadingCanvas").active);
    }

    [Fact]
    public void LevelFrom31To45LoadsWhenUnlocked()
    {
        PlayerPrefs.SetInt("sahne40", 1);
        Run("levelMenu");
        Assert.False(Object("kilit40").GetComponent<Renderer>().enabled);
        Tap(40);
        Player.RunUntilIdle();
        Assert.Equal("scene40", Player.Scene);
    }

    [Fact]
    public void LevelMusicLoopsAndRestartReloadsTheLevel()
    {
        Run("scene20");
        AudioSource music = Object("restart").GetComponent<AudioSource>();
        Assert.True(music.loop && music.isPlaying);
        Assert.True(Program.Feed("click:70,570"));
        Assert.Equal("scene20", Player.Scene);
        // A new AudioSource shows the reload rebuilt the scene rather than keeping the old
        // objects.
        Assert.NotSame(music, Object("restart").GetComponent<AudioSource>());
    }

    [Fact]
    public void LevelSoundButtonStopsAndPlaysEverySource()
    {
        Run("scene20", "click:810,574");
        AudioSource music = Object("restart").GetComponent<AudioSource>();
        Assert.False(music.isPlaying);
        Assert.Equal("soundmute", Background(350));
        Assert.True(Program.Feed("click:810,574"));
        Assert.True(music.isPlaying);
        Assert.Equal("sound", Background(350));
    }

    static void Tap(int level)
    {
        // Taps the centre of the level's button; level 16 gives (120, 540).
        Rect button = Scenes.LevelButton(level);
        Player.Click(button.x + button.width / 2, button.y + button.height / 2);
    }
}
