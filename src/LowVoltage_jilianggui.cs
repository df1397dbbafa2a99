/*
 * Animates a second cabinet's rotary switch and meter needles, with every needle target turned
 * 180° about y. Replay sets a target switch position, and Update turns the switch one step at a
 * time until index equals it. Index, isSeperate, isFinishes, Number and NumberTwo then set the
 * angles Hands[0] to Hands[5] ease toward. isSeperate is read from the isInput flag of the
 * LowVoltage_Jinxiangui component on BoxBone, and it picks DianBiao's material.
 */
using UnityEngine;

public class LowVoltage_jilianggui : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// isFinished and targetIndex are not set here and keep their defaults, false and 0, so
		// nothing moves until Replay runs.
		isFinish=false;
		isRound=false;
		Rounds=0;
		index=0;
		NumberTwo=0;
		isRound=false;
		isVoltage=false;
		isFinishes=false;
		Rounds=0;
		SwitchOneRotation=SwitchOne.gameObject.transform.rotation;//添加开关原始的角度、
	}
	public GameObject SwitchOne;
	/// <summary>
	/// Snapped back onto the switch when the step from index 3 wraps to 0.
	/// </summary>
	Quaternion SwitchOneRotation;
	public bool isFinish;
	public GameObject BoxBone;

	bool isFinished;
	int targetIndex;
	public int index;
	bool isRound;
	float Rounds;
	bool isVoltage;
	
	// Update is called once per frame
	void Update () {
		// Each step turns for at least 0.5 s whatever the angle, then continues at 180°/s only
		// while the z Euler angle stays strictly inside the step's band. The first frame outside
		// ends the step and advances index.
		if(isFinish)//拨动开关
		{
			if(index==0)
			{
				if(!isRound)
				{
					// Rounds >= 0.5 at 180°/s means about 90° of turn before the band check
					// applies.
					SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);//旋转动画
					Rounds+=Time.deltaTime;
					if(Rounds>=0.5f)
					isRound=true;
				}
				if(isRound)
				{
					if(SwitchOne.gameObject.transform.rotation.eulerAngles.z<90&&SwitchOne.gameObject.transform.rotation.eulerAngles.z>0)//设置波动开关的范围值
					{
						SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);
					}
					else
					{
						isFinish=false;
						isRound=false;
						Rounds=0;
						index=1;
					}//角度超出0-90则停止转动
				}
			}
			else if(index==1)
			{
				if(!isRound)
				{
					// Steps 1 to 3 use 170°/s in phase one, at least 85° of turn.
					SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*170);
					Rounds+=Time.deltaTime;
					if(Rounds>=0.5f)
						isRound=true;
				}
				if(isRound)
				{
					if(SwitchOne.gameObject.transform.rotation.eulerAngles.z<180&&SwitchOne.gameObject.transform.rotation.eulerAngles.z>90)
					{
						SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);
					}
					else
					{
						isFinish=false;
						isRound=false;
						Rounds=0;
						index=2;
					}//角度超出90-180则停止转动
				}
			}
			else if(index==2)
			{
				if(!isRound)
				{
					SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*170);
					Rounds+=Time.deltaTime;
					if(Rounds>=0.5f)
						isRound=true;
				}
				if(isRound)
				{
					if(SwitchOne.gameObject.transform.rotation.eulerAngles.z<270&&SwitchOne.gameObject.transform.rotation.eulerAngles.z>180)
					{
						SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);
					}
					else
					{
						isFinish=false;
						isRound=false;
						Rounds=0;
						index=3;
					}//角度超出180-270则停止转动
				}
			}
			else if(index==3)
			{
				if(!isRound)
				{
					SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*170);
					Rounds+=Time.deltaTime;
					if(Rounds>=0.5f)
						isRound=true;
				}
				if(isRound)
				{
					// Leaving the 270 to 340 band returns index to 0 and restores the cached
					// rotation.
					if(SwitchOne.gameObject.transform.rotation.eulerAngles.z<340&&SwitchOne.gameObject.transform.rotation.eulerAngles.z>270)
					{
						SwitchOne.gameObject.transform.Rotate(0,0,Time.deltaTime*180);
					}
					else
					{
						isFinish=false;
						isRound=false;
						Rounds=0;
						index=0;
						SwitchOne.gameObject.transform.rotation=SwitchOneRotation;
					}//角度超出270-340则恢复到原始角度
				}
			}
		}
		// While index differs from targetIndex, isFinish is set again after every step.
		// Replay(true) from index 0 runs three steps, and Replay(false) from index 3 runs one
		// step, which wraps to 0.
		if(isFinished)
		{
			if(index!=targetIndex)
			{
				isFinish=true;
			}
			else {
				isFinished=false;
			}
		}
		//判断电表的指针摆动	
			if(index==0)
				isVoltage=false;
			else 
				isVoltage=true;
			if(isVoltage)
			{
				// isSeperate is refreshed from BoxBone only near the end of Update, so this uses
				// last frame's value, or Replay's value for one frame.
				Quaternion beginAngle;
				if(isSeperate)
				{
					 beginAngle=Quaternion.Euler(new Vector3(0,180,70));
				}
				else 
				{
					 beginAngle=Quaternion.Euler(new Vector3(0,180,0));
				}
				Hands[0].gameObject.transform.rotation=Quaternion.Slerp(Hands[0].gameObject.transform.rotation,beginAngle,Time.deltaTime*5);//角度插值实现的差值过渡
			}
			else 
			{
				Quaternion beginAngle=Quaternion.Euler(new Vector3(0,180,0));
				Hands[0].gameObject.transform.rotation=Quaternion.Slerp(Hands[0].gameObject.transform.rotation,beginAngle,Time.deltaTime*5);
				//用角度插值实现的差值过渡
			}
			//进行波动
			if(isFinishes)
			{
				// With isFinishes on, Hands[1] to Hands[3] head to 0, 15, 40, 60 or 85° about z
				// for Number 0 to 4; other values leave them in place.
				if(Number==0)
				{
					Quaternion kAngle=Quaternion.Euler(new Vector3(0,180,0));
					Hands[1].gameObject.transform.rotation=Quaternion.Slerp(Hands[1].gameObject.transform.rotation,kAngle,Time.deltaTime*5);
					Hands[2].gameObject.transform.rotation=Quaternion.Slerp(Hands[2].gameObject.transform.rotation,kAngle,Time.deltaTime*5);
					Hands[3].gameObject.transform.rotation=Quaternion.Slerp(Hands[3].gameObject.transform.rotation,kAngle,Time.deltaTime*5);
				}
				if(Number==1)
				{
					Quaternion lAngle=Quaternion.Euler(new Vector3(0,180,15));
					Hands[1].gameObject.transform.rotation=Quaternion.Slerp(Hands[1].gameObject.transform.rotation,lAngle,Time.deltaTime*5);
					Hands[2].gameObject.transform.rotation=Quaternion.Slerp(Hands[2].gameObject.transform.rotation,lAngle,Time.deltaTime*5);
					Hands[3].gameObject.transform.rotation=Quaternion.Slerp(Hands[3].gameObject.transform.rotation,lAngle,Time.deltaTime*5);
				}
				if(Number==2)
				{
					Quaternion xAngle=Quaternion.Euler(new Vector3(0,180,40));
					Hands[1].gameObject.transform.rotation=Quaternion.Slerp(Hands[1].gameObject.transform.rotation,xAngle,Time.deltaTime*5);
					Hands[2].gameObject.transform.rotation=Quaternion.Slerp(Hands[2].gameObject.transform.rotation,xAngle,Time.deltaTime*5);
					Hands[3].gameObject.transform.rotation=Quaternion.Slerp(Hands[3].gameObject.transform.rotation,xAngle,Time.deltaTime*5);
				}
				if(Number==3)
				{
					Quaternion yAngle=Quaternion.Euler(new Vector3(0,180,60));
					Hands[1].gameObject.transform.rotation=Quaternion.Slerp(Hands[1].gameObject.transform.rotation,yAngle,Time.deltaTime*5);
					Hands[2].gameObject.transform.rotation=Quaternion.Slerp(Hands[2].gameObject.transform.rotation,yAngle,Time.deltaTime*5);
					Hands[3].gameObject.transform.rotation=Quaternion.Slerp(Hands[3].gameObject.transform.rotation,yAngle,Time.deltaTime*5);
				}
				if(Number==4)
				{
					Quaternion zAngle=Quaternion.Euler(new Vector3(0,180,85));
					Hands[1].gameObject.transform.rotation=Quaternion.Slerp(Hands[1].gameObject.transform.rotation,zAngle,Time.deltaTime*5);
					Hands[2].gameObject.transform.rotation=Quaternion.Slerp(Hands[2].gameObject.transform.rotation,zAngle,Time.deltaTime*5);
					Hands[3].gameObject.transform.rotation=Quaternion.Slerp(Hands[3].gameObject.transform.rotation,zAngle,Time.deltaTime*5);
				}
			}
			else 
			{
				// isFinishes off sends all three needles back to their zero pose, whatever Number
				// is.
				Quaternion kAngle=Quaternion.Euler(new Vector3(0,180,0));
					Hands[1].gameObject.transform.rotation=Quaternion.Slerp(Hands[1].gameObject.transform.rotation,kAngle,Time.deltaTime*5);
					Hands[2].gameObject.transform.rotation=Quaternion.Slerp(Hands[2].gameObject.transform.rotation,kAngle,Time.deltaTime*5);
					Hands[3].gameObject.transform.rotation=Quaternion.Slerp(Hands[3].gameObject.transform.rotation,kAngle,Time.deltaTime*5);
			}
			//电流波动
				if(NumberTwo==0)
				{
					// NumberTwo 0, 1 and 2 put Hands[4] and Hands[5] at (0, 0), (30, 8) and (66,
					// 20) degrees about z. These two needles are not gated by isFinishes or the
					// switch.
					Quaternion kAngle=Quaternion.Euler(new Vector3(0,180,0));Hands[4].gameObject.transform.rotation=Quaternion.Slerp(Hands[4].gameObject.transform.rotation,kAngle,Time.deltaTime*5);
					Hands[5].gameObject.transform.rotation=Quaternion.Slerp(Hands[5].gameObject.transform.rotation,kAngle,Time.deltaTime*5);
				}
				if(NumberTwo==1)
				{
					Quaternion lAngle=Quaternion.Euler(new Vector3(0,180,30));
					Quaternion mAngle=Quaternion.Euler(new Vector3(0,180,8));
					Hands[4].gameObject.transform.rotation=Quaternion.Slerp(Hands[4].gameObject.transform.rotation,lAngle,Time.deltaTime*5);
					Hands[5].gameObject.transform.rotation=Quaternion.Slerp(Hands[5].gameObject.transform.rotation,mAngle,Time.deltaTime*5);
				}
				if(NumberTwo==2)
				{
					Quaternion lAngle=Quaternion.Euler(new Vector3(0,180,66));
					Quaternion mAngle=Quaternion.Euler(new Vector3(0,180,20));
					Hands[4].gameObject.transform.rotation=Quaternion.Slerp(Hands[4].gameObject.transform.rotation,lAngle,Time.deltaTime*5);
					Hands[5].gameObject.transform.rotation=Quaternion.Slerp(Hands[5].gameObject.transform.rotation,mAngle,Time.deltaTime*5);
				}
			// The material below uses the value just read, one frame ahead of the Hands[0] target
			// above.
			if(!BoxBone.GetComponent<LowVoltage_Jinxiangui>().isInput)
			{
				isSeperate=false;
			}
			else
			{
				isSeperate=true;		
			}
			
			if(isSeperate==true)
			{
				DianBiao.transform.renderer.material=TableMeterials[1];//设置电表的灯的变化以及贴图的变化
			}
			else 
			{
				DianBiao.transform.renderer.material=TableMeterials[0];
			}
	}
	public int Number;
	public bool isFinishes;
	public GameObject DianBiao;
	public Material[] TableMeterials;
	public bool isSeperate;
	public GameObject[] Hands;//设置表的指针摆动
	public int NumberTwo;
	/// <summary>
	/// Replay(true) queues steps to index 3 and enables the Number needles; Replay(false) queues
	/// steps to index 0 and returns them to zero.
	/// </summary>
	public void Replay(bool isRest)//设置重播动画的暂停
	{
		if(isRest)
		{
			isSeperate=true;
			isFinishes=true;
			targetIndex=3;
			isFinished=true;
		}
		else {
			isSeperate=false;
			isFinishes=false;
			targetIndex=0;
			isFinished=true;
		}
	}	
}
