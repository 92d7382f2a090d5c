using System.Linq;
using UnityEngine;
using Xunit;

public class WaveTests
{
    /// <summary>A gunner firing at an orc of its lane cues the controller, whose clip audio2's
    /// AudioSource plays once.</summary>
    [Fact]
    public void AUnitsSoundCueIsPlayedByAudio2()
    {
        Play.Scene("level");
        Host.Execute("spawn Bacamarte_Shooting -5 0 50");
        Host.Execute("spawn ArmoredOrc 3 0 50");
        Host.Execute("send ArmoredOrc(Clone) SetZ 50");
        Host.Run(1.2f);
        Assert.Contains("Shotgun_audio", Host.Find("audio2").audio.oneShots);
    }

    static GameObject[] Enemies()
    {
        return Engine.Objects.Where(g => g && (g.GetComponent<moveArmorOrc>() || g.GetComponent<moveDaVinci>())).ToArray();
    }

    /// <summary>Every spawner places its kind at the right of the board, at the z of its lane
    /// (lane 2: z 40, the row Bomb.SetArray(2) and waterBoolean2 stand for), and throws nothing.</summary>
    [Fact]
    public void EachSpawnerLeavesItsEnemyInItsLane()
    {
        Play.Scene("level");
        Host.Frame();
        foreach (string add in new[] { "Add_OrcSoldier", "Add_ArmoredOrc", "Add_Dragon", "Add_HeavyOrc", "AddOgre", "Add_OrcArcher", "Add_OrcDaVinci" })
            Host.Execute("send controller " + add + " 2");
        Host.Run(1f);
        Assert.Equal(7, Enemies().Length);
        Assert.All(Enemies(), e => Assert.Equal(40f, e.transform.position.z));
        Assert.All(Enemies(), e => Assert.True(e.transform.position.x > 10f));
        Assert.DoesNotContain(Play.Log, l => l.Contains("Exception"));
    }

    /// <summary>On levels 1 and 2 the scheduler too spawns and queues its next call (level 1
    /// waits for its tutorial).</summary>
    [Fact]
    public void LevelTwoKeepsSpawning()
    {
        Play.Level(2);
        Host.Execute("send controller Spawn_Orcs");
        Host.Run(10f);
        Assert.Equal(2, Enemies().Length);
    }

    /// <summary>Level 26 opens, above 90 s left, with archers only.</summary>
    [Fact]
    public void LevelTwentySixOpensWithArchers()
    {
        Play.Level(26);
        Host.Execute("send controller Spawn_Orcs");
        Assert.True(Enemies()[0].GetComponent<moveArcher>());
    }

    /// <summary>A pellet's damage goes to the orc's receiver; with none left the orc dies, and
    /// the kill reaches the controller with its score.</summary>
    [Fact]
    public void AHitWithNoDamageLeftKillsTheOrcAndPaysTheKill()
    {
        Play.Scene("level");
        Host.Frame();
        Host.Execute("send controller Add_ArmoredOrc 3");
        ingame_buttons gui = Play.Script<ingame_buttons>("controller");
        int cash = gui.TotalCash;
        GameObject orc = Enemies()[0];
        GameObject pellet = (GameObject)Object.Instantiate(Scenes.Prefabs["Bacamarte_Shooting.Shoot"], new Vector3(13.5f, 0f, 30f), Quaternion.identity);
        pellet.GetComponent<bacamarte_shot>().HitDamage = 3600;
        Host.Run(0.2f);
        Assert.Equal(1, orc.GetComponent<moveArmorOrc>().Died);
        Host.Run(2f);
        Assert.False(orc);
        Assert.Equal(cash + 30, gui.TotalCash);
        Assert.Contains("Score", Host.Find("audio2").audio.oneShots);
    }

    /// <summary>An orc past x = -13 loses the level: Game_Over plays the defeat tune, no more
    /// enemies are spawned and the level's clock no longer wins it.</summary>
    [Fact]
    public void ABreachEndsTheLevel()
    {
        Play.Level(20);
        Host.Execute("send controller Spawn_Orcs");
        Host.Run(1f);
        Enemies()[0].transform.position = new Vector3(-12.9f, 0f, 50f);
        Host.Run(1f);
        Assert.Equal("defeat_tune", Host.Find("controller").audio.clip.name);
        int left = Enemies().Length;
        Play.Script<ingame_buttons>("controller").theLevelTime = 0.1f;
        Host.Run(20f);
        Assert.Equal(left, Enemies().Length);
        Assert.DoesNotContain("LoadLevel LevelMap2", Play.Log);
    }
}
