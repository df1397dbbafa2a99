using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class Presentation : MonoBehaviour
{
    /// <summary>
    /// Assigned to GUI.skin at the start of every OnGUI pass. Label size and colour are changed by
    /// editing customStyles[0] just before each draw, so a setting stays in effect for later labels
    /// until it is changed again.
    /// </summary>
    public GUISkin myGUISkin;
    /// <summary>
    /// Placement of the instruction window (id 1); it is reassigned from the GUI.Window return
    /// value on every pass.
    /// </summary>
    Rect window_Rect;
    /// <summary>
    /// Placement of the picture window (id 2): 400x400, centred on the screen when Start runs.
    /// </summary>
    Rect windowrect_CN;
    /// <summary>
    /// Index 0 and 1 are the picture-window images (0 outside steps 5 to 8, 1 inside them), index 2
    /// is the icon on both tool buttons, and index 3 is the cursor shown while a tool is armed.
    /// </summary>
    public Texture2D[] Logo = new Texture2D[4];
    /// <summary>
    /// Indexed by No, which only takes 0 or 1, so this needs at least two entries; alternating them
    /// makes the current-step marker blink.
    /// </summary>
    public Texture[] Todo;
    /// <summary>
    /// Drawn beside instruction lines whose step has already been passed.
    /// </summary>
    public Texture Right;
    /// <summary>
    /// Only ever 0 or 1, written solely by No_change.
    /// </summary>
    int No;//转换No
    /// <summary>
    /// Controls whether window 2 is drawn; it is flipped both by Update and by that window's close
    /// button.
    /// </summary>
    bool ISopenCN;
    /// <summary>
    /// Set true by the blue tool button at step 1 once Steps.isstop holds.
    /// </summary>
    public static bool Isshowdaozha;
    /// <summary>
    /// Tooltip texts for the two tool buttons: index 1 goes on the orange button and index 0 on the
    /// blue one. They appear beside the cursor through GUI.tooltip.
    /// </summary>
    string[] Tips = { "接地刀闸", "手车推进摇把" };
    /// <summary>
    /// Set by the blue tool button at step 1, and cleared by a right click or by the return button.
    /// </summary>
    public static bool Istag1;
    string Tootips;
    /// <summary>
    /// A 1x1 pixel texture that is stretched over the whole right-hand strip as its background.
    /// </summary>
    Texture2D btnBackground;
    /// <summary>
    /// The three statics are reset here because static fields keep their values across
    /// Application.LoadLevel. Without this, a reload through "Room" or "Room2" would start with
    /// stale flags.
    /// </summary>
    void Start()
    {
        No = 0;
        window_Rect = new Rect(0, Screen.height / 4, 450, 250);
        windowrect_CN = new Rect((Screen.width / 2) - 200, (Screen.height / 2) - 200, 400, 400);
        // Starts the coroutine by its string name, so renaming No_change stops the blinking
        // without a compile error.
        this.StartCoroutine("No_change");
        btnBackground = new Texture2D(1, 1);
        // A single opaque grey pixel; each channel is 47 of 255.
        btnBackground.SetPixels(new Color[] { new Color(47f / 255f, 47f / 255f, 47f / 255f, 1) });
        // Apply uploads the pixel data to the GPU; without it the texture keeps its default
        // contents.
        btnBackground.Apply();
        ISopenCN = false;
        Isshowdaozha = false;
        Istag1 = false;
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // The toggle happens on any left click while the ray reports terminal 15. A second
            // click on the same terminal closes the window again.
            if (DirectionRay.TerminalNumber == 15)
            {
                ISopenCN = !ISopenCN;
            }

        }
        // A right click cancels a selected tool by clearing both picking flags on Steps and
        // Istag1.
        if (Input.GetMouseButtonDown(1))
        {

            this.gameObject.GetComponent<Steps>().Ispic = false;
            this.gameObject.GetComponent<Steps>().Ispic2 = false;
            Istag1 = false;
            // A null texture restores the system cursor, undoing the Logo[3] cursor set by the
            // tool buttons.
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
        }
    }
    /// <summary>
    /// Runs until the component is destroyed, giving No 0.25 s at each value, which makes one full
    /// blink cycle 0.5 s.
    /// </summary>
    IEnumerator No_change()
    {
        while (true)
        {
            No = 0;
            yield return new WaitForSeconds(0.25f);
            No = 1;
            yield return new WaitForSeconds(0.25f);
        }
    }
    /// <summary>
    /// OnGUI runs several times per frame, once per GUI event. Button branches fire only on the
    /// event that completes a click, so the state changes below happen once per click.
    /// </summary>
    void OnGUI()
    {

        GUI.skin = myGUISkin;
        /*----右侧按钮区域---*/
        GUI.DrawTexture(new Rect(Screen.width - 150, 0, 150, Screen.height), btnBackground);
        // Every early return inside this area calls EndArea first. A return without it would leave
        // the layout group unbalanced and Unity would log GUI errors.
        GUILayout.BeginArea(new Rect(Screen.width - 140, 10, 140, Screen.height));
        GUILayout.Space(10);
        GUI.skin.customStyles[0].normal.textColor = Color.white;
        GUI.skin.customStyles[0].fontSize = 20;
        GUILayout.Label("通断电操作", "myLabel");
        GUILayout.Space(5);
        // Before step 6 the power-on button is orange. A click sets Istong only when the step is 3
        // and isstop3 is set; for example, a click at step 2 resets the cursor and skips the rest
        // of this OnGUI event.
        if (Steps.step < 6)
        {
            if (GUILayout.Button("通电·模拟", "Btn_orange", GUILayout.Height(50)))
            {
                if (this.gameObject.GetComponent<Steps>().isstop3 && Steps.step == 3)
                {
                    this.gameObject.GetComponent<Steps>().Istong = true;
                }
                else
                {

                    Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
                    GUILayout.EndArea();
                    return;
                }
            }
        }
        else
        {
            // From step 6 on, the power-on button is grey but still clickable; a click only ends
            // this OnGUI event early.
            if (GUILayout.Button("通电·模拟", "Btn_Gray", GUILayout.Height(50)))
            {
                GUILayout.EndArea();
                return;
            }
        }
        GUILayout.Space(5);
        // The power-off button is active from step 6 through 9. Only a click at step 6 advances
        // the exercise, to step 7; a click at steps 7 to 9 ends this event early.
        if (Steps.step >= 6 && Steps.step < 10)
        {
            if (GUILayout.Button("断电·模拟", "Btn_orange", GUILayout.Height(50)))
            {
                if (Steps.step == 6)
                {
                    Steps.step = 7;
                }
                else
                {
                    GUILayout.EndArea();
                    return;
                }
            }
        }
        else
        {
            if (GUILayout.Button("断电·模拟", "Btn_Gray", GUILayout.Height(50)))
            {
                GUILayout.EndArea();
                return;
            }
        }
        GUILayout.Space(15);
        GUILayout.Label("常用工具", "myLabel");
        // The orange tool button. If power-on is armed (Istong), it arms Ispic; otherwise at step
        // 9 it arms Ispic2. In both cases the cursor becomes Logo[3]. Any other state resets the
        // cursor and ends the event. Istong is tested first, so it wins even at step 9.
        if (GUILayout.Button(new GUIContent(Logo[2], Tips[1]), "Btn_orange", GUILayout.Height(50)))
        {

            if (this.gameObject.GetComponent<Steps>().Istong == true)
            {
                this.gameObject.GetComponent<Steps>().Ispic = true;
                Cursor.SetCursor(Logo[3], Vector2.zero, CursorMode.Auto);
            }
            else if (Steps.step == 9)
            {
                this.gameObject.GetComponent<Steps>().Ispic2 = true;
                Cursor.SetCursor(Logo[3], Vector2.zero, CursorMode.Auto);
            }
            else
            {
                Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
                GUILayout.EndArea();
                return;

            }

        }
        GUILayout.Space(5);
        // The blue tool button. At step 1 it always sets Istag1. If Isdaopoint was true, the click
        // clears it and never returns early. Otherwise the click either shows the prompt (step 1
        // with isstop) or ends the event; for example, step 2 with Isdaopoint false returns here.
        if (GUILayout.Button(new GUIContent(Logo[2], Tips[0]), "Btn_blue", GUILayout.Height(50)))
        {

            if (Steps.step == 1)
            {
                Istag1 = true;
            }

            if (Steps.Isdaopoint == true)
            {
                Steps.Isdaopoint = false;
                if (Steps.Isdaopoint == false && Steps.isstop == true && Steps.step == 1)
                {
                    Isshowdaozha = true;
                }
            }
            else
            {
                if (Steps.isstop == true && Steps.step == 1)
                {

                    Isshowdaozha = true;
                }
                else
                {
                    GUILayout.EndArea();
                    return;
                }
            }
        }
        // The replay button appears only at step 10 and reloads "Room2", so Start runs again on
        // the fresh instance.
        if (Steps.step == 10)
        {
            if (GUILayout.Button("再操作一次", "Btn_orange", GUILayout.Height(50)))
            {

                Application.LoadLevel("Room2");
            }
        }
        GUILayout.EndArea();
        //*---返回键---*//
        if (GUI.Button(new Rect(40, 40, 40, 40), string.Empty, "ReturnBtn"))
        {

            Cursor.SetCursor(null, Vector2.one, CursorMode.Auto);
            if (Application.loadedLevel != 0)
            {

                this.gameObject.GetComponent<Steps>().Ispic = false;
                this.gameObject.GetComponent<Steps>().Ispic2 = false;
                Istag1 = false;
                Application.LoadLevel("Room");
            }
            else
            {

                Application.Quit();

            }
        }
        // The large black title. Changing customStyles[0] here also affects every "myLabel" drawn
        // after it.
        GUI.skin.customStyles[0].fontSize = 60;
        GUI.skin.customStyles[0].normal.textColor = Color.black;
        GUI.Label(new Rect(100, 30, 300, 70), "电力系统供配电", "myLabel");
        GUI.skin.customStyles[0].fontSize = 15;
        GUI.skin.customStyles[0].normal.textColor = Color.red;
        // Input.mousePosition has its origin at the bottom left and GUI has its origin at the top
        // left, so y is flipped with Screen.height minus y. The label sits 5 px right of and 30 px
        // above the cursor.
        GUI.Label(new Rect(Input.mousePosition.x + 5, Screen.height - Input.mousePosition.y - 30, 200, 30), DirectionRay.jointName, "myLabel");
        // GUI.tooltip holds the tooltip of the control under the mouse among those drawn earlier
        // in this pass, so here it shows Tips text while the cursor is over a tool button.
        GUI.Label(new Rect(Input.mousePosition.x - 50, Screen.height - Input.mousePosition.y - 20, 100, 100), GUI.tooltip, "myLabel");
        // Window ids 1 and 2 must stay distinct, or Unity treats them as the same window.
        window_Rect = GUI.Window(1, window_Rect, Windows_One, string.Empty, "");
        if (ISopenCN == true)
        {
            windowrect_CN = GUI.Window(2, windowrect_CN, Windows_Two, "储能状态图", "");
        }
        // At step 6 and at step 10 a red completion banner is drawn near the top centre.
        if (Steps.step == 6)
        {
            GUI.skin.customStyles[0].fontSize = 25;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect((Screen.width / 2) - 50, 40, 100, 40), "通电操作完成", "myLabel");
        }
        if (Steps.step == 10)
        {
            GUI.skin.customStyles[0].fontSize = 25;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect((Screen.width / 2) - 50, 40, 100, 40), "断电操作完成", "myLabel");
        }




    }
    void Windows_One(int windowID)
    {
        if (Steps.step == 0)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            // Steps 0 to 2 share the same three pre-power-on check lines and differ only in which
            // rows carry markers.
            GUI.Label(new Rect(10, 20, 300, 20), "通电前检查操作", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步：关闭开关柜后门（电缆室门）和前门（断路器室门）。", "myLabel");
            GUI.Label(new Rect(15, 100, 340, 20), "第二步：用接地刀操作手柄（逆时针转90°）打开接地刀；\r\n抽出接地刀操作手柄，并确认接地刀处于分闸状态。", "myLabel");
            GUI.Label(new Rect(15, 150, 340, 20), "第三步：检查仪表室压板在合位。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Todo[No]);
        }
        if (Steps.step == 1)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect(10, 20, 300, 20), "通电前检查操作", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步：关闭开关柜后门（电缆室门）和前门（断路器室门）。", "myLabel");
            GUI.Label(new Rect(15, 100, 340, 20), "第二步：用接地刀操作手柄（逆时针转90°）打开接地刀；\r\n抽出接地刀操作手柄，并确认接地刀处于分闸状态。", "myLabel");
            GUI.Label(new Rect(15, 150, 340, 20), "第三步：检查仪表室压板在合位。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 100, 20, 20), Todo[No]);
        }
        if (Steps.step == 2)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect(10, 20, 300, 20), "通电前检查操作", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步：关闭开关柜后门（电缆室门）和前门（断路器室门）。", "myLabel");
            GUI.Label(new Rect(15, 100, 340, 20), "第二步：用接地刀操作手柄（逆时针转90°）打开接地刀；\r\n抽出接地刀操作手柄，并确认接地刀处于分闸状态。", "myLabel");
            GUI.Label(new Rect(15, 150, 340, 20), "第三步：检查仪表室压板在合位。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 100, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 150, 20, 20), Todo[No]);
        }
        if (Steps.step == 3)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            // Steps 3 to 6 show the three power-on lines. Their second row sits at y 120, not 100,
            // because the first text spans three lines.
            GUI.Label(new Rect(10, 20, 300, 20), "通电操作提示", "myLabel");
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步：点击通电按钮，将手车推进摇把插入手车中面板上操作孔内，\r\n顺时针转动将手车推入开关柜工作位置(仪表门面板上的“工作\r\n位置”指示亮),取出手车推进摇把。", "myLabel");
            GUI.Label(new Rect(15, 120, 340, 20), "第二步: 将面板上的储能开关旋至“储能位置”，然后再检查储能\r\n指示灯亮。", "myLabel");
            GUI.Label(new Rect(15, 170, 340, 20), "第三步：用就地操作方式控制操作（处在开关柜工作位置的）断路\r\n器合闸。检查开关柜的带电显示器A/B/C三相指示灯亮，此时开关\r\n柜已处于高压带电状态，观察面板上的仪表显示的母线电压及出\r\n线电流是否处于正常范围。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Todo[No]);
        }
        if (Steps.step == 4)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect(10, 20, 300, 20), "通电操作提示", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步：点击通电按钮，将手车推进摇把插入手车中面板上操作孔内，\r\n顺时针转动将手车推入开关柜工作位置(仪表门面板上的“工作\r\n位置”指示亮),取出手车推进摇把。", "myLabel");
            GUI.Label(new Rect(15, 120, 340, 20), "第二步: 将面板上的储能开关旋至“储能位置”，然后再检查储能\r\n指示灯亮。", "myLabel");
            GUI.Label(new Rect(15, 170, 340, 20), "第三步：用就地操作方式控制操作（处在开关柜工作位置的）断路\r\n器合闸。检查开关柜的带电显示器A/B/C三相指示灯亮，此时开关\r\n柜已处于高压带电状态，观察面板上的仪表显示的母线电压及出\r\n线电流是否处于正常范围。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 120, 20, 20), Todo[No]);
        }
        if (Steps.step == 5)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect(10, 20, 300, 20), "通电操作提示", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步：点击通电按钮，将手车推进摇把插入手车中面板上操作孔内，\r\n顺时针转动将手车推入开关柜工作位置(仪表门面板上的“工作\r\n位置”指示亮),取出手车推进摇把。", "myLabel");
            GUI.Label(new Rect(15, 120, 340, 20), "第二步: 将面板上的储能开关旋至“储能位置”，然后再检查储能\r\n指示灯亮。", "myLabel");
            GUI.Label(new Rect(15, 170, 340, 20), "第三步：用就地操作方式控制操作（处在开关柜工作位置的）断路\r\n器合闸。检查开关柜的带电显示器A/B/C三相指示灯亮，此时开\r\n关柜已处于高压带电状态，观察面板上的仪表显示的母线电压及出线电流是否处于\r\n正常范围。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 120, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 170, 20, 20), Todo[No]);
        }
        if (Steps.step == 6)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect(10, 20, 300, 20), "通电操作提示", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步：点击通电按钮，将手车推进摇把插入手车中面板上操作孔内，\r\n顺时针转动将手车推入开关柜工作位置(仪表门面板上的“工作\r\n位置”指示亮),取出手车推进摇把。", "myLabel");
            GUI.Label(new Rect(15, 120, 340, 20), "第二步: 将面板上的储能开关旋至“储能位置”，然后再检查储能\r\n指示灯亮。", "myLabel");
            GUI.Label(new Rect(15, 170, 340, 20), "第三步：用就地操作方式控制操作（处在开关柜工作位置的）断路\r\n器合闸。检查开关柜的带电显示器A/B/C三相指示灯亮，此时开\r\n关柜已处于高压带电状态，观察面板上的仪表显示的母线电压及出线电流是否处于\r\n正常范围。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 120, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 170, 20, 20), Right);
        }
        if (Steps.step == 7)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            // Steps 7 to 10 show the three power-off lines, with rows at y 50, 100 and 170.
            GUI.Label(new Rect(10, 20, 300, 20), "断电操作提示", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步:用就地或远方操作方式控制操作（处在开关柜工作位置的）\r\n断路器分闸。", "myLabel");
            GUI.Label(new Rect(15, 100, 340, 20), "第二步：检查开关柜的带电显示器A/B/C三相指示灯熄灭。此时开\r\n关柜已处于高压出线侧断电，但高压母线侧仍然处于带电状态（热\r\n备用状态）。", "myLabel");
            GUI.Label(new Rect(15, 170, 340, 20), "第三步：用手车推进摇把（逆时针方向）将手车退出到开关柜试验\r\n位置（面板上的试验指示灯亮），取出手车推进摇把。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Todo[No]);

        }
        if (Steps.step == 8)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect(10, 20, 300, 20), "断电操作提示", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步:用就地或远方操作方式控制操作（处在开关柜工作位置的）\r\n断路器分闸。", "myLabel");
            GUI.Label(new Rect(15, 100, 340, 20), "第二步：检查开关柜的带电显示器A/B/C三相指示灯熄灭。此时开\r\n关柜已处于高压出线侧断电，但高压母线侧仍然处于带电状态（热\r\n备用状态）。", "myLabel");
            GUI.Label(new Rect(15, 170, 340, 20), "第三步：用手车推进摇把（逆时针方向）将手车退出到开关柜试验\r\n位置（面板上的试验指示灯亮），取出手车推进摇把。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 100, 20, 20), Todo[No]);
        }
        if (Steps.step == 9)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect(10, 20, 300, 20), "断电操作提示", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步:用就地或远方操作方式控制操作（处在开关柜工作位置的）\r\n断路器分闸。", "myLabel");
            GUI.Label(new Rect(15, 100, 340, 20), "第二步：检查开关柜的带电显示器A/B/C三相指示灯熄灭。此时开\r\n关柜已处于高压出线侧断电，但高压母线侧仍然处于带电状态（热\r\n备用状态）。", "myLabel");
            GUI.Label(new Rect(15, 170, 340, 20), "第三步：用手车推进摇把（逆时针方向）将手车退出到开关柜试验\r\n位置（面板上的试验指示灯亮），取出手车推进摇把。", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 100, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 170, 20, 20), Todo[No]);
        }
        if (Steps.step == 10)
        {
            GUI.skin.customStyles[0].fontSize = 20;
            GUI.skin.customStyles[0].normal.textColor = Color.red;
            GUI.Label(new Rect(10, 20, 300, 20), "断电操作提示", "myLabel");
            GUI.skin.customStyles[0].fontSize = 15;
            GUI.skin.customStyles[0].normal.textColor = Color.black;
            GUI.Label(new Rect(15, 50, 340, 20), "第一步:用就地或远方操作方式控制操作（处在开关柜工作位置的）\r\n断路器分闸。", "myLabel");
            GUI.Label(new Rect(15, 100, 340, 20), "第二步：检查开关柜的带电显示器A/B/C三相指示灯熄灭。此时开\r\n关柜已处于高压出线侧断电，但高压母线侧仍然处于带电状态（热\r\n备用状态）。", "myLabel");
            GUI.Label(new Rect(15, 170, 340, 20), "第三步：用手车推进摇把（逆时针方向）将手车退出到开关柜试验\r\n位置（面板上的试验指示灯亮），取出手车推进摇把。", "myLabel");
            GUI.Label(new Rect(15, 220, 340, 20), "点击重置“再操作一次。”可重复操作", "myLabel");
            GUI.DrawTexture(new Rect(0, 50, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 100, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 170, 20, 20), Right);
            GUI.DrawTexture(new Rect(0, 220, 20, 20), Todo[No]);
        }

    }
    /// <summary>
    /// Steps 5 to 8 show Logo[1] and every other step shows Logo[0], so some image is always drawn.
    /// The image starts 30 px down at full window height, so its bottom 30 px are clipped by the
    /// window.
    /// </summary>
    void Windows_Two(int windowID)
    {
        if (Steps.step <= 4 || Steps.step > 8)
        {

            GUI.DrawTexture(new Rect(0, 30, windowrect_CN.width, windowrect_CN.height), Logo[0]);

        }
        else if (Steps.step >= 5 && Steps.step <= 8)
        {
            GUI.DrawTexture(new Rect(0, 30, windowrect_CN.width, windowrect_CN.height), Logo[1]);
        }
        //关闭按钮
        if (GUI.Button(new Rect(365, 0, 20, 20), string.Empty, "Btn_close"))
        {
            ISopenCN = !ISopenCN;
        }
    }
}
