/*
 * Moves a Player that enters the trigger to myEntrancePoint and switches its DialogueScript to
 * block 1's scripted sequence.
 */
using UnityEngine;

[System.Serializable]
public class DoorChange : MonoBehaviour
{
	public GameObject myEntrancePoint;
	
	void OnTriggerEnter (Collider other)
	{
		if(other.gameObject.tag=="Player")
		{
			other.gameObject.transform.position = myEntrancePoint.transform.position;
			DialogueScript myScript = (DialogueScript)other.gameObject.GetComponent(typeof(DialogueScript));
			myScript.myDialogueBloc = 1;
		}
	}
}
