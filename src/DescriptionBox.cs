/*
 * On the first Player entry into the trigger, sets the player's dialogue block to myTextBloc and
 * restarts its timer; after that, mySwitch blocks repeats.
 */
using UnityEngine;

[System.Serializable]
public class DescriptionBox : MonoBehaviour
{
	public int myTextBloc;
	
	public int mySwitch = 0;
	
	void OnTriggerEnter (Collider other)
	{
		if(other.gameObject.tag =="Player" && mySwitch == 0)
		{
			
			DialogueScript myScript = (DialogueScript)other.gameObject.GetComponent(typeof(DialogueScript));
			myScript.myDialogueBloc = myTextBloc;
			myScript.myTimer = 0;
			mySwitch = 1;
		}
	}
}
