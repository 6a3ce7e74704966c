/*
 * Fills three string tables at start, then each frame advances myTimer and feeds lines to the
 * Textbox on this object. In block 0 it shows a random command from myStringArray2 every five
 * seconds. In block 1 it steps through myStringArray3 entries 1 to 8, one every five seconds, and
 * quits the application two seconds after the last one. Other scripts switch blocks by writing
 * myDialogueBloc.
 */
using UnityEngine;

[System.Serializable]
public class DialogueScript : MonoBehaviour
{
	public int myDialogueBloc= 0;
	
	public int myDialogCount= 0;
	
	/// <summary>
	/// Seconds since the last line change; the timer grows at the rate set by myTimerSwitch.
	/// </summary>
	public float myTimer = 0;
	
	public Textbox myTextbox;
	
	/// <summary>
	/// Multiplies the timer's rate: 1 runs it, while 0 holds it and so pauses every line change and
	/// the quit.
	/// </summary>
	public int myTimerSwitch= 1;
	
	public string[] myStringArray = new string[61];
	/// <summary>
	/// Entries 0 to 20, the commands the random pick below chooses from.
	/// </summary>
	public string[] myStringArray2 = new string[21];
	/// <summary>
	/// Block 1 reads entries 1 to 8, because the counter is incremented before indexing, so entry 0
	/// is never shown.
	/// </summary>
	public string[] myStringArray3 = new string[9];
	/// <summary>
	/// Holds the last random index into myStringArray2.
	/// </summary>
	public int myRand1= 0;
	public int myRand2= 0;
	public int myRand3= 0;
	public int myRand4= 0;
	public int myRand5= 0;
	public int myRand6= 0;
	
	/// <summary>
	/// Index of the block 1 line now shown; it starts at 0, and reaching 8 ends the sequence.
	/// </summary>
	public int myNativeCounter = 0;
	
	void Start ()
	{
		myStringArray[0] = "khhkkkk";
		myStringArray[1] = "yes, that's,";
		myStringArray[2] = "khhkkhkkkkhh";
		myStringArray[3] = "Victor";
		myStringArray[4] = "Tango";
		myStringArray[5] = "khk khk";
		myStringArray[6] = "Ha, ha, ha!";
		myStringArray[7] = "what's";
		myStringArray[8] = "Calling Jungle Max! Calling Jungle Max!";
		myStringArray[9] = "hssssss";
		myStringArray[10] = "magnetic disturbance";
		myStringArray[11] = "report";
		myStringArray[12] = "kind of a reddish green";
		myStringArray[13] = "what?!";
		myStringArray[14] = "kssshh";
		myStringArray[15] = ".............bzzbppp..............";
		myStringArray[16] = "ome interference";
		myStringArray[17] = "I cannot";
		myStringArray[18] = "yes, that's khkk";
		myStringArray[19] = "apologies";
		myStringArray[20] = "Go East";
		myStringArray[21] = "Go West";
		
		myStringArray[23] = "Go South";
		myStringArray[24] = "some structure";
		myStringArray[25] = "Copy.";
		myStringArray[26] = "repeat";
		myStringArray[27] = "uh";
		myStringArray[28] = "it's, well,";
		myStringArray[29] = "onwards";
		myStringArray[30] = "examine";
		myStringArray[31] = "Max?!";
		myStringArray[32] = "forwards";
		myStringArray[33] = "no don't";
		myStringArray[34] = "be cautious!";
		myStringArray[35] = "kzzkkk kkkkk";
		myStringArray[36] = "the rays! the rays!";
		myStringArray[37] = "[censored]";
		myStringArray[38] = "[censored]";
		myStringArray[39] = "[censored]";
		myStringArray[40] = "seemed to lose all density";
		myStringArray[41] = "TV-MA-V";
		myStringArray[42] = "khk-beeeeeeeeeeep!";
		myStringArray[43] = "all seems well";
		myStringArray[44] = "boop...boop...boop...";
		myStringArray[45] = "natives";
		myStringArray[46] = "ha ha ha! Hello, hello!";
		myStringArray[47] = "[unintelligible]";
		myStringArray[48] = "Roger";
		myStringArray[49] = "just remember to";
		myStringArray[50] = "mission parameters";
		myStringArray[51] = "i can't";
		myStringArray[52] = "khhk what's that?";
		myStringArray[53] = "very mysterious";
		myStringArray[54] = "weightless, queasy";
		myStringArray[55] = "I don't know";
		myStringArray[56] = "khhkkr tough job";
		myStringArray[57] = "can you";
		myStringArray[58] = "ha, ha, ha! Max, you";
		myStringArray[59] = "seemed to spend it ALL";
		myStringArray[60] = "kind of trivial";
	
	
	
	
	
	
	
		myStringArray2[0] = "north";
		myStringArray2[1] = "south";
		myStringArray2[2] = "east";
		myStringArray2[3] = "west";
		myStringArray2[4] = "examine";
		myStringArray2[5] = "copy";
		myStringArray2[6] = "take core sample";
		myStringArray2[7] = "look";
		myStringArray2[8] = "north-east";
		myStringArray2[9] = "onwards";
		myStringArray2[10] = "use flower";
		myStringArray2[11] = "turn";
		myStringArray2[12] = "lie still";
		myStringArray2[13] = "stop";
		myStringArray2[14] = "caution";
		myStringArray2[15] = "talk to";
		myStringArray2[16] = "not found";
		myStringArray2[17] = "cause to happen";
		myStringArray2[18] = "look at west";
		myStringArray2[19] = "use";
		myStringArray2[20] = "push on";
		
		myStringArray[0] = "";
		
		
		
		myStringArray3[1] = "look around";
		myStringArray3[2] = "look at diamond creatures";
		myStringArray3[3] = "look creatures";
		myStringArray3[4] = "talk to natives";
		myStringArray3[5] = "ask natives for gems";
		myStringArray3[6] = "lget gems from diamond thing";
		myStringArray3[7] = "make gesture of gems to natives";
		myStringArray3[8] = "quit max";
	}
	
	void Update ()
	{
		myTimer += 1* Time.deltaTime * myTimerSwitch;
		
		// Lines go to the Textbox component on this same object.
		Textbox myBox = (Textbox)gameObject.GetComponent(typeof(Textbox));
		
		
		// Both block checks sit under this five-second gate, and each resets the timer, so a line
		// changes at most once every five seconds.
		if(myTimer >= 5)
		{
		
		if (myDialogueBloc == 0)
		{
			// Unity's integer Range leaves out the maximum, so this gives 0 to 20.
			myRand1 = UnityEngine.Random.Range(0, 21);
			myBox.myText = myStringArray2[myRand1];
			
			
			myTimer = 0;
		}
	
		// The counter runs 1 to 8; once it reaches 8 this branch stops and the quit check below
		// takes over.
		if (myDialogueBloc==1 && myNativeCounter < 8)
		{
			myNativeCounter += 1;
			myBox.myText =myStringArray3[myNativeCounter];
		
			myTimer =0;
		}
		
		}
		
	// This check sits outside the five-second gate: after entry 8 is shown and the timer is reset,
	// two more seconds end the application. Application.Quit does nothing inside the editor.
	if (myTimer >= 2 && myNativeCounter >=8 && myDialogueBloc == 1)
	{
		Application.Quit();
	}

	}
}
