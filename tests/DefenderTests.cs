/*
 * Each test loads the level scene and advances one frame before placing anything. It then puts
 * defender prefabs down with Place, spawns enemies through the controller with Orc, and advances
 * simulated time with Host.Run. Results are checked through Damage, through Unity's bool
 * conversion of destroyed objects, through effect clones found in Engine.Objects, and through
 * score values or the play log. An enemy no shot has reached still reads 3600 in Damage, so
 * equality with 3600 means untouched and a lower value means hit.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Each defender in lane 3 (z 30) against an enemy the controller spawns in that lane.</summary>
public class DefenderTests
{
    static GameObject Place(string prefab, float x, float z)
    {
        // The z the caller gives picks the row, so -6, 30 puts a shooter at the left end of lane
        // 3.
        return (GameObject)Object.Instantiate(Scenes.Prefabs[prefab], new Vector3(x, 0f, z), Quaternion.identity);
    }

    static GameObject Orc(string spawner, int lane)
    {
        // The spawner name is sent as a controller method, so one helper serves every enemy kind.
        Host.Execute("send controller " + spawner + " " + lane);
        // This takes the last live Enemy or Soldier, so it depends on the enemy just spawned being
        // appended after every earlier one; each call must read its own spawn before the next
        // spawn.
        GameObject enemy = Engine.Objects.Last(g => g && (g.tag == "Enemy" || g.tag == "Soldier"));
        // Vector3 is a struct, so the copy is changed and then assigned back; changing the x of
        // the position in place would not move the enemy.
        Vector3 inRange = enemy.transform.position;
        inRange.x = 10f;
        enemy.transform.position = inRange;
        return enemy;
    }

    static int Damage(GameObject enemy)
    {
        moveArmorOrc walker = enemy.GetComponent<moveArmorOrc>();
        // Unity's bool conversion of the component picks the walking script when there is one,
        // otherwise the flying moveDaVinci script used by the flyers.
        return walker ? walker.theDamage : enemy.GetComponent<moveDaVinci>().theDamage;
    }

    [Fact]
    public void GunnersPelletsKillTheOrcInTheirLaneAndAStoppedOrDeadGunnerHoldsFire()
    {
        Play.Scene("level");
        Host.Frame();
        GameObject gunner = Place("Bacamarte_Shooting", -6f, 30f);
        Place("Bacamarte_ShootingDoubleBarrel", -6f, 20f);
        GameObject orc = Orc("Add_OrcSoldier", 3);
        GameObject other = Orc("Add_ArmoredOrc", 4);
        gunner.SendMessage("StopShooting");
        Host.Run(6f);
        // After 6 s with the gunner stopped, the lane 3 orc still has full health, while the
        // armored orc spawned in lane 4 is already gone.
        Assert.Equal(3600, Damage(orc));
        Assert.False(other);
        gunner.SendMessage("ResumeShooting");
        Host.Run(8f);
        Assert.False(orc);
        Assert.Contains(Engine.Objects, g => g && g.name == "impact(Clone)" && g.transform.eulerAngles.x == -90f);

        GameObject next = Orc("Add_OrcSoldier", 3);
        // Dead_noShoot is sent before ResumeShooting, and the lane 3 orc still comes out
        // untouched, so a dead gunner stays silent even when told to resume.
        gunner.SendMessage("Dead_noShoot");
        gunner.SendMessage("ResumeShooting");
        Host.Run(6f);
        Assert.Equal(3600, Damage(next));
    }

    [Fact]
    public void BolasHitTheOrcAheadInTheirLane()
    {
        Play.Scene("level");
        Host.Frame();
        Place("Bolas_Shooting", -6f, 30f);
        GameObject orc = Orc("Add_OrcSoldier", 3);
        // The orc in lane 2 must come out untouched, which shows the bolas keep to their own lane.
        GameObject elsewhere = Orc("Add_OrcSoldier", 2);
        Host.Run(8f);
        Assert.True(Damage(orc) < 3600);
        Assert.Equal(3600, Damage(elsewhere));
        Assert.Contains(Engine.Objects, g => g && g.name == "impact(Clone)" && g.transform.eulerAngles.y == -90f);
    }

    [Fact]
    public void ArchersArrowsHitTheOrcAheadInTheirLane()
    {
        Play.Scene("level");
        Host.Frame();
        Place("arqueiro_Shooting", -6f, 30f);
        Place("arqueiro_ShootingHeavy", -6f, 40f);
        // Two archers stand at z 30 and z 40, and both the heavy orc in lane 3 and the ogre in
        // lane 2 must lose health within 8 s.
        GameObject orc = Orc("Add_HeavyOrc", 3);
        GameObject second = Orc("AddOgre", 2);
        Host.Run(8f);
        Assert.True(Damage(orc) < 3600);
        Assert.True(Damage(second) < 3600);
    }

    [Fact]
    public void TheLongbowsArcHitsTheFlyerInItsLane()
    {
        Play.Scene("level");
        Host.Frame();
        // The longbow stands at z 50; the flyer in lane 1 must be destroyed and leave an explosion
        // clone, while the one in lane 2 survives.
        Place("longbow_Shooting", -6f, 50f);
        GameObject other = Orc("Add_OrcDaVinci", 2);
        GameObject flyer = Orc("Add_OrcDaVinci", 1);
        Host.Run(6f);
        Assert.False(flyer);
        Assert.Contains(Engine.Objects, g => g && g.name == "Explodiu(Clone)");
        // The flyer left keeps its sound going.
        Assert.True(other);
        Assert.True(Host.Find("audio2").audio.isPlaying);
    }

    /// <summary>Held longer, the arm tilts flatter and the rock flies farther; the catapult then
    /// reloads for 20 s, and melee damage of 2000 destroys it.</summary>
    [Fact]
    public void TheCatapultThrowsAsFarAsTheTiltChoseReloadsAndBreaks()
    {
        Play.Scene("level");
        Host.Frame();
        GameObject catapult = Place("catapulta", -8f, 31f);
        // The cursor is put 5 pixels below the catapult's screen point, so Fire1 presses land on
        // it.
        Vector3 screen = Camera.main.WorldToScreenPoint(catapult.transform.position);
        Host.Execute("mouse " + screen.x + " " + (screen.y - 5));
        // Holds Fire1 for the given seconds, releases it, and reads where the newest rock is
        // aimed.
        float Throw(float hold)
        {
            Host.Execute("hold Fire1");
            Host.Run(hold);
            Host.Execute("release Fire1");
            GameObject rock = Engine.Objects.Last(g => g && g.GetComponent<catapulta_rock>());
            return rock.GetComponent<catapulta_rock>().target_pos.x;
        }
        float near = Throw(0.5f);
        // A second press right after a throw, still inside the reload, must add no rock, so only
        // one rock object exists.
        Host.Execute("hold Fire1");
        Host.Execute("release Fire1");
        Assert.Single(Engine.Objects, g => g && g.GetComponent<catapulta_rock>());
        // After waiting out the 20 s reload, a 2.5 s hold must aim more than 5 units farther than
        // the 0.5 s hold did.
        Host.Run(20f);
        float far = Throw(2.5f);
        Assert.True(far > near + 5f);

        // Every monster in front of it takes the sword round's hit.
        Orc("Add_OrcSoldier", 3).transform.position = new Vector3(-7f, 0f, 30f);
        Orc("Add_ArmoredOrc", 3).transform.position = new Vector3(-7f, 0f, 30f);
        Host.Run(0.5f);
        Assert.Equal(2, Play.Log.Count(l => l.Contains("Recebedano")));

        catapult.SendMessage("TakeDamage", 2000);
        // The catapult is not removed at once; it is gone after 1.1 s.
        Host.Run(1.1f);
        Assert.False(catapult);
    }

    [Fact]
    public void TheBombBurnsTheEnemiesOfItsRowNearIt()
    {
        Play.Scene("level");
        Host.Frame();
        GameObject near = Orc("Add_OrcSoldier", 3);
        GameObject second = Orc("Add_ArmoredOrc", 3);
        GameObject otherRow = Orc("Add_OrcSoldier", 2);
        // The bomb lands at x 11, next to the orcs that Orc moved to x 10, and SetArray 3 gives it
        // the row of the lane 3 enemies.
        GameObject bomb = Place("Bomb", 11f, 30f);
        bomb.SendMessage("SetArray", 3);
        Host.Run(1.5f);
        Assert.Equal(1, near.GetComponent<moveArmorOrc>().Died);
        // After 1.5 s the first orc counts as dead and PontosHelp reads 2; 2.5 s later both lane 3
        // enemies and the bomb are gone, while the lane 2 orc remains.
        Assert.Equal(2, PlayerPrefs.GetInt("PontosHelp"));
        Host.Run(2.5f);
        Assert.False(near);
        Assert.False(second);
        Assert.True(otherRow);
        Assert.False(bomb);
    }

    [Fact]
    public void TheAnvilScoresAndShowsItsImpactOnContact()
    {
        Play.Scene("level");
        Host.Frame();
        GameObject orc = Orc("Add_OrcSoldier", 3);
        // Cash is read before the anvil is placed, so the +30 can only come from its contact with
        // the orc.
        int cash = Play.Script<ingame_buttons>("controller").TotalCash;
        GameObject anvil = Place("anvil", orc.transform.position.x, 30f);
        Host.Run(0.1f);
        Assert.False(anvil);
        Assert.Equal(cash + 30, Play.Script<ingame_buttons>("controller").TotalCash);
        Assert.Contains(Engine.Objects, g => g && g.name == "Impact(Clone)");
    }

    [Fact]
    public void TheMeleeUnitStopsAndFightsTheOrcInReachAndFreesItsCellWhenItDies()
    {
        Play.Scene("level");
        Host.Frame();
        ingame_buttons gui = Play.Script<ingame_buttons>("controller");
        GameObject knight = Place("colisions", 6f, 30f);
        // The knight is given grid cell 4, 3, and the cell is marked taken by hand, so the test
        // can check that it is freed after death.
        knight.SendMessage("Add_PositionX", 4);
        knight.SendMessage("Add_PositionY", 3);
        gui.ActiveHumans3[4] = 1;
        GameObject orc = Orc("Add_OrcSoldier", 3);
        // The orc is moved to x 9.5, within reach of the knight at x 6, so the orc stops within
        // 0.2 s and dies within the next 1.5 s.
        orc.transform.position = new Vector3(9.5f, orc.transform.position.y, 30f);
        Host.Run(0.2f);
        Assert.Equal(1, orc.GetComponent<moveArmorOrc>().stop);
        Host.Run(1.5f);
        Assert.Equal(1, orc.GetComponent<moveArmorOrc>().Died);
        knight.SendMessage("Dead");
        // About 2 s after Dead, the cell must read 0 again and the knight must be destroyed.
        Host.Run(2.1f);
        Assert.Equal(0, gui.ActiveHumans3[4]);
        Assert.False(knight);
    }
}
