/*
 * Plays looping clips, one-shot sounds and sets the volume through the attached AudioSource.
 */
using UnityEngine;

public class audioBackup : MonoBehaviour {

	public void PlayLoop(AudioClip oclip){

		audio.clip = oclip;
		audio.loop = true;
		audio.Play();
	}
	public void PlayOne(AudioClip oclip){

		audio.PlayOneShot(oclip);
	}
	
	
	public void StopLoop()
	{
		audio.clip = null;
		audio.Stop();
	}
	public void setVolume(float o_volume)
	{
		audio.volume = o_volume;
	}
}
