using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Lane shooter. At most about once a second, it spawns two shots for each enemy ahead of it in its
/// own lane, up to x 10.5. It fires only while CanShoot is 1 and morto is 0.
/// </summary>
[Serializable]
public class Bacamarte_ShootingDoubleBarrel : MonoBehaviour
{
	public GameObject Shoot;

	public GameObject Entity;

	public int time_to_check;

	public float conta_time;

	public GameObject MainScene;

	public int CanShoot;

	public int morto;

	/// <summary>
	/// The threshold is 5 and the timer grows by 5 per second, so there is at most one volley per
	/// second.
	/// </summary>
	public Bacamarte_ShootingDoubleBarrel()
	{
		time_to_check = 5;
		CanShoot = 1;
	}

	public virtual void Start()
	{
		// Needs an object tagged MainScene. Without one, MainScene stays null and the first
		// volley throws at the AddAction message.
		MainScene = GameObject.FindWithTag(((string)"MainScene"));
	}

	public virtual void StopShooting()
	{
		CanShoot = 0;
	}

	public virtual void ResumeShooting()
	{
		CanShoot = 1;
	}

	/// <summary>
	/// Nothing in this class clears morto, so a dead unit stays silent even if ResumeShooting is
	/// called.
	/// </summary>
	public virtual void Dead_noShoot()
	{
		morto = 1;
	}

	public virtual void Update()
	{
		if (CanShoot == 1 && morto == 0)
		{
			// The timer keeps growing until a volley fires. After a quiet spell the unit shoots on
			// the first frame an enemy enters range.
			conta_time += 5f * Time.deltaTime;
			if (!(conta_time < time_to_check))
			{
				GameObject[] ents = default(GameObject[]);
				ents = GameObject.FindGameObjectsWithTag(((string)"Enemy"));
				foreach (GameObject ent in ents)
				{
					object gameObject;
					// Exact float match on z, so only enemies in this very lane count.
					if (!(ent.transform.position.z != transform.position.z))
					{
						if (!(ent.transform.position.x <= transform.position.x))
						{
							// Enemies past x 10.5 are out of range even when they are ahead in the
							// lane.
							if (!(ent.transform.position.x > 10.5f))
							{
								gameObject = UnityEngine.Object.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
								Vector3 position = transform.position;
								object o = UnityRuntimeServices.GetProperty(gameObject, "transform");
								// Position is a struct, so each edit lands on a copy and is
								// written back through the transform by PropagateValueTypeChanges.
								// Without that write-back the move is lost.
								RuntimeServices.SetProperty(o, "position", position);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o) });
								object o2 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								// First shot keeps the unit's z, 0.5 ahead in x and 0.4 up in y. A
								// unit at (2, 0, 3) gives (2.5, 0.4, 3).
								object o3 = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(o2, "position"), "z"), 0);
								object o4 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o5 = UnityRuntimeServices.GetProperty(o4, "position");
								RuntimeServices.SetProperty(o5, "z", o3);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(o4, "position", o5), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o4) });
								object o6 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o7 = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(o6, "position"), "y"), 0.4f);
								object o8 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o9 = UnityRuntimeServices.GetProperty(o8, "position");
								RuntimeServices.SetProperty(o9, "y", o7);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(o8, "position", o9), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o8) });
								object o10 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o11 = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(o10, "position"), "x"), 0.5f);
								object o12 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o13 = UnityRuntimeServices.GetProperty(o12, "position");
								RuntimeServices.SetProperty(o13, "x", o11);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(o12, "position", o13), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o12) });
								// Second shot also keeps the unit's z but sits 1.2 behind and 0.3
								// down. A unit at (2, 0, 3) gives (0.8, -0.3, 3).
								gameObject = UnityEngine.Object.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
								Vector3 position2 = transform.position;
								object o14 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								RuntimeServices.SetProperty(o14, "position", position2);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o14) });
								object o15 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o16 = RuntimeServices.InvokeBinaryOperator("+", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(o15, "position"), "z"), 0);
								object o17 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o18 = UnityRuntimeServices.GetProperty(o17, "position");
								RuntimeServices.SetProperty(o18, "z", o16);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(o17, "position", o18), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o17) });
								object o19 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o20 = RuntimeServices.InvokeBinaryOperator("-", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(o19, "position"), "x"), 1.2f);
								object o21 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o22 = UnityRuntimeServices.GetProperty(o21, "position");
								RuntimeServices.SetProperty(o22, "x", o20);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(o21, "position", o22), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o21) });
								object o23 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o24 = RuntimeServices.InvokeBinaryOperator("-", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(o23, "position"), "y"), 0.3f);
								object o25 = UnityRuntimeServices.GetProperty(gameObject, "transform");
								object o26 = UnityRuntimeServices.GetProperty(o25, "position");
								RuntimeServices.SetProperty(o26, "y", o24);
								UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(o25, "position", o26), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", o25) });
								((Component)this).gameObject.SendMessage("Shooting_On");
								// The reset does not leave the loop, so every enemy in range this
								// frame spawns its own pair and sends its own AddAction.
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
