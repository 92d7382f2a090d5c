using System.Linq;
using UnityEngine;
using Xunit;

public class FlowTests
{
    static bool Drawn(string what)
    {
        return Engine.lastGui.Any(d => d.EndsWith(" " + what));
    }

    /// <summary>Ends a mini-game level on its clock and clicks through its instruction pages.</summary>
    static ingame_buttons MiniGameAfter(int level)
    {
        ingame_buttons gui = Play.Level(level);
        gui.theLevelTime = 0.1f;
        Host.Run(0.2f);
        for (int i = 0; i < 3; i++) Host.Execute("click 500 300");
        Host.Run(0.1f);
        Assert.Equal(1, gui.info_mini_window);
        return gui;
    }

    static int Count(string prefab)
    {
        return Engine.Objects.Count(g => g && g.name == prefab + "(Clone)");
    }

    /// <summary>A level's clock runs down; at its end the level is won and the next one loaded
    /// from the map.</summary>
    [Fact]
    public void ALevelRunsForItsTimeThenIsWon()
    {
        ingame_buttons gui = Play.Level(2);
        Host.Run(49f);
        Assert.DoesNotContain("LoadLevel LevelMap2", Play.Log);
        Host.Run(1f);
        Assert.Contains("LoadLevel LevelMap2", Play.Log);
        Assert.Equal(3, PlayerPrefs.GetInt("level_number"));
    }

    /// <summary>Level 1's orcs wait for the tutorial's last page.</summary>
    [Fact]
    public void TheTutorialsEndLetsLevelOneSpawn()
    {
        ingame_buttons gui = Play.Level(1);
        Host.Execute("send controller Spawn_Orcs");
        Host.Run(1.1f);
        Assert.Equal(0, gui.canSpawn);
        for (int page = 1; page <= 9; page++) Host.Execute("press START");
        Host.Run(8f);
        Assert.Equal(1, Count("orcSoldier"));
    }

    /// <summary>The tower game after level 3 places its archers in all three rows, then ends on its
    /// clock and its result panel returns to the map.</summary>
    [Fact]
    public void TowerGameRunsItsRowsAndReturnsThroughItsResult()
    {
        ingame_buttons gui = MiniGameAfter(3);
        Assert.Equal(0, gui.mini_Game_Type);
        // A short clock keeps the test short.
        gui.minigameTime = 5f;
        Host.Run(5f);
        Assert.Contains(Engine.Objects, g => g && g.GetComponent<orc_move_minigame>() && g.transform.eulerAngles.x == 0.4192201f);
        Assert.Contains(Engine.Objects, g => g && g.GetComponent<orc_move_minigame>() && g.transform.eulerAngles.x == 0.2635443f);
        Host.Run(2.1f);
        Assert.True(Drawn("Você matou os saqueadores"));
        Host.Execute("click 500 300");
        Assert.Contains("LoadLevel LevelMap2", Play.Log);
        Assert.Equal(4, PlayerPrefs.GetInt("level_number"));
    }

    /// <summary>In the whack-a-mole after level 5 a click on a mole drops its anvil, which smashes
    /// it: an orc counts in OrcDie, a knight costs 5 s.</summary>
    [Fact]
    public void WhackAMoleClickDropsTheAnvilThatSmashesTheMole()
    {
        ingame_buttons gui = MiniGameAfter(5);
        Host.Run(1f);
        int hole = System.Array.IndexOf(gui.wackMole, 1);
        int faction = gui.wackFaction[hole];
        GameObject mole = gui.orcM[hole];
        Vector3 point = gui.MainCamera.WorldToScreenPoint(mole.transform.position);
        float time = gui.minigameTime;
        Host.Execute("click " + point.x + " " + point.y);
        Host.Run(0.1f);
        Assert.False(mole);
        if (faction == 1) Assert.Equal(1, gui.OrcDie);
        else Assert.True(gui.minigameTime < time - 5f);
        Host.Run(2.5f);
        Assert.Equal(0, gui.wackAnvil[hole]);
        Assert.DoesNotContain(Play.Log, l => l.Contains("ingame_buttons.Update"));
    }

    /// <summary>In the wall game after level 7 each lane draws its own wave size; the game is won on
    /// its clock and pays on its result panel.</summary>
    [Fact]
    public void WallGameLanesDrawTheirOwnWavesAndTheClockWinsIt()
    {
        ingame_buttons gui = MiniGameAfter(7);
        gui.total_orc3Y = 100;
        Host.Run(8f);
        Assert.Equal(0, gui.new_orc_line2Y);
        Assert.Equal(100, gui.total_orc3Y);
        Host.Run(14f);
        Assert.True(Drawn("Você conseguiu, jogou para fora"));
        Host.Execute("click 500 300");
        Assert.Equal(1030, PlayerPrefs.GetInt("TotalCash"));
        Assert.Contains("LoadLevel LevelMap2", Play.Log);
    }
}
