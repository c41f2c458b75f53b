using UnityEngine;

public class ObjectBehavior : MonoBehaviour {
 
	private float time_pressed;			
	private float time_press_start;		
	private int index;					//index of sound
	private string arm_name;				//name of sprite of wand
	
	private bool isStarted;
	
	private float result_pitch = 1f;  				//pitch of sound engine
	
	void Start () {
		// Captured before darkening, so later presses append "_dark" to the base name rather than
		// stacking the suffix.
		arm_name = gameObject.GetComponent<UISprite>().spriteName;
		gameObject.GetComponent<UISprite>().spriteName = arm_name + "_dark";	//idle state
		isStarted = false;
	}
	
	// Update is called once per frame
	void Update () {		
	}
	
	void OnPress	(bool pressed){
		if(pressed){
			time_press_start = Time.time;	//starts counting
			gameObject.GetComponent<UISprite>().spriteName = arm_name;	//turns light
		}
		if(!pressed){
			time_pressed = Time.time - time_press_start;	//stops counting
			gameObject.GetComponent<UISprite>().spriteName = arm_name + "_dark"; //turns off
		
			// Hold times between 0.7 and 2.35 s map directly to pitch; for example, holding 1.5 s
			// plays at pitch 1.5. A hold of exactly 0.7 or 2.35 matches none of these, so the
			// previous pitch is kept.
			if(time_pressed < 0.7f) result_pitch = 1f;
			if(time_pressed < 2.35f && time_pressed > 0.7f) result_pitch = time_pressed;
			if(time_pressed > 2.35f) result_pitch = 2.35f;
			
			// Pitch is set before Play so the new clip starts at it.
			GameObject.Find("sound").GetComponent<AudioSource>().pitch = result_pitch;	//sound pitching
			
			time_pressed = 0;
			
			GameObject.Find("sound").GetComponent<SoundOfWand>().Play();
		}
	}
}
