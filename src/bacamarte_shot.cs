using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Projectile that moves along +x at 15 units per second. It hits a standing enemy it overlaps,
/// then removes itself.
/// </summary>
[Serializable]
public class bacamarte_shot : MonoBehaviour
{
	public GameObject impact;

	public int HitDamage;

	public virtual void Update()
	{
		float x = transform.position.x + 15f * Time.deltaTime;
		Vector3 position = transform.position;
		position.x = x;
		transform.position = position;
		GameObject[] ents = GameObject.FindGameObjectsWithTag("Enemy");
		foreach (GameObject ent in ents)
		{
			int dead;
			object component;
			object hitEffect;
			// Exact float match: only entities whose z equals the shot's z are
			// candidates.
			if (ent.transform.position.z == transform.position.z)
			{
				if (!(ent.transform.position.x <= transform.position.x))
				{
					// The hit window is open at both ends: the enemy's x must lie strictly between
					// the shot's x and the shot's x + 2.
					if (!(ent.transform.position.x >= transform.position.x + 2))
					{
						// Movement scripts are tried in this order, and the first one present
						// supplies IsDead. An entity with none of them keeps dead 0
						// and is hit like a living one.
						dead = 0;
						component = ent.GetComponent(typeof(moveArmorOrc));
						if (RuntimeServices.ToBool(component))
						{
							dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveArmorOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveDragon));
							if (RuntimeServices.ToBool(component))
							{
								dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveDragon)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveShieldOrc));
							if (RuntimeServices.ToBool(component))
							{
								dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveShieldOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveOgre));
							if (RuntimeServices.ToBool(component))
							{
								dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveOgre)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveArcher));
							if (RuntimeServices.ToBool(component))
							{
								dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveArcher)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveOrcSoldier));
							if (RuntimeServices.ToBool(component))
							{
								dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveOrcSoldier)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						// Only a living enemy (dead 0) is hit; a dead one lets the shot
						// fly on.
						if (dead == 0)
						{
							hitEffect = UnityEngine.Object.Instantiate(impact, new Vector3(0f, 0f, 0f), Quaternion.identity);
							Vector3 impactSpawn = transform.position;
							object impactTransform = UnityRuntimeServices.GetProperty(hitEffect, "transform");
							RuntimeServices.SetProperty(impactTransform, "position", impactSpawn);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(hitEffect, "transform", impactTransform) });
							object zReadTransform = UnityRuntimeServices.GetProperty(hitEffect, "transform");
							// The impact is raised one in z from the shot's z, which the lane check
							// above made equal to the enemy's.
							object newZ = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(zReadTransform, "position"), "z"), 1);
							object zTransform = UnityRuntimeServices.GetProperty(hitEffect, "transform");
							object zPosition = UnityRuntimeServices.GetProperty(zTransform, "position");
							RuntimeServices.SetProperty(zPosition, "z", newZ);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(zTransform, "position", zPosition), new UnityRuntimeServices.MemberValueTypeChange(hitEffect, "transform", zTransform) });
							int angle = -90;
							object angleTransform = UnityRuntimeServices.GetProperty(hitEffect, "transform");
							object impactAngles = UnityRuntimeServices.GetProperty(angleTransform, "eulerAngles");
							RuntimeServices.SetProperty(impactAngles, "x", angle);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(angleTransform, "eulerAngles", impactAngles), new UnityRuntimeServices.MemberValueTypeChange(hitEffect, "transform", angleTransform) });
							// Shooting_Off goes out before ApplyDamage. Each logs an error if the
							// enemy has no handler for it.
							ent.SendMessage("Shooting_Off", 1);
							ent.SendMessage("ApplyDamage", HitDamage);
							// Destroy takes effect after this frame, so the loop stops here and
							// no other standing enemy in the same window is hit.
							UnityEngine.Object.Destroy(gameObject);
							break;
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
