using UnityEngine;

public class back_change : MonoBehaviour {
	
	private int flagForBackground;
	private float time_last_change;
	private string back_name;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// On Android the back button is reported as escape.
		if(Input.GetKey("escape"))	//quit game on Android
		{
			Application.Quit();	
		}
	}
	
	void ChangeBack()
	{
		// The integer range gives 0 to 2, matching the three cases, so back_name is always set.
		flagForBackground = Random.Range(0,3);
		switch (flagForBackground)
		{
			case 0:
			back_name = "Back_01";
			break;
			
			case 1:
			back_name = "Back_02";
			break;
			
			case 2:
			back_name = "Back_03";
			break;
		}
		// Needs an object named "back" that has a UISprite.
		GameObject.Find("back").GetComponent<UISprite>().spriteName = back_name;
	}
}
