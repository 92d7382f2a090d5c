/*
 * Drives an archer on a timer. Once enough time builds up, Update looks for live Enemy objects in
 * the archer's lane and ahead of it. If any is found, it tells the scene Arrow_Shoot and spawns
 * one Shoot prefab just above the archer. The scan asks each candidate's mover component whether
 * it is dead. StopShooting, ResumeShooting and Dead_noShoot are message targets that gate Update
 * through CanShoot and morto.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Lane archer. Every few seconds it damages each Enemy in its row that lies ahead within
/// range, then spawns an arrow.
/// </summary>
[Serializable]
public class arqueiro_Shooting : MonoBehaviour
{
	public GameObject Shoot;

	public GameObject Entity;

	/// <summary>
	/// Threshold for conta_time, which grows by twice the elapsed seconds, so the default 5 is
	/// reached after 2.5 seconds.
	/// </summary>
	public int time_to_check = 5;

	public float conta_time;

	public GameObject MainScene;

	/// <summary>
	/// Update runs only while this is 1.
	/// </summary>
	public int CanShoot = 1;

	/// <summary>
	/// Any nonzero value stops Update for good, since no method here sets it back to 0.
	/// </summary>
	public int morto;

	public virtual void Start()
	{
		MainScene = GameObject.FindWithTag("MainScene");
	}

	public virtual void StopShooting()
	{
		CanShoot = 0;
	}

	public virtual void ResumeShooting()
	{
		CanShoot = 1;
	}

	public virtual void Dead_noShoot()
	{
		morto = 1;
	}

	public virtual void Update()
	{
		GameObject[] enemies;
		object arrow;
		int dead;
		object mover;
		int index;
		int count;
		Vector3 spawn;
		object arrowTransform;
		object loweredDepth;
		object depthTransform;
		object depthPosition;
		object raisedHeight;
		object heightTransform;
		object heightPosition;
		object shiftedOffset;
		object offsetTransform;
		object offsetPosition;
		// Returning here also freezes conta_time, so a paused archer resumes with the time it had
		// already built up.
		if (CanShoot != 1 || morto != 0)
		{
			return;
		}
		int fired = 0;
		// Example: at 60 frames per second each frame adds about 0.033, so the default threshold
		// of 5 is crossed after about 150 frames.
		conta_time += 2f * Time.deltaTime;
		if (!(conta_time < time_to_check))
		{
			// Looked up again on every scan, so enemies spawned or destroyed since the last scan
			// are taken into account.
			enemies = GameObject.FindGameObjectsWithTag("Enemy");
			index = 0;
			for (count = enemies.Length; index < count; index++)
			{
				// An enemy qualifies only if its z equals the archer's z exactly, it lies strictly
				// greater in x, and its x is at most 10.5. With the archer at x = 2, an enemy at x
				// = 8 qualifies, but enemies at x = 2 or x = 11 do not.
				if (!(enemies[index].transform.position.z != transform.position.z) && !(enemies[index].transform.position.x <= transform.position.x) && !(enemies[index].transform.position.x > 10.5f))
				{
					dead = 0;
					mover = enemies[index].GetComponent(typeof(moveArmorOrc));
					// Components are tried in a fixed order, and only the first type found is asked
					// IsDead. Each later check runs only while mover is still null.
					if (RuntimeServices.ToBool(mover))
					{
						dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(enemies[index].GetComponent(typeof(moveArmorOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
					}
					if (!RuntimeServices.ToBool(mover))
					{
						mover = enemies[index].GetComponent(typeof(moveDragon));
						if (RuntimeServices.ToBool(mover))
						{
							dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(enemies[index].GetComponent(typeof(moveDragon)), "IsDead", new object[0], typeof(MonoBehaviour)));
						}
					}
					if (!RuntimeServices.ToBool(mover))
					{
						mover = enemies[index].GetComponent(typeof(moveShieldOrc));
						if (RuntimeServices.ToBool(mover))
						{
							dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(enemies[index].GetComponent(typeof(moveShieldOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
						}
					}
					if (!RuntimeServices.ToBool(mover))
					{
						mover = enemies[index].GetComponent(typeof(moveOgre));
						if (RuntimeServices.ToBool(mover))
						{
							dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(enemies[index].GetComponent(typeof(moveOgre)), "IsDead", new object[0], typeof(MonoBehaviour)));
						}
					}
					if (!RuntimeServices.ToBool(mover))
					{
						mover = enemies[index].GetComponent(typeof(moveArcher));
						if (RuntimeServices.ToBool(mover))
						{
							dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(enemies[index].GetComponent(typeof(moveArcher)), "IsDead", new object[0], typeof(MonoBehaviour)));
						}
					}
					if (!RuntimeServices.ToBool(mover))
					{
						mover = enemies[index].GetComponent(typeof(moveOrcSoldier));
						if (RuntimeServices.ToBool(mover))
						{
							dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(enemies[index].GetComponent(typeof(moveOrcSoldier)), "IsDead", new object[0], typeof(MonoBehaviour)));
						}
					}
					// fired is set only when IsDead returns 0, or when the enemy has none of
					// the listed components, because dead stays 0 then. Otherwise the timer
					// is not reset and the check repeats next frame.
					if (dead == 0)
					{
						// SendMessage reaches every component on this object that has a
						// ResumeShooting method, not just this one. CanShoot is already 1 at this
						// point. Arrow_Shoot goes to the scene once per qualifying enemy, while
						// only one arrow is spawned below.
						gameObject.SendMessage("ResumeShooting");
						fired = 1;
						MainScene.SendMessage("Arrow_Shoot");
					}
				}
			}
		}
		// Also taken on every frame before the threshold, since fired starts at 0 each frame.
		if (fired != 1)
		{
			return;
		}
		conta_time = 0f;
		// Created at the origin, then moved to the archer's position before its height is
		// adjusted.
		arrow = UnityEngine.Object.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
		spawn = transform.position;
		arrowTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
		RuntimeServices.SetProperty(arrowTransform, "position", spawn);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1] { new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", arrowTransform) });
		// The arrow keeps the archer's z, its lane, and y is raised by 0.7. For example, an
		// archer at (2, 0, 5) spawns the arrow at (2, 0.7, 5).
		loweredDepth = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("Subtraction", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(arrow, "transform"), "position"), "z"), 0);
		depthTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
		depthPosition = UnityRuntimeServices.GetProperty(depthTransform, "position");
		RuntimeServices.SetProperty(depthPosition, "z", loweredDepth);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
		{
			new UnityRuntimeServices.MemberValueTypeChange(depthTransform, "position", depthPosition),
			new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", depthTransform)
		});
		// Reads y back from the arrow, so the rise builds on the position just copied from the
		// archer.
		raisedHeight = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("Addition", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(arrow, "transform"), "position"), "y"), 0.7f);
		heightTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
		heightPosition = UnityRuntimeServices.GetProperty(heightTransform, "position");
		RuntimeServices.SetProperty(heightPosition, "y", raisedHeight);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
		{
			new UnityRuntimeServices.MemberValueTypeChange(heightTransform, "position", heightPosition),
			new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", heightTransform)
		});
		shiftedOffset = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("Addition", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(arrow, "transform"), "position"), "z"), 0f);
		offsetTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
		offsetPosition = UnityRuntimeServices.GetProperty(offsetTransform, "position");
		RuntimeServices.SetProperty(offsetPosition, "z", shiftedOffset);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
		{
			new UnityRuntimeServices.MemberValueTypeChange(offsetTransform, "position", offsetPosition),
			new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", offsetTransform)
		});
	}

	public virtual void Main()
	{
	}
}
