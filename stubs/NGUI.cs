// Stand-in for NGUI's widgets (the UI kit, global namespace), which can't be had here: only the
// members the scripts call. Nothing is drawn; a widget keeps what the scripts set on it.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
}

public class UISprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled }
	public string spriteName;
	public virtual Type type { get { return Type.Simple; } }
}

public class UISlicedSprite : UISprite
{
	public override Type type { get { return Type.Sliced; } }
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISlider : MonoBehaviour
{
	float value = 1f;
	public float sliderValue { get { return value; } set { this.value = System.Math.Max(0f, System.Math.Min(1f, value)); } }
}

public class UICamera : MonoBehaviour
{
	public class MouseOrTouch
	{
		public Vector2 totalDelta;
	}

	// The touch that sent the current event; the host sets it before it sends one.
	public static MouseOrTouch currentTouch = new MouseOrTouch();
}

public class TweenColor : MonoBehaviour
{
	public Color to;

	// Turns the widget on that object to the colour (at once: the stand-in has no tween time).
	public static TweenColor Begin(GameObject go, float duration, Color color)
	{
		TweenColor tween = go.GetComponent<TweenColor>() ?? go.AddComponent<TweenColor>();
		tween.to = color;
		UIWidget widget = go.GetComponent<UIWidget>();
		if (widget != null) widget.color = color;
		return tween;
	}
}
