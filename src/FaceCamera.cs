using UnityEngine;

[System.Serializable]
public class FaceCamera : MonoBehaviour
{
	void Update ()
	{
		GameObject myPlayer = GameObject.FindWithTag("Player");
		// LookAt here makes the object face the player on every frame.
		transform.LookAt (myPlayer.transform);
		
		// This line lets us grab the rotation of this object.
		 Quaternion myQuaternion = transform.rotation;
		 
		 // This line lets us modify that rotation.
		  myQuaternion.x = 0;
		  
		  // This line sets this object's rotation to that modified rotation.
		   transform.rotation = myQuaternion;
		   // Using the above to set the respective values to zero will make your target stop looking up, down or to the side.
		    myQuaternion = transform.rotation;
		    // Clearing quaternion components and putting them back leaves a non-unit quaternion
		    // for Unity to handle; it only roughly removes tilt.
		    myQuaternion.z = 0;
		    transform.rotation = myQuaternion;
	}
}
