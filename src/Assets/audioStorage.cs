using UnityEngine;

public class audioStorage : MonoBehaviour {
	
	/// <summary>
	/// SoundOfWand reads indices 0 to 2, so all three slots need clips.
	/// </summary>
	public AudioClip[] sounds = new AudioClip[3];
	
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
}
