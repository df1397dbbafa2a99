/*
 * Ties this clickable switch to the LowVoltage_fuzai component on Go during exam stage 3. A click
 * sets that component's isFinish, and Update raises this switch's isChecked once the component's
 * index reaches 2; Kaiguan reads that flag from slot 7.
 */
using UnityEngine;

public class StwichEight : MonoBehaviour {
    public GameObject Go;
    GameObject go_a;
    public bool isChecked;
    void Awake()
    {
        go_a = GameObject.Find("GUIShow");
    }
    // Use this for initialization
    void Start()
    {
        isChecked = false;

    }

    // Update is called once per frame
    void Update()
    {
        if (Go.GetComponent<LowVoltage_fuzai>().index == 2)
        {
            if (go_a.GetComponent<Travel_GUI>().index_Exam == 3)
            {
                isChecked = true;
            }
        }
    }

    void OnMouseDown()
    {
        // A click only turns isFinish from false to true; a repeat click, or one outside stage 3,
        // changes nothing.
        if (Go.GetComponent<LowVoltage_fuzai>().isFinish == false)
        {
            if (go_a.GetComponent<Travel_GUI>().index_Exam == 3)
            {
                Go.GetComponent<LowVoltage_fuzai>().isFinish = true;
            }
        }
    }
}
