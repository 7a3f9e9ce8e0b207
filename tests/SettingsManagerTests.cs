/*
 * Both tests call Program.Run against the shared static PlayerPrefs, so saved values carry into
 * later runs.
 */
using UnityEngine;
using Xunit;

public class SettingsManagerTests
{
    [Fact]
    public void OpeningResetsDeathsAndReadsState()
    {
        PlayerPrefs.SetInt("DeathCount", 3);
        PlayerPrefs.SetInt("MusicEnabled", 2);
        PlayerPrefs.SetInt("SoundEnabled", 1);
        Assert.Equal("music off, sound on", Program.Run());
        // The default of 3 makes this check pass only if a stored 0 is read.
        Assert.Equal(0, PlayerPrefs.GetInt("DeathCount", 3));
    }

    [Fact]
    public void EachClickFlipsItsIconAndSaves()
    {
        PlayerPrefs.SetInt("MusicEnabled", 1);
        PlayerPrefs.SetInt("SoundEnabled", 1);
        Assert.Equal("music off, sound on", Program.Run("music"));
        // Each Run builds a fresh menu, so music still showing off means the earlier click was
        // saved.
        Assert.Equal("music off, sound off", Program.Run("sound"));
        Assert.Equal("music off, sound off", Program.Run());
    }
}
