using UnityEngine;

[System.Serializable] 
public class ScaleUp : MonoBehaviour
{
	public GameObject nuvem;
	public float Timing_To_Create;
	public float Timing;
	/// <summary>
	/// Starting Timing above Timing_To_Create makes the first spawn happen on the first frame that
	/// passes the alpha check, not after a full interval.
	/// </summary>
	public ScaleUp ()
	{
		Timing_To_Create = 0.4f;
		Timing = 3f;
	}

	public void Update ()
	{
		if (((Component)this).gameObject) {
			// Growth stops once x reaches 0.6; y and z are not checked, so they stop whenever x
			// does. At a 60 fps frame rate each axis grows about 0.0167 per frame, so growing from
			// 0 to 0.6 takes about 0.6 seconds.
			if (((Component)this).gameObject.transform.localScale.x < 0.6f) {
				float _num1 = ((Component)this).gameObject.transform.localScale.x + 1 * Time.deltaTime;
				// localScale is a Vector3 value, so each axis is changed on a copy that is then
				// assigned back. Changing a component through the property directly would not
				// reach the transform.
				Vector3 _vec1 = ((Component)this).gameObject.transform.localScale;
				_vec1.x = _num1;
				((Component)this).gameObject.transform.localScale = _vec1;
				float _num2 = ((Component)this).gameObject.transform.localScale.z + 1 * Time.deltaTime;
				Vector3 _vec2 = ((Component)this).gameObject.transform.localScale;
				_vec2.z = _num2;
				((Component)this).gameObject.transform.localScale = _vec2;
				float _num3 = ((Component)this).gameObject.transform.localScale.y + 1 * Time.deltaTime;
				Vector3 _vec3 = ((Component)this).gameObject.transform.localScale;
				_vec3.y = _num3;
				((Component)this).gameObject.transform.localScale = _vec3;
			}
			// Reading renderer.material creates a per-object material instance. Spawning pauses,
			// and Timing stops advancing, while alpha is below 0.5.
			if (((Component)this).gameObject.renderer.material.color.a >= 0.5f) {
				Timing += 1 * Time.deltaTime;
				if (Timing > Timing_To_Create) 
				{
					// Timing is reset to 0 rather than reduced by the interval, so any time past
					// the threshold is dropped and the spawn rate drifts slightly below one per
					// 0.4 seconds.
					Timing = 0;
					object obj1 =Object.Instantiate((Object)this.nuvem, new Vector3((float)0, (float)0, (float)0), Quaternion.identity);
					Vector3 local_3 = ((Component)this).gameObject.transform.position;
					// These dynamic calls read and write members by name at run time, so a
					// misspelled or missing member fails only when this line runs.
					object position  = UnityScript.Lang.UnityRuntimeServices.GetProperty(obj1, "transform");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(position, "position", (object) local_3);
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[1]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(obj1, "transform", position)
					});
					// The integer Random.Range excludes its upper bound, so this gives 0–359, and
					// the offsets below give -3..2 and -2..1.
					int local_4  = Random.Range(0, 360);
					object gj = UnityScript.Lang.UnityRuntimeServices.GetProperty(obj1, "transform");
					object property1 = UnityScript.Lang.UnityRuntimeServices.GetProperty(gj, "eulerAngles");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(property1, "z", (object) local_4);
					// eulerAngles is a copy, so each change is pushed back up the chain of owners
					// in order, innermost first.
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(gj, "eulerAngles", property1),
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(obj1, "transform", gj)
					});
					object local_5 = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("+", UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(obj1, "transform"), "localScale"), "x"), Random.Range(-3, 3));
					object obj2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(obj1, "transform");
					object propx = UnityScript.Lang.UnityRuntimeServices.GetProperty(obj2, "localScale");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(propx, "x", local_5);
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(obj2, "localScale", propx),
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(obj1, "transform", obj2)
					});
					object local_6 = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("+", UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(obj1, "transform"), "localScale"), "y"), Random.Range(-2, 2));
					object obj3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(obj1, "transform");
					object propy = UnityScript.Lang.UnityRuntimeServices.GetProperty(obj3, "localScale");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(propy, "y", local_6);
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[2]
					{
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(obj3, "localScale", propy),
						new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(obj1, "transform", obj3)
					});
				}
			}
		}
	}
}
