/*
 * Controls the dressing scene. Start calls ScreenFader's FadeOut and plays closet music. It then
 * sets the story banner and the map button height, hides the required-dressing panel, hides the
 * map button during the tutorial, and resets the model once after a game reset. Button handlers
 * mostly fade to other scenes; the story ones return early while Story.onProgress is set. Judge is
 * gated on the tutorial step and on WardrobeKeeper.DressValid. TakeScreenshot saves a timestamped
 * JPG.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class GamePlayScene : MonoBehaviour {

    private bool Shot_Taken = false;

    private string Screen_Shot_File_Name;

	public Button mapButton;
    public Button shopButton;
    public Button storyButton;
    public Button judgeButton;

    public Image currentActivity;

    public Button screenShotButton;

    public RectTransform requiredDressingPanel;
    public Text requiredDressingText;

    void Awake()
    {
        // Awake runs before any Start, so the model is flagged as outside the store before other
        // scripts read it.
        Model.Current.isInStore = false;
    }

	// Use this for initialization
	void Start () {
        ScreenFader.instance.FadeOut();
        SoundManager.instance.PlayMusic(SoundManager.instance.BGM_Closet);
        SetStoryText();
        HideRequiredDressingPanel();
        
        //Tutorial Checking
        Tutorial.instance.CheckTutorial();
        if (Tutorial.instance.isRunning)
        {
            mapButton.gameObject.SetActive(false);
        }

        if (Player.recentlyResetGame)
        {
            // Cleared before the reset so it happens only once per game reset.
            Player.recentlyResetGame = false;
            Model.Current.ResetModel();
        }
    }

    private IEnumerator Check()
    {
        yield return new WaitForSeconds(0.2f);
    }


	
	public void SwitchClothesOrder()
	{
        if (WardrobeKeeper.ReadyToSwitch())
        {
            Model.Current.SwitchClothesOrder();
            SoundManager.instance.PlayChangeClothesSound();
        }
	}

    private void SetStoryText()
    {
        //Setting the position of map button
        Vector2 mapPos = mapButton.GetComponent<RectTransform>().anchoredPosition;

        // anchoredPosition is a struct copy, so the edited value is written back below. The button
        // sits at y 95 when the activity banner shows and at 35 otherwise.
        if (Story.onProgress)
        {
            screenShotButton.gameObject.SetActive(false);
            currentActivity.gameObject.SetActive(true);
            currentActivity.GetComponentInChildren<Text>().text = GameLanguage.instance.systemTextList[SystemText.STORY_CURRENT_ACTIVITY] + " :\n"
                                                                + GameLanguage.instance.storyTitleList[Story.currentStory];

            mapPos.y = 95;
        }
        else
        {
            currentActivity.gameObject.SetActive(false);
            screenShotButton.gameObject.SetActive(true);
            mapPos.y = 35;
        }

        mapButton.GetComponent<RectTransform>().anchoredPosition = mapPos;

    }



	public void ActivateStory()
	{
        if (Story.onProgress)
            return;

		ScreenFader.instance.FadeInAndGoto("DialogueScene");
	}


    public void GotoStoryScene()
    {
        if (Story.onProgress)
            return;

        ScreenFader.instance.FadeInAndGoto("StoryScene");
        SoundManager.instance.PlayClickSound();
    }

    public void Judge()
    {
        // During the tutorial only part 16 lets judging proceed and advances it to 17; any other
        // part ignores the tap.
        if (Tutorial.instance.isRunning)
        {
            if (Tutorial.instance.PART == 16)
            {
                Tutorial.instance.HideArrow();
                Tutorial.instance.PART = 17;
            }
            else
            {
                return;
            }
        }

        // A valid outfit ends the story and refreshes the banner before fading to JudgingScene; an
        // invalid one shows the localized required-dressing message.
        if (WardrobeKeeper.DressValid())
        {
            Story.onProgress = false;
            SetStoryText();
            ScreenFader.instance.FadeInAndGoto("JudgingScene");
        }
        else
        {
            requiredDressingPanel.gameObject.SetActive(true);
            requiredDressingText.text = "" + GameLanguage.instance.systemTextList[SystemText.DIALOG_REQUIRED_DRESSING];
        }
    }

    public void HideRequiredDressingPanel()
    {
        requiredDressingPanel.gameObject.SetActive(false);
    }

    public void TakeScreenshot()
    {
        const string NOMEDOAPP = "Gabbys Diary 2";

        // The name is "GB2_" plus local time as year-month-day-hour-minute-second, with a 12-hour
        // hour and no zero padding on hour, minute or second.
        Screen_Shot_File_Name = "GB2_" + System.DateTime.Now.ToString("yyyy-MM-dd-h-m-s") + ".jpg";

        ScreenshotManager.SaveScreenshot(Screen_Shot_File_Name, NOMEDOAPP, "jpg", new Rect());
    }
}
