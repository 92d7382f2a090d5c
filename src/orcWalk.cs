/*
 * Moves the object in a straight line from start_pos to a target set by setDestino, over 8
 * seconds; Start records the current position as the origin, and setOrigem can replace it before a
 * walk.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class orcWalk : UnityEngine.MonoBehaviour
{
	public UnityEngine.Vector3 destino;

	public UnityEngine.Vector3 start_pos;

	public bool can_walk;

	public float walk_start;

	public virtual void Start()
	{
		start_pos = gameObject.transform.position;
		gameObject.renderer.enabled = true;
	}

	public virtual void setOrigem(UnityEngine.Vector3 fpos)
	{
		start_pos = fpos;
	}

	/// <summary>
	/// Only x and y come from fpos, and z keeps the current depth. The clock restarts, so calling
	/// it mid-walk jumps the object back to start_pos.
	/// </summary>
	public virtual void setDestino(UnityEngine.Vector3 fpos)
	{
		destino.x = fpos.x;
		destino.y = fpos.y;
		destino.z = transform.position.z;
		walk_start = UnityEngine.Time.time;
		can_walk = true;
	}

	public virtual void FightOrc()
	{
		gameObject.SendMessage(c.cu(-1007310400), 1);
	}

	public virtual void Update()
	{
		if (can_walk)
		{
			// The walk takes 8 s from setDestino, and Lerp clamps t at 1, so after that the object
			// sits at destino.
			gameObject.transform.position = UnityEngine.Vector3.Lerp(start_pos, destino, (UnityEngine.Time.time - walk_start) / 8);
		}
	}

	public virtual void Main()
	{
	}
}
