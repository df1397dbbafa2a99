/*
 * During exam stage 5, clicking either mesh part, Box027_MeshPart2 or Box027_MeshPart0, sets
 * Travel_GUI's MyIndex to 12, raises isPicture and ticks isChecked slot 17.
 */
using UnityEngine;

public class Tongfenguandao : MonoBehaviour {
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
		if(go.GetComponent<Travel_GUI>().index_Exam==5)
		{
			// Clicks that land while an IMGUI control holds the mouse, so that hotControl is
			// nonzero, are dropped.
			if(GUIUtility.hotControl==0)
			{

				
				if(this.transform.name=="Box027_MeshPart2")
				{
					go.GetComponent<Travel_GUI>().MyIndex=12;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[17]=true;
				}
				
				if(this.transform.name=="Box027_MeshPart0")
				{
					go.GetComponent<Travel_GUI>().MyIndex=12;
					go.GetComponent<Travel_GUI>().isPicture=true;
					go.GetComponent<Travel_GUI>().isChecked[17]=true;
				}
			}
		}
		
	}
}
