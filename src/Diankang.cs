/*
 * When `index_Exam` is 4, clicking object `D3` or `D4` sets `Travel_GUI.MyIndex` to 9 and
 * `isPicture`, and marks `isChecked` 12 or 13.
 */
using UnityEngine;

public class Diankang : MonoBehaviour {
	GameObject go;
	// Use this for initialization
	void Awake(){
		go=GameObject.Find("GUIShow");
	}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	void OnMouseDown()
	{  
		
		// A nonzero `hotControl` means a GUI control is being pressed, so clicks through the GUI
		// are ignored.
		if(go.GetComponent<Travel_GUI>().index_Exam==4&&GUIUtility.hotControl==0)
		{if(transform.name=="D3"){
			  go.GetComponent<Travel_GUI>().MyIndex=9;
		      go.GetComponent<Travel_GUI>().isPicture=true;
			go.GetComponent<Travel_GUI>().isChecked[12]=true;
		}
		else if(transform.name=="D4"){
			  go.GetComponent<Travel_GUI>().MyIndex=9;
		      go.GetComponent<Travel_GUI>().isPicture=true;
			 go.GetComponent<Travel_GUI>().isChecked[13]=true;
		}
			
		}
	}
	
}
