/*
 * During exam stage 5, clicking the object named Gongju sets Travel_GUI's MyIndex to 14, raises
 * isPicture and ticks isChecked slot 19.
 */
using UnityEngine;

public class Gongjugui : MonoBehaviour {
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
		// Logs on every click, before the stage and hotControl checks.
		Debug.Log("a");
		if(go.GetComponent<Travel_GUI>().index_Exam==5)
		{
			if(GUIUtility.hotControl==0)
			{
				if(this.transform.name=="Gongju")
				{
					go.GetComponent<Travel_GUI>().MyIndex=14;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[19]=true;
				}
			}
		}
		
	}
}
