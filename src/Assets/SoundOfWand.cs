/*
 * Swaps this object's AudioSource clip for one from the sibling audioStorage sounds array and
 * restarts playback, either a random clip or the clip at index 1.
 */
using UnityEngine;

public class SoundOfWand : MonoBehaviour {
	
	private float time_pressed;
	private float time_press_start;
	
	private int index;
	
	private float result_pitch = 1f;
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void Play()
	{
		// The integer upper bound is exclusive, so index is 0, 1 or 2.
		index = Random.Range(0,3);
		gameObject.GetComponent<AudioSource>().Stop();
		gameObject.GetComponent<AudioSource>().clip = gameObject.GetComponent<audioStorage>().sounds[index];
		gameObject.GetComponent<AudioSource>().Play();	
	}
	
	public void PlayEngine	(){
		gameObject.GetComponent<AudioSource>().Stop();
		gameObject.GetComponent<AudioSource>().clip = gameObject.GetComponent<audioStorage>().sounds[1];
		gameObject.GetComponent<AudioSource>().Play();	
	}
}
