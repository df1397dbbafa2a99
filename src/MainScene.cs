/*
 * Main menu that raycasts from the mouse each frame to highlight one of two hotspot objects and
 * load its scene on left click, while OnGUI draws a tooltip beside the cursor, a bottom button
 * bar, a return button and an instruction panel. Update sets Connectname, which OnGUI then draws
 * as the tooltip.
 */
using UnityEngine;

public class MainScene : MonoBehaviour {
	public GUISkin myGUISkin;
	public string[] btnString = new string[5]; 
	/// <summary>
	/// GM and Mat need at least two entries each, because Update indexes GM[0], GM[1], Mat[0] and
	/// Mat[1] every frame.
	/// </summary>
	public GameObject[] GM=new GameObject[2];
	public Texture2D pic;
	public Material[] Mat=new Material[2];

	private string GMName;
	private int hoverIndex;
	private string Connectname;

	void Start () {
	Cursor.SetCursor(null, Vector2.one, CursorMode.Auto); 
	}


	
	
	// Update is called once per frame
	void Update () {

		Ray ray=Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;

		if(Physics.Raycast(ray,out hit)){
			
			GMName= hit.transform.name;
			hoverIndex=-1;
			Connectname=GMName;
			// Only objects named Flash1 or Flash2 count as hotspots (index 0 or 1); any other hit
			// is handled like a miss.
			switch(GMName){

			case "Flash1":
				hoverIndex=0;
				break;
			case "Flash2":
				hoverIndex=1;
				break;
			default:
				hoverIndex=-1;
				break;	
			}

			switch(Connectname){
				
			case "Flash1":
				Connectname = "点击进入";
				break;
			case "Flash2":
				Connectname = "点击进入";
				break;
			default:
				Connectname = null;
				break;	
			}


						
		}else{
			hoverIndex=-1;
			Connectname=null;
		}
		// The hovered object gets Mat[1] and the other gets Mat[0], so at most one hotspot is
		// highlighted; with no hotspot both use Mat[0] and the default cursor.
		if(hoverIndex==0){
			GM[0].renderer.material=Mat[1];
			GM[1].renderer.material=Mat[0];
			Cursor.SetCursor(pic, Vector2.one, CursorMode.Auto); 
			if(Input.GetMouseButtonDown(0))
			{
				Application.LoadLevel("Model");
				
			}			
		}else if(hoverIndex==1){
			GM[0].renderer.material=Mat[0];
			GM[1].renderer.material=Mat[1];
			Cursor.SetCursor(pic, Vector2.one, CursorMode.Auto); 
			if(Input.GetMouseButtonDown(0))
			{
				Application.LoadLevel("Model_x");				
			}
		}else{
			GM[0].renderer.material=Mat[0];
			GM[1].renderer.material=Mat[0];
			Cursor.SetCursor(null, Vector2.one, CursorMode.Auto); 
		}
	}
	void OnGUI(){
		GUI.skin = myGUISkin;
	    //射线提示信息
		GUI.skin.customStyles[0].fontSize = 15;
		GUI.skin.customStyles[0].normal.textColor = Color.red;
		// GUI y runs down from the top, so the mouse y is flipped with Screen.height; the label
		// sits 5 px right of and 30 px above the pointer.
		GUI.Label(new Rect(Input.mousePosition.x+5,Screen.height-Input.mousePosition.y-30,200,30),Connectname,"myLabel");
		
		Btn();
		
		//显示鼠标功能信息
		//操作提示区域
		GUILayout.BeginArea(new Rect(Screen.width/50,Screen.height/4,350, 250));
			GUI.skin.customStyles[0].fontSize = 25;
			GUI.skin.customStyles[0].normal.textColor = Color.red;
		GUILayout.Label("操作提示","myLabel",GUILayout.Height(40));
			GUI.skin.customStyles[0].fontSize = 15;
			GUI.skin.customStyles[0].normal.textColor = Color.black;
		GUILayout.Label("鼠标功能：鼠标中键控制方向,\r\n鼠标左键可点击提示物体。\r\n键盘功能：W、S、A、D键分别\r\n控制人物上、下、左、右，空\r\n格键可以跳跃。","myLabel");
		GUILayout.EndArea();
		
	}
	
	void Btn()
	{
		//功能按钮区
		GUILayout.BeginArea(new Rect(0,Screen.height-100,Screen.width,100),string.Empty,"background");
			GUILayout.BeginHorizontal();
				// Each button's action depends on its position: 0 and 1 open the same executable
				// path, 2 and 3 load fixed scenes, and every index from 4 up loads Room3.
				for (int i = 0; i < btnString.Length; i++)
				{
					if (GUILayout.Button(btnString[i], "Btn_blue")) {
						if(i==0)
						{
							Application.OpenURL(Application.dataPath+"/Resources/123.exe");
						}
						else if(i==1)
						{
							Application.OpenURL(Application.dataPath + "/Resources/123.exe");
						}
						else if (i==2)
						{
							Cursor.SetCursor(null, Vector2.one, CursorMode.Auto); 
							Application.LoadLevel("PartDisplay");
						}
						else if(i==3)
						{
							Cursor.SetCursor(null, Vector2.one, CursorMode.Auto); 
							Application.LoadLevel("Room2");
						}
						else{
							Cursor.SetCursor(null, Vector2.one, CursorMode.Auto); 
							Application.LoadLevel("Room3");
						}						
					}
				}
			GUILayout.EndHorizontal();
		GUILayout.EndArea();
		
		//退出按钮
		if (GUI.Button(new Rect(40, 40, 40, 40), string.Empty, "ReturnBtn")) {
			// From any scene other than index 0 this returns to scene 0; on scene 0 it quits.
			if (Application.loadedLevel != 0) {
				Application.LoadLevel(0);
			} else {
				Application.Quit();
			}
		}
		
		GUI.skin.customStyles[0].fontSize = 60;
		GUI.skin.customStyles[0].normal.textColor = Color.black;
		GUI.Label(new Rect(100, 30, 300, 70), "电力系统供配电","myLabel");		

	}

}
