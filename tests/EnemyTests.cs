/*
 * Checks which enemies the gunner and the bolas thrower target. Each half loads a fresh level
 * scene, places a shooter at z 30, adds enemies through Enemy, advances simulated time and looks
 * for shot objects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests
{
    static int Shots()
    {
        return Engine.Objects.Count(g => g && g.GetComponent<bacamarte_shot>());
    }

    /// <summary>
    /// Spawns an enemy at x 5, z 30. Damage 0 makes it dead and visible false turns off its
    /// renderer. SetZ 30 matches the depth the shooters are placed at.
    /// </summary>
    static GameObject Enemy(string prefab, int damage, bool visible)
    {
        GameObject orc = (GameObject)Object.Instantiate(Scenes.Prefabs[prefab], new Vector3(5f, 0f, 30f), Quaternion.identity);
        orc.GetComponent<moveArmorOrc>().theDamage = damage;
        orc.renderer.enabled = visible;
        orc.SendMessage("SetZ", 30f);
        return orc;
    }

    /// <summary>The gunner fires at a living enemy of any walking kind, not at a dead one; the
    /// bolas thrower passes a hidden one by.</summary>
    [Fact]
    public void ADeadOrHiddenEnemyIsNoTargetALivingOneIs()
    {
        Play.Scene("level");
        Object.Instantiate(Scenes.Prefabs["Bacamarte_Shooting"], new Vector3(0f, 0f, 30f), Quaternion.identity);
        GameObject dead = Enemy("Ogre", 0, true);
        // After 1.2 s against only the dead ogre, no shot may exist.
        Host.Run(1.2f);
        Assert.Equal(0, Shots());
        // The ogre is removed first, so the next count concerns only the dragon.
        Object.Destroy(dead);
        Enemy("Dragon", 100, true);
        Host.Run(0.1f);
        Assert.Equal(1, Shots());

        // Reloading the scene drops everything from the gunner half before the bolas thrower is
        // tried.
        Play.Scene("level");
        Object.Instantiate(Scenes.Prefabs["Bolas_ShootingPicos"], new Vector3(0f, 0f, 30f), Quaternion.identity);
        Enemy("ArmoredOrc", 100, false);
        Host.Run(3f);
        Assert.DoesNotContain(Engine.Objects, g => g && g.GetComponent<picos_shot>());
        Enemy("orcSoldier", 100, true);
        Host.Run(3f);
        Assert.Contains(Engine.Objects, g => g && g.GetComponent<picos_shot>());
    }
}
