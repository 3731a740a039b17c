/*
 * Runs the map hub. Start plays the music, applies tutorial part 1 restrictions and begins a
 * repeating up-and-down bob on the diary, closet and more-games buttons. Button handlers open the
 * phone, dialogue, settings and more-games panels, move to other scenes through ScreenFader, and
 * run the rewarded-ad flow through AdManager. ShowAdsReward adds the reward coins and saves. The
 * reset flow clears progress but grants a quarter of the lifetime coin record on top of a base of
 * 8000.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class MapSceneScript : MonoBehaviour
{	
	public RectTransform phonePanel;
	public RectTransform levelCheck;
	public RectTransform phoneDialoguePanel;
	public RectTransform congratulationPanel;
	public RectTransform settingPanel;
	public RectTransform moregamesPanel;
	public Text dialogueText;
	public Button dialogueButton;
	public Button diaryButton;
	public Button closetButton;
	public Button moreGamesButton;
	public Button settingButton;
	public Button levelCheckButton;
	
    public RectTransform WatchAdsConfirmationPanel;
    public Text watchAdsText;
    public RectTransform WatchAdsRewardPanel;
    public Text rewardText;

    Dialogue[] dialogueList;    
    int dialogueCount;
    
    Friend dialogueFriend;
    
    public Text gabby1Text;


	/// <summary>
	/// Set in Start so other scripts can reach this map instance.
	/// </summary>
	public static MapSceneScript instance;
	
	/// <summary>
	/// Height in local units that each map button bobs above its resting Y.
	/// </summary>
	float distance = 10f;
	
	/// <summary>
	/// Resting Y positions captured in Start before any tween moves the buttons. The bob coroutines
	/// compare against these values.
	/// </summary>
	float diaryY;
	float closetY;
	float moreGamesY;
	
	int coinsReceivedOnReset;
	
	void Start()
	{
	    instance = this;
	   
		ScreenFader.instance.FadeOut();
		
		GameData.LoadTutorial();
		
		SoundManager.instance.PlayMusic(SoundManager.instance.BGM_MainGamePlay);
		
		gabby1Text.text = ""+GameLanguage.instance.systemTextList[SystemText.PLAY_GABBY_1].ToUpper();
		
		Tutorial.instance.CheckTutorial();
		
		// During tutorial part 1 only the diary path stays available. Goto and GotoCinema also
		// return early in this state.
		if(Tutorial.instance.isRunning && Tutorial.instance.PART==1)
		{
			closetButton.gameObject.SetActive(false);
			settingButton.gameObject.SetActive(false);
			levelCheckButton.gameObject.SetActive(false);		
		}
		
		diaryY = diaryButton.transform.localPosition.y;
		closetY = closetButton.transform.localPosition.y;
		moreGamesY = moreGamesButton.transform.localPosition.y;
		
		// The diary button is hidden while a story is in progress. Otherwise it starts bobbing,
		// like the other two buttons.
		if(Story.onProgress)
		{
			diaryButton.gameObject.SetActive(false);			
		}
		else
		{
			AnimateDiaryButton();
			LeanTween.moveY (diaryButton.GetComponent<RectTransform>(),  diaryY+distance, 1f);	
		}
		
		AnimateClosetButton();
		LeanTween.moveY (closetButton.GetComponent<RectTransform>(),  closetY+distance, 1.3f);	
		AnimateMoreGamesButton();
		LeanTween.moveY (moreGamesButton.GetComponent<RectTransform>(),  moreGamesY+distance, 1.2f);	
		
		InitUnityAds();
		
		// Shows an AdMob ad when AdManager.showAdAtMap is set.
		if(AdManager.showAdAtMap)
		{
			Cons.Log("Back from judging scene, show admob ad");
			AdManager.ShowAdmobAd();		
		}
		
		
	}
		
	void InitUnityAds()
	{
		if(!AdManager.unityAdsInitialized)
		{
			AdManager.LoadUnityAd();		
		}	
	}

	public void OpenPhonePanel()
	{
		levelCheck.GetComponent<LevelCheck>().Open();	
		
		SoundManager.instance.PlayClickSound();
		SoundManager.instance.PlayMusic(SoundManager.instance.BGM_MiscelaniousScenes);
	}
	
	public void ClosePhonePanel()
	{
		phonePanel.gameObject.SetActive(false);		
		
		SoundManager.instance.PlayClickSound();
		SoundManager.instance.PlayMusic(SoundManager.instance.BGM_MainGamePlay);
	}
	
	public void OpenDialoguePanel()
	{
		phonePanel.gameObject.SetActive(false);		
		phoneDialoguePanel.gameObject.SetActive(true);		
		InitializeDialogue();
	}
	
	public void CloseDialoguePanel()
	{
		phoneDialoguePanel.gameObject.SetActive(false);
		
	}
	
	public void OpenCongratulationPanel()
	{
		congratulationPanel.gameObject.SetActive(true);
	}
	
	public void BackToMap()
	{
		phonePanel.gameObject.SetActive(false);
		phoneDialoguePanel.gameObject.SetActive(false);
		congratulationPanel.gameObject.SetActive(false);
	}
	
	void InitializeDialogue()
	{
		dialogueFriend = Friend.Mamiko;
		dialogueCount = 0;
		// The phone dialogue always uses Mamiko's conversation list.
		dialogueList = GameLanguage.instance.phoneDialogueList[(int)dialogueFriend];
		AutoText.TypeText(dialogueText, dialogueList[dialogueCount].conversation,0.5f);
		dialogueCount++;
	}
	
	/// <summary>
	/// Uses the same tap rule as the judging dialogue: first finish the typing line, then advance.
	/// After the last line it opens the congratulation panel.
	/// </summary>
	public void OnDialogueButtonClick()
	{
		if(AutoText.IsRunning)		
		{
			AutoText.StopAutoText();
			dialogueText.text = dialogueList[dialogueCount-1].conversation;
			return;
		}
		
		if(dialogueCount < dialogueList.Length)
		{
			AutoText.TypeText(dialogueText, dialogueList[dialogueCount].conversation,0.5f);
			dialogueCount++;
		}
		else
		{
			OpenCongratulationPanel();
		}
			
	}
	
	public void Goto(string targetscene)
	{
		if(Tutorial.instance.isRunning && Tutorial.instance.PART==1)
			return;
		
		SoundManager.instance.PlayClickSound();
		ScreenFader.instance.FadeInAndGoto(targetscene);		
	}
	
	/// <summary>
	/// Leaving tutorial part 1 through the diary hides the arrow and advances the tutorial to part
	/// 2 before loading StoryScene.
	/// </summary>
	public void GotoDiary()
	{
		if(Tutorial.instance.isRunning && Tutorial.instance.PART==1)
		{
			Tutorial.instance.HideArrow();
			Tutorial.instance.PART=2;
		}
		SoundManager.instance.PlayClickSound();
		ScreenFader.instance.FadeInAndGoto("StoryScene");
	}
	
	void AnimateDiaryButton()
	{		
		StartCoroutine(ScaleDiaryButton());
		
	}
	
	void AnimateClosetButton()
	{		
		StartCoroutine(ScaleClosetButton());		
	}
	
	void AnimateMoreGamesButton()
	{		
		StartCoroutine(ScaleMoreGamesButton());		
	}
	
	/// <summary>
	/// Each pass waits one tween duration. It then moves the button up if it sits exactly at its
	/// resting Y, or back to rest otherwise. Finally it starts a new pass through the Animate
	/// method, so the bob repeats while this object lives.
	/// </summary>
	IEnumerator ScaleMoreGamesButton()
	{
		
		yield return new WaitForSeconds(1.2f);
	
		if(moreGamesButton.transform.localPosition.y == moreGamesY)
		{
			LeanTween.moveY (moreGamesButton.GetComponent<RectTransform>(),  moreGamesY+distance, 1.2f);	}
		else
		{
			LeanTween.moveY (moreGamesButton.GetComponent<RectTransform>(),  moreGamesY, 1.2f);	
		}
		
		AnimateMoreGamesButton();
	}
	
	IEnumerator ScaleDiaryButton()
	{
		
		yield return new WaitForSeconds(1f);
	
		if(diaryButton.transform.localPosition.y == diaryY)
		{
			LeanTween.moveY (diaryButton.GetComponent<RectTransform>(),  diaryY+distance, 1f);	}
		else
		{
			LeanTween.moveY (diaryButton.GetComponent<RectTransform>(),  diaryY, 1f);	
		}
		
		AnimateDiaryButton();
	}	
	
	IEnumerator ScaleClosetButton()
	{
		yield return new WaitForSeconds(1.3f);
		
		if(closetButton.transform.localPosition.y == closetY)
		{
			LeanTween.moveY (closetButton.GetComponent<RectTransform>(),  closetY+distance, 1.3f);	}
		else
		{
			LeanTween.moveY (closetButton.GetComponent<RectTransform>(),  closetY, 1.3f);	
		}
		
		AnimateClosetButton();
	}
	
	public void GotoCinema()
	{
		if(Tutorial.instance.isRunning && Tutorial.instance.PART==1)
			return;
		ShowWatchAdsConfirmationPanel();	
	}
	
	void ShowWatchAdsConfirmationPanel()
	{
		SoundManager.instance.PlayClickSound();	
		
		// If no Unity ad is ready, the reward panel is reused to show the not-ready message
		// instead of the confirmation.
		if(! AdManager.UnityAdsReady())
		{
			MovieIsNotReady();
		}
		else
		{			
			watchAdsText.text = ""+GameLanguage.instance.systemTextList[SystemText.WATCH_ADS_CONFIRMATION].ToUpper()+"\n\n"+
			GameLanguage.instance.systemTextList[SystemText.REWARD].ToUpper()+" : "+AdManager.watchAdsReward+" "+GameLanguage.instance.systemTextList[SystemText.COIN].ToUpper();
		  	WatchAdsConfirmationPanel.gameObject.SetActive(true);	
		}			
	}
                
    //Button call
    public void WatchAds()
    {
        HideWatchAdsConfirmation();
        AdManager.LoadUnityAd();
        AdManager.ShowUnityAd();
    }
    
    //Button Call
    public void HideWatchAdsConfirmation()
    { 
        WatchAdsConfirmationPanel.gameObject.SetActive(false);
        SoundManager.instance.PlayClickSound();
    }
    
    /// <summary>
    /// Adds AdManager.watchAdsReward to Player.coins and saves the inventory.
    /// </summary>
    public void ShowAdsReward()
    {
        WatchAdsRewardPanel.gameObject.SetActive(true);
        rewardText.text = ""+GameLanguage.instance.systemTextList[SystemText.WATCH_ADS_REWARD].ToUpper()+" "+AdManager.watchAdsReward+" "+GameLanguage.instance.systemTextList[SystemText.COIN].ToUpper();
        Player.coins+= AdManager.watchAdsReward;
        GameData.SavePlayerInventory();
    }
    
    public void MovieIsNotReady()
    {
    	WatchAdsRewardPanel.gameObject.SetActive(true);
        rewardText.text =""+GameLanguage.instance.systemTextList[SystemText.WATCH_ADS_NOT_READY].ToUpper();
        Debug.Log("Movie is not ready");
    }
    
    public void MovieSkipped()
    {
    	WatchAdsRewardPanel.gameObject.SetActive(true);
        rewardText.text = ""+GameLanguage.instance.systemTextList[SystemText.WATCH_ADS_SKIPPED].ToUpper();
    }
    
    
    public void HideAdsReward()
    {
         SoundManager.instance.PlayClickSound();
        WatchAdsRewardPanel.gameObject.SetActive(false);
    }

	

	public void SHowTutorial()
	{
		SoundManager.instance.PlayClickSound();
		settingPanel.gameObject.SetActive(false);
		Tutorial.instance.ShowLastTutorial();
	}
	
	public RectTransform resetConfirmationPanel;
	public RectTransform resetGameComplete;
	public Text resetConfirmationText;
	public Text resetGameCompleteText;

	/// <summary>
	/// Shows the same quarter of Player.coinsRecord, using integer division, that ResetData will
	/// grant.
	/// </summary>
	public void ShowResetConfirmation()
	{
		int CoinsToReceive = Player.coinsRecord/4;
		
		resetConfirmationText.text = "ARE YOU WANT TO RESET THE GAME TO GET "+CoinsToReceive+" COINS?";
	
		resetConfirmationPanel.gameObject.SetActive(true);
		SoundManager.instance.PlayClickSound();
	}
	
	public void HideResetConfirmation()
	{
		resetConfirmationPanel.gameObject.SetActive(false);
		SoundManager.instance.PlayClickSound();
	}
	
	/// <summary>
	/// ResetData must run before ShowResetGameComplete, because it sets coinsReceivedOnReset, which
	/// that message displays. Achievement 8 is checked after the reset.
	/// </summary>
	public void ResetGame()
	{
		resetConfirmationPanel.gameObject.SetActive(false);
		settingPanel.gameObject.SetActive(false);	
			
		ResetData();
		ShowResetGameComplete();
		
		Achievement.Check(8);		
	
		Debug.Log("Reset");
	}
	
	/// <summary>
	/// Coins become 8000 plus a quarter of the lifetime record. For example, a record of 10,000
	/// gives 8000 + 2500 = 10,500. The record then returns to 0, so the bonus is paid only once per
	/// accumulated record.
	/// </summary>
	void ResetData()
	{
		Player.coins = 8000;
		coinsReceivedOnReset = Player.coinsRecord/4;
		Player.coins += coinsReceivedOnReset;
		Player.coinsRecord = 0;
		
		// All 20 story grades are set back to -1.
		Story.storyGrade = new int[20]{-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1};
		
	
		Player.boyFriend = Friend.Mamiko;
		
		// All five friend levels restart at 1 and the boyfriend is set to Mamiko.
		Player.Level_Mamiko =1;
		Player.Level_Kanna=1;
		Player.Level_Marina=1;
		Player.Level_Kaoru=1;
		Player.Level_Bryan=1;
		
		
		ItemManager.Current.ResetAll();
		
		// Player.recentlyResetGame is set before GameData.SaveAll, so the flag is saved along with
		// the reset values.
		Player.recentlyResetGame=true;
		GameData.SaveAll();
		GameData.SaveItem();
		
		
	}
	
	public void ShowResetGameComplete()
	{
		resetGameComplete.gameObject.SetActive(true);
		resetGameCompleteText.text = "YOU JUST RESET THE GAME.\nYOU GOT "+coinsReceivedOnReset+" COINS?";
	}
	
	public void HideResetGameComplete()
	{
		resetGameComplete.gameObject.SetActive(false);
	}
	
	public void AdmobTest()
	{
	}
	
	/// <summary>
	/// Sets the current story first, because the DialogueScene loaded next reads
	/// Story.currentStory.
	/// </summary>
	public void GotoSelectedStory(int storyNumber)
	{
		Story.currentStory=storyNumber;
		ScreenFader.instance.FadeInAndGoto("DialogueScene");
	}
	
	public void OpenMoreGamesPanel()
	{
		moregamesPanel.gameObject.SetActive(true);
		SoundManager.instance.PlayClickSound();
	}
	
	public void GotoGabbyDiary1()
	{
		Application.OpenURL("market://details?id=com.example.dressupdiary");
	}
	public void HideMoreGamesPanel()
	{		
		moregamesPanel.gameObject.SetActive(false);
		
		SoundManager.instance.PlayClickSound();
	}
}
