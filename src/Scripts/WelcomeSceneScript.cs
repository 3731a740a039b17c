/*
 * Runs the title screen. Awake starts Facebook and caches the language. Start starts ads, shows
 * login or logout from the Facebook session, highlights the selected language and starts the
 * blinking tap-to-start prompt. The language dropdown is a toggle, and while it is open a start
 * tap only closes it. Escape quits the app.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class WelcomeSceneScript : MonoBehaviour {

	public Button playButton;
	public Button login, logout;
	public Button languageSelect;
	public Button englishButton;
	public Button bahasaButton;
	public Button dutchButton;
	public Image dropdownImage;
	public GameObject tapToStart;

	private GameLanguage language;

	private bool isSelectingLanguage;

	private bool languageListOpened;

	public static WelcomeSceneScript instance = null;
	public void Awake () {
		instance = this;
		FacebookManager.Init();
		language = GameLanguage.instance;
	}
	// Use this for initialization
	void Start() {
		AdManager.Init();
		dropdownImage.gameObject.SetActive(false);
		CheckUserLogin ();
		CheckCurrentLanguage();
		SetAlphaTo(0);
	}

	public void Update() {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();
		}
	}

	public void CheckUserLogin () {
		// One of the two buttons shows, following FB.IsLoggedIn.
		login.gameObject.SetActive(!Facebook.Unity.FB.IsLoggedIn);
		logout.gameObject.SetActive(Facebook.Unity.FB.IsLoggedIn);
	}

	public void Login () {
		// Only starts the login; the buttons change when CheckUserLogin runs again.
		FacebookManager.Login();
	}

	public void Logout () {
		FacebookManager.Logout ();
		CheckUserLogin ();
	}

	public void Check() {
	}

    public void GotoMainScene()
    {
        // An open language list takes the tap and closes, so the player must tap again to leave.
        if (languageListOpened)
        {
            ShowLanguageList();
        }
        else
        {
            ScreenFader.instance.FadeInAndGoto("Map");
        }
    }

	public void TesLog() {
		Cons.Log("Waktu saat ini : " + "\n" + System.DateTime.Now.ToString() );
	}


	/// <summary>
	/// The parameter hides the cached language field; its value is stored as the selected language
	/// and the highlights are redrawn.
	/// </summary>
	public void ChangeLanguage(int language) {
		GameLanguage.SelectedLanguage = language;
		CheckCurrentLanguage();
	}
	private void CheckCurrentLanguage() {
		// Clears all three highlights first, so at most the one matching language is lit
		// afterwards.
		englishButton.GetComponent<LanguageSubButton>().HideHighlight();
		bahasaButton.GetComponent<LanguageSubButton>().HideHighlight();
		dutchButton.GetComponent<LanguageSubButton>().HideHighlight();

		if(GameLanguage.SelectedLanguage == Language.ENGLISH) {
			englishButton.GetComponent<LanguageSubButton>().ShowHighlight();
		}

		if(GameLanguage.SelectedLanguage == Language.INDONESIA) {
			bahasaButton.GetComponent<LanguageSubButton>().ShowHighlight();
		}

		if(GameLanguage.SelectedLanguage == Language.DUTCH) {
			dutchButton.GetComponent<LanguageSubButton>().ShowHighlight();
		}
	}

	public void ShowLanguageList() {
	if(!languageListOpened) {
			languageListOpened = true;
			dropdownImage.gameObject.SetActive(true);
		} else {
			languageListOpened = false;
			dropdownImage.gameObject.SetActive(false);
		}
    }

	IEnumerator MakeTextBlink() {
        yield return new WaitForSeconds(0.6f);
		// The wait of 0.6 s outlasts the 0.3 s fade, so alpha has reached 0 or 1 and the exact
		// compare holds. SetAlphaTo starts the next wait, so the prompt flips every 0.6 s, one
		// full blink every 1.2 s.
		if(tapToStart.GetComponent<SpriteRenderer>().color.a == 0) {
        	SetAlphaTo(1);
		} else {
			SetAlphaTo(0);
		}
	}

	void SetAlphaTo(float alphaValue) {
		LeanTween.alpha(tapToStart, alphaValue, 0.3f);
		StartCoroutine(MakeTextBlink());
	}
}
