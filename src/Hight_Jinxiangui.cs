/*
 * Simulates a cabinet panel in which three switches swing through a timed animation. At the end of
 * its swing each switch toggles one of the state flags ispower, isInput or isClose. Update then
 * redraws the lamps, the window and six gauge needles from those flags every frame. A swing starts
 * when isFinish, isFinishes or isFinished is set, and Update clears that flag when the swing ends.
 * Replay drives the panel toward on or off by starting only the swings whose result differs from
 * the target, and the right and left swings share the Round timer and the isRound flag.
 */
using UnityEngine;

public class Hight_Jinxiangui : MonoBehaviour {

	public bool isOpen; 
	public bool isClose; 
	public bool isWork; 

	public bool ispower;
	public bool isInput; 
	public bool isReady; 

	public GameObject[] Lamps;
	public GameObject[] D_Lamps;
	public GameObject[] PointHands;

	/// <summary>
	/// Filled in Start with each needle's starting world rotation.
	/// </summary>
	Quaternion[] HandsRotation;


	public GameObject SwitchOne; 
	public GameObject SwitchTwo; 
	public GameObject SwitchThree; 
	public GameObject SwitchFour; 
	public GameObject WindowDlq;
	public Material[] LampMaterial;

	/// <summary>
	/// Round counts the seconds of the outward stroke and isRound marks the turn-back, for both the
	/// right and the left switch.
	/// </summary>
	bool isRound;
	float Round;

	public bool isFinish;
	Quaternion SwitchOneRotation;

	public bool isFinishes;
	Quaternion SwitchTwoRotation;

	public bool isFinished; 
	Quaternion SwitchThreeRotation;

	public bool isVoltage;
	public bool isElec;

	public int NumberA;
	/// <summary>
	/// The same timer and phase pair, used only by the middle switch.
	/// </summary>
	bool isRounds;
	float Rounded;


	void Start ()
	{
		 isOpen = false;
         isClose = false;
		 ispower = false;
		 isWork = false;
		 isInput = false;
         isReady = false;
		 isRound = false;

		isFinish = false;
		isFinished = false;
		isFinishes = false;
		 
		isVoltage = false;
		isElec= false;
           
		 isRounds = false;
		 Rounded = 0;
         Round = 0;

		NumberA = 0;

		 // Starting rotations are kept so Update can pin the right and middle switches back
		 // whenever no swing runs, and the left switch when power goes off.
		 SwitchOneRotation = SwitchOne.gameObject.transform.rotation;
		 SwitchTwoRotation = SwitchTwo.gameObject.transform.rotation;
		 SwitchThreeRotation = SwitchThree.gameObject.transform.rotation;
		
		HandsRotation = new Quaternion[PointHands.Length];
		for(int i = 0;i<PointHands.Length;i++)
		{
			HandsRotation[i] = PointHands[i].gameObject.transform.rotation;
		}		
	}
	
	
	void Update ()
	{
		if(isWork)
		{
			Lamps[0].transform.renderer.material = LampMaterial[0];
			Lamps[1].transform.renderer.material = LampMaterial[3];
		}else{
			Lamps[0].transform.renderer.material = LampMaterial[1];
			Lamps[1].transform.renderer.material = LampMaterial[2];
		}
		if(ispower)
		{
			Lamps[2].transform.renderer.material = LampMaterial[8];
		}else{
			Lamps[2].transform.renderer.material = LampMaterial[7];
		}
		
		if(isInput)
		{
			Lamps[3].transform.renderer.material = LampMaterial[4];
			Lamps[4].transform.renderer.material = LampMaterial[3];
			// isReady mirrors isInput every frame, so any value written to it from elsewhere is
			// overwritten here.
			isReady = true;
		}else{
			Lamps[3].transform.renderer.material = LampMaterial[5];
			Lamps[4].transform.renderer.material = LampMaterial[2];
			isReady = false;
		}
		
		if(isReady)
		{
			 D_Lamps[0].transform.renderer.material = LampMaterial[1];
		     D_Lamps[1].transform.renderer.material = LampMaterial[5];
		     D_Lamps[2].transform.renderer.material = LampMaterial[3];          
		     D_Lamps[3].transform.renderer.material = LampMaterial[5];
		}else{
			D_Lamps[0].transform.renderer.material = LampMaterial[6];
		    D_Lamps[1].transform.renderer.material = LampMaterial[6];
		    D_Lamps[2].transform.renderer.material = LampMaterial[6];
		    D_Lamps[3].transform.renderer.material = LampMaterial[5];          
		}
		
		// With power off and input on, no branch assigns a material, so the window keeps whatever
		// material it had last.
		if(!ispower && !isInput)
		{
			WindowDlq.transform.renderer.material = LampMaterial[9];			
		}else if(ispower && !isInput)
		{
			WindowDlq.transform.renderer.material = LampMaterial[10];			
		}else if(ispower && isInput)
		{
			WindowDlq.transform.renderer.material = LampMaterial[11];			
		}else if(!ispower && isInput) 
		{
			
		}


		if(isFinish)//最右侧开关事件
		{
			// The switch turns out at 60°/s until Round passes 0.5 s, then back at the same speed
			// until Round reaches zero. At 60 fps that is 31 frames out (Round ≈ 0.517), about
			// 31°, and about 31 frames back. isClose becomes true only at the end.
			if(!isRound){
				this.SwitchOne.gameObject.transform.Rotate(Time.deltaTime * 60 , 0 , 0);
				Round += Time.deltaTime;
				if(Round> 0.5f)
				{
					isRound = true;
				}
			}else if(isRound){
				this.SwitchOne.gameObject.transform.Rotate(Time.deltaTime * -60 , 0 , 0);
				Round -= Time.deltaTime;
				if(Round <= 0)
				{
					isRound = false;
					isFinish = false;
					isClose = true;
					Round = 0;
				}
			}
		}else{
			// While no swing is pending, the switch is pinned to its starting rotation every
			// frame.
			SwitchOne.gameObject.transform.rotation = SwitchOneRotation;
		}
		
		if(isFinishes)//中间点开关事件
		{
			 // Turning input on uses a short stroke at 180°/s for just over 0.25 s (about 45°),
			 // out and back. isInput becomes true only when Rounded returns to zero, so the lamps
			 // and needles react after the full swing.
			 if(isInput == false)
            {
                if (!isRounds)
                {
                    Rounded += Time.deltaTime;
                    if (Rounded > 0.25f)
                    {
                        isRounds = true;
                    }
                    SwitchTwo.gameObject.transform.Rotate(Time.deltaTime * -180, 0, 0);
                }
                else
                {
                    Rounded -= Time.deltaTime;
                    if (Rounded <= 0)
                    {
                        isRounds = false;
                        isInput = true;
                        isFinishes = false;
                        Rounded = 0;
                    }
                    SwitchTwo.gameObject.transform.Rotate(Time.deltaTime * 180, 0, 0);
                }
            }
            else
            {
                // Turning input off uses a longer, faster stroke: 280°/s for just over 0.5 s,
                // roughly 140° out and back, before isInput is cleared.
                if (!isRounds)
                {
                    Rounded += Time.deltaTime;
                    if (Rounded > 0.5f)
                    {
                        isRounds = true;
                    }
                    SwitchTwo.gameObject.transform.Rotate(Time.deltaTime * 280, 0, 0);
                }
                else
                {
                    Rounded -= Time.deltaTime;
                    if (Rounded <= 0)
                    {
                        isRounds = false;
                        isInput = false;
                        isFinishes = false;
                        Rounded = 0;
                    }
                    SwitchTwo.gameObject.transform.Rotate(Time.deltaTime * -280,0, 0);
                }
            }
		}else{
			SwitchTwo.gameObject.transform.rotation = SwitchTwoRotation;
		}
		
		if(isFinished)//左侧开关事件
		{
			// The direction follows the current power state: -180°/s when power is off, +180°/s
			// when it is on, each for just over 0.5 s (about 90°). There is no return stroke, and
			// on the frame after isRound is set, control falls to the last branch.
			if(!isRound && !ispower)
			{
				this.SwitchThree.gameObject.transform.Rotate(Time.deltaTime * -180 , 0 , 0);
				Round += Time.deltaTime;
				if(Round> 0.5f)
				{
					isRound = true;
				}
			}else if(!isRound && ispower)
			{
				this.SwitchThree.gameObject.transform.Rotate(Time.deltaTime * 180 , 0 , 0);
				Round += Time.deltaTime;
				if(Round> 0.5f)
				{
					isRound = true;
				}
			}else{
				// Power toggles only here, one frame after the stroke ends. Turning off snaps the
				// switch back to its start, while turning on leaves it swung.
				isFinished = false;
				Round = 0;
				ispower = !ispower;
				isRound = false;
                if(!ispower)
                {
                    SwitchThree.gameObject.transform.rotation = SwitchThreeRotation;
                }
			}
		}
		
		if(isInput && isWork) //上旋 ：右两侧
		{
			// A Slerp with t = deltaTime·5 closes about 8% of the remaining angle per frame at 60
			// fps, so the needles ease toward -67° about X. Assigning the world rotation also
			// zeroes their Y and Z.
			Quaternion toQuaternions = Quaternion.Euler(new Vector3(-67, 0.0f, 0.0f));
			PointHands[0].gameObject.transform.rotation = Quaternion.Slerp(PointHands[0].gameObject.transform.rotation,toQuaternions ,Time.deltaTime * 5);
			PointHands[1].gameObject.transform.rotation = Quaternion.Slerp(PointHands[1].gameObject.transform.rotation,toQuaternions ,Time.deltaTime * 5);
			PointHands[2].gameObject.transform.rotation = Quaternion.Slerp(PointHands[2].gameObject.transform.rotation,toQuaternions ,Time.deltaTime  * 5);
		}else{
			Quaternion toQuaternionss = Quaternion.Euler(new Vector3(0f, 0.0f, 0.0f));
			PointHands[0].gameObject.transform.rotation = Quaternion.Slerp(PointHands[0].gameObject.transform.rotation,toQuaternionss ,Time.deltaTime * 5);
			PointHands[1].gameObject.transform.rotation = Quaternion.Slerp(PointHands[1].gameObject.transform.rotation,toQuaternionss ,Time.deltaTime * 5);
			PointHands[2].gameObject.transform.rotation = Quaternion.Slerp(PointHands[2].gameObject.transform.rotation,toQuaternionss ,Time.deltaTime * 5);
		}
		
		if(isElec)    //表针  重合0 ，准备 -28 ，合闸 -56
		{
			// NumberA picks the target angle for needles 3–5. Any value outside 0–2 leaves the
			// needles where they are, while isElec false eases them back to zero.
			if(NumberA == 0)
			{
				Quaternion toQuaternionsA = Quaternion.Euler(new Vector3(0f, 0.0f, 0.0f));
				PointHands[3].gameObject.transform.rotation = Quaternion.Slerp(PointHands[3].gameObject.transform.rotation,toQuaternionsA ,Time.deltaTime * 5);
				PointHands[4].gameObject.transform.rotation = Quaternion.Slerp(PointHands[4].gameObject.transform.rotation,toQuaternionsA ,Time.deltaTime * 5);
				PointHands[5].gameObject.transform.rotation = Quaternion.Slerp(PointHands[5].gameObject.transform.rotation,toQuaternionsA ,Time.deltaTime  * 5);
			}else if(NumberA == 1)
			{
				Quaternion toQuaternionsB = Quaternion.Euler(new Vector3(-28, 0.0f, 0.0f));
				PointHands[3].gameObject.transform.rotation = Quaternion.Slerp(PointHands[3].gameObject.transform.rotation,toQuaternionsB ,Time.deltaTime * 5);
				PointHands[4].gameObject.transform.rotation = Quaternion.Slerp(PointHands[4].gameObject.transform.rotation,toQuaternionsB ,Time.deltaTime * 5);
				PointHands[5].gameObject.transform.rotation = Quaternion.Slerp(PointHands[5].gameObject.transform.rotation,toQuaternionsB ,Time.deltaTime  * 5);
			}else if(NumberA == 2)
			{
				Quaternion toQuaternionsC = Quaternion.Euler(new Vector3(-56f, 0.0f, 0.0f));
				PointHands[3].gameObject.transform.rotation = Quaternion.Slerp(PointHands[3].gameObject.transform.rotation,toQuaternionsC ,Time.deltaTime * 5);
				PointHands[4].gameObject.transform.rotation = Quaternion.Slerp(PointHands[4].gameObject.transform.rotation,toQuaternionsC ,Time.deltaTime * 5);
				PointHands[5].gameObject.transform.rotation = Quaternion.Slerp(PointHands[5].gameObject.transform.rotation,toQuaternionsC ,Time.deltaTime  * 5);
			}
		}else{
			Quaternion toQuaternionsD = Quaternion.Euler(new Vector3(0f, 0.0f, 0.0f));
			PointHands[3].gameObject.transform.rotation = Quaternion.Slerp(PointHands[3].gameObject.transform.rotation,toQuaternionsD ,Time.deltaTime * 5);
			PointHands[4].gameObject.transform.rotation = Quaternion.Slerp(PointHands[4].gameObject.transform.rotation,toQuaternionsD ,Time.deltaTime * 5);
			PointHands[5].gameObject.transform.rotation = Quaternion.Slerp(PointHands[5].gameObject.transform.rotation,toQuaternionsD ,Time.deltaTime  * 5);
		}
	}
	
	/// <summary>
	/// Replay(true) turns work on and starts the left and middle swings only where power or input
	/// is still off, so each swing ends with its flag set, and it marks isClose at once.
	/// Replay(false) mirrors this toward off, and both directions set isVoltage to true.
	/// </summary>
	public void Replay(bool isRest)
	{
		if(isRest)
		{
			if(!isWork) 
			{
				isWork = true;
			}	
			if(!ispower)
			{
				isFinished = true;
			}
			if(!isInput)
			{
				isFinishes = true;
			}
			isVoltage = true;
			isClose = true;
		}else {
			if(isWork)
			{
				isWork = false;	
			}
			if(ispower)
			{
				isFinished = true;
			}
			if(isInput)
			{
				isFinishes = true;
			}
			isVoltage = true;
			isClose = false;
		}
	}
}
