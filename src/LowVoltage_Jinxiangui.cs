/*
 * Drives a Unity scene model of a switch cabinet once per frame: it picks lamp and window
 * materials, eases the arm objects in Hands toward target angles, and animates SwitchOne through
 * four gear positions. Replay is the only entry point in this class. It sets isSeperate, isInput
 * and targetIndex and raises isFinished. Update then sets isFinish again each frame until index
 * reaches targetIndex, so the switch steps forward one position at a time. Hands needs at least
 * four entries, Lamps two and LampMaterial six.
 */
using UnityEngine;

public class LowVoltage_Jinxiangui : MonoBehaviour {

	//初始化开关
	public GameObject[] Hands;
	//初始化灯泡

	public GameObject[] Lamps;

	/// <summary>
	/// Materials 0 to 3 are used on the lamps and 4 and 5 on DgWindow, so the array must hold at
	/// least six entries.
	/// </summary>
	public Material[] LampMaterial;
	//开关
	public GameObject SwitchOne;
	/// <summary>
	/// This is captured once in Start and written back when the fourth step ends. Angle overshoot
	/// from earlier steps therefore does not build up over repeated cycles.
	/// </summary>
	private Quaternion SwitchOneRotation;
	//门
	public GameObject DgWindow;

	/// <summary>
	/// Replay sets this and isInput. Together they choose the lamp materials, the arm poses and the
	/// window material.
	/// </summary>
	public bool isSeperate;
	private bool isVoltage;
	private bool isFinishes;     //门
	/// <summary>
	/// This is the gear position, from 0 to 3. It only advances, and after 3 it wraps to 0.
	/// </summary>
	public int index;
	/// <summary>
	/// This selects one of five poses for Hands[1..3]. Any value outside 0 to 4 leaves those arms
	/// where they are. Only Start writes it in this class.
	/// </summary>
	public int Number; 
	/// <summary>
	/// While this is true, isFinish is raised again every frame until index equals targetIndex.
	/// </summary>
	private bool isFinished;     //开关
	private int targetIndex;
	/// <summary>
	/// This is true while a single gear step is animating. It is cleared when that step lands.
	/// </summary>
	public bool isFinish;       //开关第一个转动
	public bool isInput;
	/// <summary>
	/// This marks that the fixed 0.5 s first phase of the current step is over.
	/// </summary>
	private bool isRound;
	/// <summary>
	/// This holds the seconds spent so far in that first phase. It is reset to 0 at the end of
	/// every step.
	/// </summary>
	private float Rounds;  
	void Start () {
		isSeperate = false;
		index = 0;
		Number = 0;
		isInput = false;
		isRound = false;
		isFinishes = false;
		Rounds = 0;
		SwitchOneRotation = SwitchOne.gameObject.transform.rotation;
	}
	
	// Update is called once per frame
	void Update () {
		// There are three lamp states: separated without input, separated with input, and anything
		// else.
		if (isSeperate && !isInput) 
		{
			Lamps[0].gameObject.renderer.material = LampMaterial[0];
			Lamps[1].gameObject.renderer.material = LampMaterial[3];
		}
		else if(isSeperate && isInput)
		{
			Lamps[0].gameObject.renderer.material = LampMaterial[1];
			Lamps[1].gameObject.renderer.material = LampMaterial[2];
		}
		else {
			Lamps[0].gameObject.renderer.material = LampMaterial[0];
			Lamps[1].gameObject.renderer.material = LampMaterial[2];
		}
				
		//手伸出
		if (index == 0)
		{
			isVoltage = false;
		}
		else {
			isVoltage = true;
		}
		// A Slerp factor of deltaTime*5 is about 0.083 at 60 fps. Each frame covers roughly 8% of
		// the remaining angle, so the arm eases in and approaches the target without a fixed end
		// time. It tilts to z 70 only when index is non-zero and the cabinet is separated.
		if (isVoltage)
		{
			Quaternion rotations;
			if (isSeperate)
			{
				rotations = Quaternion.Euler(new Vector3(0,180,70));
			}
			else{
				rotations = Quaternion.Euler(new Vector3(0,180,0));
			}
			Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation,rotations,Time.deltaTime*5);
		}
		else {
			Quaternion rotation = Quaternion.Euler(new Vector3(0,180,0));
			Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation,rotation,Time.deltaTime*5);
		}
		#region 开关转动
		//切换挡位
		if(isFinish)
		{
			if (index == 0)
			{
				// Each step has two phases. First it spins for 0.5 s of accumulated deltaTime,
				// which is about 90° at 180°/s. Then it keeps turning only while z is still inside
				// that step's window. For example, starting near z 0, a short first phase that
				// reaches 88 is topped up past 90, and the step then ends.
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
					// The window test uses eulerAngles.z as Unity reports it. Once z lands outside
					// (0, 90), the step ends and index moves on.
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
					// The steps from 1 onward spin at 170°/s, so 0.5 s gives about 85°. From 90,
					// that reaches about 175, and the 180°/s top-up then carries z past 180.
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
					// The last window stops at 340 instead of 360. When it is left, the switch
					// jumps back to its stored start pose and index wraps to 0.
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
		// This runs after the stepping block, so an isFinish raised here begins turning on the
		// next frame. For example, going from index 0 to target 3 takes three chained steps: 0→1,
		// 1→2, 2→3.
		if (isFinished)
		{
			if(index != targetIndex)
			{
				isFinish= true;
			}
			else{
				isFinished = false;
			}
		}
		#endregion
		//灯泡顺伸
		if (isSeperate && isInput)
		{
			// This is recomputed every frame from isSeperate and isInput.
			isFinishes = true;
		}
		else{
			isFinishes = false;
		}
		
			if (isFinishes)
			{
			// A factor of deltaTime*30 is 0.5 at 60 fps, which halves the remaining angle each
			// frame. Below 30 fps the factor exceeds 1, Slerp clamps it, and the arms snap
			// straight to the target. The five poses have z angles of 0, 14, 36, 76 and 86.
			if (Number == 0)
			{
				Quaternion rotation = Quaternion.Euler(new Vector3(0,180,0));
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,rotation,Time.deltaTime*30);
			
			}
			else if (Number == 1)
			{
				Quaternion rotation = Quaternion.Euler(new Vector3(0,180,14));
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,rotation,Time.deltaTime*30);

			}
			else if (Number == 2)
			{
				Quaternion rotation = Quaternion.Euler(new Vector3(0,180,36));
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,rotation,Time.deltaTime*30);

			}
			else if (Number == 3)
			{
				Quaternion rotation = Quaternion.Euler(new Vector3(0,180,76));
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,rotation,Time.deltaTime*30);

			}
			else if (Number == 4)
			{
				Quaternion rotation = Quaternion.Euler(new Vector3(0,180,86));
				Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,rotation,Time.deltaTime*30);
				Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,rotation,Time.deltaTime*30);
			}
		}
		else{
			Quaternion rotation = Quaternion.Euler(new Vector3(0,180,0));
			Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation,rotation,Time.deltaTime*30);
			Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation,rotation,Time.deltaTime*30);
			Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation,rotation,Time.deltaTime*30);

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
		// Passing true turns both flags on at once and targets position 3. Passing false clears
		// them and targets 0. Because stepping only goes forward, going from index 1 to 0 takes
		// three steps: 1→2→3→0.
		if (isRest)
		{
			isSeperate = true;
			isInput = true;
			targetIndex = 3;
			isFinished = true;
		}
		else{
			isSeperate = false;
			isFinishes = false;
			isInput = false;
			targetIndex = 0;
			isFinished = true;
		}
	}
}
