/*
 * Runs a click-driven operating sequence for cabinet models. Update turns each left click into a
 * raycast that stores the clicked object's name in posName, then calls the round method chosen by
 * ModelIndex. The tool methods below each play one tool animation as a phase machine on the shared
 * index field, so only one animation can be in progress at a time. When an animation finishes it
 * writes mystep into Step, resets index to 0 and rebuilds NowPos and SameIndex from OperationOne.
 * Meanwhile the Flack coroutine blinks whatever NowPos currently holds.
 */
using UnityEngine;
using System.Collections;

public partial class StepControl : MonoBehaviour {
	/// <summary>
	/// Static, so every instance shares one value. Update dispatches only on values 1 to 4; any
	/// other value runs no round method.
	/// </summary>
	public static int ModelIndex = 1;//哪个回合（流程）的操作
	/// <summary>
	/// Overwritten with the mystep argument when a tool animation completes. Flack keeps blinking
	/// only while this stays below 200.
	/// </summary>
	public int Step;//用以判断，操作步骤
	
	/// <summary>
	/// Replaced with a new array, never resized, whenever an animation completes, and its length is
	/// kept equal to SameIndex.
	/// </summary>
	public Transform[] NowPos;//当前操作点, 多个目标点
	private Transform[] pos;
	
	/// <summary>
	/// Flack uses this to pick how many NowPos entries to blink. Update skips the raycast while it
	/// is 0.
	/// </summary>
	public int SameIndex;//标记是几个目标操作点 
	/// <summary>
	/// Phase counter shared by every tool method. 0 means idle, 1 and up walk through the animation
	/// phases, and the last phase finishes and puts it back to 0.
	/// </summary>
	private int index;//标记物体移动到目标点的第几步
	

	/// <summary>
	/// Needs at least seven entries, because Start copies the first seven. The finishing phases
	/// also index into it by jointIndex.
	/// </summary>
	public Transform[] OperationOne;//第一回合（流程）的操作点

	/// <summary>
	/// Tools are used by slot: 0 by HighKey, 1 by HighHand and HighHands, 2 by HighEarth, 3 by
	/// LowEarth and LowEarths, 4 by LowHand.
	/// </summary>
	public GameObject[] Tools;//工具
	/// <summary>
	/// Rest rotations recorded in Start. Tools 1 and 2 are snapped back to them after their
	/// animation.
	/// </summary>
	private Quaternion[] rotationTool;
	
	/// <summary>
	/// Flack paints targets with element 0, then element 1, in turn, so both must be set.
	/// </summary>
	public Material[] Materials;//作为判断当前操作点的提示使用
	
	public bool isKey;//高压柜手车钥匙
	public bool isHand;//高压柜手车手柄
	public bool isEarth;//地刀状态
	public bool isLowKey;//低压柜进线钥匙
	public bool isLowHand;//低压柜地刀
	public bool isLowHands;//低压柜人触行程开关
	
	public string posName;//当前选中的目标操作点
	
	/// <summary>
	/// Cabinet objects indexed by BoxIndex. Each one must carry the component the calling method
	/// fetches, or GetComponent returns null and the flag assignment throws.
	/// </summary>
	public GameObject[] Go;
	/// <summary>
	/// Seconds of frame time accumulated while the handle tool spins. It goes back to 0 once it
	/// passes 3.
	/// </summary>
	private float round;
	

	/// <summary>
	/// Cleared on every left click.
	/// </summary>
	public bool isCursorImg;
	private bool isTool;
	
	
	/// <summary>
	/// Resets all step state, loads the first round's seven targets, records and hides the tools,
	/// then starts blinking. An OperationOne with fewer than seven entries throws here.
	/// </summary>
	void Start () {
		Step = 0;
		index = 0;
		round = 0;
		OprateIndex = 0;

		isKey = false;
		isHand = false;
		isEarth = false;
		isLowKey = false;
		isLowHand = false;
		isLowHands = false;
		isCursorImg = false;
		isTool = false;
		
		//第一回合（流程）的操作
		SameIndex = 7;
		NowPos = new Transform[SameIndex];
		for(int i = 0;i < SameIndex; i++)
		{
			NowPos[i] = OperationOne[i];
		}
		
		//工具
		rotationTool = new Quaternion[Tools.Length];
		for(int i = 0;i < Tools.Length;i++)
		{
			// The rotation is read before the tool is deactivated, so rotationTool holds each
			// tool's scene pose.
			rotationTool[i] = Tools[i].gameObject.transform.rotation;
			Tools[i].gameObject.SetActive(false);
		}
		
		// Started by name, so StopCoroutine("Flack") can stop it.
		StartCoroutine("Flack");
	}
	
	//启动提示信息闪烁
	IEnumerator Flack()
	{
		// Every numbered branch follows the same pattern: paint the first SameIndex targets with
		// Materials[0], wait 0.25 s, paint them with Materials[1], wait 0.25 s. That gives a 0.5 s
		// blink cycle.
		while(Step < 200)
		{
			if(SameIndex == 1)
			{
				NowPos[0].transform.renderer.material = Materials[0];
				yield return new WaitForSeconds(0.25f);
				// A tool method may swap NowPos for a shorter array during the wait. Re-checking
				// SameIndex stops the loop from indexing past it, for example seven writes into a
				// new one-element array.
				if(SameIndex == 1)
				{
					NowPos[0].transform.renderer.material = Materials[1];
				}
				yield return new WaitForSeconds(0.25f);
			}
			else if(SameIndex == 2)
			{
				for(int i = 0;i < SameIndex; i++)
				{
					NowPos[i].transform.renderer.material = Materials[0];
				}
				
				yield return new WaitForSeconds(0.25f);
				if(SameIndex == 2)
				{
					for(int i = 0;i < SameIndex; i++)
					{
						NowPos[i].transform.renderer.material = Materials[1];
					}
				}
				yield return new WaitForSeconds(0.25f);
			}
			else if(SameIndex == 3)
			{
				for(int i = 0;i < SameIndex; i++)
				{
					NowPos[i].transform.renderer.material = Materials[0];
				}
				
				yield return new WaitForSeconds(0.25f);
				
				if(SameIndex == 3)
				{
					for(int i = 0;i < SameIndex; i++)
					{
						NowPos[i].transform.renderer.material = Materials[1];
					}
				}
				yield return new WaitForSeconds(0.25f);
			}
			else if(SameIndex == 4)
			{
				for(int i = 0;i < SameIndex; i++)
				{
					NowPos[i].transform.renderer.material = Materials[0];
				}
				yield return new WaitForSeconds(0.25f);
				if(SameIndex == 4)
				{
					for(int i = 0;i < SameIndex; i++)
					{
						NowPos[i].transform.renderer.material = Materials[1];
					}
				}
				yield return new WaitForSeconds(0.25f);
			}
			else if(SameIndex == 5)
			{
				for(int i = 0;i < SameIndex; i++)
				{
					NowPos[i].transform.renderer.material = Materials[0];
				}
				yield return new WaitForSeconds(0.25f);
				if(SameIndex == 5)
				{
					for(int i = 0;i < SameIndex; i++)
					{
						NowPos[i].transform.renderer.material = Materials[1];
					}
				}
				yield return new WaitForSeconds(0.25f);
			}
			else if(SameIndex == 6)
			{
				for(int i = 0;i < SameIndex; i++)
				{
					NowPos[i].transform.renderer.material = Materials[0];
				}
				yield return new WaitForSeconds(0.25f);
				if(SameIndex == 6)
				{
					for(int i = 0;i < SameIndex; i++)
					{
						NowPos[i].transform.renderer.material = Materials[1];
					}
				}
				yield return new WaitForSeconds(0.25f);
			}
			else if(SameIndex == 7)
			{
				for(int i = 0;i < SameIndex; i++)
				{
					NowPos[i].transform.renderer.material = Materials[0];
				}
				yield return new WaitForSeconds(0.25f);
				if(SameIndex == 7)
				{
					for(int i = 0;i < SameIndex; i++)
					{
						NowPos[i].transform.renderer.material = Materials[1];
					}
				}
				yield return new WaitForSeconds(0.25f);
			}
			else
			{
				// Reached for SameIndex 0 or above 7. Here all of NowPos is painted steadily with
				// no blink, and a zero-second wait repeats this about once per frame.
				for(int i = 0;i < NowPos.Length; i++)
				{
					NowPos[i].transform.renderer.material = Materials[0];
				}
				yield return new WaitForSeconds(0f);
			}
		}
	}
	
	
	void Update () {
		//当鼠标单机，获取当前选中的对象的名称
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit ;
			Ray ray=Camera.main.ScreenPointToRay(Input.mousePosition);//射线
			// While SameIndex is 0 a click does not touch posName, so the previous name stays.
			if(SameIndex != 0)
			{
				if(Physics.Raycast(ray,out hit))
				{
					posName = hit.transform.name;
				}
				else
				{
					// A click that hits nothing clears the selection.
					posName = null;
				}
			}
			isCursorImg = false;
		}
		// Set true before the round dispatch. The clearing block below can only run if something
		// reached from that dispatch sets it back to false this frame.
		isTool = true;
		//当前选中的对象与实际相吻合的时候
		if(ModelIndex == 1)//第一回合（流程）的操作
		{
			ModelOne();
		}
		else if(ModelIndex == 2)
		{
			ModelTwo();
		}
		else if(ModelIndex == 3)
		{
			ModelThree();
		}
		else if(ModelIndex == 4)
		{
			ModelFour();
		}

		//当没使用工具时，清除选中状态
		if(!isCursorImg && !isTool)
		{
			isKey = false;
			isHand = false;
			isEarth = false;
			isLowHand = false;
			isLowKey = false;
			isLowHands = false;
			posName = null;
		}
	}
	//打开高压柜上的手车锁的暗格
	void HighKey(Transform[] joint,int mystep,int jointIndex, bool isSide)
	{
		// The length of joint picks the variant; lengths other than 7 and 4 do nothing. With seven
		// points, tool 0 visits each point in turn and spins at 120°/s about local z until its
		// euler z reading exceeds 90. It then hides, resets and advances index. Phase 8 finishes
		// the animation: it clears isKey and targets only OperationOne[jointIndex]. isSide is
		// ignored in this variant.
		if(joint.Length == 7)
		{
			Quaternion angles = Quaternion.Euler(new Vector3(0,90,90));
			// The pose is reset only while the tool is hidden, so a turn in progress is not undone
			// on each frame.
			if(!Tools[0].gameObject.activeSelf)
			Tools[0].gameObject.transform.rotation = angles;
			if(index==1)
			{
				Tools[0].gameObject.transform.position = joint[0].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					// eulerAngles are reported in the range 0 to 360. A negative turn that goes
					// below 0 therefore reads close to 360 and also ends the phase.
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z <= 90)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z > 90)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 2;
				}
			}
			else if(index == 2)
			{
				Tools[0].gameObject.transform.position = joint[1].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z <= 90)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z > 90)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 3;
				}
			}
			else if(index == 3)
			{
				Tools[0].gameObject.transform.position = joint[2].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z <= 90)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z > 90)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 4;
				}
			}
			else if(index == 4)
			{
				Tools[0].gameObject.transform.position = joint[3].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z <= 90)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z> 90)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 5;
				}
			}
			else if(index == 5)
			{
				Tools[0].gameObject.transform.position = joint[4].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z <= 90)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z > 90)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 6;
				}
			}
			else if(index == 6)
			{
				Tools[0].gameObject.transform.position = joint[5].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z <= 90)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z > 90)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 7;
				}
			}
			else if(index == 7)
			{
				Tools[0].gameObject.transform.position = joint[6].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z <= 90)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z > 90)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 8;
				}
			}
			
			else if(index == 8)
			{
				// Reached one frame after the seventh point's phase ends, so the finishing step
				// always runs on a separate frame.
				isKey = false;
				index = 0;
				Step = mystep;
				
				SameIndex = 1;
				NowPos = new Transform[SameIndex];
				NowPos[0] = OperationOne[jointIndex];
			}
		}
		else if(joint.Length == 4)
		{	
			
			// The four-point variant faces the tool with y 180, or y 0 when isSide is set. Each
			// phase ends once the z reading reaches 180. It finishes at phase 5 and clears
			// isLowKey instead of isKey.
			Quaternion angles; 
			if(!isSide)
			{
				angles = Quaternion.Euler(new Vector3(0,180,90));
			}
			else
			{
				angles = Quaternion.Euler(new Vector3(0,0,90));
			}
			if(!Tools[0].gameObject.activeSelf)
			Tools[0].gameObject.transform.rotation = angles;
			if(index==1)
			{
				Tools[0].gameObject.transform.position = joint[0].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z >= 0 && Tools[0].gameObject.transform.rotation.eulerAngles.z <= 180)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z >= 180 || Tools[0].gameObject.transform.rotation.eulerAngles.z < 0)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 2;
				}
			}
			else if(index == 2)
			{
				Tools[0].gameObject.transform.position = joint[1].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z >= 0 && Tools[0].gameObject.transform.rotation.eulerAngles.z <= 180)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z >= 180 || Tools[0].gameObject.transform.rotation.eulerAngles.z < 0)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 3;
				}
			}
			else if(index == 3)
			{
				Tools[0].gameObject.transform.position = joint[2].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z >= 0 && Tools[0].gameObject.transform.rotation.eulerAngles.z <= 180)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z >= 180 || Tools[0].gameObject.transform.rotation.eulerAngles.z < 0)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 4;
				}
			}
			else if(index == 4)
			{
				Tools[0].gameObject.transform.position = joint[3].transform.position;
				Tools[0].gameObject.SetActive(true);
				if(Tools[0].gameObject.activeSelf){
					if(Tools[0].gameObject.transform.rotation.eulerAngles.z >= 0 && Tools[0].gameObject.transform.rotation.eulerAngles.z <= 180)
					{
						Tools[0].gameObject.transform.Rotate(0,0,Time.deltaTime*-120);
					}
				}
				if(Tools[0].gameObject.transform.rotation.eulerAngles.z >= 180 || Tools[0].gameObject.transform.rotation.eulerAngles.z < 0)
				{
					Tools[0].gameObject.SetActive(false);
					Tools[0].gameObject.transform.rotation = angles;
					index = 5;
				}
			}
			else if(index == 5)
			{
				isLowKey = false;
				index = 0;
				Step = mystep;
				
				SameIndex = 1;
				NowPos = new Transform[SameIndex];
				NowPos[0] = OperationOne[jointIndex];
			}
		}
		
	}
	public int OprateIndex;
	//高压柜操作手柄
	void HighHand(Transform joint,int mystep,int jointIndex,int nextJoint, int BoxIndex)
	{
		// Phase 1 spins tool 1 about local x at 180°/s for just over three seconds, about 540°,
		// then restores its rest rotation. Phase 2 marks cabinet BoxIndex as ready and working and
		// loads the next targets.
		if(index==1)
		{
			Tools[1].gameObject.transform.position = joint.transform.position;
			Tools[1].gameObject.SetActive(true);
			// The phase ends once round passes 3, which can happen by up to one frame's delta. For
			// example, 2.99 + 0.02 = 3.01 ends it in the same frame.
			if(Tools[1].gameObject.activeSelf && round <= 3)
			{
				round += Time.deltaTime;
				Tools[1].gameObject.transform.Rotate(Time.deltaTime*-180,0,0);
			}
			if(round > 3)
			{
				Tools[1].gameObject.SetActive(false);
				Tools[1].gameObject.transform.rotation = rotationTool[1];
				round = 0;
				index = 2;
			}
		}
		else if(index == 2)
		{
			isHand = false;
			//设置相应的变量为true，供显示开关柜动画使用
			if(BoxIndex == 0 || BoxIndex == 5)
			{
				// Boxes 0 and 5 carry HighVoltage_Jiliang; every other BoxIndex must carry
				// Hight_Jinxiangui.
				Go[BoxIndex].gameObject.GetComponent<HighVoltage_Jiliang>().isReady=true;
				Go[BoxIndex].gameObject.GetComponent<HighVoltage_Jiliang>().isWork=true;
			}
			else
			{
				Go[BoxIndex].gameObject.GetComponent<Hight_Jinxiangui>().isReady=true;
				Go[BoxIndex].gameObject.GetComponent<Hight_Jinxiangui>().isWork=true;
			}
			//触发结束后的处理
			Step = mystep;
			index = 0;
			
			// With nextJoint 7 the next targets are seven consecutive entries starting at
			// jointIndex. For example, jointIndex 10 loads OperationOne[10] to [16]. Any nextJoint
			// other than 7 or 1 leaves NowPos and SameIndex unchanged.
			if(nextJoint == 7)
			{
				SameIndex = 7;
				NowPos = new Transform[SameIndex];
				for(int i=0;i<SameIndex;i++)
				{
					NowPos[i] = OperationOne[i+jointIndex];
				}
			}
			if(nextJoint == 1)
			{
				SameIndex =1;
				NowPos = new Transform[SameIndex];
				
				NowPos[0] = OperationOne[jointIndex];
			}
		}
	}
	
	/// <summary>
	/// Mirrors HighHand: it spins the opposite way and sets the cabinet's isReady and isWork to
	/// false.
	/// </summary>
	void HighHands(Transform joint,int mystep,int jointIndex,int nextJoint, int BoxIndex)
	{
		if(index==1)
		{
			Tools[1].gameObject.transform.position = joint.transform.position;
			Tools[1].gameObject.SetActive(true);
			if(Tools[1].gameObject.activeSelf && round <= 3)
			{
				round += Time.deltaTime;
				Tools[1].gameObject.transform.Rotate(Time.deltaTime*180,0,0);
			}
			if(round > 3)
			{
				Tools[1].gameObject.SetActive(false);
				Tools[1].gameObject.transform.rotation = rotationTool[1];
				round = 0;
				index = 2;
			}
		}
		else if(index == 2)
		{
			isHand = false;
			//设置相应的变量为false，供显示开关柜动画使用
			if(BoxIndex == 0 || BoxIndex == 5)
			{
				Go[BoxIndex].gameObject.GetComponent<HighVoltage_Jiliang>().isReady=false;
				Go[BoxIndex].gameObject.GetComponent<HighVoltage_Jiliang>().isWork=false;
			}
			else
			{
				Go[BoxIndex].gameObject.GetComponent<Hight_Jinxiangui>().isReady=false;
				Go[BoxIndex].gameObject.GetComponent<Hight_Jinxiangui>().isWork=false;
			}
			//触发结束后的处理
			Step = mystep;
			index = 0;
			if(nextJoint == 7)
			{
				SameIndex = 7;
				NowPos = new Transform[SameIndex];
				for(int i=0;i<SameIndex;i++)
				{
					NowPos[i] = OperationOne[i+jointIndex];
				}
			}
			if(nextJoint == 1)
			{
				SameIndex =1;
				NowPos = new Transform[SameIndex];
				
				NowPos[0] = OperationOne[jointIndex];
			}
		}
	}
	//高压柜地刀状态
	void HighEarth(Transform joint,int mystep,int jointIndex)
	{
		// Tool 2 is placed at joint and turns at 60°/s about z while its z reading lies between
		// 180 and 270, and the phase ends once the reading passes 270. The rest rotation therefore
		// has to start inside that band, or the phase never progresses.
		if(index==1)
		{
			Tools[2].gameObject.transform.position = joint.transform.position;
			Tools[2].gameObject.SetActive(true);
			if(Tools[2].gameObject.activeSelf){
					if(Tools[2].gameObject.transform.rotation.eulerAngles.z >= 180 && Tools[2].gameObject.transform.rotation.eulerAngles.z <= 270)
					{
						Tools[2].gameObject.transform.Rotate(0,0,Time.deltaTime*60);
					}
				}
				if(Tools[2].gameObject.transform.rotation.eulerAngles.z > 270)
				{
					Tools[2].gameObject.SetActive(false);
					Tools[2].gameObject.transform.rotation = rotationTool[2];
					index = 2;
				}
		}
		else if(index == 2)
		{
			isEarth = false;
			//触发结束后的处理
			Step = mystep;
			index = 0;
			
			SameIndex = 1;
			NowPos = new Transform[SameIndex];
			NowPos[0] = OperationOne[jointIndex];
		}
	}
	//低压柜地刀的状态指示
	void LowEarth(Transform joint,int mystep,int jointIndex, int BoxIndex, bool isSide)
	{
		// Places tool 3 at NowPos[0], so NowPos must be non-empty. isSide picks the facing, y 180
		// or y 0. The tool turns at 60°/s until its z reading passes 180, and in that same frame
		// it sets isSeperate on the cabinet so the cabinet animation starts. Completion clears
		// isLowHand.
		Quaternion angles; 
		if(!isSide)
		{
			angles = Quaternion.Euler(new Vector3(0,180,90));
		}
		else
		{
			angles = Quaternion.Euler(new Vector3(0,0,90));
		}
		if(!Tools[3].gameObject.activeSelf)
			Tools[3].gameObject.transform.rotation = angles;
		if(index==1)
		{
			Tools[3].gameObject.transform.position = NowPos[0].transform.position;
			Tools[3].gameObject.SetActive(true);
			if(Tools[3].gameObject.activeSelf){
				if(Tools[3].gameObject.transform.rotation.eulerAngles.z >= 0 && Tools[3].gameObject.transform.rotation.eulerAngles.z <= 180)
				{
					Tools[3].gameObject.transform.Rotate(0,0,Time.deltaTime*(-60));
				}
			}
			if(Tools[3].gameObject.transform.rotation.eulerAngles.z > 180)
			{
				Tools[3].gameObject.SetActive(false);
				Tools[3].gameObject.transform.rotation = angles;
				//触发结束后启动动画
				if(BoxIndex == 18)
				{
					// Box 18 carries LowVoltage_Jinxiangui; every other BoxIndex must carry
					// LowVoltage_jinxian.
					Go[BoxIndex].gameObject.
					GetComponent<LowVoltage_Jinxiangui>().isSeperate = true;
				}
				else
				{
					Go[BoxIndex].gameObject.
					GetComponent<LowVoltage_jinxian>().isSeperate = true;
				}
				index = 2;
			}
		}
		
		else if(index == 2)
		{
			isLowHand = false;
			//触发结束后的处理
			index = 0;
			Step = mystep;
			
			SameIndex = 1;
			NowPos = new Transform[SameIndex];
			NowPos[0] = OperationOne[jointIndex];
				
		}
	}
	
	/// <summary>
	/// Reverse of LowEarth: tool 3 starts at z 0 and turns positively until its z reading passes
	/// 90, then sets isSeperate to false on the same component types.
	/// </summary>
	void LowEarths(Transform joint,int mystep,int jointIndex, int BoxIndex, bool isSide)
	{
		Quaternion angles; 
		if(!isSide)
		{
			angles = Quaternion.Euler(new Vector3(0,180,0));
		}
		else
		{
			angles = Quaternion.Euler(new Vector3(0,0,0));
		}
		if(!Tools[3].gameObject.activeSelf)
			Tools[3].gameObject.transform.rotation = angles;
		if(index==1)
		{
			Tools[3].gameObject.transform.position = NowPos[0].transform.position;
			Tools[3].gameObject.SetActive(true);
			if(Tools[3].gameObject.activeSelf){
				if(Tools[3].gameObject.transform.rotation.eulerAngles.z >= 0 && Tools[3].gameObject.transform.rotation.eulerAngles.z <= 90)
				{
					Tools[3].gameObject.transform.Rotate(0,0,Time.deltaTime*60);
				}
			}
			if(Tools[3].gameObject.transform.rotation.eulerAngles.z > 90)
			{
				Tools[3].gameObject.SetActive(false);
				Tools[3].gameObject.transform.rotation = angles;
				//触发结束后启动动画
				if(BoxIndex == 18)
				{
					Go[BoxIndex].gameObject.
					GetComponent<LowVoltage_Jinxiangui>().isSeperate = false;
				}
				else
				{
					Go[BoxIndex].gameObject.
					GetComponent<LowVoltage_jinxian>().isSeperate = false;
				}
				index = 2;
			}
		}
		
		else if(index == 2)
		{
			isLowHand = false;
			//触发结束后的处理
			index = 0;
			Step = mystep;
			
			SameIndex = 1;
			NowPos = new Transform[SameIndex];
			NowPos[0] = OperationOne[jointIndex];
				
		}
	}
	
	//低压柜操作手柄
	void LowHand(Transform joint, int mystep, int jointIndex, int boxIndex, int deskIndex, bool isSide)
	{
		// Tool 4 faces y 90, or y 270 when isSide is set, and turns at 90°/s the negative way
		// about local x. Its x reading drops from 360 toward 272, about an 88° turn taking roughly
		// one second. deskIndex 1 to 6 picks which isSwitch flag to raise; any other value raises
		// none.
		if(index == 1)
		{
			Quaternion angles;
			if(!isSide)
			{
				angles = Quaternion.Euler(new Vector3(0,90,0));
			}
			else
			{
				angles = Quaternion.Euler(new Vector3(0,270,0));
			}
			// Unlike the other tools, the facing is applied only inside phase 1, and only while
			// the tool is hidden.
			if(!Tools[4].gameObject.activeSelf)
				Tools[4].gameObject.transform.rotation = angles;
			
			Tools[4].gameObject.transform.position = joint.transform.position;
			Tools[4].gameObject.SetActive(true);
			if(Tools[4].gameObject.activeSelf){
				if(Tools[4].gameObject.transform.rotation.eulerAngles.x == 0 || Tools[4].gameObject.transform.rotation.eulerAngles.x >= 272)
				{
					Tools[4].gameObject.transform.Rotate(Time.deltaTime*(-90),0,0);
				}
			}
			// Excluding 0 keeps the phase from ending on a frame where no rotation has happened
			// yet, since 0 would otherwise pass the 272 test.
			if(Tools[4].gameObject.transform.rotation.eulerAngles.x <= 272)
			{
				if(Tools[4].gameObject.transform.rotation.eulerAngles.x != 0)
				{
					Tools[4].gameObject.SetActive(false);
					Tools[4].gameObject.transform.rotation = angles;
						//设置相应的变量为true，供显示开关柜动画使用
					if(deskIndex == 1)
						{
						Go[boxIndex].gameObject.
						GetComponent<LowVoltage_chuxiangui>().isSwitchOne = true;
						}
						else if(deskIndex == 2)
						{
						Go[boxIndex].gameObject.
						GetComponent<LowVoltage_chuxiangui>().isSwitchTwo = true;
						}
						else if(deskIndex == 3)
						{
						Go[boxIndex].gameObject.
						GetComponent<LowVoltage_chuxiangui>().isSwitchThree = true;
						}
						else if(deskIndex == 4)
						{
						Go[boxIndex].gameObject.
						GetComponent<LowVoltage_chuxiangui>().isSwitchFour = true;
						}
						else if(deskIndex == 5)
						{
						Go[boxIndex].gameObject.
						GetComponent<LowVoltage_chuxiangui>().isSwitchFive = true;
						}
						else if(deskIndex == 6)
						{
						Go[boxIndex].gameObject.
						GetComponent<LowVoltage_chuxiangui>().isSwitchSix = true;
						}
						index = 2;
					// Writes "1" to the console each time the handle turn completes.
					print("1");
				}
			}
		}
		else if(index == 2)
		{
			// Completion clears isLowHands and leaves isLowHand as it was.
			isLowHands = false;
			//触发结束后的处理
			index = 0;
			Step = mystep;
			
			SameIndex = 1;
			NowPos = new Transform[SameIndex];
			NowPos[0] = OperationOne[jointIndex];
				
		}
	}
}
