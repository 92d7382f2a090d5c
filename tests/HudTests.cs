using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests
{
    static bool Drawn(string what)
    {
        return Engine.lastGui.Any(d => d.EndsWith(" " + what) || d.Contains(" " + what + " RGBA"));
    }

    /// <summary>START turns the tutorial's pages; the last one ends the tutorial and asks for the
    /// orcs' intro.</summary>
    [Fact]
    public void StartTurnsTheTutorialPagesUntilTheLastEndsIt()
    {
        ingame_buttons gui = Play.Level(1);
        Host.Run(1.1f);
        Assert.True(Drawn("When an orc is about to hit your anvil"));
        for (int page = 2; page <= 9; page++) Host.Execute("press START");
        Assert.True(Drawn("Use this while playing the Caves level"));
        Host.Execute("press START");
        Assert.Equal(0, gui.play_the_tutorial);
        Assert.Equal(1, gui.play_begin);
        Assert.False(Drawn("tutPage"));
    }

    /// <summary>Escape opens the options; the sliders and toggles save what Start and Show_Level
    /// read, Resume closes the menu, Main Menu asks for main_menu.</summary>
    [Fact]
    public void OptionsMenuSavesTheVolumesStartReadsAndClosesOrLeaves()
    {
        ingame_buttons gui = Play.Level(19);
        Host.Execute("press escape");
        Host.Run(1.5f);
        Assert.True(Drawn("options_window"));
        Assert.Equal(0.001f, Time.timeScale);
        Host.Execute("click 500 350");
        Host.Execute("click 520 500");
        Host.Execute("click 700 238");
        Assert.Equal(41f / 219f, PlayerPrefs.GetFloat("soundVolume2"));
        Assert.Equal(41f / 219f, Host.Find("controller").audio.volume);
        Assert.Equal(61f / 219f, PlayerPrefs.GetFloat("volume2"));
        Assert.Equal(1, PlayerPrefs.GetInt("Gore"));
        Host.Execute("click 460 238");
        Assert.True(Screen.fullScreen);
        Assert.Equal(1, PlayerPrefs.GetInt("fullscreen_check"));
        Host.Execute("click 300 78");
        Assert.False(gui.menu_open);
        Assert.Equal(1f, Time.timeScale);
        Host.Execute("press escape");
        Host.Execute("click 650 78");
        Assert.Contains("LoadLevel main_menu", Play.Log);

        Host.Load("level");
        Host.Frame();
        Assert.Equal(61f / 219f, Host.Find("audio2").audio.volume);
    }

    /// <summary>A catapult kill that brings the count to 50 shows the first badge for 8.6 s; the
    /// 300 badge waits for 300 kills.</summary>
    [Fact]
    public void CatapultKillsPastAThresholdShowItsBannerForItsTime()
    {
        Play.Level(19);
        PlayerPrefs.SetInt("CatapultKills", 49);
        Object.Instantiate(Scenes.Prefabs["catapulta.tiro_pedra"], new Vector3(0f, 0f, 30f), Quaternion.identity);
        Object.Instantiate(Scenes.Prefabs["orcSoldier"], new Vector3(0f, 1f, 29f), Quaternion.identity);
        Host.Run(0.1f);
        Assert.Equal(50, PlayerPrefs.GetInt("CatapultKills"));
        Assert.True(Drawn("Achievement_unlock"));
        Assert.True(Drawn("catapults_kill50"));
        Assert.Equal(0, PlayerPrefs.GetInt("Catapult_300"));
        Host.Run(8.6f);
        Assert.False(Drawn("Achievement_unlock"));
        PlayerPrefs.SetInt("CatapultKills", 300);
        Host.Frame();
        Assert.True(Drawn("catapults_kills300"));
    }

    /// <summary>The HUD of a running level: the cursor at the pointer, a coin icon over a coin, the
    /// level's new-unit notice, the flag while GameFlag is up.</summary>
    [Fact]
    public void HudDrawsCursorCoinsNoticeAndFlag()
    {
        ingame_buttons gui = Play.Level(19);
        new GameObject("coin").tag = "coin";
        Host.Execute("mouse 300 400");
        Host.Frame();
        Assert.Contains("texture (300, 368, 41, 41) gameCursor", Engine.lastGui);
        Assert.True(Drawn("coinTexture"));
        Assert.True(Drawn("New unit available!"));
        Assert.True(Drawn("Nbutton2"));
        Assert.False(Drawn("flag5"));
        gui.GameFlag = 1;
        Host.Frame();
        Assert.True(Drawn("flag5"));
    }

    /// <summary>The mini-game's instruction pages, stepped from OnGUI, turn on clicks and start the
    /// mini-game; its result panel takes the last click and returns.</summary>
    [Fact]
    public void MiniGamePagesTurnOnClicksAndTheResultPanelReturns()
    {
        Play.Scene("level");
        Host.Frame();
        ingame_buttons gui = Play.Script<ingame_buttons>("controller");
        Host.Execute("send controller LetsBegin_MiniGame 2");
        Host.Frame();
        Assert.True(Drawn("Você source está defendendo as muralhas"));
        Host.Execute("click 500 300");
        Host.Frame();
        Assert.True(Drawn("O mouse vai verificar a posição"));
        // Every other click is taken up by info_clicked, as the page's comment says.
        Host.Execute("click 500 300");
        Host.Execute("click 500 300");
        Host.Run(0.1f);
        Assert.Equal(1, gui.info_mini_window);
        Assert.False(Drawn("tutPage"));
        Host.Execute("send controller mini3_Won");
        Host.Frame();
        Assert.True(Drawn("Você conseguiu, jogou para fora"));
        Host.Execute("click 500 300");
        Assert.Contains("LoadLevel LevelMap2", Play.Log);
    }
}
