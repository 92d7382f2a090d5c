/*
 * Fires a two-shot volley at enemies in this unit's lane. While CanShoot is 1 and morto is 0,
 * Update raises conta_time by 5 per second. Once conta_time reaches time_to_check, Update scans
 * every Enemy-tagged object. For each enemy with the same z, a strictly larger x and an x of at
 * most 10.5, it spawns two Shoot clones around the unit, sends Shooting_On to its own object and
 * sends Shotgun to MainScene. StopShooting and ResumeShooting toggle the gate, and Dead_noShoot
 * closes it, since nothing shown sets morto back to 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Bacamarte_ShootingDoubleBarrel : MonoBehaviour
{
	/// <summary>
	/// Prefab cloned twice for each qualifying enemy, then moved to the offsets worked out in
	/// Update.
	/// </summary>
	public GameObject Shoot;

	public GameObject Entity;

	/// <summary>
	/// Threshold in the same units as conta_time: the default of 5, at 5 per second, allows a
	/// volley about one second after the last reset.
	/// </summary>
	public int time_to_check;

	/// <summary>
	/// Accumulator that is reset only when a volley fires, so it keeps growing while nothing is in
	/// range and the first enemy to enter draws fire on that same frame.
	/// </summary>
	public float conta_time;

	public GameObject MainScene;

	/// <summary>
	/// Gate where 1 allows counting and firing; any other value freezes conta_time where it is.
	/// </summary>
	public int CanShoot;

	/// <summary>
	/// Starts at 0, and Update only runs its body while it is still 0.
	/// </summary>
	public int morto;

	/// <summary>
	/// Defaults set at construction; values serialized on the scene or prefab can replace them.
	/// </summary>
	public Bacamarte_ShootingDoubleBarrel()
	{
		time_to_check = 5;
		CanShoot = 1;
	}

	public virtual void Start()
	{
		// Needs an object tagged MainScene. Without one, MainScene stays null and the first
		// volley throws at the Shotgun message.
		MainScene = GameObject.FindWithTag("MainScene");
	}

	/// <summary>
	/// Pauses without clearing conta_time, so ResumeShooting continues the count where it stopped.
	/// </summary>
	public virtual void StopShooting()
	{
		CanShoot = 0;
	}

	public virtual void ResumeShooting()
	{
		CanShoot = 1;
	}

	/// <summary>
	/// Unlike StopShooting, no shown method undoes this.
	/// </summary>
	public virtual void Dead_noShoot()
	{
		morto = 1;
	}

	public virtual void Update()
	{
		if (CanShoot == 1 && morto == 0)
		{
			// At 60 frames per second deltaTime is about 0.0167, so each frame adds about 0.083
			// and the default threshold of 5 is reached after about 60 frames.
			conta_time += 5f * Time.deltaTime;
			// Fires once conta_time is greater than or equal to time_to_check.
			if (!(conta_time < time_to_check))
			{
				// No IsDead check is made in this class, so any Enemy-tagged object in range
				// counts.
				GameObject[] ents = GameObject.FindGameObjectsWithTag("Enemy");
				foreach (GameObject ent in ents)
				{
					object shot;
					// Exact float equality, so an enemy only a little off the unit's z is ignored.
					if (!(ent.transform.position.z != transform.position.z))
					{
						// The enemy must be strictly ahead in x: with the unit at x 2, an enemy at
						// x 2 is skipped and one at x 5 passes.
						if (!(ent.transform.position.x <= transform.position.x))
						{
							// Upper bound of the firing window: an enemy at x 11 is skipped even
							// though it is ahead.
							if (!(ent.transform.position.x > 10.5f))
							{
								// Spawned at the origin and then moved onto the unit, so the
								// offsets below are relative to the unit's position.
								shot = UnityEngine.Object.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
								Vector3 position = transform.position;
								object shotTransform = UnityRuntimeServices.GetProperty(shot, "transform");
								RuntimeServices.SetProperty(shotTransform, "position", position);
								// Vector3 is a struct, so the value read through the dynamic
								// property is a copy; these change records pass the edited copy
								// back up through position and transform.
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", shotTransform) });
								object zReadTransform = UnityRuntimeServices.GetProperty(shot, "transform");
								// First shot keeps the unit's z, 0.5 ahead in x and 0.4 up in y. A
								// unit at (2, 0, 3) gives (2.5, 0.4, 3).
								object newZ = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(zReadTransform, "position"), "z"), 0);
								object zTransform = UnityRuntimeServices.GetProperty(shot, "transform");
								object zPosition = UnityRuntimeServices.GetProperty(zTransform, "position");
								RuntimeServices.SetProperty(zPosition, "z", newZ);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(zTransform, "position", zPosition), new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", zTransform) });
								object yReadTransform = UnityRuntimeServices.GetProperty(shot, "transform");
								object newY = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(yReadTransform, "position"), "y"), 0.4f);
								object yTransform = UnityRuntimeServices.GetProperty(shot, "transform");
								object yPosition = UnityRuntimeServices.GetProperty(yTransform, "position");
								RuntimeServices.SetProperty(yPosition, "y", newY);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(yTransform, "position", yPosition), new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", yTransform) });
								object xReadTransform = UnityRuntimeServices.GetProperty(shot, "transform");
								object newX = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(xReadTransform, "position"), "x"), 0.5f);
								object xTransform = UnityRuntimeServices.GetProperty(shot, "transform");
								object xPosition = UnityRuntimeServices.GetProperty(xTransform, "position");
								RuntimeServices.SetProperty(xPosition, "x", newX);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(xTransform, "position", xPosition), new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", xTransform) });
								// Second shot also keeps the unit's z but sits 1.2 behind and 0.3
								// down. A unit at (2, 0, 3) gives (0.8, -0.3, 3).
								shot = UnityEngine.Object.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
								Vector3 position2 = transform.position;
								object shotTransform2 = UnityRuntimeServices.GetProperty(shot, "transform");
								RuntimeServices.SetProperty(shotTransform2, "position", position2);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", shotTransform2) });
								object zReadTransform2 = UnityRuntimeServices.GetProperty(shot, "transform");
								object newZ2 = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(zReadTransform2, "position"), "z"), 0);
								object zTransform2 = UnityRuntimeServices.GetProperty(shot, "transform");
								object zPosition2 = UnityRuntimeServices.GetProperty(zTransform2, "position");
								RuntimeServices.SetProperty(zPosition2, "z", newZ2);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(zTransform2, "position", zPosition2), new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", zTransform2) });
								object xReadTransform2 = UnityRuntimeServices.GetProperty(shot, "transform");
								object newX2 = RuntimeServices.InvokeBinaryOperator("-", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(xReadTransform2, "position"), "x"), 1.2f);
								object xTransform2 = UnityRuntimeServices.GetProperty(shot, "transform");
								object xPosition2 = UnityRuntimeServices.GetProperty(xTransform2, "position");
								RuntimeServices.SetProperty(xPosition2, "x", newX2);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(xTransform2, "position", xPosition2), new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", xTransform2) });
								object yReadTransform2 = UnityRuntimeServices.GetProperty(shot, "transform");
								object newY2 = RuntimeServices.InvokeBinaryOperator("-", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(yReadTransform2, "position"), "y"), 0.3f);
								object yTransform2 = UnityRuntimeServices.GetProperty(shot, "transform");
								object yPosition2 = UnityRuntimeServices.GetProperty(yTransform2, "position");
								RuntimeServices.SetProperty(yPosition2, "y", newY2);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(yTransform2, "position", yPosition2), new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", yTransform2) });
								// Sent once for each qualifying enemy, together with the Shotgun
								// message below.
								gameObject.SendMessage("Shooting_On");
								// The reset does not leave the loop, so every enemy in range this
								// frame spawns its own pair and sends its own Shotgun.
								conta_time = 0f;
								MainScene.SendMessage("Shotgun");
							}
						}
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
