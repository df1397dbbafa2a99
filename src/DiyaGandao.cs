using UnityEngine;

public class DiyaGandao : MonoBehaviour {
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
		if(go.GetComponent<Travel_GUI>().index_Exam==1)
		{
			
			if(GUIUtility.hotControl==0)
			{
				go.GetComponent<Travel_GUI>().MyIndex=2;
				go.GetComponent<Travel_GUI>().isPicture=true;
			    go.GetComponent<Travel_GUI>().isChecked[1]=true;
			}
		}
		
	}
}
