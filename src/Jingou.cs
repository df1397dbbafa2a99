using UnityEngine;

public class JinGou : MonoBehaviour {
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
				go.GetComponent<Travel_GUI>().MyIndex=3;
				go.GetComponent<Travel_GUI>().isPicture=true;
				go.GetComponent<Travel_GUI>().isChecked[2]=true;
			}
		}
		
	}
}
