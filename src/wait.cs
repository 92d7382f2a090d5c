using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class wait : MonoBehaviour
{
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(0.4f);
	}
}
