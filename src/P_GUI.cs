/*
 * Draws the immediate-mode interface of a switchgear operation trainer: a return button, a title,
 * a fixed panel on the right with step, tool and tips buttons, and a draggable tips window. It
 * works through the StepControl component on the object named "Entity". Step buttons call its
 * Select, tool buttons set its tool flags, and each OnGUI pass reads those flags back to pick the
 * mouse cursor. Update copies its OprateIndex into Index_Cabinet, and the tips window uses that
 * index to choose which Description_P text arrays to list. The first custom style of the skin is
 * rewritten before each group of labels, so its size, colour and alignment depend on the order of
 * those writes.
 */
using UnityEngine;

/// <summary>
/// 可视化程序界面控制
/// </summary>
public class P_GUI : MonoBehaviour
{
	public GUISkin MySkin;						//风格皮肤

	/// <summary>
	/// Set to true in Start and not changed anywhere in this class, so the side panel is always
	/// drawn.
	/// </summary>
	private bool isWindow;						//窗口显示
	/// <summary>
	/// Both textures are 1x1 and built in Awake; DrawTexture stretches them over any rect.
	/// </summary>
	private Texture2D backGround;			    //背景图
	private Texture2D backGroundA;				//背景颜色

	public Texture2D[] ToolImage;				//工具图片
	public Texture2D[] MouseImage;				//鼠标滑动图片
	/// <summary>
	/// A strip 200 wide at the right edge, full screen height, computed once from the screen size
	/// when the component is created.
	/// </summary>
	private Rect winPos = new Rect (Screen.width - 200, 0, 200, Screen.height);//窗口位置区域


	private string models;						//供电模式
	/// <summary>
	/// Scroll offset of the side panel; scrollPositions is kept apart so the long cabinet list in
	/// ModelWord scrolls independently.
	/// </summary>
	private Vector2 scrollPosition;			    //滚动区域坐标
	private Vector2 scrollPositions;			//滚动区域坐标
	private bool isTips;							//操作提示窗口出现
	/// <summary>
	/// Reset to this default on every OnGUI pass while the tips are hidden, so reopening the window
	/// puts it back here instead of where it was last dragged.
	/// </summary>
	private Rect einTwoPos = new Rect (Screen.width - 600, 50, 350, 500);	//二级窗口位置区域
	/// <summary>
	/// Refreshed in every Update from StepControl.OprateIndex and read by WinWord and ModelWord.
	/// </summary>
	private int Index_Cabinet;					//当前柜子索引
	private GameObject go;						//物体获取

	private string tooltipText;							//提示本体

	void Awake ()
	{
		backGround = new Texture2D (1, 1);      	//生成贴图
		// Dark grey for the panel body; backGroundA below is red and is only drawn as a 2-pixel
		// line down the panel's left edge.
		backGround.SetPixels (new Color[] {new Color (0.15686275f, 0.15686275f, 0.15686275f, 1f)});//设置贴图颜色
		backGround.Apply ();	
		backGroundA = new Texture2D (1, 1);      	//生成贴图
		backGroundA.SetPixels (new Color[] {new Color (1f, 0.003921569f, 0.003921569f, 1f)});//设置贴图颜色
		backGroundA.Apply ();
		// Every later GetComponent<StepControl> call goes through this reference, so the scene
		// needs an object with exactly this name that carries StepControl, or those calls fail.
		go = GameObject.Find ("Entity");	//获得当前物体
	}

	void Start ()
	{
		isWindow = true;
		isTips = false;
		// ModelIndex 1 to 4 picks one of four supply-mode texts for the tips window; any other
		// value leaves models unset.
		if (StepControl.ModelIndex == 1) {
			models = "高压进线柜一、母联柜运行，进线柜二停运；\n低压进线柜一、母联柜运行，进线柜二停运。";
		} else if (StepControl.ModelIndex == 2) {
			models = "高压进线柜一、母联柜运行，进线柜二停运；\n低压进线柜一、进线柜二运行，母联柜停运。";
		} else if (StepControl.ModelIndex == 3) {
			models = "高压进线柜一、进线柜二运行，母联柜停运；\n低压进线柜一、母联柜运行，进线柜二停运。";
		} else if (StepControl.ModelIndex == 4) {
			models = "高压进线柜一、进线柜二运行，母联柜停运；\n低压进线柜一、进线柜二运行，母联柜停运。";
		}
	}

	void Update ()
	{
		// Update runs before OnGUI in a frame, so the tips window always shows the cabinet
		// selected in the same frame.
		Index_Cabinet = go.gameObject.GetComponent<StepControl> ().OprateIndex;//获得当前柜子的索引
	}

	/// <summary>
	/// Called by Unity once or more per frame for each GUI event; everything here is redrawn from
	/// the current field values each time.
	/// </summary>
	private void OnGUI ()
	{

		// The skin has to be set first so that named styles such as "ReturnBtn" and "Title"
		// resolve from it.
		GUI.skin = MySkin;
		
		if (GUI.Button(new Rect(40,40,40,40),string.Empty,"ReturnBtn")) {
			// Outside scene index 0 the button loads the scene named by LOAD_GUI.SceneName; in
			// scene 0 it quits the application.
			if (Application.loadedLevel != 0) {
				Application.LoadLevel (LOAD_GUI.SceneName.编辑场景);
			} else {
				Application.Quit ();
			}
		}
		GUI.skin.customStyles [0].fontSize = 60;
		GUI.skin.customStyles [0].normal.textColor = Color.black;
		GUI.Label (new Rect (100, 30, 300, 70), "供配电设备运行与操作", "Title");

		if (isWindow) {
			// The returned rect is discarded and winPos is never written back, so this window
			// stays fixed at the right edge.
			GUI.Window (0, winPos, WindowOne, string.Empty, GUIStyle.none);//窗口框架
		}
		// While SameIndex is 0 an empty 1x1 modal window is shown; a modal window blocks
		// interaction with the other windows, and the tool buttons also check SameIndex != 0, so
		// the panel is locked in that state.
		if (go.gameObject.GetComponent<StepControl> ().SameIndex == 0) {
			GUI.ModalWindow (2, new Rect (1, 1, 1, 1), WinOne, string.Empty, GUIStyle.none);	//模态窗口
		}

		if (isTips) {
			// The rect is written back so dragging in WinWord moves the window on later passes.
			einTwoPos = GUI.Window (4, einTwoPos, WinWord, string.Empty, "RedWindow");
		} else {
			einTwoPos = new Rect (Screen.width - 600, 50, 350, 500);
		}

	}

	/// <summary>
	/// Body of the fixed side panel: background, step buttons, tool buttons, the tips toggle and
	/// the hover tooltip.
	/// </summary>
	private void WindowOne (int windowID)
	{
		GUI.DrawTexture (new Rect (0, 0, winPos.width, winPos.height), backGround);//贴图绘制
		GUI.DrawTexture (new Rect (0, 0, 2, winPos.height), backGroundA);//贴图绘制
		GUILayout.BeginArea (new Rect (10, 10, winPos.width - 20, winPos.height));
		{
			GUILayout.BeginVertical ();
			{
				GUILayout.Space (10f);
				// The scroll view is as tall as the screen, so content only scrolls when the
				// buttons need more than the screen height.
				scrollPosition = GUILayout.BeginScrollView (scrollPosition, "barelyBlackBackground", GUILayout.Height (Screen.height), GUILayout.Width (185f));
				{
					GUI.skin.customStyles [0].fontSize = 25;			//设置标题文字大小
					GUI.skin.customStyles [0].normal.textColor = Color.white;	//设置标题文字颜色
					GUILayout.Label ("操作步骤：", "Title", GUILayout.Width (200));
					// Each step button passes its step number, 1 to 4, to StepControl.Select.
					if (GUILayout.Button ("第一步：高压送电", "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						go.gameObject.GetComponent<StepControl> ().Select (1);
					}
					if (GUILayout.Button ("第二步：低压送电", "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						go.gameObject.GetComponent<StepControl> ().Select (2);
					}
					if (GUILayout.Button ("第三步：低压断电", "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						go.gameObject.GetComponent<StepControl> ().Select (3);
					}
					if (GUILayout.Button ("第四步：高压断电", "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						go.gameObject.GetComponent<StepControl> ().Select (4);
					}
					GUILayout.Space (20f);

					GUILayout.Label ("高压工具：", "Title", GUILayout.Width (155));
					// Each tool button sets isCursorImg and exactly one of the seven tool flags
					// while clearing the other six, so at most one tool is active through these
					// buttons; nothing changes while SameIndex is 0. The GUIContent text becomes
					// the tooltip.
					if (GUILayout.Button (new GUIContent (ToolImage [0], "高压钥匙"), "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						if(go.gameObject.GetComponent<StepControl> ().SameIndex != 0){
							go.gameObject.GetComponent<StepControl> ().isCursorImg = true;
							go.gameObject.GetComponent<StepControl> ().isKey = true;
							go.gameObject.GetComponent<StepControl> ().isEarth = false;
							go.gameObject.GetComponent<StepControl> ().isHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowKey = false;
							go.gameObject.GetComponent<StepControl> ().isLowHands = false;
						}
					}
					if (GUILayout.Button (new GUIContent (ToolImage [1], "高压手车推进摇把"), "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						if(go.gameObject.GetComponent<StepControl> ().SameIndex != 0){
							go.gameObject.GetComponent<StepControl> ().isCursorImg = true;
							go.gameObject.GetComponent<StepControl> ().isKey = false;
						go.gameObject.GetComponent<StepControl> ().isEarth = false;
							go.gameObject.GetComponent<StepControl> ().isHand = true;
							go.gameObject.GetComponent<StepControl> ().isLowHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowKey = false;
							go.gameObject.GetComponent<StepControl> ().isLowHands = false;
						}
					}
					if (GUILayout.Button (new GUIContent (ToolImage [2], "高压接地刀"), "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						if(go.gameObject.GetComponent<StepControl> ().SameIndex != 0){
							go.gameObject.GetComponent<StepControl> ().isCursorImg = true;
							go.gameObject.GetComponent<StepControl> ().isKey = false;
							go.gameObject.GetComponent<StepControl> ().isEarth = true;
							go.gameObject.GetComponent<StepControl> ().isHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowKey = false;
							go.gameObject.GetComponent<StepControl> ().isLowHands = false;
						}
					}

					GUILayout.Label ("低压工具：", "Title", GUILayout.Width (155));
					// The low-voltage key reuses ToolImage[0], the same icon as the high-voltage
					// key, but sets isLowKey instead of isKey.
					if (GUILayout.Button (new GUIContent (ToolImage [0], "低压钥匙"), "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						if(go.gameObject.GetComponent<StepControl> ().SameIndex != 0){
							go.gameObject.GetComponent<StepControl> ().isCursorImg = true;
							go.gameObject.GetComponent<StepControl> ().isKey = false;
						go.gameObject.GetComponent<StepControl> ().isEarth = false;
							go.gameObject.GetComponent<StepControl> ().isHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowKey = true;
							go.gameObject.GetComponent<StepControl> ().isLowHands = false;
						}
					}
					if (GUILayout.Button (new GUIContent (ToolImage [3], "刀开关手柄"), "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						if(go.gameObject.GetComponent<StepControl> ().SameIndex != 0){
							go.gameObject.GetComponent<StepControl> ().isCursorImg = true;
							go.gameObject.GetComponent<StepControl> ().isKey = false;
						go.gameObject.GetComponent<StepControl> ().isEarth = false;
							go.gameObject.GetComponent<StepControl> ().isHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowHand = true;
							go.gameObject.GetComponent<StepControl> ().isLowKey = false;
							go.gameObject.GetComponent<StepControl> ().isLowHands = false;
						}
					}
					if (GUILayout.Button (new GUIContent (ToolImage [4], "抽屉推进手柄"), "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						if(go.gameObject.GetComponent<StepControl> ().SameIndex != 0){
							go.gameObject.GetComponent<StepControl> ().isCursorImg = true;
							go.gameObject.GetComponent<StepControl> ().isKey = false;
						go.gameObject.GetComponent<StepControl> ().isEarth = false;
							go.gameObject.GetComponent<StepControl> ().isHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowHand = false;
							go.gameObject.GetComponent<StepControl> ().isLowKey = false;
							go.gameObject.GetComponent<StepControl> ().isLowHands = true;
						}
					}

					// Read after all the buttons so GUI.tooltip holds the tooltip of whichever
					// control in this window the mouse is over, or an empty string.
					tooltipText = GUI.tooltip;
					GUILayout.Label ("操作提示：", "Title", GUILayout.Width (155));
					if (GUILayout.Button ("操作步骤", "BBlueBtn", GUILayout.Height (50), GUILayout.Width (155))) {
						// Toggles the tips window; its own close button in WinWord only clears it.
						isTips = !isTips;
					}
					GUILayout.Space (0f);
				}
				GUILayout.EndScrollView ();
				GUILayout.EndVertical ();
			}
			GUILayout.EndArea ();
			GUI.skin.customStyles [0].fontSize = 20;			//设置标题文字大小
			GUI.skin.customStyles [0].normal.textColor = Color.red;	//设置标题文字颜色
			GUI.skin.customStyles [0].alignment = TextAnchor.LowerRight;
			// Input.mousePosition.y counts up from the bottom and GUI y counts down, so
			// Screen.height - (y - 20) puts the label 20 below the cursor: at height 1080 and
			// mouse y 1000 the cursor is at GUI y 80 and the label at 100.
			GUI.Label (new Rect (0, Screen.height - (Input.mousePosition.y - 20), 200, 20), tooltipText, "Title");//标签控件，用于显示提示信息
			// The alignment is set back at once so labels drawn later with the same style keep
			// top-left alignment.
			GUI.skin.customStyles [0].alignment = TextAnchor.UpperLeft;
			
		}

		// The flags are tested in a fixed order (key, hand, earth, low key, low hand, low hands)
		// and the first true one picks the cursor; both keys use MouseImage[0]. With no flag set,
		// or isCursorImg false, the default cursor is restored.
		if (go.gameObject.GetComponent<StepControl> ().isCursorImg) {
			if (go.gameObject.GetComponent<StepControl> ().isKey) {
				Cursor.SetCursor (MouseImage [0], Vector2.zero, CursorMode.Auto);
			} else if (go.gameObject.GetComponent<StepControl> ().isHand) {
				Cursor.SetCursor (MouseImage [1], Vector2.zero, CursorMode.Auto);
			} else if (go.gameObject.GetComponent<StepControl> ().isEarth) {
				Cursor.SetCursor (MouseImage [2], Vector2.zero, CursorMode.Auto);
			} else if (go.gameObject.GetComponent<StepControl> ().isLowKey) {
				Cursor.SetCursor (MouseImage [0], Vector2.zero, CursorMode.Auto);
			} else if (go.gameObject.GetComponent<StepControl> ().isLowHand) {
				Cursor.SetCursor (MouseImage [3], Vector2.zero, CursorMode.Auto);
			} else if (go.gameObject.GetComponent<StepControl> ().isLowHands) {
				Cursor.SetCursor (MouseImage [4], Vector2.zero, CursorMode.Auto);
			} else {
				Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
			}
		} else {
			Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		}

	}


	/// <summary>
	/// 提示窗口
	/// </summary>
	/// <param name="WinID">Win ID.</param>
	private void WinOne (int WinID)
	{

	}

	/// <summary>
	/// 二级显示文字窗口
	/// </summary>
	/// <param name="WindowID">Window ID.</param>
	private void WinWord (int WindowID)
	{
		// Placed 35 in from the right edge of the tips window so it follows the window's width.
		if (GUI.Button (new Rect (einTwoPos.width - 35, 5, 20, 20), string.Empty, "CloseBtn")) {//关闭模式
			isTips = false;
		}

		GUI.skin.customStyles [0].fontSize = 20;			//设置标题文字大小
		GUI.skin.customStyles [0].normal.textColor = Color.black;	//设置标题文字颜色
		
		GUILayout.BeginVertical ();
		{
			GUILayout.BeginHorizontal ();
			{
				GUILayout.FlexibleSpace ();
				GUILayout.Label ("当前供电模式", "Title");
				GUILayout.FlexibleSpace ();
			}
			GUILayout.EndHorizontal ();
			GUILayout.Space (6);
			GUI.skin.customStyles [0].fontSize = 17;			//设置标题文字大小
			// Shows the supply-mode text chosen in Start from ModelIndex.
			GUILayout.Label (models, "Title");
			
			GUILayout.Space (10f);
			
			GUILayout.BeginHorizontal ();
			{
				GUILayout.FlexibleSpace ();
				GUI.skin.customStyles [0].fontSize = 20;			//设置标题文字大小
				GUILayout.Label ("操作提示", "Title");
				GUILayout.FlexibleSpace ();
			}
			GUILayout.EndHorizontal ();
			GUILayout.Space (6);
			GUI.skin.customStyles [0].fontSize = 17;			//设置标题文字大小
			// CabinetName is indexed directly by Index_Cabinet, so it must have an entry for every
			// value OprateIndex can take.
			GUILayout.Label (Description_P.CabinetName [Index_Cabinet], "Title");

			GUILayout.Space (10f);

			GUILayout.BeginHorizontal ();
			{
				GUILayout.Space (30);
				GUILayout.BeginVertical ();
				{
					ModelWord ();
				}
				GUILayout.EndVertical ();
			}
			GUILayout.EndHorizontal ();
		}
		GUILayout.EndVertical ();
		
		// 窗体拖动.
		if (Input.GetMouseButtonDown (1) || Input.GetMouseButtonDown (2)) {
			// Returning before DragWindow on a right or middle press means only the left button
			// can start a drag.
			return;
		}
		// The 1000x1000 drag rect covers the whole 350x500 window, so any area not taken by a
		// control can be used to drag it.
		GUI.DragWindow (new Rect (0, 0, 1000, 1000));
	}

	/// <summary>
	/// 显示文字
	/// </summary>
	void ModelWord ()
	{
		// Maps the cabinet index to one Description_P array and prints a fixed number of its
		// entries, so each array must have at least as many entries as its branch reads. Indices
		// often come in pairs or groups that share text, such as 8 and 15 or 0 and 6; 21, 28, 33,
		// 39 and values above 40 match no branch and print nothing, and 40 only adds space.
		if (Index_Cabinet == 0 || Index_Cabinet == 6) {
			GUILayout.Label (Description_P.CabinetOne [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetOne [1], "Title");
		} else if (Index_Cabinet == 1 || Index_Cabinet == 2 || Index_Cabinet == 3 || Index_Cabinet == 4 || Index_Cabinet == 5) {
			GUILayout.Label (Description_P.CabinetTwo [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetTwo [1], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetTwo [2], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetTwo [3], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetTwo [4], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetTwo [5], "Title");
		} else if (Index_Cabinet == 7 || Index_Cabinet == 13 || Index_Cabinet == 14) {
			GUILayout.Label (Description_P.CabinetThree [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetThree [1], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetThree [2], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetThree [3], "Title");
		} else if (Index_Cabinet == 8 || Index_Cabinet == 15) {
			GUILayout.Label (Description_P.CabinetFour [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetFour [1], "Title");
		} else if (Index_Cabinet == 9 || Index_Cabinet == 16) {
			GUILayout.Label (Description_P.CabinetFive [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetFive [1], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetFive [2], "Title");
		} else if (Index_Cabinet == 10 || Index_Cabinet == 17) {
			GUILayout.Label (Description_P.CabinetSix [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSix [1], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSix [2], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSix [3], "Title");
		} else if (Index_Cabinet == 11 || Index_Cabinet == 18) {

			// Only this branch, which prints sixteen entries, is wrapped in a 330x330 scroll view
			// so the list fits inside the tips window.
			scrollPositions = GUILayout.BeginScrollView (scrollPositions, "barelyBlackBackground", GUILayout.Height (330), GUILayout.Width (330));
			{
				GUILayout.Label (Description_P.CabinetSeven [0], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [1], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [2], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [3], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [4], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [5], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [6], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [7], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [8], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [9], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [10], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [11], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [12], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [13], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [14], "Title");
				GUILayout.Space (5);
				GUILayout.Label (Description_P.CabinetSeven [15], "Title");
			}
			GUILayout.EndScrollView ();

		} else if (Index_Cabinet == 12 || Index_Cabinet == 19) {
			GUILayout.Label (Description_P.CabinetEight [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetEight [1], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetEight [2], "Title");
		} else if (Index_Cabinet == 20 || Index_Cabinet == 26 || Index_Cabinet == 27) {
			GUILayout.Label (Description_P.CabinetThrees [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetThrees [1], "Title");
		} else if (Index_Cabinet == 22 || Index_Cabinet == 29) {
			GUILayout.Label (Description_P.CabinetFives [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetFives [1], "Title");
		} else if (Index_Cabinet == 23 || Index_Cabinet == 30) {
			GUILayout.Label (Description_P.CabinetSixs [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSixs [1], "Title");
		} else if (Index_Cabinet == 24 || Index_Cabinet == 31) {
			GUILayout.Label (Description_P.CabinetSevens [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSevens [1], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSevens [2], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSevens [3], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSevens [4], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSevens [5], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSevens [6], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSevens [7], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetSevens [8], "Title");
		} else if (Index_Cabinet == 25 || Index_Cabinet == 32) {
			GUILayout.Label (Description_P.CabinetEights [0], "Title");
		} else if (Index_Cabinet == 34 || Index_Cabinet == 35 || Index_Cabinet == 36 || Index_Cabinet == 37 || Index_Cabinet == 38) {
			GUILayout.Label (Description_P.CabinetTwos [0], "Title");
			GUILayout.Space (5);
			GUILayout.Label (Description_P.CabinetTwos [1], "Title");
		} else if (Index_Cabinet == 40) {
			GUILayout.Space (5);
		}

	}

	
}
