// Stand-in for the NGUI UI kit's widgets (UIWidget, UILabel, UISprite, UI2DSprite): nothing is
// drawn; each holds the values the scripts set, so the host can show them.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public int depth;
    public Color color = Color.white;

    public float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName = "";
}

public class UI2DSprite : UIWidget
{
}
