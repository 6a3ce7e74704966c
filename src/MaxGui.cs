/*
 * Shows myMax in the lower middle of the screen, switching between left, right and back images
 * according to the mouse's screen band.
 */
using UnityEngine;

[System.Serializable]
public class MaxGui : MonoBehaviour
{
	public Texture2D myMaxBack;
	public Texture2D myMaxLeft;
	public Texture2D myMaxRight;
	
	public Texture2D myMax;
	
	void OnGUI ()
	{
		GUI.depth = -3;
		 GUI.DrawTexture(new Rect (Screen.width/3, 10*Screen.height/20, Screen.width/3, Screen.height/3), myMax, ScaleMode.ScaleToFit);
		 
		 // The choice is made after drawing, so the new texture appears on the next OnGUI call.
		 Vector3 mp = Input.mousePosition;
		 if (mp.x <= 1.5f*Screen.width/5)
		 {
		 	myMax = myMaxLeft;
		 }
		 else if (mp.x >= 3.5f*Screen.width/5)
		 {
		 	myMax = myMaxRight;
		 }
		 else
		 {
		 	myMax = myMaxBack;
		 }
	}
}
