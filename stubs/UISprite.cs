// Stand-in for NGUI's UISprite: nothing is drawn, the sprite's name is all there is.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}
