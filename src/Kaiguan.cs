/*
 * Each frame, ticks isChecked slot 5 in Travel_GUI once all eight switch components referenced
 * through Go_s report isChecked.
 */
using UnityEngine;

public class Kaiguan : MonoBehaviour {
	/// <summary>
	/// Read by position: slot 0 must carry SwitchOne, slot 1 SwitchTwo, and so on up to StwichEight
	/// in slot 7.
	/// </summary>
	public  GameObject[] Go_s=new GameObject[8];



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
		if(Go_s[0].GetComponent<SwitchOne>().isChecked==true
		   &&Go_s[1].GetComponent<SwitchTwo>().isChecked==true
		   &&Go_s[2].GetComponent<SwitchThree>().isChecked==true
		   &&Go_s[3].GetComponent<SwitchFour>().isChecked==true
		   &&Go_s[4].GetComponent<SwitchFive>().isChecked==true
		   &&Go_s[5].GetComponent<SwitchSix>().isChecked==true
		   &&Go_s[6].GetComponent<SwitchnSeven>().isChecked==true
		   &&Go_s[7].GetComponent<StwichEight>().isChecked==true)
		{
            // Set to true here and never cleared by this class.
            go.GetComponent<Travel_GUI>().isChecked[5] = true;
		}
	}
}
