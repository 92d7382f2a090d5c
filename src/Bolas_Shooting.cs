/*
 * Fires one Shoot clone per trigger at enemies in this unit's lane and skips enemies that report
 * themselves dead. While CanShoot is 1 and morto is 0, Update raises conta_time by 2 per second.
 * Once conta_time reaches time_to_check, Update checks each Enemy-tagged object with the same z, a
 * strictly larger x and an x of at most 10.5, using the first movement script found on it. Each
 * living one sends Shooting_On and Bolas_Shoot and sets a flag, and after the scan a single shot
 * is spawned and the timer is reset. StopShooting and ResumeShooting toggle CanShoot, and
 * Dead_noShoot sets morto, which nothing shown clears.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Bolas_Shooting : MonoBehaviour
{
	public GameObject Shoot;

	public GameObject Entity;

	public int time_to_check;

	public float conta_time;

	public int CanShoot;

	public int morto;

	public GameObject MainScene;

	public Bolas_Shooting()
	{
		// With the default of 5 and a rate of 2 per second, a shot can follow the last reset after
		// about 2.5 seconds.
		time_to_check = 5;
		CanShoot = 1;
	}

	public virtual void Start()
	{
		// Bolas_Shoot is sent through MainScene, so an object tagged MainScene must exist or the
		// first trigger throws.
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
		if (CanShoot == 1 && morto == 0)
		{
			// Local flag, cleared every frame, so at most one shot spawns per frame however many
			// enemies qualify.
			int triggered = 0;
			// At 30 frames per second each frame adds about 0.067, so 5 is reached after about 75
			// frames.
			conta_time += 2f * Time.deltaTime;
			if (!(conta_time < time_to_check))
			{
				foreach (GameObject ent in GameObject.FindGameObjectsWithTag("Enemy"))
				{
					int dead;
					if (!(ent.transform.position.z != transform.position.z))
					{
						if (!(ent.transform.position.x <= transform.position.x))
						{
							if (!(ent.transform.position.x > 10.5f))
							{
								dead = 0;
								// Each later lookup runs only while no script has been found yet,
								// so the first script present supplies IsDead; it is invoked by
								// name and unboxed as an int.
								object mover = ent.GetComponent(typeof(moveArmorOrc));
								if (RuntimeServices.ToBool(mover))
								{
									dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveArmorOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
								}
								if (!RuntimeServices.ToBool(mover))
								{
									mover = ent.GetComponent(typeof(moveDragon));
									if (RuntimeServices.ToBool(mover))
									{
										dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveDragon)), "IsDead", new object[0], typeof(MonoBehaviour)));
									}
								}
								if (!RuntimeServices.ToBool(mover))
								{
									mover = ent.GetComponent(typeof(moveShieldOrc));
									if (RuntimeServices.ToBool(mover))
									{
										dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveShieldOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
									}
								}
								if (!RuntimeServices.ToBool(mover))
								{
									mover = ent.GetComponent(typeof(moveOgre));
									if (RuntimeServices.ToBool(mover))
									{
										dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveOgre)), "IsDead", new object[0], typeof(MonoBehaviour)));
									}
								}
								if (!RuntimeServices.ToBool(mover))
								{
									mover = ent.GetComponent(typeof(moveArcher));
									if (RuntimeServices.ToBool(mover))
									{
										dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveArcher)), "IsDead", new object[0], typeof(MonoBehaviour)));
									}
								}
								if (!RuntimeServices.ToBool(mover))
								{
									mover = ent.GetComponent(typeof(moveOrcSoldier));
									if (RuntimeServices.ToBool(mover))
									{
										dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveOrcSoldier)), "IsDead", new object[0], typeof(MonoBehaviour)));
									}
								}
								// Dead enemies are skipped. An entity with none of the listed
								// movement scripts counts as living.
								if (dead == 0)
								{
									gameObject.SendMessage("Shooting_On");
									triggered = 1;
									// Sent once per standing enemy, so two in range give two
									// Bolas_Shoot messages but still a single shot.
									MainScene.SendMessage("Bolas_Shoot");
								}
							}
						}
					}
				}
			}
			// Sits outside the enemy loop; the flag stays 0 when the threshold has not been
			// reached, so no shot is spawned.
			if (triggered == 1)
			{
				// Reset only when a living enemy was found; if every enemy in range is dead,
				// conta_time keeps its value and the scan repeats on the next frame.
				conta_time = 0f;
				// The shot starts at this unit's position, in its lane. A unit at (2, 0, 3)
				// gives (2, 0, 3).
				object shot = UnityEngine.Object.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
				Vector3 position = transform.position;
				object shotTransform = UnityRuntimeServices.GetProperty(shot, "transform");
				RuntimeServices.SetProperty(shotTransform, "position", position);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", shotTransform) });
				object zReadTransform = UnityRuntimeServices.GetProperty(shot, "transform");
				// Adds 0 to z, so this write-back leaves the lane position set just above
				// unchanged.
				object newZ = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(zReadTransform, "position"), "z"), 0);
				object zTransform = UnityRuntimeServices.GetProperty(shot, "transform");
				object zPosition = UnityRuntimeServices.GetProperty(zTransform, "position");
				RuntimeServices.SetProperty(zPosition, "z", newZ);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(zTransform, "position", zPosition), new UnityRuntimeServices.MemberValueTypeChange(shot, "transform", zTransform) });
			}
		}
	}

	public virtual void Main()
	{
	}
}
