/*
 * Drives a projectile that stays hidden for its first 0.3 s, then flies right at 15 units per
 * second and strikes a tagged target in a narrow window ahead of it. On contact it looks for one
 * of six enemy component types on the target and invokes the same named method on the first one
 * found. A zero result, or none of the six present, counts as a hit. A hit spawns an impact, sends
 * the target two messages with the second carrying HitDamage, and destroys the shot.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class picos_shot : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Grows 3 per second; once above 0.9, after 0.3 s, the shot shows and moves.
	/// </summary>
	public float counter_To_visible;

	public UnityEngine.GameObject impact;

	public int HitDamage;

	public virtual void Start()
	{
		gameObject.renderer.enabled = false;
	}

	public virtual void Update()
	{
		counter_To_visible += 3 * UnityEngine.Time.deltaTime;
		if (!(counter_To_visible <= 0.9f))
		{
			gameObject.renderer.enabled = true;
			float newX = transform.position.x + 15 * UnityEngine.Time.deltaTime;
			UnityEngine.Vector3 movedPosition = transform.position;
			movedPosition.x = newX;
			transform.position = movedPosition;
		}
		// Targets are scanned every frame, including while the shot is still hidden and not
		// moving.
		UnityEngine.GameObject[] targets = UnityEngine.GameObject.FindGameObjectsWithTag(c.cu(-1007329895));
		for (int i = 0; i < targets.Length; i++)
		{
			// The target's z must equal the shot's z plus 1 exactly, as a float comparison.
			if (!(targets[i].transform.position.z == transform.position.z + 1))
			{
				continue;
			}
			// Hit window: target.x must be above shot.x and below shot.x + 2. A shot at 0 hits
			// targets at 0.5 or 1.9, but not at 0 or 2.0.
			if (!(targets[i].transform.position.x <= transform.position.x))
			{
				if (!(targets[i].transform.position.x >= transform.position.x + 2))
				{
					// Stays 0 when none of the six components is present, so such targets are
					// still hit.
					int hitResult = 0;
					// Each later lookup runs only when every earlier one found nothing, so only
					// the first matching type is asked for a result.
					object enemyScript = targets[i].GetComponent(typeof(moveArmorOrc));
					if (RuntimeServices.ToBool(enemyScript))
					{
						hitResult = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(targets[i].GetComponent(typeof(moveArmorOrc)), c.cu(-1007329918), new object[0], typeof(UnityEngine.MonoBehaviour)));
					}
					if (!RuntimeServices.ToBool(enemyScript))
					{
						enemyScript = targets[i].GetComponent(typeof(moveDragon));
						if (RuntimeServices.ToBool(enemyScript))
						{
							hitResult = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(targets[i].GetComponent(typeof(moveDragon)), c.cu(-1007329918), new object[0], typeof(UnityEngine.MonoBehaviour)));
						}
					}
					if (!RuntimeServices.ToBool(enemyScript))
					{
						enemyScript = targets[i].GetComponent(typeof(moveShieldOrc));
						if (RuntimeServices.ToBool(enemyScript))
						{
							hitResult = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(targets[i].GetComponent(typeof(moveShieldOrc)), c.cu(-1007329918), new object[0], typeof(UnityEngine.MonoBehaviour)));
						}
					}
					if (!RuntimeServices.ToBool(enemyScript))
					{
						enemyScript = targets[i].GetComponent(typeof(moveOgre));
						if (RuntimeServices.ToBool(enemyScript))
						{
							hitResult = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(targets[i].GetComponent(typeof(moveOgre)), c.cu(-1007329918), new object[0], typeof(UnityEngine.MonoBehaviour)));
						}
					}
					if (!RuntimeServices.ToBool(enemyScript))
					{
						enemyScript = targets[i].GetComponent(typeof(moveArcher));
						if (RuntimeServices.ToBool(enemyScript))
						{
							hitResult = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(targets[i].GetComponent(typeof(moveArcher)), c.cu(-1007329918), new object[0], typeof(UnityEngine.MonoBehaviour)));
						}
					}
					if (!RuntimeServices.ToBool(enemyScript))
					{
						enemyScript = targets[i].GetComponent(typeof(moveOrcSoldier));
						if (RuntimeServices.ToBool(enemyScript))
						{
							hitResult = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(targets[i].GetComponent(typeof(moveOrcSoldier)), c.cu(-1007329918), new object[0], typeof(UnityEngine.MonoBehaviour)));
						}
					}
					// A nonzero result skips the impact entirely. The shot survives and the loop
					// goes on to the next target in the list.
					if (hitResult == 0)
					{
						object spawned = UnityEngine.Object.Instantiate(impact, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity);
						UnityEngine.Vector3 shotPosition = transform.position;
						object spawnedPart = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871));
						Boo.Lang.Runtime.RuntimeServices.SetProperty(spawnedPart, c.cu(-1007329887), shotPosition);
						UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[1]
						{
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(-1007329871), spawnedPart)
						});
						// Reads a nested field of the impact's new position, combines it with 1
						// through the runtime's binary operator, and writes it back through both
						// owners.
						object adjustedValue = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator(c.cu(-1007336874), UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871)), c.cu(-1007329887)), c.cu(-1007336883)), 1);
						object spawnedPart2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871));
						object spawnedSubPart2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawnedPart2, c.cu(-1007329887));
						Boo.Lang.Runtime.RuntimeServices.SetProperty(spawnedSubPart2, c.cu(-1007336883), adjustedValue);
						UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
						{
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawnedPart2, c.cu(-1007329887), spawnedSubPart2),
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(-1007329871), spawnedPart2)
						});
						// -90 goes into a field of a second nested property of the impact.
						int angle = -90;
						object spawnedPart3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871));
						object spawnedSubPart3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawnedPart3, c.cu(-1007309914));
						Boo.Lang.Runtime.RuntimeServices.SetProperty(spawnedSubPart3, c.cu(-1007336857), angle);
						UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
						{
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawnedPart3, c.cu(-1007309914), spawnedSubPart3),
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(-1007329871), spawnedPart3)
						});
						// Destroy takes effect only at frame end, so the break keeps this shot
						// from hitting further targets in the same frame.
						targets[i].SendMessage(c.cu(-1007310355), 1);
						targets[i].SendMessage(c.cu(-1007310647), HitDamage);
						UnityEngine.Object.Destroy(gameObject);
						break;
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
