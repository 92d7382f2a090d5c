using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour
{
	/// <summary>
	/// orcY selects the lane, 1 to 5. Any other value skips the hitpoint and position setup,
	/// leaving the spawned archer with its prefab values for both.
	/// </summary>
	public virtual void Add_OrcArcher(int orcY)
	{
		// The roll is drawn on every call, even when the level test ignores it. It lies in 0 to 99
		// because the int overload of Random.Range excludes the upper bound.
		int roll = UnityEngine.Random.Range(0, 100);
		UnityEngine.Object orc;
		// Up to and including level 12 only the plain archer spawns. Above it, rolls 0 to 49 give
		// the plain archer and 50 to 99 the elite, an even split.
		if (GAME_LEVEL <= 12)
		{
			// Every archer spawns at the origin with no rotation. Its lane height is only passed
			// on later as BossAndBattleAIYPosition, not applied to the transform here.
			orc = UnityEngine.Object.Instantiate(OrcArcher, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
		}
		else if (roll < 50)
		{
			orc = UnityEngine.Object.Instantiate(OrcArcher, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
		}
		else
		{
			orc = UnityEngine.Object.Instantiate(OrcArcherElite, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
		}
		// Damage is 25 in every lane and for both archer kinds. It is set before the lane branch,
		// so it applies even when orcY is out of range.
		int damage = 25;
		object damageMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
		object damageAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(damageMover, "parar");
		Boo.Lang.Runtime.RuntimeServices.SetProperty(damageAI, "BossAndBattleAIDamage", damage);
		// PropagateValueTypeChanges writes the modified copies back up the chain, parar into Mover
		// and then Mover into orc. Without it a value-type member would only change a local copy
		// and the damage would be lost.
		UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(damageMover, "parar", damageAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", damageMover) });
		// Each lane sets hitpoints first and then position. Every write reads Mover and parar
		// again and propagates the change before the next write, so no step works on a stale copy.
		if (orcY == 1)
		{
			// Hitpoints fall by 10 per lane, from 50 in lane 1 to 10 in lane 5. Elite and plain
			// archers get the same values here.
			int hp = 50;
			object hpMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object hpAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(hpMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(hpAI, "BossAndBattleAIHitpoints", hp);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(hpMover, "parar", hpAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", hpMover) });
			// Lane 1 is the highest lane. Each lane adds its own offset field, so tuning offsetY
			// moves only this lane. For example, with offsetY at 0.5 the archer sits at 4.78.
			float posY = 4.28f + offsetY;
			object posMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object posAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(posMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(posAI, "BossAndBattleAIYPosition", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(posMover, "parar", posAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", posMover) });
		}
		else if (orcY == 2)
		{
			int hp = 40;
			object hpMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object hpAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(hpMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(hpAI, "BossAndBattleAIHitpoints", hp);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(hpMover, "parar", hpAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", hpMover) });
			// Lane 2 base is 1.48 and uses offsetY2. The bases step down about 2.8 per lane, 4.28,
			// 1.48, -1.31, -4.08, -6.88, though not exactly evenly.
			float posY = 1.48f + offsetY2;
			object posMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object posAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(posMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(posAI, "BossAndBattleAIYPosition", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(posMover, "parar", posAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", posMover) });
		}
		else if (orcY == 3)
		{
			int hp = 30;
			object hpMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object hpAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(hpMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(hpAI, "BossAndBattleAIHitpoints", hp);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(hpMover, "parar", hpAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", hpMover) });
			float posY = -1.31f + offsetY3;
			object posMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object posAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(posMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(posAI, "BossAndBattleAIYPosition", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(posMover, "parar", posAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", posMover) });
		}
		else if (orcY == 4)
		{
			int hp = 20;
			object hpMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object hpAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(hpMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(hpAI, "BossAndBattleAIHitpoints", hp);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(hpMover, "parar", hpAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", hpMover) });
			float posY = -4.08f + offsetY4;
			object posMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object posAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(posMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(posAI, "BossAndBattleAIYPosition", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(posMover, "parar", posAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", posMover) });
		}
		else if (orcY == 5)
		{
			int hp = 10;
			object hpMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object hpAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(hpMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(hpAI, "BossAndBattleAIHitpoints", hp);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(hpMover, "parar", hpAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", hpMover) });
			float posY = -6.88f + offsetY5;
			object posMover = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover");
			object posAI = UnityScript.Lang.UnityRuntimeServices.GetProperty(posMover, "parar");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(posAI, "BossAndBattleAIYPosition", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(posMover, "parar", posAI), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "Mover", posMover) });
		}
		// These reads go back through Mover and parar after the lane branch, so an out-of-range
		// lane passes on whatever the prefab already held. The position is sent before the
		// hitpoints.
		UnityScript.Lang.UnityRuntimeServices.Invoke(orc, "throwBagofCoins", new object[2]
		{
			"EnemyPositionY",
			UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover"), "parar"), "BossAndBattleAIYPosition")
		}, typeof(MonoBehaviour));
		UnityScript.Lang.UnityRuntimeServices.Invoke(orc, "throwBagofCoins", new object[2]
		{
			"EnemyHP",
			UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "Mover"), "parar"), "BossAndBattleAIHitpoints")
		}, typeof(MonoBehaviour));
	}
}
