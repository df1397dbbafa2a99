/*
 * Each frame, casts a ray from the main camera through the mouse and writes the hit object's name
 * and a mapped number to static fields that other scripts read, then picks the cursor texture from
 * that number and from flags on Steps and Presentation. A coroutine started in Start swaps the
 * luosi materials every half second, driven by Steps.luo.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DirectionRay : MonoBehaviour {
    /// <summary>
    /// 鼠标射线统一变量
    /// </summary>
    public static string TerminalName = null;
    /// <summary>
    /// 这是要回写的变量
    /// </summary>
    public static string jointName = null;
    /// <summary>
    /// 这是要回写的编号
    /// </summary>
    public static int TerminalNumber = 0;
     /// <summary>
     /// 灯光的纹理。
     /// </summary>
    public Material[] mat =new Material[6];
    ///灯光对象。
    public Transform[] luosi;
    ///鼠标指针对象
    public Texture2D[] pic;
    void Start()
    {
        //开启灯光协程。
        StartCoroutine("light");
    }
    /// <summary>
    /// 灯光协程
    /// </summary>
    /// <returns></returns>
    public IEnumerator  light()
    {
        //无限循环
        while (true)
        {
            // Steps.luo is indexed in step with luosi, so it needs at least luosi.Length entries.
            for (int i = 0; i < luosi.Length; i++)
            {
                if (!Steps.luo[i])
                {
                    luosi[i].renderer.material = mat[1];
                }
                else
                {
                    luosi[i].renderer.material = mat[0];
                }
            }
            // The second pass puts every object on mat[0], so only objects whose Steps.luo flag is
            // false blink between mat[1] and mat[0], over a one-second cycle.
            yield return new WaitForSeconds(0.5f);
            for (int i = 0; i < luosi.Length; i++)
            {
                if (!Steps.luo[i])
                {
                    luosi[i].renderer.material = mat[0];
                }
                else
                {
                    luosi[i].renderer.material = mat[0];
                }
            }
            yield return new WaitForSeconds(0.5f);
        }
    }
    void Update() 
	{
		//MainCamera
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if(Physics.Raycast(ray,out hit))
		{
			
			TerminalName = hit.transform.name;
			
			// -1 marks a hit on an object the switch does not list; the default case keeps it.
			TerminalNumber = -1;
			jointName = TerminalName;
			switch (jointName)
			{
                case "Luosi1": jointName = null; TerminalNumber = 1; break;
                case "Luosi2": jointName = null; TerminalNumber = 2; break;
                case "Luosi3": jointName = null; TerminalNumber = 3; break;
                case "Luosi4": jointName = null; TerminalNumber = 4; break;
                case "Luosi5": jointName = null; TerminalNumber = 5; break;
                case "Luosi6": jointName = null; TerminalNumber = 6; break;
                case "Luosi7": jointName = null; TerminalNumber = 7; break;
                case "Luosi8": jointName = null; TerminalNumber = 8; break;
                // Only daozha and hand_hole leave a non-null jointName, a text label; every other
                // case clears it.
                case "daozha": jointName = "放置刀闸"; TerminalNumber = 9; break;
                case "luo9": jointName = null; TerminalNumber = 10; break;
                case "luo10": jointName = null; TerminalNumber = 11; break;
                case "hand_hole": jointName = "放置摇柄"; TerminalNumber = 12; break;
                case "whitelight": jointName = null; TerminalNumber = 13; break;
                case "kaizha": jointName = null; TerminalNumber = 14; break;
                case "Flash1": jointName = null; TerminalNumber = 15; break;
                case "bizha": jointName = null; TerminalNumber = 16; break;
                default: jointName = null; break;	
            }
		}
        //如果鼠标没有射线物体,那么名称和编号要清0
        else if(!Physics.Raycast(ray,out hit))
        {
            // When nothing is hit, Steps.Isdaopoint is also reset, and -100 marks "no target".
            Steps.Isdaopoint = false;
            TerminalNumber = -100;
            TerminalName = null;
            jointName = TerminalName;
        }
        else
		{
			TerminalNumber = -100;
			jointName = null;
		}
	    // Hovering "Luosi3" gives 3, which shows pic[0] when the two Steps flags and
	    // Presentation.Istag1 are all false. A miss gives -100 and the default cursor, unless one
	    // of those flags is set; a set flag selects pic[1] whatever is under the mouse.
	    if (TerminalNumber >= 0 && TerminalNumber <= 16 && !this.gameObject.GetComponent<Steps>().Ispic && !this.gameObject.GetComponent<Steps>().Ispic2 && !Presentation.Istag1)
         {
             // Vector2.one is the cursor hotspot, one pixel in from the texture's top-left corner.
             Cursor.SetCursor(pic[0], Vector2.one, CursorMode.Auto);
         }
         else if (this.gameObject.GetComponent<Steps>().Ispic || this.gameObject.GetComponent<Steps>().Ispic2)//放置灭弧室另外一个指针
         {
             Cursor.SetCursor(pic[1], Vector2.one, CursorMode.Auto);
         }
         else if (Presentation.Istag1)
         {
             Cursor.SetCursor(pic[1], Vector2.one, CursorMode.Auto);
         }
         else
         {
             Cursor.SetCursor(null, Vector2.one, CursorMode.Auto);
         }
    }
}
