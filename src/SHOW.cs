/*
 * Single-part display that activates only entity[0] on start and shows the name and description at
 * index 0 of DisPlays, with a return button leading to the Room scene.
 */
using UnityEngine;

public class SHOW : MonoBehaviour {
	
	public GUISkin myGUISkin;
	public Transform[] entity;                          
	
	void Start () {
		//隐藏所有
		if(entity.Length>0)
		{
			//第一个为默认显示物体
			partReset(0);
		}
	}
	/// <summary>
	/// Activates entity[value] and hides the rest; an out-of-range value hides all.
	/// </summary>
	void partReset(int value){
		for (int i=0; i<entity.Length; i++) {
			if(i==value)
				entity[i].gameObject.SetActive(true);
			else
				entity[i].gameObject.SetActive(false);			
		}
	}
	
	void Update () {
		// The cursor persists across scene loads, so resetting it every frame drops any custom
		// cursor left from an earlier scene.
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto); 
    }
	void OnGUI(){
		
		GUI.skin = myGUISkin;

		if (GUI.Button(new Rect(40, 40, 40, 40), string.Empty, "ReturnBtn")) {
			if (Application.loadedLevel != 0) {
				Application.LoadLevel("Room");
			} else {
				Application.Quit();
			}
		}		
		GUI.skin.customStyles[0].fontSize = 60;
		GUI.skin.customStyles[0].normal.textColor = Color.black;
		GUI.Label(new Rect(100, 30, 300, 70), "组件展示","MyLabel");		
		
		GUILayout.BeginArea(new Rect(Screen.width-300, 40, 280, Screen.height));
			GUI.skin.customStyles[9].fontSize =35;
			GUILayout.Label(DisPlays.partName[0],"myText",GUILayout.Height(40));
			
			GUI.skin.customStyles[9].fontSize =25;
			GUILayout.Label(DisPlays.partDescription[0],"myText");
		GUILayout.EndArea();
	}
}
