/*
 * Draws myTextbox as a panel starting 77.5% of the way down the screen, and centres myText on it
 * in black with word wrap.
 */
using UnityEngine;

[System.Serializable]
public class Textbox : MonoBehaviour
{
	public Texture2D myTextbox;
	public Font myFont;
	
	public GUIStyle myNewGuiStyle;
	
	public string myText;
	
	void OnGUI ()
	{
		GUI.depth = -4;
		
		 myNewGuiStyle.normal.textColor =Color.black; 
		 myNewGuiStyle.font = myFont;
		 myNewGuiStyle.wordWrap = true;
		 myNewGuiStyle.alignment = TextAnchor.MiddleCenter;
		
		GUI.BeginGroup (new Rect (0,3.1f*Screen.height/4, Screen.width, 1.1f*Screen.height/4));
		GUI.DrawTexture(new Rect(0,0,Screen.width,1.1f*Screen.height/4), myTextbox);
		 // Label coordinates are relative to the group, and the label spans 95% of the width and a
		 // quarter of the screen height.
		 GUI.Label(new Rect (0, 0, 19*Screen.width/20, Screen.height/4 ), myText, myNewGuiStyle);
		 GUI.EndGroup();
	}
}
