/*
 * Gives derived GUI scripts a shared skin slot and five one-pixel colour textures for drawing
 * filled rectangles.
 */
using UnityEngine;

public class MyDraw : MonoBehaviour
{

    public GUISkin myGUISkin;

    protected Texture2D whiteTile;
    protected Texture2D resedaTile;
    protected Texture2D blackTile;
    protected Texture2D redTile;
    protected Texture2D mask;

    //初始化定义颜色
    protected void myColor()
    {
        // Derived classes must call this before drawing, because the tile fields stay null until
        // it runs; each 1×1 texture needs Apply to upload its pixel.
        whiteTile = new Texture2D(1, 1);
        whiteTile.SetPixels(new Color[] { new Color(0.9f, 0.9f, 0.9f, 1f) });
        whiteTile.Apply();

        resedaTile = new Texture2D(1, 1);
        resedaTile.SetPixels(new Color[] { new Color(0.062f, 0.47f, 0.88f, 1f) });
        resedaTile.Apply();

        blackTile = new Texture2D(1, 1);
        blackTile.SetPixels(new Color[] { Color.black });
        blackTile.Apply();

        redTile = new Texture2D(1, 1);
        redTile.SetPixels(new Color[] { Color.red });
        redTile.Apply();

        mask = new Texture2D(1, 1);
        // mask uses the same light grey, (0.9, 0.9, 0.9), as whiteTile.
        mask.SetPixels(new Color[] { new Color(0.9f, 0.9f, 0.9f, 1f) });
        mask.Apply();
    }
}
