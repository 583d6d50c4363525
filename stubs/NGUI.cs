// Stand-in for the NGUI plug-in (not served by any registry): the widgets the HUD reads and
// writes, as plain MonoBehaviours with those fields. The clicks that NGUI's camera would send
// arrive as OnClick through SendMessage.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UISprite : MonoBehaviour
{
	public string spriteName = "";
}

public class UIPanel : MonoBehaviour
{
	public float alpha = 1;
}

public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
}
