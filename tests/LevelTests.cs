/*
 * Checks that the controller's Start, run by the first Host.Frame, overwrites values set
 * beforehand and reads the saved volumes. The prefs are set after Play.Scene, because Scene
 * deletes all of them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
    [Fact]
    public void ControllerStartResetsTheBoardAndReadsTheSavedVolumes()
    {
        Play.Scene("level");
        PlayerPrefs.SetFloat("volume2", 0.5f);
        PlayerPrefs.SetFloat("soundVolume2", 0.25f);
        ingame_buttons gui = Play.Script<ingame_buttons>("controller");
        gui.ActiveHumans3[4] = 1;
        gui.box2 = 7;
        gui.GAME_LEVEL = 9;
        Host.Frame();
        Assert.Equal(0, gui.ActiveHumans3[4]);
        Assert.Equal(-1, gui.box2);
        Assert.Equal(1, gui.GAME_LEVEL);
        Assert.Equal(0.5f, gui.audio2.audio.volume);
        Assert.Equal(109.5f, gui.volumeX);
        Assert.Equal(0.25f, Host.Find("controller").audio.volume);
    }
}
