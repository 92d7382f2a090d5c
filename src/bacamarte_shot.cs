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
		Vector3 vector = transform.position;
		float x = vector.x + 15f * Time.deltaTime;
		Vector3 position = transform.position;
		position.x = x;
		transform.position = position;
		GameObject[] ents = default(GameObject[]);
		ents = GameObject.FindGameObjectsWithTag(((string)"Enemy"));
		foreach (GameObject ent in ents)
		{
			int gamemove;
			object component;
			object gameObject;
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
						// supplies IsDead. An entity with none of them keeps gamemove 0
						// and is hit like a standing one.
						gamemove = 0;
						component = ent.GetComponent(typeof(moveArmorOrc));
						if (RuntimeServices.ToBool(component))
						{
							gamemove = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveArmorOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveDragon));
							if (RuntimeServices.ToBool(component))
							{
								gamemove = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveDragon)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveShieldOrc));
							if (RuntimeServices.ToBool(component))
							{
								gamemove = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveShieldOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveOgre));
							if (RuntimeServices.ToBool(component))
							{
								gamemove = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveOgre)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveArcher));
							if (RuntimeServices.ToBool(component))
							{
								gamemove = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveArcher)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						if (!RuntimeServices.ToBool(component))
						{
							component = ent.GetComponent(typeof(moveOrcSoldier));
							if (RuntimeServices.ToBool(component))
							{
								gamemove = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(ent.GetComponent(typeof(moveOrcSoldier)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
						}
						// Only a standing enemy (gamemove 0) is hit; a moving one lets the shot
						// fly on.
						if (gamemove == 0)
						{
							gameObject = UnityEngine.Object.Instantiate(impact, new Vector3(0f, 0f, 0f), Quaternion.identity);
							Vector3 position2 = transform.position;
							object o2 = UnityRuntimeServices.GetProperty(gameObject, "transform");
							RuntimeServices.SetProperty(o2, "position", position2);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o2) });
							object o3 = UnityRuntimeServices.GetProperty(gameObject, "transform");
							// The impact is raised one in z from the shot's z, which the lane check
							// above made equal to the enemy's.
							object o4 = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(o3, "position"), "z"), 1);
							object o5 = UnityRuntimeServices.GetProperty(gameObject, "transform");
							object o6 = UnityRuntimeServices.GetProperty(o5, "position");
							RuntimeServices.SetProperty(o6, "z", o4);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(o5, "position", o6), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o5) });
							int num = -90;
							object o7 = UnityRuntimeServices.GetProperty(gameObject, "transform");
							object o8 = UnityRuntimeServices.GetProperty(o7, "eulerAngles");
							RuntimeServices.SetProperty(o8, "x", num);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(o7, "eulerAngles", o8), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o7) });
							// Shooting_Off goes out before ApplyDamage. Each logs an error if the
							// enemy has no handler for it.
							ent.SendMessage("Shooting_Off", 1);
							ent.SendMessage("ApplyDamage", HitDamage);
							// Destroy takes effect after this frame, so the loop stops here and
							// no other standing enemy in the same window is hit.
							UnityEngine.Object.Destroy(((Component)this).gameObject);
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
