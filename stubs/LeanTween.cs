// Stand-in for the LeanTween asset: moves a value from where it is to the target over game time (0 = at once).
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;

public class LTDescr { }

public static class LeanTween
{
	static float Lerp(float a, float b, float t) => a + (b - a) * t;

	public static LTDescr moveX(RectTransform rt, float to, float time)
	{
		float from = rt.anchoredPosition.x;
		return Engine.AddTween(rt, time, t => rt.anchoredPosition = new Vector2(Lerp(from, to, t), rt.anchoredPosition.y));
	}

	public static LTDescr moveY(RectTransform rt, float to, float time)
	{
		float from = rt.anchoredPosition.y;
		return Engine.AddTween(rt, time, t => rt.anchoredPosition = new Vector2(rt.anchoredPosition.x, Lerp(from, to, t)));
	}

	public static LTDescr move(RectTransform rt, Vector3 to, float time)
	{
		Vector2 from = rt.anchoredPosition;
		return Engine.AddTween(rt, time, t => rt.anchoredPosition = Vector3.Lerp(from, to, t));
	}

	public static LTDescr moveX(GameObject go, float to, float time)
	{
		Transform tr = go.transform;
		float from = tr.localPosition.x;
		// This moves the local position, while LeanTween's moveX moves the world position; the two
		// agree only when the parent adds no offset, rotation or scale.
		return Engine.AddTween(go, time, t => tr.localPosition = new Vector3(Lerp(from, to, t), tr.localPosition.y, tr.localPosition.z));
	}

	public static LTDescr rotateZ(GameObject go, float to, float time)
	{
		Transform tr = go.transform;
		float from = tr.localRotation.eulerAngles.z;
		return Engine.AddTween(go, time, t => tr.localRotation = Quaternion.Euler(0, 0, Lerp(from, to, t)));
	}

	public static LTDescr scale(RectTransform rt, Vector3 to, float time)
	{
		Vector3 from = rt.localScale;
		return Engine.AddTween(rt, time, t => rt.localScale = Vector3.Lerp(from, to, t));
	}

	// the colour's alpha of the object's SpriteRenderer or Image
	public static LTDescr alpha(GameObject go, float to, float time)
	{
		SpriteRenderer sr = go.GetComponent<SpriteRenderer>();
		Graphic g = go.GetComponent<Graphic>();
		float from = sr != null ? sr.color.a : g != null ? g.color.a : to;
		return Engine.AddTween(go, time, t => {
			float a = Lerp(from, to, t);
			if (sr != null) sr.color = new Color(sr.color.r, sr.color.g, sr.color.b, a);
			if (g != null) g.color = new Color(g.color.r, g.color.g, g.color.b, a);
		});
	}
}
