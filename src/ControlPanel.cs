/*
 * Turns mouse presses into walking and turning for the CharacterController on this object, and
 * draws two arrow buttons at the sides. Screen x splits into a left band up to 30% of the width, a
 * centre band, and a right band from 70%. In the centre band, the pointer's height picks forward,
 * fast forward or backward. Each move adds a downward gravity pull before it is scaled by speed
 * and frame time.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ControlPanel : MonoBehaviour
{
	public Texture2D LeftArrow;
	public Texture2D RightArrow;
	
	public GUIStyle myNewGuiStyle;
	
	public int myTurnSpeed = 35;
	public int myWalkSpeed= 11;
	
	private Vector3 moveDirection = Vector3.zero;
	
	public float gravity= 10;
	
	
	void OnGUI ()
	{
		GUI.depth = -2;
		GUI.skin.button = myNewGuiStyle;
		
		if (GUI.RepeatButton(new Rect(Screen.width/7, Screen.height/3, Screen.width/8,Screen.height/8), LeftArrow))
		{
		}
		
		 if (GUI.RepeatButton(new Rect(5.3f*Screen.width/7, Screen.height/3, Screen.width/8,Screen.height/8), RightArrow))
		{
		}
	
	}
	
	void Update ()
	{
		CharacterController characterController = (CharacterController)GetComponent(typeof(CharacterController));
		Vector3 mp = Input.mousePosition;
		
		// Centre band is 30% to 70% of the width; above a quarter height walks forward, below the top tenth.
		if (mp.x >= 1.5f*Screen.width/5 && mp.x <= 3.5f*Screen.width/5 && Input.GetMouseButton(0) && mp.y >= Screen.height/4 && mp.y < 1.8f*Screen.height/2)
		{
			// Gravity sits in y and is then multiplied by the walk speed too, so with the defaults
			// y becomes -10 * 11 = -110 units per second.
			moveDirection = new Vector3(0, (-1*gravity), 1);
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= myWalkSpeed;
			characterController.Move(moveDirection*Time.deltaTime);
		}
		// The top tenth walks faster.
		if (mp.x >= 1.5f*Screen.width/5 && mp.x <= 3.5f*Screen.width/5 && Input.GetMouseButton(0) && mp.y >= 1.8f*Screen.height/2)
		{
			moveDirection = new Vector3(0, (-1*gravity), 1);
			moveDirection = transform.TransformDirection(moveDirection);
			// Fast walk adds 10 to the speed, giving 21 with the defaults.
			moveDirection *= (myWalkSpeed + 10);
			characterController.Move(moveDirection*Time.deltaTime);
		}
		if (mp.x >= 1.5f*Screen.width/5 && mp.x <= 3.5f*Screen.width/5 && Input.GetMouseButton(0) && mp.y <= Screen.height/4)
		{
			moveDirection = new Vector3(0, (-1*gravity), -1);
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= myWalkSpeed;
			characterController.Move(moveDirection*Time.deltaTime);
		}
		// At exactly 30% of the width both this and the centre tests pass, so the object moves and
		// turns in the same frame.
		if (mp.x <= 1.5f*Screen.width/5 && Input.GetMouseButton(0))
		{
			gameObject.transform.Rotate(0, (myTurnSpeed*-1) *Time.deltaTime, 0);
		}
		if (mp.x >= 3.5f*Screen.width/5 && Input.GetMouseButton(0))
		{
			gameObject.transform.Rotate(0, myTurnSpeed *Time.deltaTime, 0);
		}
	}
}
