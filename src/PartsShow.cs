/*
 * Shows one 3D component at a time with its name and description. A bottom bar holds a two-tab
 * selector (low and high voltage) and a scrollable row of thumbnail buttons. A right panel shows
 * `Introductions.partName` and `partDescription` at `index`. `PartDisplay` activates only the
 * matching entry of `Entities`, so `Entities`, `PartsImg` and the text tables share one index.
 */
using UnityEngine;

public class PartsShow:MonoBehaviour{

    public GUISkin MySkin;
    public GameObject[] Entities;
    public Texture2D[] PartsImg;
    public int index;
    /// <summary>
    /// The tab selected on the previous frame, compared against `toolBarInt` to detect a change.
    /// </summary>
    public int number;
    public int toolBarInt;
    string[] toolBarName = { "低压", "高压" };
    Vector2 vSliderValue;
    Vector2 scrollPosition;

  
	void Start () {
        index = 0;
        number = 0;
        PartDisplay(index);
    }

    void Update() {
        
   
    }

    void OnGUI() {
        GUI.skin = MySkin;
        // Outside scene 0 the return button loads scene 2; in scene 0 it quits the application.
        if (GUI.Button(new Rect(40, 40, 40, 40), "", "ReturnBtn")) {
            if (Application.loadedLevel != 0)
                Application.LoadLevel(LOAD_GUI.SceneName.编辑场景);
            else {
                Application.Quit();
            }
        }
        // Custom style 0 ("Title") is shared and changed several times within each `OnGUI` call,
        // so each label must set its size and colour just before drawing.
        GUI.skin.customStyles[0].fontSize = 60;
        GUI.skin.customStyles[0].normal.textColor = Color.black;
        GUI.Label(new Rect(100,30,300,70), "器件展示", "Title");

        GUILayout.BeginArea(new Rect(0, Screen.height - 127, Screen.width, 127), "", "blackBackground");
        GUILayout.BeginHorizontal();
        
        GUILayout.BeginVertical();
        GUILayout.Space(12);
        GUI.skin.customStyles[13].fontSize = 16;
        toolBarInt = GUILayout.SelectionGrid(toolBarInt, toolBarName, 1, "selectBtn",GUILayout.Width(110),GUILayout.Height(70));
        // Switching tabs jumps to the first part of the group: index 0 for low voltage, 12 for
        // high voltage.
        if (toolBarInt != number) {
            if (toolBarInt == 0)
                    {
                        PartDisplay(0);
                        index = 0;
                    }
                    else {
                        PartDisplay(12);
                        index = 12;
                    }
            number = toolBarInt; 
        }       
        GUILayout.EndVertical();

        // Inside `BeginArea` the event position is relative to the bar, so the wheel scrolls the
        // thumbnails horizontally by 100 per unit when the pointer is below the bar's top.
        if(Event.current.mousePosition.y >0)
            scrollPosition.x -= Input.GetAxis("Mouse ScrollWheel")*100;
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, "barelyBlackBackground", GUILayout.Height(127));
        GUILayout.BeginHorizontal();
        if (toolBarInt == 0)
        {
            // Low voltage uses a fixed 12 thumbnails; high voltage runs from 12 to the end of
            // `Entities`, so `PartsImg` needs at least as many entries as `Entities`.
            for (int i = 0; i < 12; i++)
            {
                if (GUILayout.Button(PartsImg[i], "BlueBtn",GUILayout.Width(90),GUILayout.Height(90) ))
                {
                    PartDisplay(i); 
                    index = i;
                }
            }
        }
        else {
            for (int i = 12; i < Entities.Length; i++)
            {
                if (GUILayout.Button(PartsImg[i], "BlueBtn", GUILayout.Width(90), GUILayout.Height(90)))
                {
                    PartDisplay(i);
                    index = i;
                }
            }

        }
        GUILayout.FlexibleSpace();
        GUILayout.EndHorizontal();
        GUILayout.EndHorizontal();
        GUILayout.EndScrollView();
        GUILayout.EndArea();

        GUILayout.BeginArea(new Rect(Screen.width - 370f, 50f, 350f, Screen.height - 250f));
        GUI.skin.customStyles[0].normal.textColor = Color.black;
        GUI.skin.customStyles[0].fontSize = 25;
        GUILayout.Label(Introductions.partName[index],"Title");
       
        vSliderValue=GUILayout.BeginScrollView(vSliderValue, "barelyBlackBackground");        
        GUI.skin.customStyles[0].fontSize = 18;
        // Word wrap is switched on only for the description and switched off again, so other
        // labels drawn with the same style stay on one line.
        GUI.skin.customStyles[0].wordWrap = true;
        GUILayout.Label(Introductions.partDescription[index], "Title", GUILayout.Width(335));
        GUI.skin.customStyles[0].wordWrap = false;
        GUILayout.EndScrollView();
        GUILayout.EndArea();

       
    }

    /// <summary>
    /// Exactly one entity is active after the call; a value outside the array deactivates all of
    /// them.
    /// </summary>
    void PartDisplay(int value) {
        for (int i = 0; i < Entities.Length; i++)
        {
            if (i == value)
                Entities[i].gameObject.SetActive(true);
            else
                Entities[i].gameObject.SetActive(false);
        }     
    }
}
