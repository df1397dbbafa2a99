/*
 * Handles a click during exam stage 4: an object named D5 or D6 sets Travel_GUI's MyIndex to 10,
 * raises isPicture and ticks isChecked slot 14 or 15 respectively.
 */
using UnityEngine;

public class Dianliubiao : MonoBehaviour {  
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
		if(go.GetComponent<Travel_GUI>().index_Exam==4)
		{
			// A nonzero hotControl means an IMGUI control holds the mouse, so the click is ignored
			// rather than counted.
			if(GUIUtility.hotControl==0)
			{
				
				
				
				if(this.transform.name=="D5")
				{
					go.GetComponent<Travel_GUI>().MyIndex=10;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[14]=true;
				}
				
				if(this.transform.name=="D6")
				{
					go.GetComponent<Travel_GUI>().MyIndex=10;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[15]=true;
				}
			}
		}
	}
}
