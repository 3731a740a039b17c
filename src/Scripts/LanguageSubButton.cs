/*
 * Holds an integer code and shows or hides its highlight image when asked.
 */
using UnityEngine;

public class LanguageSubButton : MonoBehaviour {

	public int code;
	public UnityEngine.UI.Image highlight;

	public void HideHighlight() {
		highlight.gameObject.SetActive (false);
	}

	public void ShowHighlight() {
		highlight.gameObject.SetActive (true);
	}
}
