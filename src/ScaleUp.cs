/*
 * Grows the attached object on all three axes each frame until its x scale reaches 0.6. Once its
 * material is at least half opaque, it also spawns copies of nuvem at its position on a timer.
 * Timing carries elapsed time between frames. Each clone gets a random z rotation and randomly
 * shifted x and y scale, set through late-bound property calls.
 */
using UnityEngine;

[System.Serializable] 
public class ScaleUp : MonoBehaviour
{
	public GameObject nuvem;
	public float Timing_To_Create;
	public float Timing;
	/// <summary>
	/// Timing starts above Timing_To_Create, so the first frame that passes the alpha check spawns
	/// at once.
	/// </summary>
	public ScaleUp ()
	{
		Timing_To_Create = 0.4f;
		Timing = 3f;
	}

	public void Update ()
	{
		if (gameObject) {
			// Only x is tested, but y and z grow by the same amount, so their offsets from x are
			// kept; the last step can overshoot 0.6 by one frame's deltaTime.
			if (gameObject.transform.localScale.x < 0.6f) {
				float newX = gameObject.transform.localScale.x + 1 * Time.deltaTime;
				Vector3 scaleForX = gameObject.transform.localScale;
				scaleForX.x = newX;
				gameObject.transform.localScale = scaleForX;
				float newZ = gameObject.transform.localScale.z + 1 * Time.deltaTime;
				Vector3 scaleForZ = gameObject.transform.localScale;
				scaleForZ.z = newZ;
				gameObject.transform.localScale = scaleForZ;
				float newY = gameObject.transform.localScale.y + 1 * Time.deltaTime;
				Vector3 scaleForY = gameObject.transform.localScale;
				scaleForY.y = newY;
				gameObject.transform.localScale = scaleForY;
			}
			// Below 0.5 alpha, Timing stops growing but keeps its value.
			if (gameObject.renderer.material.color.a >= 0.5f) {
				Timing += 1 * Time.deltaTime;
				// At 60 frames per second Timing gains about 0.0167 per frame, so a clone appears
				// roughly every 25 frames.
				if (Timing > Timing_To_Create) 
				{
					Timing = 0;
					object cloud =Object.Instantiate(this.nuvem, new Vector3(0f, 0f, 0f), Quaternion.identity);
					Vector3 spawnPosition = gameObject.transform.position;
					object cloudTransform  = UnityScript.Lang.UnityRuntimeServices.GetProperty(cloud, "transform");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(cloudTransform, "position", spawnPosition);
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[1]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(cloud, "transform", cloudTransform)
					});
					// Integer Random.Range excludes its maximum, so the angle is a whole degree
					// from 0 to 359.
					int angle  = Random.Range(0, 360);
					object angleTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(cloud, "transform");
					object cloudAngles = UnityScript.Lang.UnityRuntimeServices.GetProperty(angleTransform, "eulerAngles");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(cloudAngles, "z", angle);
					// The fetched eulerAngles and localScale are boxed Vector3 copies, so each
					// change must be written back through this member chain or it is lost.
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(angleTransform, "eulerAngles", cloudAngles),
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(cloud, "transform", angleTransform)
					});
					// The shift is a whole number from -3 to 2, so a prefab x scale of 1 ends
					// between -2 and 3.
					object newScaleX = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("+", UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(cloud, "transform"), "localScale"), "x"), Random.Range(-3, 3));
					object xTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(cloud, "transform");
					object xScale = UnityScript.Lang.UnityRuntimeServices.GetProperty(xTransform, "localScale");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(xScale, "x", newScaleX);
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(xTransform, "localScale", xScale),
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(cloud, "transform", xTransform)
					});
					// Likewise, a y scale of 1 ends between -1 and 2.
					object newScaleY = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("+", UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(cloud, "transform"), "localScale"), "y"), Random.Range(-2, 2));
					object yTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(cloud, "transform");
					object yScale = UnityScript.Lang.UnityRuntimeServices.GetProperty(yTransform, "localScale");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(yScale, "y", newScaleY);
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(yTransform, "localScale", yScale),
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(cloud, "transform", yTransform)
					});
				}
			}
		}
	}
}
