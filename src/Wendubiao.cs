/*
 * When Travel_GUI.index_Exam is 2, clicking this object shows picture 4 and marks check slot 3.
 */
using UnityEngine;

public class Wendubiao : MonoBehaviour {
	GameObject go;
	// Use this for initialization
	void Awake () {
		go = GameObject.Find ("GUIShow");
	}
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		// A hotControl of 0 ignores clicks made while an IMGUI control is held.
		if(go.GetComponent<Travel_GUI> ().index_Exam == 2 && GUIUtility.hotControl == 0){
			go.GetComponent<Travel_GUI>().MyIndex = 4;
			go.GetComponent<Travel_GUI>().isPicture = true;
			go.GetComponent<Travel_GUI>().isChecked[3] = true;
		}
	}
}
