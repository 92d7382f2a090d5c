/*
 * Spawns hit effects and removes this object when a collider enters its trigger. OnTriggerEnter
 * checks this object's own tag. An OrcEntity adds score through the scene's ingame_buttons and
 * spawns both the MakeScore and Impact prefabs. An elep spawns only Impact and then sends HitLife.
 * Whatever the tag, the object destroys itself at the end. main_gui is filled in Start and is read
 * by both tagged branches.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class anvil : MonoBehaviour
{
	/// <summary>
	/// ingame_buttons component found in Start on the object tagged MainScene; it receives
	/// Add_Score and HitLife.
	/// </summary>
	public ingame_buttons main_gui;

	/// <summary>
	/// Prefab spawned only on an OrcEntity hit.
	/// </summary>
	public GameObject MakeScore;

	/// <summary>
	/// Prefab spawned on both OrcEntity and elep hits, always with the same placement and rotation.
	/// </summary>
	public GameObject Impact;

	public anvil()
	{
	}

	public virtual void Start()
	{
		GameObject mainScene = GameObject.FindWithTag("MainScene");
		// Assumes the object tagged MainScene exists and carries ingame_buttons; otherwise
		// main_gui stays null and the first hit throws.
		main_gui = (ingame_buttons)mainScene.GetComponent(typeof(ingame_buttons));
	}

	/// <summary>
	/// The branch depends on this object's tag, and other is never read, so what entered does not
	/// change the result.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other)
	{
		object score;
		object impact;
		if (gameObject.tag == "OrcEntity")
		{
			main_gui.SendMessage("Add_Score");
			// Created at the origin with no rotation, then moved to this object's position, after
			// which its z is overwritten. For example, an object at (3, 1, 5) leaves the score at
			// (3, 1, 22.6755).
			score = UnityEngine.Object.Instantiate(MakeScore, new Vector3(0f, 0f, 0f), Quaternion.identity);
			Vector3 scoreSpawn = gameObject.transform.position;
			object scoreTransform = UnityRuntimeServices.GetProperty(score, "transform");
			RuntimeServices.SetProperty(scoreTransform, "position", scoreSpawn);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1] { new UnityRuntimeServices.MemberValueTypeChange(score, "transform", scoreTransform) });
			float scoreDepth = 22.6755f;
			object scoreDepthTransform = UnityRuntimeServices.GetProperty(score, "transform");
			object scorePosition = UnityRuntimeServices.GetProperty(scoreDepthTransform, "position");
			RuntimeServices.SetProperty(scorePosition, "z", scoreDepth);
			// The new z lives in a boxed copy of position. These two entries write it into the
			// transform and then the transform into the score, innermost first, so the edit
			// reaches the instance.
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
			{
				new UnityRuntimeServices.MemberValueTypeChange(scoreDepthTransform, "position", scorePosition),
				new UnityRuntimeServices.MemberValueTypeChange(score, "transform", scoreDepthTransform)
			});
			// Only the y angle is set, so from the identity rotation the score ends at (0, 180,
			// 0).
			int scoreAngle = 180;
			object scoreRotationTransform = UnityRuntimeServices.GetProperty(score, "transform");
			object scoreAngles = UnityRuntimeServices.GetProperty(scoreRotationTransform, "eulerAngles");
			RuntimeServices.SetProperty(scoreAngles, "y", scoreAngle);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
			{
				new UnityRuntimeServices.MemberValueTypeChange(scoreRotationTransform, "eulerAngles", scoreAngles),
				new UnityRuntimeServices.MemberValueTypeChange(score, "transform", scoreRotationTransform)
			});
			// Impact is placed exactly as the score is, at this object's x and y with z 22.6755.
			impact = UnityEngine.Object.Instantiate(Impact, new Vector3(0f, 0f, 0f), Quaternion.identity);
			Vector3 impactSpawn = gameObject.transform.position;
			object impactTransform = UnityRuntimeServices.GetProperty(impact, "transform");
			RuntimeServices.SetProperty(impactTransform, "position", impactSpawn);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1] { new UnityRuntimeServices.MemberValueTypeChange(impact, "transform", impactTransform) });
			float impactDepth = 22.6755f;
			object impactDepthTransform = UnityRuntimeServices.GetProperty(impact, "transform");
			object impactPosition = UnityRuntimeServices.GetProperty(impactDepthTransform, "position");
			RuntimeServices.SetProperty(impactPosition, "z", impactDepth);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
			{
				new UnityRuntimeServices.MemberValueTypeChange(impactDepthTransform, "position", impactPosition),
				new UnityRuntimeServices.MemberValueTypeChange(impact, "transform", impactDepthTransform)
			});
			// Only the z angle changes, giving (0, 0, -90) from the identity rotation.
			int impactAngle = -90;
			object impactRotationTransform = UnityRuntimeServices.GetProperty(impact, "transform");
			object impactAngles = UnityRuntimeServices.GetProperty(impactRotationTransform, "eulerAngles");
			RuntimeServices.SetProperty(impactAngles, "z", impactAngle);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
			{
				new UnityRuntimeServices.MemberValueTypeChange(impactRotationTransform, "eulerAngles", impactAngles),
				new UnityRuntimeServices.MemberValueTypeChange(impact, "transform", impactRotationTransform)
			});
		}
		else if (gameObject.tag == "elep")
		{
			// An elep hit adds no score. It spawns only the impact, placed and rotated as in the
			// OrcEntity branch.
			impact = UnityEngine.Object.Instantiate(Impact, new Vector3(0f, 0f, 0f), Quaternion.identity);
			Vector3 impactSpawn = gameObject.transform.position;
			object impactTransform = UnityRuntimeServices.GetProperty(impact, "transform");
			RuntimeServices.SetProperty(impactTransform, "position", impactSpawn);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1] { new UnityRuntimeServices.MemberValueTypeChange(impact, "transform", impactTransform) });
			float impactDepth = 22.6755f;
			object impactDepthTransform = UnityRuntimeServices.GetProperty(impact, "transform");
			object impactPosition = UnityRuntimeServices.GetProperty(impactDepthTransform, "position");
			RuntimeServices.SetProperty(impactPosition, "z", impactDepth);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
			{
				new UnityRuntimeServices.MemberValueTypeChange(impactDepthTransform, "position", impactPosition),
				new UnityRuntimeServices.MemberValueTypeChange(impact, "transform", impactDepthTransform)
			});
			int impactAngle = -90;
			object impactRotationTransform = UnityRuntimeServices.GetProperty(impact, "transform");
			object impactAngles = UnityRuntimeServices.GetProperty(impactRotationTransform, "eulerAngles");
			RuntimeServices.SetProperty(impactAngles, "z", impactAngle);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
			{
				new UnityRuntimeServices.MemberValueTypeChange(impactRotationTransform, "eulerAngles", impactAngles),
				new UnityRuntimeServices.MemberValueTypeChange(impact, "transform", impactRotationTransform)
			});
			// Sent after the impact is spawned. An OrcEntity hit never sends HitLife, and an elep
			// hit never sends Add_Score.
			main_gui.SendMessage("HitLife");
		}
		// Runs for every tag, so an object whose tag matches neither branch just disappears
		// without effects.
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
