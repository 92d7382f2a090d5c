/*
 * Runs a timed archer that shoots only when a live Enemy stands in its lane ahead of it. Each
 * frame that is not paused, Update adds to conta_time. Once conta_time reaches time_to_check,
 * Update scans every Enemy and checks its mover component for IsDead. On a hit it notifies the
 * scene with Arrow_Shoot, spawns one Shoot prefab above the archer and resets the timer. Other
 * objects pause, resume or stop it for good through messages that set CanShoot and morto.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class arqueiro_ShootingHeavy : MonoBehaviour
{
	/// <summary>
	/// Arrow prefab, spawned at most once per frame however many enemies qualify.
	/// </summary>
	public GameObject Shoot;

	public GameObject Entity;

	public int time_to_check = 5;

	/// <summary>
	/// Grows by 2 per second of game time and is compared with time_to_check. For example, the
	/// default 5 is reached after 2.5 seconds.
	/// </summary>
	public float conta_time;

	public GameObject MainScene;

	/// <summary>
	/// Update does nothing unless this is 1. StopShooting and ResumeShooting toggle it.
	/// </summary>
	public int CanShoot = 1;

	/// <summary>
	/// Once Dead_noShoot sets this, Update returns at once for good, because nothing here clears
	/// it.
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
		// A paused or stopped archer also stops its timer, so the built-up time is kept rather
		// than lost.
		if (CanShoot != 1 || morto != 0)
		{
			return;
		}
		int fired = 0;
		conta_time += 2f * Time.deltaTime;
		// After the threshold is reached, conta_time is reset only when a shot happens. With no
		// target, the scan repeats every frame.
		if (!(conta_time < time_to_check))
		{
			enemies = GameObject.FindGameObjectsWithTag("Enemy");
			index = 0;
			for (count = enemies.Length; index < count; index++)
			{
				// A target needs the same z as the archer, compared exactly, and an x above the
				// archer's but no more than 10.5. With the archer at x = 4, an enemy at x = 10.5
				// qualifies, but one at x = 4 or x = 10.6 does not.
				if (!(enemies[index].transform.position.z != transform.position.z) && !(enemies[index].transform.position.x <= transform.position.x) && !(enemies[index].transform.position.x > 10.5f))
				{
					dead = 0;
					// Only the first mover type found decides dead. The order is moveArmorOrc,
					// moveDragon, moveShieldOrc, moveOgre, moveArcher, moveOrcSoldier, and each
					// later lookup runs only while none has been found.
					mover = enemies[index].GetComponent(typeof(moveArmorOrc));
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
					// An enemy that has none of the listed components also leaves dead at 0
					// and counts as a shot.
					if (dead == 0)
					{
						// This message reaches every component on the archer with a ResumeShooting
						// method. Arrow_Shoot is sent once per qualifying enemy, though just one
						// arrow follows.
						gameObject.SendMessage("ResumeShooting");
						fired = 1;
						MainScene.SendMessage("Arrow_Shoot");
					}
				}
			}
		}
		if (fired != 1)
		{
			return;
		}
		// Reset only here, after a shot, so the next scan waits a full time_to_check again.
		conta_time = 0f;
		// Created at the origin with no rotation, then moved onto the archer's position.
		arrow = UnityEngine.Object.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
		spawn = transform.position;
		arrowTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
		RuntimeServices.SetProperty(arrowTransform, "position", spawn);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1] { new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", arrowTransform) });
		// The arrow keeps the archer's z, its lane, and y is raised by 0.7. For example, an archer
		// at (1, 0, 3) spawns the arrow at (1, 0.7, 3).
		loweredDepth = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("Subtraction", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(arrow, "transform"), "position"), "z"), 0);
		depthTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
		depthPosition = UnityRuntimeServices.GetProperty(depthTransform, "position");
		RuntimeServices.SetProperty(depthPosition, "z", loweredDepth);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
		{
			new UnityRuntimeServices.MemberValueTypeChange(depthTransform, "position", depthPosition),
			new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", depthTransform)
		});
		// Builds on the y just copied from the archer, so the arrow always starts 0.7 above it.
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
