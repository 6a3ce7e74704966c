/*
 * Turns the CharacterController with the Horizontal axis and walks it in local space with the
 * Vertical axis, while pulling it down by gravity.
 */
using UnityEngine;

[System.Serializable]
public class SimpleWalk : MonoBehaviour
{
	public float speed = 25.0f;
	public float turnSpeed = 40.0f;
	public float gravity= 20;
	public float jumpStrength = 40.0f;
	public AudioClip myRoroSFX;
	private Vector3 moveDirection = Vector3.zero;
	
	
	void Update ()
	{
		CharacterController characterController =  (CharacterController)GetComponent(typeof(CharacterController));
		characterController.transform.Rotate(0,turnSpeed*Input.GetAxis("Horizontal")*Time.deltaTime, 0);
		
		moveDirection = new Vector3(0, (-1*gravity), Input.GetAxis("Vertical"));
		moveDirection = transform.TransformDirection(moveDirection);
		// Gravity is scaled by speed too, so with the defaults the downward pull is 20 * 25 = 500
		// units per second.
		moveDirection *= speed;
		
		
		
			characterController.Move(moveDirection*Time.deltaTime);
		
	}
}
