/*
 * Runs a guided switching procedure through the shared static `step` counter. `Update` turns
 * clicks reported by `DirectionRay.TerminalNumber` into flags. When a stage's flags are complete,
 * it advances `step` and starts a coroutine that blinks the next part by swapping its material
 * between `mat[1]` and `mat[0]` every half second until `step` changes. The order is: all eight
 * `luo` terminals give step 1, terminal 9 turns `daozha` and gives step 2, terminals 10 and 11
 * give step 3, terminal 12 spins `handle` to step 4, terminal 13 gives step 5, terminal 14 gives
 * step 6 after two seconds, terminal 16 at step 7 gives step 8, and terminal 13 again gives step
 * 9. Statics are shared with other classes and reset in `Start`, so reloading the scene restarts
 * the procedure.
 */
using UnityEngine;
using System.Collections;

public class Steps : MonoBehaviour {
	
	/// <summary>
	/// One flag per terminal 1 to 8; `Update` enters step 1 only when all eight are true.
	/// </summary>
	public static bool[] luo=new bool[8];
	public static bool Isdaopoint=false;
	public bool isshoupoint=false;
	/// <summary>
	/// Flags for terminals 10 and 11, accepted only while `step` is 2.
	/// </summary>
	public bool[] luo2=new bool[2];
	public bool Ispic=false,Ispic2=false;
	/// <summary>
	/// Set by `Step1`'s first loop so the all-terminals check in `Update` does not start step 1
	/// again every frame.
	/// </summary>
	public static bool isstop=false;
	public bool isstop3=false;
	public bool Istong=false;
	public bool Isduan=false;
	public bool IsRoate=false;
	bool Isfengzha=false;
	bool Isbizha=false;
	bool IsChuN=false;
	bool IsDuanzha=false;
	/// <summary>
	/// Once true, the step-1 loop leaves `daozhaLength[0]` on `mat[0]` in both halves, so its
	/// blinking stops.
	/// </summary>
	public static bool StopDZ=false;
	public static int step=0;
	public GameObject daozha;
	public GameObject[] shoubing;
	public GameObject handle;
	GameObject kaizha;
	GameObject bizha;
	GameObject kaizhared;
	public GameObject[] yanchilight;
	public GameObject Greenlight;
	public GameObject Yellolight;
	GameObject redlight;
	GameObject whitelight;
	GameObject w_light;
	public Transform[]luosi2;
	public Transform[] daozhaLength;
	public Transform[] shoubinglength;
	public GameObject[] daozhas;
	public Material[] mat=new Material[2];
	/// <summary>
	/// Frame counters for the three rotations: `j` turns `daozha` 2° for 90 frames (180°), `k`
	/// turns `handle` -2° for 360 frames (-720°), `l` turns it back 2° for 360 frames.
	/// </summary>
	int j=0,k=0,l=0;
	// Use this for initialization
	void Start () {
		// Objects are looked up by name once, so they must exist and be active when the scene
		// starts.
		daozha=GameObject.Find("hand1");
		handle=GameObject.Find("handle");
		redlight=GameObject.Find("redlight");
		whitelight=GameObject.Find("whitelight");
		kaizha=GameObject.Find("kaizha");
		bizha=GameObject.Find("bizha");
		kaizhared=GameObject.Find("kaizhared");
		Greenlight=GameObject.Find("Greenlight");
		Yellolight=GameObject.Find("Yellolight");
		w_light=GameObject.Find("w_light");
		daozhas=GameObject.FindGameObjectsWithTag("TD");
		shoubing=GameObject.FindGameObjectsWithTag("Player");
		
		
		// Static fields keep their values across scene loads, so every flag and counter is cleared
		// here.
		for(int i=0;i<luo.Length;i++){
			luo[i]=false;
		}
		   step=0;
		   j=0;k=0;l=0;
		   isstop=false;
		   isstop3=false;
		   Istong=false;
		   Isduan=false;
		   IsRoate=false;
		   Isdaopoint=false;
		   isshoupoint=false;
		   luo2[0]=false;
		   luo2[1]=false;
		   Ispic=false;
		   Ispic2=false;
		   
			Isfengzha=false;
		   Isbizha=false;
		   IsChuN=false;
		   IsDuanzha=false;
		   StopDZ=false;
         
	}
	
	/// <summary>
	/// The loops run in sequence; each ends when `step` changes, and later loops run only if `step`
	/// then matches. For that reason `Update` restarts this coroutine at steps 4, 5, 7 and 8 to
	/// reach the right loop.
	/// </summary>
	public  IEnumerator Step1()
	{
		while(step==1)
		{isstop=true;
			if(!StopDZ)
		    daozhaLength[0].renderer.material=mat[1];
			else
			daozhaLength[0].renderer.material=mat[0];
			yield return new WaitForSeconds(0.5f);
			if(!StopDZ)
			   daozhaLength[0].renderer.material=mat[0];
			else
			   daozhaLength[0].renderer.material=mat[0];
			yield return new WaitForSeconds(0.5f);
		}
		while(step==4)
		{
			whitelight.renderer.material=mat[1];
			yield return new WaitForSeconds(0.5f);
			whitelight.renderer.material=mat[0];
			yield return new WaitForSeconds(0.5f);
		}
		// The loop stops once terminal 14 sets `Isfengzha`, even before `yanchi` moves `step` to
		// 6.
		while(step==5&&!Isfengzha)
		{
			kaizha.renderer.material=mat[1];
			yield return new WaitForSeconds(0.5f);
			kaizha.renderer.material=mat[0];
			yield return new WaitForSeconds(0.5f);
		}
		while(step==7)
		{IsDuanzha=true;
			bizha.renderer.material=mat[1];
			yield return new WaitForSeconds(0.5f);
			bizha.renderer.material=mat[0];
			yield return new WaitForSeconds(0.5f);
		}
		while(step==8&&!IsChuN)
		{
			whitelight.renderer.material=mat[1];
			yield return new WaitForSeconds(0.5f);
			whitelight.renderer.material=mat[0];
			yield return new WaitForSeconds(0.5f);
		}
	}
	/// <summary>
	/// Blinks each `luosi2` entry whose terminal is not yet clicked; a clicked one stays on
	/// `mat[0]`. `luosi2` needs at least as many entries as `luo2`.
	/// </summary>
	public IEnumerator Step2()
	{
		
		while(step==2)
		{
			for(int i=0;i<luo2.Length;i++)
			{
				if(!luo2[i])
				   luosi2[i].renderer.material=mat[1];
				else
				   luosi2[i].renderer.material=mat[0];
			}	
			yield return new WaitForSeconds(0.5f);
			for(int i=0;i<luo2.Length;i++)
			{
				if(!luo2[i])
				    luosi2[i].renderer.material=mat[0];
				else
				    luosi2[i].renderer.material=mat[0];
			}	
			yield return new WaitForSeconds(0.5f);
		}
	}
	/// <summary>
	/// Blinks all `shoubinglength` parts until terminal 12 sets `isshoupoint`, then blinks only the
	/// first one during step 9.
	/// </summary>
	public  IEnumerator Step3()
	{
		while(step==3)
		{isstop3=true;
			for(int i=0;i<shoubinglength.Length;i++)
			{
				if(!isshoupoint)
				    shoubinglength[i].renderer.material=mat[1];
				else
				    shoubinglength[i].renderer.material=mat[0];
			}
			yield return new WaitForSeconds(0.5f);
			for(int i=0;i<shoubinglength.Length;i++)
			{
				if(!isshoupoint)
				    shoubinglength[i].renderer.material=mat[0];
				else
				    shoubinglength[i].renderer.material=mat[0];
			}
			yield return new WaitForSeconds(0.5f);
		}
		while(step==9)
		{
			shoubinglength[0].renderer.material=mat[1];
			yield return new WaitForSeconds(0.5f);
			shoubinglength[0].renderer.material=mat[0];
			yield return new WaitForSeconds(0.5f);
		}
	} 
	/// <summary>
	/// Two seconds after terminal 14, sets the three `yanchilight` materials and moves to step 6.
	/// `mat` must then hold at least five entries and `yanchilight` three.
	/// </summary>
	public IEnumerator yanchi()
	{
		yield return new WaitForSeconds(2);
		yanchilight[0].renderer.material=mat[2];
		yanchilight[1].renderer.material=mat[4];
		yanchilight[2].renderer.material=mat[1];
		step=6;
		 
	}
	// Update is called once per frame
	void Update () {
		// A `TerminalNumber` of 0 means nothing relevant is under the cursor; numbers 1 to 8 map
		// to `luo[0]` to `luo[7]`.
		if(Input.GetMouseButtonDown(0)&&DirectionRay.TerminalNumber>0)
		{  
			if(DirectionRay.TerminalNumber==1)
			   {luo[0]=true;
			}
			if(DirectionRay.TerminalNumber==2)
			{     luo[1]=true;
			}
			if(DirectionRay.TerminalNumber==3)
			{     luo[2]=true;
			}
			if(DirectionRay.TerminalNumber==4)
		   	{     luo[3]=true;
			}
			if(DirectionRay.TerminalNumber==5)
			{     luo[4]=true;
			}
		    if(DirectionRay.TerminalNumber==6)
			{     luo[5]=true;
			}
			if(DirectionRay.TerminalNumber==7)
			{     luo[6]=true;
			}
			if(DirectionRay.TerminalNumber==8)
			{     luo[7]=true;
			}
			if(DirectionRay.TerminalNumber==9)
			{     Isdaopoint=true;
			}
			if(DirectionRay.TerminalNumber==10&&step==2)
			{    
			 luo2[0]=true;
			 } 
			if(DirectionRay.TerminalNumber==11&&step==2)
			{     
			 luo2[1]=true;
			 } if(DirectionRay.TerminalNumber==15)
			{   
			}
			
		}
		// `StartCoroutine` runs `Step1` up to its first yield at once, so `isstop` is already true
		// on the next frame.
		if(luo[0]&&luo[1]&&luo[2]&&luo[3]&&luo[4]&&luo[5]&&luo[6]&&luo[7]&&!isstop)
		{      step=1;
				StartCoroutine("Step1"); 
		}
		// This runs every frame while both flags hold. `daozha` turns 2° per frame, and the
		// `TD`-tagged objects show during the 90-frame turn and hide at its end.
		if(Presentation.Isshowdaozha&&Isdaopoint)
		{   StopDZ=true;
		Presentation.Istag1=false;
			for(int i=0;i<daozhas.Length;i++)
			{
				daozhas[i].renderer.enabled=true;
			}
			if(j<90)
		    {
				daozha.gameObject.transform.Rotate(2,0,0) ;		
			    j++;
				if(j==90)
				{ for(int x=0;x<daozhas.Length;x++)
			      {
				    daozhas[x].renderer.enabled=false;
			       }
				 Isdaopoint=false;step=2;
				 StartCoroutine("Step2");
				}
			}
			
		}
		if(luo2[0]&&luo2[1]&&!isstop3&&step==2)
		{      step=3;
				StartCoroutine("Step3"); 
		}
		// Terminal 12 starts the forward spin at step 3 when `Ispic` is set, or the reverse spin
		// when `Ispic2` is set. Otherwise `return` ends this frame's `Update` and skips the later
		// checks.
		if(Input.GetMouseButtonDown(0)&&DirectionRay.TerminalNumber==12)
		{     if(Steps.step==3&&Ispic)
			  {  Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto); 
				 isshoupoint=true;
				 shoubing[0].renderer.enabled=true;
				 shoubing[1].renderer.enabled=true;
				 shoubing[2].renderer.enabled=true;
				 Istong=false;
				 Ispic=false; 
			}
			  else if(Ispic2)
			  { Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto); 
			   	 shoubing[0].renderer.enabled=true;
				 shoubing[1].renderer.enabled=true;
				 shoubing[2].renderer.enabled=true;
				  IsRoate=true;
			      Ispic2=false;
			}
		else
		      return;
		}
		// After 360 frames the handle has turned -720°; then step 4 lights `redlight` and restarts
		// `Step1` to blink `whitelight`.
		if(isshoupoint&&k<360)
		{  handle.gameObject.transform.Rotate(-2,0,0) ;				
		  k++;
			if(k==360)
			{  step=4;redlight.renderer.material=mat[1];
			  shoubing[0].renderer.enabled=false;
			  shoubing[1].renderer.enabled=false;
			  shoubing[2].renderer.enabled=false;
				StartCoroutine("Step1"); 
			}	
		}
		// The reverse spin undoes the 720° turn, then sets the lights and `step` 10, which no
		// coroutine here blinks for.
		if(IsRoate&&l<360)
		{    handle.gameObject.transform.Rotate(2,0,0) ;	
			  l++;
			if(l==360)
			{  shoubing[0].renderer.enabled=false;
			  shoubing[1].renderer.enabled=false;
			  shoubing[2].renderer.enabled=false;
			  redlight.renderer.material=mat[0];
			  Yellolight.renderer.material=mat[2];
			  step=10;
			}
		}
		// Terminal 13 acts at step 4 (on to step 5) or step 8 (on to step 9); at any other step it
		// ends this frame's `Update`.
		if(Input.GetMouseButtonDown(0)&&DirectionRay.TerminalNumber==13)
		{    if(step==4)
			{  whitelight.renderer.material=mat[0];
			   w_light.renderer.material=mat[3];
				step=5;
			  StartCoroutine("Step1"); 
			}
		  else  if(step==8)
			{
				 IsChuN=true;
			    whitelight.renderer.material=mat[0];
			    w_light.renderer.material=mat[0];
				step=9;
				StartCoroutine("Step3");
			}
		  else
	          return;
		}
		// Terminal 14 only stops the `kaizha` blink; `yanchi` advances `step` after its delay.
		if(Input.GetMouseButtonDown(0)&&DirectionRay.TerminalNumber==14)
		{    if(step==5)
			{
				Isfengzha=true;
			kaizha.renderer.material=mat[0];
			kaizhared.renderer.material=mat[1];
				StartCoroutine("yanchi");
			 
			}
		    else
			{ return;}
		}
		// No click in this class sets `step` to 7; this check starts the `bizha` blink once
		// whenever `step` becomes 7.
		if(step==7&&!IsDuanzha)
		{StartCoroutine("Step1");
		}
		// At step 7, terminal 16 resets the switch and delay lights, sets `Greenlight` to
		// `mat[4]`, and moves to step 8.
		if(Input.GetMouseButtonDown(0)&&DirectionRay.TerminalNumber==16)
		{   if(step==7&&!Isbizha){
			bizha.renderer.material=mat[0];
		    kaizha.renderer.material=mat[0];
			kaizhared.renderer.material=mat[0];
			Greenlight.renderer.material=mat[4];
		    for(int y=0;y<yanchilight.Length;y++)
			{ 
		       yanchilight[y].renderer.material=mat[0];
			}
			step=8;StartCoroutine("Step1");
			}
			else
			{ return;}
		}
	}
}
