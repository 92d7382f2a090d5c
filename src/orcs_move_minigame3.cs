/*
 * Moves an object along x at speed units per second, left when Direction is 0 and right otherwise,
 * and destroys it once it passes a fixed bound. Start forces its depth to 8 and caches the
 * ingame_buttons component of the tagged scene object. OnTriggerEnter uses that component to
 * report contact with a tagged collider and spawns an impact effect at the object.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class orcs_move_minigame3 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// 0 moves left; any other value moves right.
	/// </summary>
	public int Direction;

	/// <summary>
	/// Defaults to 0.5 units per second.
	/// </summary>
	public float speed;

	public UnityEngine.GameObject Impact;

	public ingame_buttons main_gui;

	public orcs_move_minigame3()
	{
		speed = 0.5f;
	}

	public virtual void Start()
	{
		UnityEngine.Vector3 position = transform.position;
		position.z = 8f;
		transform.position = position;
		UnityEngine.GameObject scene = UnityEngine.GameObject.FindWithTag(c.cu(-1007329810));
		main_gui = (ingame_buttons)scene.GetComponent(typeof(ingame_buttons));
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		// Only colliders whose tag matches react. The object is not destroyed here, so it keeps
		// moving and can trigger again.
		if (!(other.tag != c.cu(-1007315490)))
		{
			main_gui.SendMessage(c.cu(-1007315508));
			// Impact is spawned at the origin and then moved to this object's position. Each boxed
			// struct copy is written back with PropagateValueTypeChanges.
			object spawned = UnityEngine.Object.Instantiate(Impact, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity);
			UnityEngine.Vector3 position = gameObject.transform.position;
			object spawnedPart = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(spawnedPart, c.cu(-1007329887), position);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[1]
			{
				new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(-1007329871), spawnedPart)
			});
			// Overwrites a nested field of that position with this fixed value; a field of another
			// nested property then gets -90.
			float fixedValue = 22.6755f;
			object spawnedPart2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871));
			object spawnedSubPart2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawnedPart2, c.cu(-1007329887));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(spawnedSubPart2, c.cu(-1007336883), fixedValue);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
			{
				new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawnedPart2, c.cu(-1007329887), spawnedSubPart2),
				new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(-1007329871), spawnedPart2)
			});
			int angle = -90;
			object spawnedPart3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawned, c.cu(-1007329871));
			object spawnedSubPart3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(spawnedPart3, c.cu(-1007309914));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(spawnedSubPart3, c.cu(-1007336857), angle);
			UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
			{
				new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawnedPart3, c.cu(-1007309914), spawnedSubPart3),
				new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(-1007329871), spawnedPart3)
			});
		}
	}

	public virtual void Update()
	{
		if (Direction == 0)
		{
			UnityEngine.Vector3 currentPosition = transform.position;
			float leftX = currentPosition.x - speed * UnityEngine.Time.deltaTime;
			UnityEngine.Vector3 leftPosition = transform.position;
			leftPosition.x = leftX;
			transform.position = leftPosition;
		}
		else
		{
			UnityEngine.Vector3 currentPosition = transform.position;
			float rightX = currentPosition.x + speed * UnityEngine.Time.deltaTime;
			UnityEngine.Vector3 rightPosition = transform.position;
			rightPosition.x = rightX;
			transform.position = rightPosition;
		}
		// Leftward objects are destroyed at x <= -16 and rightward ones once x exceeds 13. At 0.5
		// units per second, one starting at x = 0 reaches the left bound after 32 s.
		if (Direction == 0)
		{
			if (!(transform.position.x > -16))
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		else if (!(transform.position.x <= 13))
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
