/*
 * Stretches myBorder over the whole screen every GUI pass, at depth -1.
 */
using UnityEngine;

[System.Serializable]
public class BorderGui : MonoBehaviour
{
	public Texture2D myBorder;
	void OnGUI ()
	{
	GUI.depth = -1;
	 GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height), myBorder);
	}
}
