/*
 * Shows the title card until the primary mouse button is held. It then disables itself and enables
 * the Textbox and DialogueScript on this object, which starts the dialogue.
 */
using UnityEngine;

[System.Serializable]
public class MaxTitle : MonoBehaviour
{
	public Texture2D myTitleCard;
	void OnGUI ()
	{
		GUI.depth = 0;
		
		 GUI.DrawTexture(new Rect (0.8f*Screen.width/5, Screen.height/28, 4.5f*Screen.width/7, 5*Screen.height/7), myTitleCard);
		
		if (Input.GetMouseButton(0))
		{
			MaxTitle title = (MaxTitle)gameObject.GetComponent(typeof(MaxTitle));
			title.enabled = false;
			Textbox myBox = (Textbox)gameObject.GetComponent(typeof(Textbox));
			myBox.enabled = true;
			DialogueScript myScript = (DialogueScript)gameObject.GetComponent(typeof(DialogueScript));
			myScript.enabled = true;
		}
		
	}
	
}
