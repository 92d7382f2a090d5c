using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour
{
	/// <summary>
	/// orcY selects the lane, 1 to 5. Any other value skips the lane z and height setup, leaving
	/// the spawned archer at 0 for both.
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
			// Every archer spawns at the origin with no rotation, then is moved to its start x,
			// lane z and height y below.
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
		// The start x is 25 in every lane and for both archer kinds. It is set before the lane
		// branch, so it applies even when orcY is out of range.
		object startTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
		object startPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(startTransform, "position");
		Boo.Lang.Runtime.RuntimeServices.SetProperty(startPosition, "x", 25);
		// PropagateValueTypeChanges writes the modified copies back up the chain, position into
		// transform and then transform into orc. Without it a value-type member would only change
		// a local copy and the x would be lost.
		UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(startTransform, "position", startPosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", startTransform) });
		// Each lane sets the lane z first and then the height y. Every write reads transform and
		// position again and propagates the change before the next write, so no step works on a
		// stale copy.
		if (orcY == 1)
		{
			// The lane z falls by 10 per lane, from 50 in lane 1 to 10 in lane 5. Elite and plain
			// archers get the same values here.
			object laneTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object lanePosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(laneTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(lanePosition, "z", 50);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(laneTransform, "position", lanePosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", laneTransform) });
			// Lane 1 is the highest lane. Each lane adds its own offset field, so tuning offsetY
			// moves only this lane. For example, with offsetY at 0.5 the archer sits at 4.78.
			float posY = 4.28f + offsetY;
			object heightTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object heightPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(heightTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(heightPosition, "y", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(heightTransform, "position", heightPosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", heightTransform) });
		}
		else if (orcY == 2)
		{
			object laneTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object lanePosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(laneTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(lanePosition, "z", 40);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(laneTransform, "position", lanePosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", laneTransform) });
			// Lane 2 base is 1.48 and uses offsetY2. The bases step down about 2.8 per lane, 4.28,
			// 1.48, -1.31, -4.08, -6.88, though not exactly evenly.
			float posY = 1.48f + offsetY2;
			object heightTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object heightPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(heightTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(heightPosition, "y", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(heightTransform, "position", heightPosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", heightTransform) });
		}
		else if (orcY == 3)
		{
			object laneTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object lanePosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(laneTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(lanePosition, "z", 30);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(laneTransform, "position", lanePosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", laneTransform) });
			float posY = -1.31f + offsetY3;
			object heightTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object heightPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(heightTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(heightPosition, "y", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(heightTransform, "position", heightPosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", heightTransform) });
		}
		else if (orcY == 4)
		{
			object laneTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object lanePosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(laneTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(lanePosition, "z", 20);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(laneTransform, "position", lanePosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", laneTransform) });
			float posY = -4.08f + offsetY4;
			object heightTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object heightPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(heightTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(heightPosition, "y", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(heightTransform, "position", heightPosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", heightTransform) });
		}
		else if (orcY == 5)
		{
			object laneTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object lanePosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(laneTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(lanePosition, "z", 10);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(laneTransform, "position", lanePosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", laneTransform) });
			float posY = -6.88f + offsetY5;
			object heightTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform");
			object heightPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(heightTransform, "position");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(heightPosition, "y", posY);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(heightTransform, "position", heightPosition), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(orc, "transform", heightTransform) });
		}
		// These reads go back through transform and position after the lane branch, so an
		// out-of-range lane passes on the spawn's 0. The height is sent before the lane z.
		UnityScript.Lang.UnityRuntimeServices.Invoke(orc, "SendMessage", new object[2]
		{
			"SetY",
			UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform"), "position"), "y")
		}, typeof(MonoBehaviour));
		UnityScript.Lang.UnityRuntimeServices.Invoke(orc, "SendMessage", new object[2]
		{
			"SetZ",
			UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(orc, "transform"), "position"), "z")
		}, typeof(MonoBehaviour));
	}
}
