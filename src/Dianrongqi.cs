/*
 * Handles a click during exam stage 4: an object named D1 or D2 sets Travel_GUI's MyIndex to 8,
 * raises isPicture and ticks isChecked slot 10 or 11 respectively.
 */
using UnityEngine;

public class Dianrongqi : MonoBehaviour {
    GameObject go;
    void Awake()
    {
        // Looked up once; GameObject.Find skips inactive objects, so GUIShow must be active and
        // carry Travel_GUI when this Awake runs.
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
			if(GUIUtility.hotControl==0)
			{
				
				
				
				if(this.transform.name=="D1")
				{
					go.GetComponent<Travel_GUI>().MyIndex=8;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[10]=true;
				}
				
				if(this.transform.name=="D2")
				{
					go.GetComponent<Travel_GUI>().MyIndex=8;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[11]=true;
				}
			}
		}
	}
}
