/*
 * Tracks which numbered object is under the mouse and blinks the screws not yet marked in
 * Steps.luo. Update raycasts each frame and writes the hit name, a terminal number and an optional
 * hint into DirectionRay's static fields through the forwarding properties. It then chooses the
 * cursor from that number and the Steps and Presentation flags.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class S_DirectionRay : MonoBehaviour {

	//与DirectionRay共用：Steps和Presentation读取的是DirectionRay的这三个值
	public static string TerminalName{get{return DirectionRay.TerminalName;}set{DirectionRay.TerminalName=value;}}
	public static string jointName{get{return DirectionRay.jointName;}set{DirectionRay.jointName=value;}}
	public static int TerminalNumber{get{return DirectionRay.TerminalNumber;}set{DirectionRay.TerminalNumber=value;}}
	//蓝色边框
	public Transform[] luosi;
	public Material[] mat=new Material[6];
	//鼠标样式图片
	public Texture2D[] pic;
	void Start () {
		// The coroutine is started by name, so the method must keep the name light.
		StartCoroutine("light");
	}
	
	public IEnumerator light(){
	//开初始化所有螺丝灯
		while(true)
		{
			for (int j=0;j<luosi.Length;j++)
			{	
				// Steps.luo needs at least luosi.Length entries. An entry still false alternates
				// mat[1] and mat[0] every half second, one blink per second, while true entries
				// stay on mat[0].
				if(Steps.luo[j]==false)
				{				 
					luosi[j].renderer.material=mat[1];
				}
				else {
					//初始化已经点亮的灯泡，此处需要上色的灯泡在此处描述
					luosi[j].renderer.material=mat[0];
				}
			}
			yield return new WaitForSeconds(0.5f);
			for (int j=0;j<luosi.Length;j++)
			{
				if(Steps.luo[j]==false)
				{				 
					luosi[j].renderer.material=mat[0];
				}
				else {
					//初始化已经点亮的灯泡，此处需要上色的灯泡在此处描述
					luosi[j].renderer.material=mat[0];
				}
			}
			yield return new WaitForSeconds(0.5f);
		}
	}

	
	void Update () {


		
		Ray ray=Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if(Physics.Raycast(ray,out hit)){
			
			TerminalName= hit.transform.name;
			TerminalNumber=-1;
			jointName=TerminalName;
			// Each known object name maps to a fixed TerminalNumber from 1 to 16, and only daozha
			// and hand_hole also get a hint text; any other hit leaves TerminalNumber at -1 and no
			// hint.
			switch(jointName)
			{
				case "Luosi1":			
				jointName=null;
				TerminalNumber=1;	
				break;
				
				case "Luosi2":
				jointName=null;
				TerminalNumber=2;	
				break;
				
				case "Luosi3":
				jointName=null;
				TerminalNumber=3;	
				break;
				
				case "Luosi4":
				jointName=null;
				TerminalNumber=4;	
				break;
				
				case "Luosi5":
				jointName=null;
				TerminalNumber=5;	
				break;
				
				case "Luosi6":
				jointName=null;
				TerminalNumber=6;	
				break;
				
				case "Luosi7":
				jointName=null;
				TerminalNumber=7;	
				break;
				
				case "Luosi8":
				jointName=null;
				TerminalNumber=8;	
				break;
				
				case "daozha":
				jointName="放置刀闸";
				TerminalNumber=9;	
				break;
				
				case "luo9":
				jointName=null;
				TerminalNumber=10;	
				break;
				
				case "luo10":
				jointName=null;
				TerminalNumber=11;	
				break;
				
				case "hand_hole":
				jointName="放置摇柄";
				TerminalNumber=12;	
				break;
				
				case "whitelight":
				jointName=null;
				TerminalNumber=13;	
				break;
				
				case "kaizha":
				jointName=null;
				TerminalNumber=14;	
				break;
				
				case "Flash1":
				jointName=null;
				TerminalNumber=15;	
				break;
				
				case "bizha":
				jointName=null;
				TerminalNumber=16;	
				break;
				
				default:
				jointName=null;			
				break;			
			
			}			
			
		}else if(!Physics.Raycast(ray,out hit))
		{
			// A miss sets TerminalNumber to -100 and clears both names, so the previous frame's
			// target is not kept.
			TerminalNumber=-100;	
			TerminalName=null;
			jointName=TerminalName;
		}
		else{
			
			TerminalNumber=-100;	
			jointName=null;
		}

		// Hovering a mapped object such as kaizha (14) shows pic[0] unless a Steps flag or
		// Presentation.Istag1 is set, which show pic[1]; -1 and -100 get the default cursor.
		if(TerminalNumber>=0&&TerminalNumber<=16&&
		   (!gameObject.GetComponent<Steps>().Ispic)&&(!gameObject.GetComponent<Steps>().Ispic2)
		   &&(!Presentation.Istag1))
		   Cursor.SetCursor(pic[0], Vector2.one, CursorMode.Auto); 
		else if(gameObject.GetComponent<Steps>().Ispic||gameObject.GetComponent<Steps>().Ispic2)
		Cursor.SetCursor(pic[1], Vector2.one, CursorMode.Auto); 
		else if(Presentation.Istag1)Cursor.SetCursor(pic[1], Vector2.one, CursorMode.Auto); 
		else Cursor.SetCursor(null, Vector2.one, CursorMode.Auto); 

	}
}
