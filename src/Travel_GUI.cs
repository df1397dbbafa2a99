/*
 * Draws the whole IMGUI overlay of a distribution-room patrol scene: a title, a back button, a
 * fixed side menu of five patrol modules, a draggable task window for the chosen module and a
 * picture window. Four fields decide what OnGUI shows: isWindow picks menu or module view,
 * index_Exam (1 to 5) picks the module, isTask shows or hides the task window, and isPicture shows
 * the picture window. The menu buttons set index_Exam and switch views. The task windows only read
 * the isChecked completion flags, and the picture window reads MyIndex to pick an image and
 * caption. Every drawing routine edits the skin's first custom style in place, so each one sets
 * the font, colour and alignment it needs before drawing.
 */
using UnityEngine;

public class Travel_GUI : MonoBehaviour {

	#region 全局变量
	/// <summary>
	/// Assigned in the Inspector and installed as GUI.skin on every OnGUI call; the styles named
	/// below ("ReturnBtn", "Title", "RedWindow", "OrangeBtn" and others) are looked up in it, so it
	/// must define them.
	/// </summary>
	public GUISkin MySkin;											//创建皮肤对象

	/// <summary>
	/// True while the side menu (window 0) is shown; false while a module is open and the two
	/// bottom-right buttons replace the menu.
	/// </summary>
	private bool isWindow;
	/// <summary>
	/// Whether the open module's task window is drawn; toggled by the module-name button and
	/// cleared by each task window's close button.
	/// </summary>
	private bool isTask;
	/// <summary>
	/// The side menu and every task window share this field, so a scroll offset left in one view
	/// carries over into the next view opened.
	/// </summary>
	private Vector2 scrollPosition;		//ScrollView的坐标
	/// <summary>
	/// Fixed rectangle of the side menu; the GUI.Window result is not stored back, so this panel
	/// cannot be dragged.
	/// </summary>
	private Rect winPos;		//窗口坐标
	/// <summary>
	/// 1x1 textures built in Awake and stretched by DrawTexture: a dark grey fill for the side
	/// menu, and red for its 2-pixel left edge.
	/// </summary>
	private Texture2D backGround;
	private Texture2D backGroundA;
	/// <summary>
	/// Header fill for the three table columns in each task window; it is put on the style only for
	/// the header label and set back to null right after, so body rows have no fill.
	/// </summary>
	public Texture2D backGroundB;
	/// <summary>
	/// Completion flags read in blocks: module 1 reads 0-2, module 2 reads 3-4, module 3 reads 5-9,
	/// module 4 reads 10-15, module 5 reads 16-19. Nothing in this class sets them true; Start
	/// clears all twenty.
	/// </summary>
	public bool[] isChecked=new bool[20];
	/// <summary>
	/// Chosen module, 1 to 5, set by the side-menu buttons; 0 means none and is set on return to
	/// the menu. Any other value draws no task window and leaves the module button's caption null.
	/// </summary>
	public int index_Exam;
	
	/// <summary>
	/// When true, OnGUI draws the picture window (ID 9); its close button and WinSeven's fallback
	/// branches clear it, and nothing in this class sets it true.
	/// </summary>
	public bool isPicture;
	
	/// <summary>
	/// Task window rectangle; it is reassigned from GUI.Window on each call so a drag persists. All
	/// five modules share it because they reuse window ID 1.
	/// </summary>
	private Rect winRect;
	/// <summary>
	/// Picture window rectangle, rebuilt centred on every OnGUI call, so that window stays in
	/// place.
	/// </summary>
	private Rect winRects;
	/// <summary>
	/// Image currently shown; WinSeven replaces it from Pictures when MyIndex belongs to the open
	/// module, and otherwise keeps the previous image.
	/// </summary>
	public Texture2D MyTexture;
	/// <summary>
	/// WinSeven reads entries 0 to 13, so the array needs at least 14 elements.
	/// </summary>
	public Texture2D[] Pictures;
	/// <summary>
	/// Picks the picture and caption in WinSeven: 1-3 belong to module 1, 4-5 to module 2, 6-7 to
	/// module 3, 8-10 to module 4, and 11-14 to module 5.
	/// </summary>
	public int MyIndex;
	/// <summary>
	/// Caption drawn under the picture; cleared when MyIndex does not belong to the open module.
	/// </summary>
	public string introduction;
	#endregion
	
	// Use this for initialization
	void Awake() {
		#region 背景色设置
		// Built in Awake so both textures exist before the first OnGUI call, where WindowOne draws
		// them.
		backGround = new Texture2D(1,1);
		backGround.SetPixels(new Color[] { new Color(0.15686275f, 0.15686275f, 0.15686275f, 1.0f) });
		// Apply uploads the pixel just set; without it the texture keeps its default contents.
		backGround.Apply();
		backGroundA = new Texture2D(1,1);
		backGroundA.SetPixels(new Color[] { new Color(1, 0.003921569f, 0.003921569f, 1.0f) });
		backGroundA.Apply();
		#endregion
	}
	
	void Start () {
		#region 变量初始化
		// Resets to the side menu with no module chosen, the task window on and the picture window
		// off.
		index_Exam = 0;
		
		isWindow = true;
		// A full-height strip 215 wide whose left edge is 210 from the right screen edge, so 5
		// pixels fall past the screen. It is computed once, so a later resolution change does not
		// move it.
		winPos = new Rect (Screen.width - 210, 0, 215, Screen.height);
		
		MyIndex=0;
		isPicture=false;
		
		isTask=true;
		// Centred from a width of 640 while the window is 660 wide: on a 1920x1080 screen the
		// corner is (640, 290).
		winRect = new Rect((Screen.width-640)/2, (Screen.height-500)/2, 660, 500);
		// Overwrites any values set on this public array in the Inspector.
		for(int i=0;i<isChecked.Length;i++)
			isChecked[i]=false;
		#endregion
	}
	void Update () {
	}

	/// <summary>
	/// OnGUI runs for several events per frame (layout, repaint, input), so every state change sits
	/// inside a button branch that fires only on the click event.
	/// </summary>
	void OnGUI () {
		#region 窗口绘制
	    GUI.skin = MySkin;
	   
		// Outside the first scene in the build list this loads the scene given by
		// LOAD_GUI.SceneName.编辑场景; in scene 0 it quits the application, which does nothing in the
		// editor.
		if (GUI.Button (new Rect (40, 40, 40, 40),string.Empty,"ReturnBtn")) {
			if(Application.loadedLevel!=0)
				Application.LoadLevel(LOAD_GUI.SceneName.编辑场景);
			else
				Application.Quit();
		}
		// Set on every call because the menu and task windows leave this style with other sizes
		// and colours.
		GUI.skin.customStyles[0].fontSize=60;
		GUI.skin.customStyles[0].normal.textColor=Color.black;
		GUI.Label(new Rect(100,30,300,70),"配电房日常巡视","Title");
		// Style none draws no frame or background; WindowOne paints its own.
		if(isWindow)
			GUI.Window (0, winPos, WindowOne, string.Empty, GUIStyle.none);
		else
		{
			// Caption of the button that toggles the task window; stays null when index_Exam is
			// outside 1-5.
			string MyString=null;
			if(index_Exam==1)
				MyString="高低压电缆电\n路和桥架巡视";
			else if(index_Exam==2)
				MyString="变压器巡视";
			else if(index_Exam==3)
				MyString="低压配电柜巡视";
			else if(index_Exam==4)
				MyString="电容柜巡视";
			else if(index_Exam==5)
				MyString="配电房环境巡视";

			// Flips only isTask; the module stays open, so a closed task window can be brought
			// back here.
			if (GUI.Button (new Rect (Screen.width - 165, Screen.height - 160, 150, 60),MyString,"OrangeBtn")) {
				isTask=!isTask;
			}
			// Goes back to the side menu, clears the module and hides the task window.
			if (GUI.Button (new Rect (Screen.width - 165, Screen.height - 75, 150, 60),"巡视内容","OrangeBtn")) {
				isWindow=true;
				index_Exam=0;
				isTask=false;
			}			
			if(isTask)
			{
				// All five modules share window ID 1 and winRect, so switching module keeps the
				// same slot and the last dragged position.
				if(index_Exam==1)
					winRect=GUI.Window(1, winRect, WinTwo,string.Empty,"RedWindow");
				else if(index_Exam==2)	
					winRect=GUI.Window(1, winRect, WinThree,string.Empty,"RedWindow");	
				else if(index_Exam==3)		
					winRect=GUI.Window(1, winRect, WinFour,string.Empty,"RedWindow");		
				else if(index_Exam==4)			
					winRect=GUI.Window(1, winRect, WinFive,string.Empty,"RedWindow");
				else if(index_Exam==5)							
					winRect=GUI.Window(1, winRect, WinSix,string.Empty,"RedWindow");						
			}
		}
		
		if(isPicture)
		{
			// Rebuilt on each call and the GUI.Window result is discarded, so this window cannot
			// be dragged; ID 9 keeps it apart from the task window.
			winRects = new Rect((Screen.width-640)/2, (Screen.height-500)/2, 650, 500);
			GUI.Window(9, winRects, WinSeven,string.Empty,"RedWindow");
		}
		#endregion
	}
	#region 界面一
	/// <summary>
	/// Side-menu contents: five module buttons and an instructions label inside a scroll view. Each
	/// button picks its module, turns the task window on and hides this menu.
	/// </summary>
	void WindowOne(int WinID) {
		// Coordinates here are window-local: the grey fill covers the whole panel and a 2-pixel
		// red strip marks its left edge.
		GUI.DrawTexture(new Rect(0,0,winPos.width,winPos.height),backGround);
		GUI.DrawTexture(new Rect(0,0,2,winPos.height),backGroundA);
		GUILayout.BeginArea(new Rect(10,10,winPos.width-10,winPos.height));
		GUILayout.BeginVertical();
		GUILayout.Space (10);
		// Each Begin call in this method must be closed by its End in reverse order (scroll view,
		// vertical, area), or IMGUI layout raises errors.
		scrollPosition = GUILayout.BeginScrollView (scrollPosition,"barelyBlackBackground",GUILayout.Height (Screen.height),GUILayout.Width(winPos.width-12));
		
		// White 25-point headings for the dark panel; the instructions further down switch the
		// same style to red 20.
		GUI.skin.customStyles[0].fontSize=25;
		GUI.skin.customStyles[0].normal.textColor=Color.white;
		GUILayout.Label("巡视内容：","Title",GUILayout.Width(200));
		GUILayout.Space(20);
		
		if (GUILayout.Button ("高低压电缆电\n路和桥架巡视","BBlueBtn",GUILayout.Height(50),GUILayout.Width(155))) {
			isTask=true;
			index_Exam=1;
			isWindow=false;
		}
		GUILayout.Space (20);
		if (GUILayout.Button ("变压器巡视","BBlueBtn",GUILayout.Height(50),GUILayout.Width(155))) {
			isTask=true;
			index_Exam=2;
			isWindow=false;
		}
		GUILayout.Space (20);
		if (GUILayout.Button ("低压配电柜巡视","BBlueBtn",GUILayout.Height(50),GUILayout.Width(155))) {
			isTask=true;
			index_Exam=3;
			isWindow=false;
		}
		GUILayout.Space (20);
		if (GUILayout.Button ("电容柜巡视","BBlueBtn",GUILayout.Height(50),GUILayout.Width(155))) {
			isTask=true;
			index_Exam=4;
			isWindow=false;
		}
		GUILayout.Space (20);
		if (GUILayout.Button ("配电房环境巡视","BBlueBtn",GUILayout.Height(50),GUILayout.Width(155))) {
			isTask=true;
			index_Exam=5;
			isWindow=false;
		}
		GUILayout.Space (25);
		GUILayout.Label("操作方法：","Title",GUILayout.Width(200));
		GUILayout.Space(10);
		
		GUI.skin.customStyles[0].fontSize=20;
		GUI.skin.customStyles[0].normal.textColor=Color.red;
		// The line breaks are typed into the text to fit the 200-pixel label width.
		GUILayout.Label("     请点击上方按\n 钮选择相应的巡视\n 内容进行巡视，巡\n 视过程中根据巡视\n 任务找到对应的器\n 件，根据任务提示\n 进行操作。\n     任务完成后，\n 点击返回按钮，选\n 择剩余模块的巡视\n 内容开始巡视。","Title",GUILayout.Width(200));
		GUILayout.Space (30);	
		GUILayout.EndScrollView ();
		GUILayout.EndVertical();		
		GUILayout.EndArea();
	}
	#endregion
	
	#region 界面二
	/// <summary>
	/// Task window for module 1: title, patrol schedule and requirements, then a three-column table
	/// of tasks, status and hints. The status rows read isChecked[0] to [2]. WinThree to WinSix
	/// repeat this layout with their own text and flags.
	/// </summary>
	void WinTwo(int WinID) {
		// Close button at the window's top right in window-local coordinates. It only hides the
		// window; the module stays chosen, so the bottom-right button can reopen it.
		if (GUI.Button (new Rect (winRect.width - 30, 10, 20, 20),string.Empty,"CloseBtn")) {
			isTask=false;
		}
		
		GUILayout.BeginArea(new Rect(10,10,winRect.width-15,winRect.height));
		GUILayout.BeginVertical();
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=25;
		GUI.skin.customStyles[0].normal.textColor=Color.black;
		// Centres only the title, then goes back to left alignment for the body text.
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperCenter;
		GUILayout.Label("高低压电缆电路和桥架巡视","Title",GUILayout.Width(winRect.width-50));
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperLeft;
		GUILayout.Space (10);
		
		// Scroll height is the window height minus 80, leaving room for the title above it.
		scrollPosition = GUILayout.BeginScrollView (scrollPosition,"barelyBlackBackground",GUILayout.Height (winRect.height-80),GUILayout.Width(winRect.width-10));
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("一、巡视时间：","Title",GUILayout.Width(winRect.width-50));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("1、电缆接头、高压分支箱每周巡视检查一次；","Title",GUILayout.Width(400));
		GUILayout.Space (8);
		GUILayout.Label("2、高低压电缆井的接头每周巡视检查一次；","Title",GUILayout.Width(400));
		GUILayout.Space (8);
		GUILayout.Label("3、高低压电缆线路每天巡视检查一次；","Title",GUILayout.Width(400));
		GUILayout.Space (8);
		GUILayout.Label("4、变电站进线电缆每月巡视检查一次。","Title",GUILayout.Width(400));
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("二、巡视内容及要求：","Title",GUILayout.Width(winRect.width-50));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("1、对高压电缆电路，应查看桥架是否扣整严实，防鼠封堵是否牢固，高压电缆桥架是否完好\n   无损，发现异常应及时处理并记录。","Title",GUILayout.Width(480));
		GUILayout.Space (8);
		GUILayout.Label("2、对低压电缆电路，应查看桥架是否扣整严实，防鼠封堵是否牢固，低压电缆桥架是否完好\n   无损，发现异常应及时处理并记录。","Title",GUILayout.Width(480));
		GUILayout.Space (8);
		GUILayout.Label("3、检查井沟内的电缆、电缆接头是否完整清洁，接地线是否良好，有无发热破裂现象。","Title",GUILayout.Width(480));
		GUILayout.Space (10);

		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("三、巡视任务：","Title",GUILayout.Width(200));
		GUILayout.Space (20);
		
		
		// Three columns of 210 side by side, 630 in all; rows line up because every row in each
		// column is 40 high with 8 of spacing.
		GUILayout.BeginHorizontal(GUILayout.Width(630));
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		// Header fill for the column title only; the next label line sets it back to null.
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("任务内容","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		
		GUILayout.Space (8);
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleLeft;
		GUILayout.Label("1、检查高压电缆桥架电缆电路","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("2、检查低压电缆桥架电缆电路","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("3、检查电缆井沟内电缆电路","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		GUILayout.EndVertical();

		
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务状态","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		GUILayout.Space (8);
		// A finished row turns red and the colour goes back to black right after, so the labels
		// that follow stay black.
		if(!isChecked[0])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.Space (8);
		if(!isChecked[1])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.Space (8);
		if(!isChecked[2])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.EndVertical();

		
		GUILayout.BeginVertical(GUILayout.Width(200));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务提示","Title",GUILayout.Width(200),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Space (8);
		GUILayout.Label("点击高压电缆桥架","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("点击低压电缆桥架","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("点击电缆井沟","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperLeft;
		GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		
		
		GUILayout.Space (8);
		GUILayout.EndScrollView ();
		
		GUILayout.EndVertical();		
		GUILayout.EndArea();
		// On the frame a right or middle button goes down, DragWindow is skipped, so those buttons
		// do not start a drag.
		if (Input.GetMouseButtonDown (1) || Input.GetMouseButtonDown (2)) {
			return;
		}
		// The rectangle is larger than the window, so a press anywhere not taken by a control
		// drags it. It comes last so the controls above get the click first.
		GUI.DragWindow(new Rect(0, 0, 1000, 1000));
	}
	#endregion
	#region 界面三
	/// <summary>
	/// Task window for module 2; same structure as WinTwo, with two status rows reading
	/// isChecked[3] and [4].
	/// </summary>
	void WinThree(int WinID) {
		if (GUI.Button (new Rect (winRect.width - 30, 10, 20, 20),string.Empty,"CloseBtn")) {
			isTask=false;
		}		
		GUILayout.BeginArea(new Rect(10,10,winRect.width-15,winRect.height));
		GUILayout.BeginVertical();
		GUILayout.Space (10);
	
		GUI.skin.customStyles[0].fontSize=25;
		GUI.skin.customStyles[0].normal.textColor=Color.black;
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperCenter;
		GUILayout.Label("变压器巡视","Title",GUILayout.Width(winRect.width));
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperLeft;
		GUILayout.Space (10);
		
		scrollPosition = GUILayout.BeginScrollView (scrollPosition,"barelyBlackBackground",GUILayout.Height (winRect.height-80),GUILayout.Width(winRect.width-5));
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("一、巡视时间：","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("    每班巡视一次","Title",GUILayout.Width(200));
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("二、巡视内容及要求：","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("1、检查变压器温度是否正常，温控器是否完好，温度报警值是否为140摄氏度，超温跳闸值是\n   否为150摄氏度，自动起风机值是否为90摄氏度，自动停风机值是否为80摄氏度。","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUILayout.Label("2、检查变压器器身及高低压接线端有无发热变色迹象，有无异常响声和气味，外观有无破损、\n   震动，各连接导线、母排温升是否正常。","Title",GUILayout.Width(200));
		GUILayout.Space (10);
			
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("三、巡视任务：","Title",GUILayout.Width(200));
		GUILayout.Space (20);	
		
		GUILayout.BeginHorizontal(GUILayout.Width(630));
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("任务内容","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		
		GUILayout.Space (8);
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleLeft;
		GUILayout.Label("1、查看变压器温度是否正常","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("2、查看变压器器身及各连接导线","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		GUILayout.EndVertical();
		
		
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务状态","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		GUILayout.Space (8);
		if(!isChecked[3])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.Space (8);
		if(!isChecked[4])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.EndVertical();
		
		
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务提示","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Space (8);
		GUILayout.Label("点击变压器上的温控器","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("点击变压器外部网格","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		
		// Clears fill and alignment after the table so the next user of the shared style starts
		// from upper-left with no background.
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperLeft;
		GUILayout.EndScrollView ();
		GUILayout.Space (30);	
		
		GUILayout.EndVertical();		
		GUILayout.EndArea();
		if (Input.GetMouseButtonDown (1) || Input.GetMouseButtonDown (2)) {
			return;
		}
		GUI.DragWindow(new Rect(0, 0, 1000, 1000));
		
	}
	#endregion
	#region 界面四
	/// <summary>
	/// Task window for module 3; its second status row shows done only when isChecked[6] through
	/// [9] are all true.
	/// </summary>
	void WinFour(int WinID) {
		if (GUI.Button (new Rect (winRect.width - 30, 10, 20, 20),string.Empty,"CloseBtn")) {
			isTask=false;
		}	
		GUILayout.BeginArea(new Rect(10,10,winRect.width-15,winRect.height));
		GUILayout.BeginVertical();
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=25;
		GUI.skin.customStyles[0].normal.textColor=Color.black;
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperCenter;
		GUILayout.Label("低压配电柜巡视","Title",GUILayout.Width(winRect.width));
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperLeft;
		GUILayout.Space (10);
		
		scrollPosition = GUILayout.BeginScrollView (scrollPosition,"barelyBlackBackground",GUILayout.Height (winRect.height-80),GUILayout.Width(winRect.width-5));
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("一、巡视时间：","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("    每班巡视一次","Title",GUILayout.Width(200));
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("二、巡视内容及要求：","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("1、检查在运行中三相负荷是否平衡、三相电压是否相同，配电柜上柜门是否完整，配电柜电\n   器的表面是否清洁，接地连接是否正常良好，检查车间负载电压降是否超出规定。","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUILayout.Label("2、检查断路器、电磁铁芯吸合是否正常，有无线圈过热或噪声过大。","Title",GUILayout.Width(200));
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("三、巡视任务：","Title",GUILayout.Width(200));
		GUILayout.Space (20);
		
		
		GUILayout.BeginHorizontal(GUILayout.Width(630));
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("任务内容","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		
		GUILayout.Space (8);
		// Word wrap is on only for this table's taller 50-pixel rows and turned off again after
		// the table, because the style is shared.
		GUI.skin.customStyles[0].wordWrap=true;
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleLeft;
		GUILayout.Label("1、检查各低压配电柜三相负\n   荷和三相电压","Title",GUILayout.Width(200),GUILayout.Height (50));
		GUILayout.Space (8);
		GUILayout.Label("2、检查各低压配电柜的断路\n   器","Title",GUILayout.Width(200),GUILayout.Height (50));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		GUILayout.EndVertical();
		
		
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务状态","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		GUILayout.Space (8);
		if(!isChecked[5])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.Space (8);
		// Any one false flag keeps the row not done: for example 6, 7 and 8 true with 9 false
		// still shows 未完成.
		if(!isChecked[6]||!isChecked[7]||!isChecked[8]||!isChecked[9])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.EndVertical();
		
		
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务提示","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Space (8);
		GUILayout.Label("切换各低压配电柜上电压转换开关，并观察三相电流和电压","Title",GUILayout.Width(200),GUILayout.Height (50));
		GUILayout.Space (8);
		GUILayout.Label("点击各低压配电柜上的断\n路器窗口，以查看断路器","Title",GUILayout.Width(200),GUILayout.Height (50));
		GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperLeft;		
		// Restores wrap and alignment before the scroll view closes.
		GUI.skin.customStyles[0].wordWrap=false;
		
		GUILayout.EndScrollView ();
		GUILayout.Space (30);	
		
		GUILayout.EndVertical();		
		GUILayout.EndArea();
		if (Input.GetMouseButtonDown (1) || Input.GetMouseButtonDown (2)) {		
			return;
		}
		GUI.DragWindow(new Rect(0, 0, 1000, 1000));
	}
	#endregion
	#region 界面五
	/// <summary>
	/// Task window for module 4; each of its three status rows needs a pair of flags: 10-11, 12-13
	/// and 14-15.
	/// </summary>
	void WinFive(int WinID) {
		if (GUI.Button (new Rect (winRect.width - 30, 10, 20, 20),string.Empty,"CloseBtn")) {
			isTask=false;
		}	
		GUILayout.BeginArea(new Rect(10,10,winRect.width-15,winRect.height));
		GUILayout.BeginVertical();
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=25;
		GUI.skin.customStyles[0].normal.textColor=Color.black;
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperCenter;
		GUILayout.Label("电容柜巡视","Title",GUILayout.Width(winRect.width));
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperLeft;
		GUILayout.Space (10);
	
		scrollPosition = GUILayout.BeginScrollView (scrollPosition,"barelyBlackBackground",GUILayout.Height (winRect.height-80),GUILayout.Width(winRect.width-5));
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("一、巡视时间：","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("    每班巡视一次","Title",GUILayout.Width(200));
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("二、巡视内容及要求：","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("1、检查电容器内部有无放电声，外壳有无鼓包、渗漏油现象，电容器避雷器是否完好，外壳\n   接地是否良好，电容器外熔丝有无断落。","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUILayout.Label("2、检查放电变压器串联电抗器是否完好。","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUILayout.Label("3、检查三相电流表电流是否平衡，有无不稳定或激增现象各相差应不大于10%，电容器分档\n   刀闸位置是否正确。","Title",GUILayout.Width(200));
		GUILayout.Space (10);

		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("三、巡视任务：","Title",GUILayout.Width(200));
		GUILayout.Space (20);
		
		
		GUILayout.BeginHorizontal(GUILayout.Width(630));
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("任务内容","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		
		GUILayout.Space (8);
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleLeft;
		GUILayout.Label("1、检查电容柜内部电容器","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("2、检查低压电容柜内部串\n   联电抗","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("3、检查电容柜三相电流表","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		GUILayout.EndVertical();
		
		
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务状态","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		GUILayout.Space (8);
		// Both flags of the pair must be true; for example [10] true with [11] false stays not
		// done.
		if(!isChecked[10]||!isChecked[11])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.Space (8);
		if(!isChecked[12]||!isChecked[13])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.Space (8);
		if(!isChecked[14]||!isChecked[15])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.EndVertical();
		
		
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务提示","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;

		GUILayout.Space (8);
		GUILayout.Label("点击电容柜电容器窗口","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("点击电容柜串联电抗器窗口","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("点击电容柜仪表面板","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		GUI.skin.customStyles [0].normal.background = null;
		GUI.skin.customStyles [0].alignment = TextAnchor.UpperLeft;
		GUILayout.Space (5);
		
		GUILayout.EndScrollView ();
		
		GUILayout.EndVertical ();		
		GUILayout.EndArea ();
		if (Input.GetMouseButtonDown (1) || Input.GetMouseButtonDown (2)) {		
			return;
		}
		GUI.DragWindow(new Rect(0, 0, 1000, 1000));
	}
	#endregion
	#region 界面六
	/// <summary>
	/// Task window for module 5; the middle status row needs both [17] and [18], and the other two
	/// read [16] and [19] alone.
	/// </summary>
	void WinSix(int WinID) {
		if (GUI.Button (new Rect (winRect.width - 30, 10, 20, 20),string.Empty,"CloseBtn")) {
			isTask=false;
		}
		
		GUILayout.BeginArea(new Rect(10,10,winRect.width-15,winRect.height));
		GUILayout.BeginVertical();
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=25;
		GUI.skin.customStyles[0].normal.textColor=Color.black;
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperCenter;
		GUILayout.Label("配电房环境巡视","Title",GUILayout.Width(winRect.width));
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperLeft;
		GUILayout.Space (10);
		
		scrollPosition = GUILayout.BeginScrollView (scrollPosition,"barelyBlackBackground",GUILayout.Height (winRect.height-80),GUILayout.Width(winRect.width-5));
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("一、巡视时间：","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("    每班巡视一次","Title",GUILayout.Width(200));
		GUILayout.Space (10);
		
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("二、巡视内容及要求：","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Label("1、检查配电房门上是否有相应的配电房标识，门锁是否完好。","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUILayout.Label("2、配电房内照明是否足够良好、通风设备是否良好，配电室室内环境温度是否超过40摄氏度，\n   相对湿度是否小于80%。","Title",GUILayout.Width(200));
		GUILayout.Space (8);
		GUILayout.Label("3、专用工具、安全用品是否放置在操作方便的指定位置上，消防设施是否齐全有效。","Title",GUILayout.Width(200));
		GUILayout.Space (10);

		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("三、巡视任务：","Title",GUILayout.Width(200));
		GUILayout.Space (20);
		
		
		GUILayout.BeginHorizontal(GUILayout.Width(630));
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUI.skin.customStyles[0].fontSize=18;
		GUILayout.Label("任务内容","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		GUILayout.Space (8);
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleLeft;
		GUILayout.Label("1、检查配电房房门","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("2、检查配电房通风设备","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("3、检查专用工具及安全用品","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUI.skin.customStyles[0].alignment=TextAnchor.MiddleCenter;
		GUILayout.EndVertical();
		
		
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务状态","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		
		GUILayout.Space (8);
		if(!isChecked[16])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.Space (8);
		if(!isChecked[17]||!isChecked[18])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.Space (8);
		if(!isChecked[19])
			GUILayout.Label("未完成","Title",GUILayout.Width(200),GUILayout.Height (40));
		else
		{
			GUI.skin.customStyles[0].normal.textColor=Color.red;
			GUILayout.Label("已完成","Title",GUILayout.Width(200),GUILayout.Height (40));
			GUI.skin.customStyles[0].normal.textColor=Color.black;
		}
		GUILayout.EndVertical();
		
		
		GUILayout.BeginVertical(GUILayout.Width(210));
		GUI.skin.customStyles[0].fontSize=18;
		GUI.skin.customStyles[0].normal.background=backGroundB;
		GUILayout.Label("任务提示","Title",GUILayout.Width(210),GUILayout.Height (30));
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].fontSize=15;
		GUILayout.Space (8);
		GUILayout.Label("点击配电房房门","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("点击通风管道和温湿度计","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.Space (8);
		GUILayout.Label("点击专用工具柜","Title",GUILayout.Width(200),GUILayout.Height (40));
		GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		
		GUI.skin.customStyles[0].normal.background=null;
		GUI.skin.customStyles[0].alignment=TextAnchor.UpperLeft;
		GUILayout.Space (20);
		
		GUILayout.EndScrollView ();
		
		GUILayout.EndVertical();		
		GUILayout.EndArea();
		if (Input.GetMouseButtonDown (1) || Input.GetMouseButtonDown (2)) {		
			return;
		}
		GUI.DragWindow(new Rect(0, 0, 1000, 1000));
	}
	#endregion
	#region 界面七
	/// <summary>
	/// Picture window: picks the image and caption from the open module and MyIndex, then draws the
	/// image at two thirds of the task window's width with the caption below it.
	/// </summary>
	void WinSeven(int WinID) {
		if (GUI.Button (new Rect (winRects.width - 30, 10, 20, 20),string.Empty,"CloseBtn")) {
			isPicture=false;
		}
		// Each module accepts only its own MyIndex values. Any other value empties the caption and
		// hides the window from the next call, while this draw still uses the previous MyTexture.
		if(index_Exam==1)
		{
			if(MyIndex==1)
			{
				MyTexture=Pictures[0];
				introduction="桥架扣整严实，防鼠封堵牢固，高压电缆桥架完好无损，\n电缆线完整清洁。";
			}
			else if(MyIndex==2)
			{
				MyTexture=Pictures[1];
				introduction="桥架扣整严实，防鼠封堵牢固，低压电缆桥架完好无损，\n电缆线完整清洁。";
			}
			else if(MyIndex==3)
			{
				MyTexture=Pictures[2];
				introduction="电缆井沟内无积水和污物，电缆、电缆接头完整清洁，\n接地线良好且无发热破裂现象。";
			}
			else
			{
				isPicture=false;
				introduction=string.Empty;
			}
		}
		else if(index_Exam==2)
		{
			if(MyIndex==4)
			{
				MyTexture=Pictures[3];
				introduction="变压器温度正常，温控器完好。";
			}
			else if(MyIndex==5)
			{
				MyTexture=Pictures[4];
				introduction="变压器器身及高低压接线端均无发热变色迹象，无异常\n响声和气味，外观无破损、震动，各连接导线、母排温\n升正常。";
			}
			else
			{
				isPicture=false;
				introduction=string.Empty;
			}
		}
		else if(index_Exam==3)
		{
			if(MyIndex==6)
			{
				MyTexture=Pictures[5];
				introduction="断路器、电磁铁芯吸合正常，线圈无过热或噪声过大现\n象。";
			}
			else if(MyIndex==7)
			{
				MyTexture=Pictures[6];
				introduction="断路器、电磁铁芯吸合正常，线圈无过热或噪声过大现\n象。";
			}
			else
			{
				isPicture=false;
				introduction=string.Empty;
			}
		}
		else if(index_Exam==4)
		{
			if(MyIndex==8)
			{
				MyTexture=Pictures[7];
				introduction="电容器内部无放电声，外壳无鼓包、渗漏油现象；电容\n器避雷器完好，外壳接地良好；外熔丝完好无损。";
			}
			else if(MyIndex==9)
			{
				MyTexture=Pictures[8];
				introduction="串联电抗器完好无损。";
			}
			else if(MyIndex==10)
			{
				MyTexture=Pictures[9];
				introduction="三相电流表电流平衡，电容器分档刀闸位置正确。";
			}
			else
			{
				isPicture=false;
				introduction=string.Empty;
			}
		}
		else if(index_Exam==5)
		{
			if(MyIndex==11)
			{
				MyTexture=Pictures[10];
				introduction="配电房门上有相应的配电房标识，门锁完好。";
			}
			else if(MyIndex==12)
			{
				MyTexture=Pictures[11];
				introduction="配电房内照明良好、通风设备良好";
			}
			else if(MyIndex==13)
			{
				// In module 5, index 13 shows Pictures[13] and index 14 shows Pictures[12].
				MyTexture=Pictures[13];
				introduction="配电房室内环境温度未超过40摄氏度，相对湿度小于80%。";
			}
			else if(MyIndex==14)
			{
				MyTexture=Pictures[12];
				introduction="专用工具安全用品齐全且放置在操作方便的指定位置上。";
			}
			else
			{
				isPicture=false;
				introduction=string.Empty;
			}
		}
		// The image keeps its aspect ratio and is sized from the task window's width. With a width
		// of 660, x is 110 and the width is 440; an 800x600 image then gets a height of
		// 600*660*2/(800*3) = 330. MyTexture must be non-null here.
		GUI.DrawTexture(new Rect(winRect.width/6,20,winRect.width*2/3,MyTexture.height*winRect.width*2/(MyTexture.width*3)),MyTexture);
		GUI.skin.customStyles[0].fontSize=22;
		// The caption sits 50 below the image's bottom edge, at y 380 in the example above.
		GUI.Label(new Rect(50,MyTexture.height*winRect.width*2/(MyTexture.width*3)+50,Screen.width-100,50),introduction,"Title");
	}
	#endregion
}
