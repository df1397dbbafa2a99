/*
 * Shows one part model at a time: Start activates only entity[0], and each thumbnail button in the
 * scrollable bottom bar sets index and calls partReset, while OnGUI shows the name and description
 * at that index in PARTDISPLAY_DESCRIPTION.
 */
using UnityEngine;


public class PARTDISPLAY_GUI : MonoBehaviour {
	
	public GUISkin myGUISkin;
	private Vector2 scrollPosition;                        
	public Transform[] entity;  
	public Texture2D[] btnImg; 
	private int index; 
	private GameObject obj;
	
	
	void Start () {
		//隐藏所有
		if(entity.Length>0)
		{
			//第一个为默认显示物体
			partReset(0);
		}
	}
	
	void Update () {

    }


	void OnGUI(){
		
		// 设置GUI Skin
		GUI.skin = myGUISkin;

			
		//退出按钮
		if (GUI.Button(new Rect(40, 40, 40, 40), string.Empty, "ReturnBtn")) {
			if (Application.loadedLevel != 0) {
				Application.LoadLevel(LOAD_GUI.SceneName.编辑场景);
			} else {
				Application.Quit();
			}
		}
		
		//title
		GUI.skin.customStyles[0].fontSize = 60;
		GUI.skin.customStyles[0].normal.textColor = Color.black;
		GUI.Label(new Rect(100, 30, 300, 70), "机械组件展示", "MyLabel");		
		
		//组件名称和相关描述
		GUILayout.BeginArea(new Rect(Screen.width-300, 40, 280, Screen.height));
			GUI.skin.customStyles[9].fontSize =35;
			// index starts at 0 and is set only from a button position, so both description arrays
			// need at least btnImg.Length entries.
			GUILayout.Label(PARTDISPLAY_DESCRIPTION.partName[index],"myText",GUILayout.Height(40));//显示组件名称
			
			GUI.skin.customStyles[9].fontSize =25;
			GUILayout.Label(PARTDISPLAY_DESCRIPTION.partDescription[index],"myText");//显示组件描述
		GUILayout.EndArea();
		
		//组件切换按钮
		GUILayout.BeginArea(new Rect(0,Screen.height-100,Screen.width,100),string.Empty,"background");
			//鼠标到按钮区即可滚动按钮选择项目
			if(Event.current.mousePosition.y > 0)
				scrollPosition.x -= Input.GetAxis("Mouse ScrollWheel")*1000;
			
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(Screen.width), GUILayout.Height(120));
				GUILayout.BeginHorizontal();
					for(int i=0; i<btnImg.Length; i++)
					{
						GUI.skin.customStyles[ 2].fontSize =25;
						if(GUILayout.Button(btnImg[i], "Btn_blue",GUILayout.Width(80),GUILayout.Height(80))){
							index  = i;
							partReset(i);
						}
					}
				GUILayout.EndScrollView();
			GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}

	/// <summary>
	/// Activates entity[value] and deactivates every other entry; a value outside the array hides
	/// them all.
	/// </summary>
	void partReset(int value){
		for (int i=0; i<entity.Length; i++) {
			if(i==value)
				entity[i].gameObject.SetActive(true);
			else
				entity[i].gameObject.SetActive(false);
		}
	}
	
}
