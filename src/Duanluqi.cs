/*
 * During exam stage 3, a click on one of four named boxes shows a picture through Travel_GUI and
 * ticks that box's own isChecked slot. Box602 and Box637 select MyIndex 6, and Box603 and Box638
 * select MyIndex 7. The slots are 6, 7, 8 and 9 for Box602, Box603, Box637 and Box638.
 */
using UnityEngine;

public class Duanluqi : MonoBehaviour {
    GameObject go;
    void Awake()
    {
        go = GameObject.Find("GUIShow");
    }	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		if(go.GetComponent<Travel_GUI>().index_Exam==3)
		{
			if(GUIUtility.hotControl==0)
			{
				if(this.transform.name=="Box602")
				{
					go.GetComponent<Travel_GUI>().MyIndex=6;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[6]=true;
				}
				
				if(this.transform.name=="Box603")
				{
					go.GetComponent<Travel_GUI>().MyIndex=7;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[7]=true;
				}
				
				// Shares picture 6 with Box602 but ticks slot 8, so slots 6 and 8 are filled only
				// by clicking both boxes.
				if(this.transform.name=="Box637")
				{
					go.GetComponent<Travel_GUI>().MyIndex=6;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[8]=true;
				}
				
				if(this.transform.name=="Box638")
				{
					go.GetComponent<Travel_GUI>().MyIndex=7;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[9]=true;
				}
				
			}
		}
	}
}
