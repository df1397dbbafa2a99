/*
 * Drives a Unity panel each frame from a few flags: two lamps and a window swap materials, hand
 * objects ease toward target angles, and a switch turns through four positions. Callers set
 * isSeperate, isInput and Number, or call Replay, which sets targetIndex and isFinished. Update
 * then keeps raising isFinish, one switch step at a time, until index reaches targetIndex. index
 * records the switch position and also decides whether Hands[0] moves. The arrays need at least
 * four Hands, two Lamps and six LampMaterial entries.
 */
using UnityEngine;

public class LowVoltage_jinxian : MonoBehaviour {
	public GameObject[] Hands;
	public GameObject[] Lamps;
	public Material[] LampMaterial;
	public GameObject SwitchOne;
	/// <summary>
	/// Rotation captured in Start; the switch snaps back to it after the fourth step.
	/// </summary>
	Quaternion SwitchOneRotation;
	public GameObject DgWindow;
	bool isVoltage;
	bool isFinishes;
	
	public bool isSeperate;
	public bool isInput;
	public bool isFinish;
	bool isRound;
	/// <summary>
	/// Seconds spent in the timed first phase of the current switch step; reset to 0 when the step
	/// ends.
	/// </summary>
	float Rounds;
	bool isFinished;
	/// <summary>
	/// Position that isFinished drives index toward; set only by Replay.
	/// </summary>
	int targetIndex;
	/// <summary>
	/// Switch position 0 to 3, advanced by one per completed step and wrapped from 3 back to 0.
	/// </summary>
	public int index;
	public int Number;
	
	void Start ()
	{
		isSeperate = false;
		index = 0;
		Number = 0;
		isInput = false;
		isRound = false;
		isFinishes = false;
		isFinished = false;
		targetIndex = 0;
		Rounds = 0;
		SwitchOneRotation = SwitchOne.gameObject.transform.rotation;
	}
	
	void Update ()
	{
		// Lamps[0] uses material 0 or 1 and Lamps[1] uses 2 or 3; material 3 appears only when
		// separate without input, material 1 only when separate with input.
		if (isSeperate && !isInput)
		{
			Lamps[0].gameObject.renderer.material = LampMaterial[0];
			Lamps[1].gameObject.renderer.material = LampMaterial[3];
		}
		else if (isSeperate && isInput)
		{
			Lamps[0].gameObject.renderer.material = LampMaterial[1];
			Lamps[1].gameObject.renderer.material = LampMaterial[2];
		}
		else
		{
			Lamps[0].gameObject.renderer.material = LampMaterial[0];
			Lamps[1].gameObject.renderer.material = LampMaterial[2];
		}

		// Hands[0] turns to 70 degrees only when the switch is off position 0 and isSeperate is
		// set; otherwise it returns to 0.
		if (index == 0)	{isVoltage = false;}
		else {isVoltage = true;}
		if (isVoltage)
		{
			Quaternion target;
			if (isSeperate){target = Quaternion.Euler(new Vector3(0,0,70));}
			else {target = Quaternion.Euler(new Vector3(0,0,0));}
			// deltaTime*5 closes a fraction of the remaining angle each frame: at 60 fps t is
			// about 0.083, so roughly 8 percent of the gap.
			Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation,target,(Time.deltaTime * 5));
		}
		else
		{
			Quaternion target = Quaternion.Euler(new Vector3(0,0,0));
			Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation,target,(Time.deltaTime * 5));
		}

		// Each step has two phases: for 0.5 s the switch turns at a fixed speed, then it keeps
		// turning at 180 deg/s only while z lies strictly inside the step's range, ending once it
		// does not.
		if (isFinish)
		{
			if (index == 0)
			{
				if (!isRound)
				{
					// 180 deg/s for 0.5 s is about 90 degrees; starting at z 0, z reaches about
					// 90, fails the < 90 test, and index becomes 1.
					SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
					Rounds += Time.deltaTime;
					if (Rounds >= 0.5f){isRound = true;}
				}
				if (isRound)
				{
					if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 90)
					{
						if (SwitchOne.gameObject.transform.rotation.eulerAngles.z > 0)
						{
							SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
						}
						else {isFinish = false; isRound = false;Rounds = 0; index = 1;}
					}
					else {isFinish = false; isRound = false;Rounds = 0; index = 1;}
				}
			}
			else if (index == 1)
			{
				if (!isRound)
				{
					// 170 deg/s for 0.5 s is about 85 degrees, so from z 90 the switch lands near
					// 175, still inside 90..180, and the second phase tops it up to 180.
					SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 170);
					Rounds += Time.deltaTime;
					if (Rounds >= 0.5f){isRound = true;}
				}
				if (isRound)
				{
					if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 180)
					{
						if (SwitchOne.gameObject.transform.rotation.eulerAngles.z > 90)
						{
							SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
						}
						else {isFinish = false; isRound = false;Rounds = 0; index = 2;}
					}
					else {isFinish = false; isRound = false;Rounds = 0; index = 2;}
				}
			}
			else if (index == 2)
			{
				if (!isRound)
				{
					SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 170);
					Rounds += Time.deltaTime;
					if (Rounds >= 0.5f){isRound = true;}
				}
				if (isRound)
				{
					if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 270)
					{
						if (SwitchOne.gameObject.transform.rotation.eulerAngles.z > 180)
						{
							SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
						}
						else {isFinish = false; isRound = false;Rounds = 0; index = 3;}
					}
					else {isFinish = false; isRound = false;Rounds = 0; index = 3;}
				}
			}
			else if (index == 3)
			{
				if (!isRound)
				{
					SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 170);
					Rounds += Time.deltaTime;
					if (Rounds >= 0.5f){isRound = true;}
				}
				if (isRound)
				{
					// From z 270 the timed phase reaches about 355, past 340, so this step ends at
					// once and the snap to SwitchOneRotation supplies the rest of the turn.
					if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 340)
					{
						if (SwitchOne.gameObject.transform.rotation.eulerAngles.z > 270)
						{
							SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
						}
						else {isFinish = false; isRound = false;Rounds = 0; index = 0; SwitchOne.gameObject.transform.rotation = SwitchOneRotation;}
					}
					else {isFinish = false; isRound = false;Rounds = 0; index = 0; SwitchOne.gameObject.transform.rotation = SwitchOneRotation;}
				}
			}
		}

		if (isFinished)
		{
			// Runs after the step logic, so each new step starts next frame. Example:
			// Replay(false) at index 1 steps through 2 and 3 and stops at 0.
			if (index != targetIndex){isFinish = true;}
			else{isFinished = false;}
		}

		if (isSeperate && isInput){isFinishes = true;}
		else {isFinishes = false;}
		if (isFinishes)
		{
			// Number picks the angle for Hands[1] to Hands[3]: 0, 14, 42, 76 or 86 degrees; any
			// other value leaves them where they are.
			if (Number == 0)
			{
				Quaternion target = Quaternion.Euler(new Vector3(0,0,0));
				// t of deltaTime*30 is 0.5 at 60 fps; below 30 fps it exceeds 1 and Slerp, which
				// clamps t, lands on the target.
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,target,(Time.deltaTime * 30));
			}
			else if (Number == 1)
			{
				Quaternion target = Quaternion.Euler(new Vector3(0,0,14));
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,target,(Time.deltaTime * 30));
			}
			else if (Number == 2)
			{
				Quaternion target = Quaternion.Euler(new Vector3(0,0,42));
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,target,(Time.deltaTime * 30));
			}
			else if (Number == 3)
			{
				Quaternion target = Quaternion.Euler(new Vector3(0,0,76));
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,target,(Time.deltaTime * 30));
			}
			else if (Number == 4)
			{
				Quaternion target = Quaternion.Euler(new Vector3(0,0,86));
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,target,(Time.deltaTime * 30));
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,target,(Time.deltaTime * 30));
			}
		}
		else
		{
			Quaternion target = Quaternion.Euler(new Vector3(0,0,0));
			Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,target,(Time.deltaTime * 30));
			Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,target,(Time.deltaTime * 30));
			Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,target,(Time.deltaTime * 30));
		}

		// Material 5 shows in the same separate-with-input state that moves the three hands.
		if (isSeperate && isInput){DgWindow.gameObject.renderer.material = LampMaterial[5];}
		else {DgWindow.gameObject.renderer.material = LampMaterial[4];}
	}

	/// <summary>
	/// isRest true sets both flags and sends the switch to position 3; false clears them and sends
	/// it to 0. Stepping ends at once if index already matches.
	/// </summary>
	public void Replay (bool isRest)
	{
		if (isRest)
		{
			isSeperate = true;
			isInput = true;
			targetIndex = 3;
			isFinished = true;
		}
		else {isSeperate = false; isFinishes = false; isInput = false; targetIndex = 0; isFinished = true;}
	}
}
