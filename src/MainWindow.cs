/*
 * Draws the main menu: a bottom button bar, a right-hand panel that slides in with an operation
 * picture, and a full-screen supply-mode dialog. Bar buttons toggle isMove and isSelect, open or
 * close the external documents kept in the static myProcess slots, or load level 1 after setting
 * LOAD_GUI.sceneName and StepControl.ModelIndex for the next scene.
 */
using UnityEngine;

public class MainWindow : MonoBehaviour {
	public GUISkin MySkin;
	/// <summary>
	/// 1x1 textures built in Awake and stretched as fills: a half-transparent light grey backdrop
	/// and a solid red rule.
	/// </summary>
	Texture2D backGround;
	Texture2D backGroundA;
	
	public Texture2D OperationPic;
	
	Rect winPos = new Rect(0, Screen.height - 70f, Screen.width, 70);
	
	/// <summary>
	/// Both selection grids offer these same two options, and their chosen indexes pick
	/// StepControl.ModelIndex on confirm.
	/// </summary>
	string[] selStrings = new string[]{"进线柜一、进线柜二运行，母联柜停运","进线柜一、母联柜运行，进线柜二停运"};
	bool isMove,isSelect;
	int selGridInt,selGridID;
	float W_Distance;
	
	/// <summary>
	/// Static so the external process handles survive scene loads; slots 0 to 2 match the indexes
	/// passed to ProcessClose.
	/// </summary>
	public static System.Diagnostics.Process[] myProcess = new System.Diagnostics.Process[3];

	void Awake(){

		backGround = new Texture2D (1, 1);
		backGround.SetPixels (new Color[] {new Color (0.9411765f,0.9411765f,0.9411765f,0.5f)});
		backGround.Apply ();

		backGroundA = new Texture2D (1, 1);
		backGroundA.SetPixels (new Color[] {new Color (1f,0.003921569f,0.003921569f,1f)});
		backGroundA.Apply ();

	}
	
	void Start(){
		//設置為 未成立狀態 
		isSelect = false;
		selGridInt = 0;
		selGridID = 0;
	}
	
	void Update(){}
	
	void OnGUI(){

		GUI.skin = MySkin;

		//添加返回按钮，主界面时点击变为退出，一般场景时点击转为主界面

		if(GUI.Button (new Rect (40, 40, 40, 40), string.Empty, "ReturnBtn")){
			// Outside the menu scene the button returns to level 0 and closes every document
			// window; in level 0 it quits.
			if(Application.loadedLevel != 0){
				//断开网络连接
				Network.Disconnect();
				Application.LoadLevel (0);
				//主窗体加载 就关闭运行其他软件
				ProcessClose(3);
			}else{	
				Application.Quit ();
			}
		}
		//添加标题

		GUI.skin.customStyles[0].fontSize = 60;
		GUI.skin.customStyles[0].normal.textColor = Color.black;
		GUI.Label (new Rect (100, 30, 300, 70), "供配电仿真实训软件", "Title");
		
		//创建窗体一
		//GUILayout布局 由于 場景總窗體 中采用 putton布局不太方便 所以采用了 GUILayout

		GUI.Window (0, winPos, WindowOne, string.Empty, GUIStyle.none);
		
		//窗體二
		winPos = new Rect (0, Screen.height - 70f, Screen.width, 70);
		
		//其他選項 GUI
		
		GUI.Window (1, new Rect (Screen.width - windowPos (), 0, 253, Screen.height - 70), WindowTwo, string.Empty, "RedWindow");
		
		if (isSelect) {
			
			//供配電操作狀態 方式一 方式二 ...
			
			GUI.Window (2, new Rect (-10, -10, Screen.width + 20, Screen.height + 20), WindowThree, string.Empty, GUIStyle.none);
		}
		
	}
	
	void WindowOne (int windowID) {
		
		GUI.DrawTexture (new Rect (0, 0, winPos.width, winPos.height), backGround);
		GUI.DrawTexture (new Rect (0, 0, winPos.width, 2), backGroundA);
		
		GUILayout.BeginArea(new Rect (0,10, winPos.width, winPos.height - 20));
		GUILayout.BeginHorizontal();
		
		GUILayout.Space(10);
		
		if(GUILayout.Button("高低压配电网\n的接线方式", "BBlueBtn")){
			// ProcessClose(n) opens or restarts document slot n and closes the others; passing 3
			// matches no slot, so it only closes them all.
			ProcessClose(2);
		}
		
		if(GUILayout.Button("一次主接线", "BBlueBtn")){
			ProcessClose(0);
		}
		
		if(GUILayout.Button("二次回路接线", "BBlueBtn")){
			ProcessClose(1);
		}
		
		if(GUILayout.Button("器件展示", "BBlueBtn")){
			ProcessClose(3);
			Application.LoadLevel (1);
			// LoadLevel takes effect after this frame, so the static scene index set just
			// afterwards still reaches level 1.
			LOAD_GUI.sceneName = 4;
		}
		
		if(GUILayout.Button("供配电设备\n运行与操作", "BBlueBtn")){
			ProcessClose(3);
			isSelect = !isSelect;
		}
		
		if(GUILayout.Button("配电房日常巡视", "BBlueBtn")){
			ProcessClose(3);
			Application.LoadLevel (1);
			LOAD_GUI.sceneName = 5;
		}
		
		if(GUILayout.Button("操作方法", "BBlueBtn")){
			ProcessClose(3);
			isMove = !isMove;
		}
		
		GUILayout.Space(10);
		
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
		
	}
	
	void WindowThree (int windowID) {
		GUI.DrawTexture (new Rect (-10, -10, Screen.width+20, Screen.height+20), backGround);
		
		GUILayout.BeginArea(new Rect ((Screen.width - 500) / 2, (Screen.height - 300) / 2, 500, 340), "", "RedWindow");
		GUILayout.BeginVertical();
		
		GUILayout.Space (20);
		GUILayout.BeginHorizontal();
		
		GUILayout.FlexibleSpace ();
		GUI.skin.customStyles[0].fontSize = 25;
		GUI.skin.customStyles[0].normal.textColor = Color.black;
		GUILayout.Label ("请选择供电模式：", "Title");
		GUILayout.FlexibleSpace ();
		
		GUILayout.EndHorizontal();
		GUILayout.Space (20);
		
		GUI.skin.customStyles[0].fontSize = 20;
		
		GUILayout.Label ("     高压柜：", "Title");
		GUILayout.Space(5);
		
		GUILayout.BeginHorizontal();
		GUILayout.Space (80);
		selGridInt = GUILayout.SelectionGrid(selGridInt, selStrings, 1, "selectBtn", GUILayout.Width(350));
		GUILayout.EndHorizontal();
		
		GUILayout.Space(5);

		
		GUILayout.Label ("     低压柜：", "Title");
		GUILayout.Space(5);
		
		GUILayout.BeginHorizontal();
		GUILayout.Space (80);
		selGridID = GUILayout.SelectionGrid(selGridID, selStrings, 1, "selectBtn", GUILayout.Width(350));
		GUILayout.EndHorizontal();
		
		GUILayout.Space(5);
		
		GUILayout.BeginHorizontal();
		
		GUILayout.FlexibleSpace ();
		
		if(GUILayout.Button("取消", "BBlueBtn", GUILayout.Width(90))){
			isSelect = false;
		}
		
		if(GUILayout.Button("确定", "BBlueBtn", GUILayout.Width(90))){
			
			// The high-voltage index selGridInt and low-voltage index selGridID map to ModelIndex
			// = 4 - 2*selGridInt - selGridID, so (1,0) gives 2.
			if(selGridInt == 0 && selGridID == 0){
				
				Application.LoadLevel (1);
				LOAD_GUI.sceneName = 3;
				StepControl.ModelIndex = 4;
				
			}else if(selGridInt == 0 && selGridID == 1){
				
				Application.LoadLevel (1);
				LOAD_GUI.sceneName = 3;
				StepControl.ModelIndex = 3;
				
			}else if(selGridInt == 1 && selGridID == 0){
				
				Application.LoadLevel (1);
				LOAD_GUI.sceneName = 3;
				StepControl.ModelIndex = 2;
				
			}else if(selGridInt == 1 && selGridID == 1){
				
				Application.LoadLevel (1);
				LOAD_GUI.sceneName = 3;
				StepControl.ModelIndex = 1;
				
			}
			
			isSelect = false;
		}
		
		GUILayout.Space(50);
		
		GUILayout.EndHorizontal();
		
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}
	
	void WindowTwo (int windowID) {
		
		// Drawn 300 pixels wide with its height scaled by integer math to keep the aspect, so a
		// 400x300 picture becomes 300x225.
		GUI.DrawTexture(new Rect (5, 30, 300, 300 * OperationPic.height / OperationPic.width), OperationPic);
		
		if(GUI.Button (new Rect (225, 5, 20, 20), "", "CloseBtn")){
			// Clearing isMove lets windowPos slide the panel back out.
			isMove = false;
		}
		
	}
	
	/// <summary>
	/// Eases W_Distance by a tenth of the remaining gap on each GUI pass. Opening runs 0, 25, 47.5
	/// and so on, snapping to 250 once past 249. Closing runs 250, 225, 202.5 and so on, snapping
	/// to 0 below 5. The panel's x is Screen.width minus this value.
	/// </summary>
	float windowPos(){
		
		if (isMove) {
			if(W_Distance < 250){
				W_Distance += Mathf.Abs((W_Distance - 250) / 10);
				if(W_Distance > 249){
					W_Distance = 250;
				}
				
			}
		}else{
			
			if(W_Distance > 0){
				W_Distance -= W_Distance / 10;
				if(W_Distance < 5){
					W_Distance = 0 ;
				}
			}
			
		}
		return W_Distance;
	}
	
	//进入系统前关闭PDF和ppt窗口
	void ProcessClose(int ProcessID){
		// Slot ProcessID is started from StreamingAssets plus Introductions.MyPath the first time,
		// restarted if it has exited, or asked to close and started again if still running; every
		// other running slot is asked to close.
		for(int i = 0; i < myProcess.Length; i++){
			if(i != ProcessID){
				if(myProcess[i] != null){
					if(!myProcess[i].HasExited){
						myProcess[i].CloseMainWindow();
					}
				}
			}else{
				if(myProcess[i] == null){
					myProcess[i] = System.Diagnostics.Process.Start(Application.streamingAssetsPath + Introductions.MyPath[ProcessID]);
				}else{
					if(myProcess[i].HasExited){
						myProcess[i].Start();
					}else{
						myProcess[i].CloseMainWindow();
						myProcess[i].Start();
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Every slot is handled, and only running ones are closed, released and cleared; exited
	/// processes keep their handle.
	/// </summary>
	public static void ProcessClose(){
		for(int i = 0; i < myProcess.Length; i++){
			if(myProcess[i] != null){
				if(!myProcess[i].HasExited){
					myProcess[i].CloseMainWindow();
					myProcess[i].Close();
					myProcess[i] = null;
				}
			}
		}
	}
}
