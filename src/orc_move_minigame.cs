/*
 * Runs an enemy through a repeating cycle: advance 2 units left at 0.7 units per second, halt and
 * fire one projectile, retreat 2 units right, then halt 2 s without firing. total_move measures
 * the current walk, move_front picks its direction, cover marks whether the coming halt is the
 * covered one, and count_to_fire times each halt. State changes are announced through SendMessage
 * to the object itself. Dead ends the cycle for good.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class orc_move_minigame : UnityEngine.MonoBehaviour
{
	public float time_to_shoot;

	/// <summary>
	/// Distance covered by the current walk; a walk ends once it exceeds 2.
	/// </summary>
	public float total_move;

	/// <summary>
	/// 1 while a walk is under way. The first walk frame sends a start message, and the first
	/// uncovered halt frame sends a stop message.
	/// </summary>
	public int moving;

	/// <summary>
	/// 0 walks left and 1 walks right. It is set to 1 when a halt fires and back to 0 when the
	/// retreat completes.
	/// </summary>
	public int move_front;

	public float count_to_fire;

	/// <summary>
	/// Fixed at the start of each walk: 0 after an advance, so that halt fires, and 1 after a
	/// retreat, so that halt only waits.
	/// </summary>
	public int cover;

	public int Died;

	public UnityEngine.GameObject seta_disparar;

	public ingame_buttons audio2;

	/// <summary>
	/// Sets Died so Update does nothing more and removes the collider at once. The object itself is
	/// destroyed two seconds later, so this must run as a coroutine.
	/// </summary>
	public virtual IEnumerator Dead()
	{
		Died = 1;
		UnityEngine.Object.Destroy(gameObject.collider);
		yield return new WaitForSeconds(2f);
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Start()
	{
		UnityEngine.GameObject scene = UnityEngine.GameObject.FindWithTag(c.cu(-1007329810));
		audio2 = (ingame_buttons)scene.GetComponent(typeof(ingame_buttons));
	}

	public virtual void SetDamage()
	{
	}

	public virtual void Update()
	{
		if (Died == 0)
		{
			// The enemy keeps walking while the walk is at most 2 units long. At 60 fps each frame
			// adds about 0.0117, so a walk lasts about 2.86 s.
			if (!(total_move > 2f))
			{
				if (move_front == 0)
				{
					if (moving == 0)
					{
						moving = 1;
						cover = 0;
						gameObject.SendMessage(c.cu(-1007310553));
					}
					UnityEngine.Vector3 currentPosition = transform.position;
					float newX = currentPosition.x - 0.7f * UnityEngine.Time.deltaTime;
					UnityEngine.Vector3 movedPosition = transform.position;
					movedPosition.x = newX;
					transform.position = movedPosition;
					total_move += 0.7f * UnityEngine.Time.deltaTime;
				}
				else
				{
					if (moving == 0)
					{
						moving = 1;
						cover = 1;
						gameObject.SendMessage(c.cu(-1007310553));
					}
					float backX = transform.position.x + 0.7f * UnityEngine.Time.deltaTime;
					UnityEngine.Vector3 backPosition = transform.position;
					backPosition.x = backX;
					transform.position = backPosition;
					total_move += 0.7f * UnityEngine.Time.deltaTime;
					// Ending the retreat turns the next walk back into an advance. The next frame
					// finds total_move above 2 and enters the covered halt.
					if (!(total_move < 2f))
					{
						move_front = 0;
					}
				}
				return;
			}
			// Uncovered halt: fire once, then wait until 2 s have passed.
			if (cover == 0)
			{
				if (moving == 1)
				{
					moving = 0;
					gameObject.SendMessage(c.cu(-1007310369));
				}
				count_to_fire += UnityEngine.Time.deltaTime;
				// From 0.5 s into the halt this message is sent every frame. Only the first such
				// frame also fires, because firing sets move_front to 1.
				if (!(count_to_fire < 0.5f))
				{
					gameObject.SendMessage(c.cu(-1007310829));
					if (move_front == 0)
					{
						// Set before the arrow is placed, so a placement that fails still fires
						// one arrow a halt.
						move_front = 1;
						// The projectile is placed at this enemy's position. Three fields of one
						// nested property are then set to 5, 270 and 180, each boxed copy written
						// back in turn.
						object arrow = UnityEngine.Object.Instantiate(seta_disparar, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity);
						UnityEngine.Vector3 shooterPosition = transform.position;
						object arrowPart = UnityScript.Lang.UnityRuntimeServices.GetProperty(arrow, c.cu(-1007329871));
						Boo.Lang.Runtime.RuntimeServices.SetProperty(arrowPart, c.cu(-1007329887), shooterPosition);
						UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[1]
						{
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(arrow, c.cu(-1007329871), arrowPart)
						});
						int firstAngle = 5;
						object arrowPart2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(arrow, c.cu(-1007329871));
						object arrowSubPart2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(arrowPart2, c.cu(-1007309914));
						Boo.Lang.Runtime.RuntimeServices.SetProperty(arrowSubPart2, c.cu(-1007336857), firstAngle);
						UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
						{
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(arrowPart2, c.cu(-1007309914), arrowSubPart2),
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(arrow, c.cu(-1007329871), arrowPart2)
						});
						int secondAngle = 270;
						object arrowPart3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(arrow, c.cu(-1007329871));
						object arrowSubPart3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(arrowPart3, c.cu(-1007309914));
						Boo.Lang.Runtime.RuntimeServices.SetProperty(arrowSubPart3, c.cu(-1007336954), secondAngle);
						UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
						{
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(arrowPart3, c.cu(-1007309914), arrowSubPart3),
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(arrow, c.cu(-1007329871), arrowPart3)
						});
						int thirdAngle = 180;
						object arrowPart4 = UnityScript.Lang.UnityRuntimeServices.GetProperty(arrow, c.cu(-1007329871));
						object arrowSubPart4 = UnityScript.Lang.UnityRuntimeServices.GetProperty(arrowPart4, c.cu(-1007309914));
						Boo.Lang.Runtime.RuntimeServices.SetProperty(arrowSubPart4, c.cu(-1007336883), thirdAngle);
						UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
						{
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(arrowPart4, c.cu(-1007309914), arrowSubPart4),
							new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(arrow, c.cu(-1007329871), arrowPart4)
						});
						// Goes through the ingame_buttons component cached in Start, which must
						// exist on the tagged scene object.
						audio2.Arrow_Shoot();
					}
				}
				// At 2 s the halt ends and the counters reset. The next walk retreats, since
				// move_front is now 1.
				if (!(count_to_fire < 2f))
				{
					total_move = 0;
					moving = 0;
					count_to_fire = 0;
				}
			}
			else
			{
				// count_to_fire is still 0 only on the first covered-halt frame, so this message
				// goes out once.
				if (count_to_fire == 0)
				{
					gameObject.SendMessage(c.cu(-1007310369));
				}
				count_to_fire += UnityEngine.Time.deltaTime;
				// After 2 s a new advance begins, because the retreat left move_front at 0.
				if (!(count_to_fire < 2f))
				{
					count_to_fire = 0;
					total_move = 0;
					moving = 0;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
