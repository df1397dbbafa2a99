/*
 * Shows a full-screen white backdrop with a centred logo while the level named by sceneName loads,
 * then destroys itself.
 */
using UnityEngine;

//加载场景.
public class LOAD_GUI : MonoBehaviour
{
    public Texture2D loadingLogo;
    static public int sceneName = SceneName.编辑场景;
    //场景编号.
    public static class SceneName
    {
        public const int 编辑场景 = 2;
    }
    bool loading = true;
    Texture2D background;
    void Start()
    {
        //创建白色背景.
        background = new Texture2D(1, 1);
        background.SetPixel(1, 1, Color.white);
        background.Apply();

        // Kept across the load it starts, so the overlay stays until the target level arrives.
        DontDestroyOnLoad(gameObject);

        //加载目标场景.
        int sceneToLoad = sceneName;
        // A value of 0 or less loads nothing.
        if (sceneToLoad > 0)
            Application.LoadLevel(sceneToLoad);
    }

    void OnLevelWasLoaded(int Level)
    {
        // Loading level 1 keeps the overlay; any other level clears loading, and the next OnGUI
        // destroys the object.
        if (Level != 1)
            loading = false;
    }

    void OnGUI()
    {
        if (!loading)
        {
            Destroy(gameObject);
            return;
        }

        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), background);
        // Centres a 512×256 area; on a 1024×768 screen it starts at (256, 256).
        GUILayout.BeginArea(new Rect((Screen.width - 512) * 0.5f, (Screen.height - 256) * 0.5f, 512, 256));
        GUI.DrawTexture(new Rect(0, 0, 512, 256), loadingLogo);
        GUILayout.EndArea();
    }
}
