using UnityEngine;
using System;

[Serializable]
public class video : MonoBehaviour
{
	public Texture2D logo1;
	public Texture2D logo2;
	public MovieTexture Intro_movie;
	public bool pass_it;

	public void Start()
	{
		Intro_movie.Play();
		audio.clip = Intro_movie.audioClip;
		audio.volume = PlayerPrefs.GetFloat(c.cu(-1007339698));
		audio.Play();
		Screen.showCursor = false;
	}

	public void OnGUI()
	{
		if (!pass_it)
		{
			if (Intro_movie.isPlaying)
			{
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Intro_movie);
			}
			else
			{
				pass_it = true;
				PlayerPrefs.SetInt(c.cu(-1007339860), 1);
				PlayerPrefs.SetInt(c.cu(-1007339689), 400);
				Application.LoadLevel(c.cu(-1007338643));
				Screen.showCursor = true;
			}
		}
	}

	public void Update()
	{
		if (!pass_it && Input.GetButtonDown(c.cu(-1007340472)))
		{
			pass_it = true;
			PlayerPrefs.SetInt(c.cu(-1007339860), 1);
			PlayerPrefs.SetInt(c.cu(-1007339689), 400);
			Application.LoadLevel(c.cu(-1007338643));
			Screen.showCursor = true;
		}
	}
}
