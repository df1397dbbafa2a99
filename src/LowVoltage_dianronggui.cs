/*
 * Drives a panel of two switches, four lamps, a box and four hands. Replay sets isFinished or
 * isFinish to start a half-second switch swing, and the end of each swing flips isSeperate or
 * isAuto. While isAuto is true, the lamps light one by one every quarter second and isAll turns on
 * after one second. Clearing isAuto turns everything off at once. Every frame, materials and hand
 * targets are set again from these flags.
 */
using UnityEngine;

public class LowVoltage_dianronggui : MonoBehaviour {

	public GameObject SwitchOne;
	/// <summary>
	/// Saved in Start and written back when the first switch returns to off, so the off pose is
	/// exact even though the swing angle depends on frame timing.
	/// </summary>
	private Quaternion SwitchOneRotation;
	public GameObject SwitchTwo;
	private Quaternion SwitchTwoRotation;
	public GameObject[] Hands;
	public GameObject[] Lamps;
	/// <summary>
	/// Indexes 0 and 1 are the unlit and lit lamp materials; 2 and 3 are the box materials for
	/// isAll false and true.
	/// </summary>
	public Material[] LampsMaterial;
	public GameObject Box;
	public bool isFinished;
	public bool isSeperate;
	/// <summary>
	/// Set once the current first-switch swing has run past half a second; the next frame then ends
	/// the swing.
	/// </summary>
	private bool isRounds;
	private float times;
	private bool isFirst;
	private bool isSecond;
	private bool isThird;
	private bool isForth;
	/// <summary>
	/// Seconds since the lamp sequence began; never reset between stages.
	/// </summary>
	private float Round;
	public bool isAll;
	public bool isFinish;
	public bool isAuto;
	private bool isRound;
	private float roundTime;
	void Start () {
		isFinished = false;
		isSeperate = false;
		isRounds = false;
		times = 0;

		isFirst = false;
		isSecond = false;
		isThird = false;
		isForth = false;
		isAll = false;
		isFinish = false;
		isAuto = false;
		isRound = false;

		Round = 0;
		roundTime = 0;
		SwitchOneRotation = SwitchOne.gameObject.transform.rotation;
		SwitchTwoRotation = SwitchTwo.gameObject.transform.rotation;
	}
	// Update is called once per frame
	void Update () {
		if(isFinished){
			if(isSeperate==false&&isRounds==false){
				// At 175 degrees per second, times passes 0.5 after roughly 87.5 degrees; the last
				// frame may overshoot.
				SwitchOne.gameObject.transform.Rotate(new Vector3(0,0,Time.deltaTime*175));
				times+=Time.deltaTime;
				if(times>0.5f){
					isRounds = true;
				}
			}else if(isSeperate==true&&isRounds==false){
				SwitchOne.gameObject.transform.Rotate(new Vector3(0,0,Time.deltaTime*-175));
				times+=Time.deltaTime;
				if(times>0.5f){
					isRounds = true;
				}
			}else{
				isFinished = false;
				times = 0;
				isSeperate = !isSeperate;
				isRounds = false;
				if(!isSeperate){
					SwitchOne.gameObject.transform.rotation = SwitchOneRotation;
				}
			}
		}

		if(isFinish){
			if(isAuto==false&&isRound==false){
				// 80 degrees per second for half a second turns the second switch about 40
				// degrees.
				SwitchTwo.gameObject.transform.Rotate(new Vector3(0,0,Time.deltaTime*-80));
				roundTime+=Time.deltaTime;
				if(roundTime>=0.5f){
					isRound = true;
				}
			}else if(isAuto==true&&isRound==false){
				SwitchTwo.gameObject.transform.Rotate(new Vector3(0,0,Time.deltaTime*80));
				roundTime+=Time.deltaTime;
				if(roundTime>=0.5f){
					isRound = true;
				}
			}else{
				isFinish = false;
				roundTime = 0;
				// Flipping isAuto here starts or stops the lamp sequence below in this same frame.
				isAuto = !isAuto;
				isRound = false;
				if(isAuto==false){
					SwitchTwo.gameObject.transform.rotation = SwitchTwoRotation;
				}
			}
		}

		if(isAuto){
			if(isFirst==false){
				isSecond = false;
				isThird = false;
				isForth = false;
				// Round keeps growing through every stage, so each later stage uses a larger
				// threshold, e.g. lamp two lights once Round reaches 0.5.
				Round+=Time.deltaTime;
				if(Round>=0.25f){
					isFirst = true;
					isSecond = false;
					isThird = false;
					isForth = false;
					isAll = false;
				}
			}else if(isFirst==true && isSecond==false){
				Round+=Time.deltaTime;
				if(Round>=0.5f){
					isFirst = true;
					isSecond = true;
					isThird = false;
					isForth = false;
					isAll = false;
				}
			}else if(isFirst==true && isSecond==true && isThird==false){
				Round+=Time.deltaTime;
				if(Round>=0.75f){
					isFirst = true;
					isSecond = true;
					isThird = true;
					isForth = false;
					isAll = false;
				}
			}else if(isFirst==true && isSecond==true && isThird==true && isForth==false){
				Round+=Time.deltaTime;
				if(Round>=1){
					isFirst = true;
					isSecond = true;
					isThird = true;
					isForth = true;
					isAll = true;
				}
			}else if(isFirst==true && isSecond==true && isThird==true && isForth==true && Round!=0){
				Round = 0;
				isAll = true;
			}
		}else{
			isFirst = false;
			isSecond = false;
			isThird = false;
			isForth = false;
			isAll = false;
			Round = 0;
		}
		if(isFirst==true){
			Lamps[0].gameObject.renderer.material = LampsMaterial[1];
		}else{
			Lamps[0].gameObject.renderer.material = LampsMaterial[0];
		}
		if(isSecond==true){
			Lamps[1].gameObject.renderer.material = LampsMaterial[1];
		}else{
			Lamps[1].gameObject.renderer.material = LampsMaterial[0];
		}
		if(isThird==true){
			Lamps[2].gameObject.renderer.material = LampsMaterial[1];
		}else{
			Lamps[2].gameObject.renderer.material = LampsMaterial[0];
		}
		if(isForth==true){
			Lamps[3].gameObject.renderer.material = LampsMaterial[1];
		}else{
			Lamps[3].gameObject.renderer.material = LampsMaterial[0];
		}
		if(isAll==false){
			Box.gameObject.renderer.material = LampsMaterial[2];	
		}else{
			Box.gameObject.renderer.material = LampsMaterial[3];
		}

		// A Slerp factor of deltaTime*5 moves each hand a fraction of the remaining angle per
		// frame, about 8% at 60 fps, so hands ease in rather than snap.
		if(isAll){
			Quaternion LightOnRotation1 = Quaternion.Euler (new Vector3(0,180,75));
			Hands[1].gameObject.transform.rotation = Quaternion.Slerp (Hands[1].gameObject.transform.rotation,LightOnRotation1, Time.deltaTime * 5.0f);
			Hands[2].gameObject.transform.rotation = Quaternion.Slerp (Hands[2].gameObject.transform.rotation,LightOnRotation1, Time.deltaTime * 5.0f);
			Hands[3].gameObject.transform.rotation = Quaternion.Slerp (Hands[3].gameObject.transform.rotation,LightOnRotation1, Time.deltaTime * 5.0f);
			Quaternion LightOnRotation2 = Quaternion.Euler (new Vector3(0,180,9));
			Hands[0].gameObject.transform.rotation = Quaternion.Slerp (Hands[0].gameObject.transform.rotation,LightOnRotation2, Time.deltaTime * 5.0f);
		}else{
			Quaternion LightOffRotation = Quaternion.Euler (new Vector3(0,180,0));
			Hands[1].gameObject.transform.rotation = Quaternion.Slerp (Hands[1].gameObject.transform.rotation,LightOffRotation, Time.deltaTime * 5.0f);
			Hands[2].gameObject.transform.rotation = Quaternion.Slerp (Hands[2].gameObject.transform.rotation,LightOffRotation, Time.deltaTime * 5.0f);
			Hands[3].gameObject.transform.rotation = Quaternion.Slerp (Hands[3].gameObject.transform.rotation,LightOffRotation, Time.deltaTime * 5.0f);
			// With the lamps not all lit, the first hand rests at 30 degrees while the first
			// switch is on and at 0 otherwise.
			if(isSeperate ==false){
				Hands[0].gameObject.transform.rotation = Quaternion.Slerp (Hands[0].gameObject.transform.rotation, LightOffRotation, Time.deltaTime * 5.0f);
			}else{
				Hands[0].gameObject.transform.rotation = Quaternion.Slerp (Hands[0].gameObject.transform.rotation, Quaternion.Euler(new Vector3(0,180,30)), Time.deltaTime * 5.0f);
			}
		}
	}
	/// <summary>
	/// isRest true starts a swing for each switch that is still off; false does so for each switch
	/// that is still on. A switch already in the requested state is left alone.
	/// </summary>
	public void Replay(bool isRest){
		if(isRest==true){
			if(isSeperate==false)
				isFinished = true;
			if(isAuto==false)
				isFinish = true;
		}else{
			if(isSeperate==true)
				isFinished = true;
			if(isAuto==true)
				isFinish = true;
		}
	}
}
