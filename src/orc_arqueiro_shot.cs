/*
 * Drives a projectile that stays hidden for its first 0.4 s, then flies left at 15 units per
 * second. When it reaches a tagged target it spawns an impact, notifies the scene and the target,
 * and destroys itself. Start hides the renderer and finds the scene object by tag, while Update
 * advances the visibility counter, moves the shot and scans every tagged object each frame.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class orc_arqueiro_shot : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Grows by 3 per second, so it passes 1.2 after 0.4 s.
	/// </summary>
	public float counter_To_visible;

	public UnityEngine.GameObject MainScene;

	public UnityEngine.GameObject impact;

	/// <summary>
	/// Sent to the target with the second message on impact.
	/// </summary>
	public int HitDamage;

	public virtual void Start()
	{
		gameObject.renderer.enabled = false;
		MainScene = UnityEngine.GameObject.FindWithTag(c.cu(-1007329810));
	}

	public virtual void Update()
	{
		counter_To_visible += 3 * UnityEngine.Time.deltaTime;
		if (!(counter_To_visible <= 1.2f))
		{
			gameObject.renderer.enabled = true;
			UnityEngine.Vector3 currentPosition = transform.position;
			float newX = currentPosition.x - 15 * UnityEngine.Time.deltaTime;
			UnityEngine.Vector3 movedPosition = transform.position;
			movedPosition.x = newX;
			transform.position = movedPosition;
		}
		// The hit test runs every frame, even while the shot is still hidden and standing still.
		UnityEngine.GameObject[] targets = UnityEngine.GameObject.FindGameObjectsWithTag(c.cu(-1007310552));
		for (int i = 0; i < targets.Length; i++)
		{
			// A target counts only when its z is exactly the shot's z plus 1. This is exact float
			// equality, so any drift in z excludes it.
			if (!(targets[i].transform.position.z == transform.position.z + 1))
			{
				continue;
			}
			// Hit window: target.x must be above shot.x and below shot.x + 1. For example, a shot
			// at 3.0 hits a target at 3.5 but not one at 3.0 or 4.0.
			if (!(targets[i].transform.position.x <= transform.position.x))
			{
				if (!(targets[i].transform.position.x >= transform.position.x + 1))
				{
					// The impact is created at the origin and then moved. Each property read of a
					// struct yields a boxed copy, so every change is written back through
					// PropagateValueTypeChanges, innermost owner first.
					object spawned = UnityEngine.Object.Instantiate(impact, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity);
					UnityEngine.Vector3 shotPosition = transform.position;
					object spawnedPart = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871));
					Boo.Lang.Runtime.RuntimeServices.SetProperty(spawnedPart, c.cu(-1007329887), shotPosition);
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[1]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(-1007329871), spawnedPart)
					});
					// Reads a nested field of the position just set, combines it with 1 through
					// the runtime's binary operator, and stores the result back into that field.
					object adjustedValue = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator(c.cu(-1007336874), UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871)), c.cu(-1007329887)), c.cu(-1007336883)), 1);
					object spawnedPart2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871));
					object spawnedSubPart2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawnedPart2, c.cu(-1007329887));
					Boo.Lang.Runtime.RuntimeServices.SetProperty(spawnedSubPart2, c.cu(-1007336883), adjustedValue);
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawnedPart2, c.cu(-1007329887), spawnedSubPart2),
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(-1007329871), spawnedPart2)
					});
					// Sets a field of a second nested property of the impact to -90.
					int angle = -90;
					object spawnedPart3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871));
					object spawnedSubPart3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawnedPart3, c.cu(-1007309914));
					Boo.Lang.Runtime.RuntimeServices.SetProperty(spawnedSubPart3, c.cu(-1007336857), angle);
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawnedPart3, c.cu(-1007309914), spawnedSubPart3),
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(-1007329871), spawnedPart3)
					});
					// Destroy only takes effect at frame end, so the break is what keeps one shot
					// from hitting several targets in the same frame.
					MainScene.SendMessage(c.cu(-1007310351));
					targets[i].SendMessage(c.cu(-1007310355), 1);
					targets[i].SendMessage(c.cu(-1007310647), HitDamage);
					UnityEngine.Object.Destroy(gameObject);
					break;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
