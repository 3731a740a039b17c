/*
 * Fades a full-screen image to black and then loads a scene, or fades it back to clear and hides
 * it, using one object that is kept across scene loads. Each new fade stops the running one and
 * starts from the alpha currently shown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class ScreenFader : MonoBehaviour {

	public static ScreenFader instance;

	// full-screen black image, kept with this object
	public Image fadeImage;

	public float fadeTime = 0.3f;

	void Awake() {
		CreateInstance();
		// A duplicate has just destroyed itself in CreateInstance, so only the kept instance
		// resets the image.
		if (instance == this) {
			fadeImage.color = Color.clear;
			fadeImage.gameObject.SetActive(false);
		}
	}

	public void CreateInstance() {
		if (instance == null) {
			instance = this;
			DontDestroyOnLoad(gameObject);
		} else {
			DestroyImmediate(gameObject);
		}
	}

	public void FadeInAndGoto(string scene) {
		StopAllCoroutines();
		StartCoroutine(Fade(1f, scene));
	}

	public void FadeOut() {
		StopAllCoroutines();
		StartCoroutine(Fade(0f, null));
	}

	IEnumerator Fade(float alpha, string scene) {
		float from = fadeImage.gameObject.activeSelf ? fadeImage.color.a : 0f;
		Color color = Color.black;
		fadeImage.gameObject.SetActive(true);
		for (float t = 0; t < fadeTime; t += Time.deltaTime) {
			// The alpha changes linearly: with fadeTime 0.3, a fade from 0 gives 0.5 at t = 0.15.
			// The loop stops short of the target, so the target is set after it.
			color.a = from + (alpha - from) * t / fadeTime;
			fadeImage.color = color;
			yield return null;
		}
		color.a = alpha;
		fadeImage.color = color;

		if (scene != null) {
			SceneManager.LoadScene(scene);
		} else {
			fadeImage.gameObject.SetActive(false);
		}
	}
}
