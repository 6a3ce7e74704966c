/*
 * Replaces the system cursor with cursorImage, drawn centred on the mouse above the other GUI.
 */
using UnityEngine;

[System.Serializable]
public class CustomMouse : MonoBehaviour
{
public Texture cursorImage;
    // toggles the visibility of the mouse:
    void Start()
    {
        Screen.showCursor = false;
    }
void  OnGUI ()
{
GUI.depth = -20;

Vector3 mp = Input.mousePosition;
    // Mouse y counts up from the bottom and GUI y counts down from the top, hence Screen.height -
    // mp.y.
    Rect pos = new Rect( mp.x - cursorImage.width/2 ,
        Screen.height - mp.y - cursorImage.height/2 ,
        cursorImage.width , cursorImage.height );
    GUI.Label(pos ,cursorImage);
  
}
}
