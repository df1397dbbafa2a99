/*
 * Animates a Unity switch cabinet model that has two switches. SwitchOne steps through gear
 * positions 0 to 3, and SwitchTwo is an isolation switch whose finished turn flips isSeperate.
 * Replay starts both: isFinished triggers the SwitchTwo animation, while isFinisheds and
 * targetIndex make Update raise isFinish until index reaches the target. Each frame, the lamp and
 * window materials and the arm poses are derived from isSeperate, isInput and index, and their
 * orientation depends on whether BoxName is "B4". Hands needs four entries, Lamps five and
 * LampMaterial six.
 */
using UnityEngine;

public class LowVoltage_chuxian : MonoBehaviour {
	
	
	/// <summary>
	/// Only an exact "B4" gets the poses with a yaw of 180. Any other value, including null, gets a
	/// yaw of 0.
	/// </summary>
	public string BoxName;
	//初始化开关
	public GameObject[] Hands;
	//初始化灯泡

	public GameObject[] Lamps;

	/// <summary>
	/// Lamps 0, 2, 3 and 4 share materials 0 and 1, lamp 1 uses 2 or 3, and DgWindow uses 4 or 5.
	/// </summary>
	public Material[] LampMaterial;
	//开关
	public GameObject SwitchOne;
	/// <summary>
	/// The start pose of SwitchOne. It is restored when the switch wraps from position 3 to 0.
	/// </summary>
	private Quaternion SwitchOneRotation;
	//隔离开关
	public GameObject SwitchTwo;
	/// <summary>
	/// The start pose of SwitchTwo. It is restored only when the isolation switch turns back to the
	/// joined state.
	/// </summary>
	private Quaternion SwitchTwoRotation;
	//手车门
	public GameObject DgWindow;

	//手车
	public bool isFinished;
	/// <summary>
	/// This flips only when the SwitchTwo animation completes, not when Replay is called. The lamps
	/// and arms therefore keep their old state for about 0.5 s.
	/// </summary>
	public bool isSeperate;
	public bool isVoltage; //是否带电压
	public int index;     //切换档位的index

	//检测开关

	private bool isFinisheds;
	/// <summary>
	/// Paired with isFinisheds, this holds the gear position that the stepping loop stops at.
	/// </summary>
	private int targetIndex;
	public bool isInput;
	public bool isFinish;
	/// <summary>
	/// isRound times the first phase of a gear step. isRounds times the isolation switch turn.
	/// </summary>
	public bool isRound;
	public bool isRounds;
	private float Rounds;   //检测开关出现的计时
	private float times;   //隔离开关出现的计时
	
	
	
	void Start () {
		isSeperate = false;
		index = 0;

		isInput = false;
		isRound = false;
		isFinished = false;
		isRounds = false;
		Rounds = 0;
		times = 0;
		isFinisheds = false;
		targetIndex = 0;
		SwitchOneRotation = SwitchOne.gameObject.transform.rotation;
		SwitchTwoRotation = SwitchTwo.gameObject.transform.rotation;

	}

	
	// Update is called once per frame
	void Update () {
		// Lamp 1 has the opposite material to the others in every state.
		if (isSeperate && !isInput)
		{
			Lamps[0].gameObject.renderer.material = LampMaterial[0];
			Lamps[1].gameObject.renderer.material = LampMaterial[3];
			Lamps[2].gameObject.renderer.material = LampMaterial[0];
			Lamps[3].gameObject.renderer.material = LampMaterial[0];
			Lamps[4].gameObject.renderer.material = LampMaterial[0];
		}
		else if(isSeperate && isInput){
			Lamps[0].gameObject.renderer.material = LampMaterial[1];
			Lamps[1].gameObject.renderer.material = LampMaterial[2];
			Lamps[2].gameObject.renderer.material = LampMaterial[1];
			Lamps[3].gameObject.renderer.material = LampMaterial[1];
			Lamps[4].gameObject.renderer.material = LampMaterial[1];
		}
		else{
			Lamps[0].gameObject.renderer.material = LampMaterial[0];
			Lamps[1].gameObject.renderer.material = LampMaterial[2];
			Lamps[2].gameObject.renderer.material = LampMaterial[0];
			Lamps[3].gameObject.renderer.material = LampMaterial[0];
			Lamps[4].gameObject.renderer.material = LampMaterial[0];
		}

		#region 12号开关转动
		//切换挡位
		if(isFinish)
		{
			if (index == 0)
			{
				// A step spins for 0.5 s and then tops up while z is inside the current quadrant.
				// For example, at 170°/s a step from 180 reaches about 265, and the 180°/s top-up
				// continues until z passes 270.
				if (!isRound)
				{
					SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);
					Rounds += Time.deltaTime;
					if (Rounds >=0.5f)
					{
						isRound = true;
					}
				}
				if (isRound)
				{
					if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 90 && SwitchOne.gameObject.transform.rotation.eulerAngles.z > 0)
					{
						SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);
					}
					else{
						isFinish = false;
						isRound = false;
						Rounds = 0;
						index = 1;
					}
				}
			}
			else if (index == 1)
			{
				if (!isRound)
				{
					SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*170);
					Rounds += Time.deltaTime;
					if (Rounds >=0.5f)
					{
						isRound = true;
					}
				}
				if (isRound)
				{
					if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 180 && SwitchOne.gameObject.transform.rotation.eulerAngles.z > 90)
					{
						SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);
					}
					else{
						isFinish = false;
						isRound = false;
						Rounds = 0;
						index = 2;
					}
				}
			}
			else if(index == 2)
			{
				if (!isRound)
				{
					SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*170);
					Rounds += Time.deltaTime;
					if (Rounds >=0.5f)
					{
						isRound = true;
					}
				}
				if (isRound)
				{
					if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 270 && SwitchOne.gameObject.transform.rotation.eulerAngles.z > 180)
					{
						SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);
					}
					else{
						isFinish = false;
						isRound = false;
						Rounds = 0;
						index = 3;
					}
				}
			}
			else if(index == 3)
			{
				if (!isRound)
				{
					SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*170);
					Rounds += Time.deltaTime;
					if (Rounds >=0.5f)
					{
						isRound = true;
					}
				}
				if (isRound)
				{
					// Leaving the 270 to 340 window ends the cycle. Index returns to 0 and the
					// switch snaps back to its stored pose.
					if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 340 && SwitchOne.gameObject.transform.rotation.eulerAngles.z > 270 )
					{
						SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);
					}
					else{
						isFinish = false;
						isRound = false;
						Rounds = 0;
						index = 0;
						SwitchOne.gameObject.transform.rotation = SwitchOneRotation;
					}
				}
			}
		}
		//判断是否结束
		if (isFinisheds)
		{
			// This is checked after the stepping block, so a re-raised isFinish starts turning on
			// the next frame. When index matches the target, the loop stops.
			if(index != targetIndex)
			{
				isFinish= true;
			}
			else{
				isFinisheds = false;
			}
		}
		#endregion
		//是否带电压
		if (index == 0)
		{
			// Voltage needs a non-zero position and a completed separation. At index 0 it stays
			// off even while separated.
			isVoltage = false;
		}
		else if(isSeperate)
		{
			isVoltage = true;
		}
		else{
			isVoltage = false;
		}
		//手伸出

		if (isVoltage)
		{
			Quaternion rotations;
			if (BoxName =="B4")
			{
				rotations = Quaternion.Euler(new Vector3(0,180,70));
			}
			else{
				rotations = Quaternion.Euler(new Vector3(0,0,70));
			}
			// A factor of deltaTime*10 is about 0.167 at 60 fps, so the arm closes about a sixth
			// of the remaining angle each frame.
			Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation,rotations,Time.deltaTime*10);
		}
		else {
			Quaternion rotation;
			if (BoxName =="B4")
			{
				rotation = Quaternion.Euler(new Vector3(0,180,0));
			}
			else{
				rotation = Quaternion.Euler(new Vector3(0,0,0));
				
			}
			Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation,rotation,Time.deltaTime*10);
		}
		#region 隔离开关转动
		if(isFinished)
		{ 
			// SwitchTwo turns at +175°/s when joined and -175°/s when separated. The turn lasts
			// until the accumulated time exceeds 0.5 s, which is roughly 87.5°.
			if (!isSeperate && !isRounds)
			{
				SwitchTwo.gameObject.transform.Rotate(0,0,Time.deltaTime*175);
				times += Time.deltaTime;
				if (times > 0.5f)
				{
					isRounds = true;
				}
			}
			else if(isSeperate && !isRounds)
			{
				SwitchTwo.gameObject.transform.Rotate(0,0,Time.deltaTime*-175);
				times += Time.deltaTime;
				if (times >0.5f)
				{
					isRounds = true;
				}
			}
			else{
				// This branch runs on the frame after isRounds is set. It toggles isSeperate and
				// resets the timer so the next turn starts fresh.
				isFinished = false;
				times = 0;
				isSeperate = !isSeperate;
				isRounds = false;
				if (!isSeperate)
				{
					SwitchTwo.gameObject.transform.rotation = SwitchTwoRotation;
				}
			}

		}
		#endregion
		//灯泡顺伸
		
		if (isSeperate && isInput)
		{
			Quaternion rotation;
			if (BoxName =="B4")
			{
				rotation = Quaternion.Euler(new Vector3(0,180,15));
			}
			else{
				rotation = Quaternion.Euler(new Vector3(0,0,15));
			}
			// The three arms ease to a 15° tilt only while separated with input. Otherwise they
			// ease back to 0.
			Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,rotation,Time.deltaTime*10);
			Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,rotation,Time.deltaTime*10);
			Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,rotation,Time.deltaTime*10);
		}
		else{
			Quaternion rotation;
			if (BoxName =="B4")
			{
				rotation = Quaternion.Euler(new Vector3(0,180,0));
			}
			else{
				rotation = Quaternion.Euler(new Vector3(0,0,0));
			}
			Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,rotation,Time.deltaTime*10);
			Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,rotation,Time.deltaTime*10);
			Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,rotation,Time.deltaTime*10);
		}
		// The window uses material 5 only while the cabinet is both separated and has input.
		// Otherwise it uses material 4.
		if (isSeperate && isInput)
		{
			DgWindow.gameObject.renderer.material = LampMaterial[5];
		}
		else{
			DgWindow.gameObject.renderer.material = LampMaterial[4];
		}
	}
	//正切与反切
	public void Replay(bool isRest)
	{
		if (isRest)
		{
			// The isolation turn is started only if the cabinet is not already separated, so a
			// repeat call does not reverse it. isInput changes at once, and isSeperate changes
			// only when the turn ends.
			if (!isSeperate)
			{
				isFinished = true;
			}
			if (!isInput)
			{
				isInput = true;
			}
			//切换档位
			targetIndex = 3;
			
			isFinisheds = true;
		}
		else{
			// The isolation turn is started only if the cabinet is separated. The gear target
			// becomes 0, which is reached by stepping forward and wrapping, for example 2→3→0.
			if (isSeperate)
			{
				isFinished = true;
			}
			if (isInput)
			{
				isInput = false;
			}
			//切换档位
			targetIndex = 0;
			isFinisheds = true;
		}
	}
}
