/*
 * Runs the results screen shown after an outfit is judged. Start reads the wardrobe score, turns
 * it into a grade with random coin and friendship rewards, and shows the judge's reaction line by
 * line. When the dialogue runs out, the rewards are applied to Player, capped and saved, and the
 * medal animation is shown. GotoMainScene then checks achievements and either returns to the Map
 * scene or opens a pop-up listing the newly earned ones. Stories 18 and 19 use animated boy judges
 * in place of the judge sprite.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class JudgingSceneScript : MonoBehaviour
{
	public Transform Gabby;
	
	public Button dialogueButton;
	public Text dialogueText;
	public Button gainedFriendshipPointDialog;
	public Text gainedFriendshipPointText;
	
	public Image medal;
	public Image judgeImage;
	public Sprite goldMedalSprite;
	public Sprite silverMedalSprite;
	public Sprite bronzeMedalSprite;
	public Sprite unkoMedalSprite;
	
	public Sprite mamiko_Golden;
	public Sprite mamiko_Silver;
	public Sprite mamiko_Bronze;
	public Sprite mamiko_Unko;
	public Sprite kanna_Golden;
	public Sprite kanna_Silver;
	public Sprite kanna_Bronze;
	public Sprite kanna_Unko;
	public Sprite marina_Golden;
	public Sprite marina_Silver;
	public Sprite marina_Bronze;
	public Sprite marina_Unko;	
	
	public SpriteRenderer bg;	
	public Sprite bg_bedroom;
	public Sprite bg_classroom;
	public Sprite bg_library;
	public Sprite bg_park;
	public Sprite bg_vascoMart;
	public GameObject resultAnimParent;
	public RectTransform achievementPopUp;
	public Text achievementPopUpText;
	
	/// <summary>
	/// Set to true in Start for stories 18 and 19. It must be set before ChangeBG, GetTextFieldSize
	/// and CalculateGrade, because GetTextFieldSize and ShowJudgeReactions both read it.
	/// </summary>
	public bool boyStory=false;
		
	/// <summary>
	/// Index of the next line to type. After each line starts typing it is one past the line on
	/// screen, so the line being shown is dialogueList[dialogueCount-1].
	/// </summary>
	int dialogueCount=0;
	int score=0;
		
	Grade grade;
	Friend judge;
	int gainedCoins=0;
	int gainedFriendshipPoint=0;
	int gainedLevel=0;
		
	GameLanguage language;
		
	StoryContainer storyContainer;
	
	public Animator bryanAnim;
	public Animator kaoruAnim;
	Animator boyAnim;

	/// <summary>
	/// Local position Gabby is moved to when a boy judge is shown.
	/// </summary>
	float gabbyAlignedYPos=-2.37f;
	float gabbyAlignedXPos=-1.05f;
	
	GameObject medalAnim;
	
	public GameObject goldAnim;
	public GameObject silverAnim;
	public GameObject bronzeAnim;
	public GameObject unkoAnim;
	
	string[] dialogueList=new string[2];
	float animationDelay=0.8f;
	
	public void Awake()
	{
		Model.Current.isInStore=false;
		language=GameLanguage.instance;		
	}
	
	void Start()
	{		
		score = WardrobeKeeper.GetScore();
		
		ScreenFader.instance.FadeOut();
		
		if(Story.currentStory==18 || Story.currentStory==19)
			boyStory=true;
		
		ChangeBG();
		GetTextFieldSize();
		
		
		// Must be assigned before CalculateGrade, which reads friendshipLevelRequired and, through
		// ShowJudgeReactions, the container's judge.
		storyContainer = Story.container[Story.currentStory];
		
		judge=Story.storyJudges[Story.currentStory];		
		
		
		// Unity's integer Random.Range excludes the maximum, so this picks reaction variant 0 or
		// 1.
		int index=Random.Range(0,2);
		
		CalculateGrade();
			
		// Reaction text is looked up by judge, then grade, then variant. The judge here comes from
		// Story.storyJudges, but sprites and level gains use storyContainer.judge.
		dialogueList = language.reactionlist[(int)judge][(int)grade][index];
		dialogueCount=0;	
				
		Debug.Log(judge);
		Debug.Log(grade);
					
		AutoText.TypeText(dialogueText, dialogueList[dialogueCount],0.5f);
		CheckWhoIsTalking();
		dialogueCount++;
		
		//add admob ad
		AdManager.LoadAdmobAd();
	}
	
	void GetTextFieldSize()
	{	
		RectTransform r = dialogueText.GetComponent<RectTransform>();
		if(boyStory)
		{				
			// Moves the text box's left edge to 20 in boy stories and leaves the vertical offset
			// alone.
			r.offsetMin = new Vector2(20, r.offsetMin.y);
		}
	}
	
	void ChangeBG()
	{	
		// Story backgrounds with no matching case fall back to the classroom sprite.
		Background bgContainer = Story.container[Story.currentStory].judgingBackground;
		
		switch(bgContainer)
		{
			case Background.Classroom:
						bg.sprite = bg_classroom;
						break;
				case Background.MartNMart:
						bg.sprite = bg_vascoMart;
						break;
				case Background.Library:
						bg.sprite = bg_library;
						break;
				case Background.Park:
						bg.sprite = bg_park;
						break;
				case Background.BedRoom:
						bg.sprite = bg_bedroom;
						break;
			default:
				bg.sprite = bg_classroom;
				break;					
		}	
	}
	
	//Tombol Dialogue
	public void DialogueButtonClick()
	{
		if(AutoText.IsRunning)		
		{
			AutoText.StopAutoText();
			dialogueText.text = dialogueList[dialogueCount-1];
			return;
		}
		
		if(dialogueCount<dialogueList.Length)
		{
			AutoText.TypeText(dialogueText, dialogueList[dialogueCount],0.5f);
			CheckWhoIsTalking();
			dialogueCount++;	
		}				
		else
		{			
			AddGainedFriendshipPointDialog();
		}
	}
	
	/// <summary>
	/// Grade bands are 90 and up for gold, 75 to 89 for silver, 50 to 74 for bronze and below 50
	/// for Unko. Integer Random.Range excludes its maximum, so gold pays 600 to 799 coins. Unko's
	/// range of (0,0) returns 0. For example, a gold roll of 5 with friendshipLevelRequired 10
	/// gives 5 + 10/2 = 10 friendship points. That same number is also used as the level gain.
	/// </summary>
	public void CalculateGrade()
	{
		if(score >= 90)
		{
			grade = Grade.GoldenHeart;			
			gainedCoins = Random.Range(600,800);
		}
		if(score < 90 && score >= 75)
		{
			grade = Grade.SilverHeart;
			gainedCoins = Random.Range(400,600);
		}
		if(score < 75 && score >= 50)
		{
			grade=Grade.BronzeHeart;
			gainedCoins = Random.Range(200,400);
		}
		if(score < 50)
		{
			grade=Grade.Unko;
			gainedCoins = Random.Range(50,150);
		}
		
		int max=0;
		int min=0;
		
		switch(grade)
		{
			case Grade.GoldenHeart:
				max=7;
				min=4;
			break;
			
			case Grade.SilverHeart:
				max=5;
				min=2;
			break;
			
			case Grade.BronzeHeart:
				max=3;
				min=1;
			break;
		
			case Grade.Unko:
				max=0;
				min=0;
			break;
		}
		
		int gainedLevelByGrade=Random.Range(min,max);			
		int additionalScore = storyContainer.friendshipLevelRequired/2;
		
		
		Debug.Log("gainedLevelByGrade "+gainedLevelByGrade);
		Debug.Log("additionalScore "+additionalScore);
		
		gainedFriendshipPoint = gainedLevelByGrade + additionalScore;
		
		gainedLevel = gainedFriendshipPoint;
		
		// Stores the grade for this story so GameData.SaveStoryGrade can write it later.
		Story.storyGrade[Story.currentStory] = (int)grade;
		
		ShowJudgeReactions();
	}
	
	
	/// <summary>
	/// Applies every reward exactly once and then saves. Coins and the coin record are each capped
	/// at 10,000,000 after adding. The friendship level is raised through AddGainedLevel before
	/// GameData saves grade, inventory and friendship level.
	/// </summary>
	public void AddGainedFriendshipPointDialog()
	{
			
		dialogueButton.gameObject.SetActive(false);
		gainedFriendshipPointDialog.gameObject.SetActive(true);
		
		gainedFriendshipPointText.text = language.systemTextList[SystemText.JUDGE_SCENE_GOT_COINS].ToUpper() +" "+gainedCoins+" "+language.systemTextList[SystemText.COIN].ToUpper()+"\n\n"+
											language.systemTextList[SystemText.JUDGE_SCENE_LEVEL_UP].ToUpper()+" "+gainedLevel;
		Player.coins += gainedCoins;
		
		if(Player.coins>10000000)
			Player.coins=10000000;
		
		Player.coinsRecord+=gainedCoins;
		if(Player.coinsRecord>10000000)
			Player.coinsRecord=10000000;
		
		Player.friendshipPoint +=gainedFriendshipPoint;		
		AddGainedLevel(gainedLevel);
		
		ShowMedal();
		
		SoundManager.instance.PlaySFX(SoundManager.instance.dapatKoin, 1f);
		
		
		GameData.SaveStoryGrade();
		GameData.SavePlayerInventory();
		GameData.SaveFriendshipLevel();
	}
	
	/// <summary>
	/// Only Mamiko, Kanna and Marina levels increase, each capped at 100. Kaoru and Bryan get
	/// nothing directly; instead they copy the Kanna and Marina levels afterwards, so a boy-judge
	/// story leaves their levels unchanged.
	/// </summary>
	void AddGainedLevel(int friendshipLevel)
	{		
		//Player liking judge y amount up to x		
		switch(storyContainer.judge)
		{
			case Friend.Mamiko:
				Player.Level_Mamiko+=friendshipLevel;
				break;
			case Friend.Kanna:
				Player.Level_Kanna+=friendshipLevel;
				break;
			case Friend.Marina:
				Player.Level_Marina+=friendshipLevel;
				break;
			case Friend.Kaoru:break;
			case Friend.Bryan:break;	
		}
		
		if(Player.Level_Mamiko>100)
			Player.Level_Mamiko = 100;
		if(Player.Level_Kanna>100)
			Player.Level_Kanna = 100;
		if(Player.Level_Marina>100)
			Player.Level_Marina = 100;
		
		Player.Level_Kaoru=Player.Level_Kanna;
		Player.Level_Bryan=Player.Level_Marina;		
	}
	
	void ShowMedal()
	{
		switch(grade)
		{			
			case Grade.GoldenHeart:
				medalAnim=goldAnim;
				break;
				
			case Grade.SilverHeart:
				medalAnim=silverAnim;
				break;
				
			case Grade.BronzeHeart:
				medalAnim=bronzeAnim;
				break;
				
			case Grade.Unko:
				medalAnim=unkoAnim;
				break;
			default:
				medalAnim=unkoAnim;
				break;				
		}
		
		// Hides the top bar while the medal result animation plays.
		TopBar.instance.gameObject.SetActive(false);
		medalAnim.SetActive(true);		
		resultAnimParent.SetActive(true);		
		StartCoroutine (SHowAdmob());
	}
	
	IEnumerator SHowAdmob()
	{
		yield return new WaitForSeconds(0.6f);		
	}
	
	IEnumerator ScaleTheMedal()
	{		
		yield return new WaitForSeconds(0.81f);		
		AnimateMedal();		
	}
	
	/// <summary>
	/// Toggles the medal's scale between 1 and 0.8 and schedules the next toggle after 0.81 seconds
	/// through ScaleTheMedal, so it keeps pulsing.
	/// </summary>
	void AnimateMedal()
	{	
		if(medal.GetComponent<RectTransform>().localScale.x == 1)
		{
			LeanTween.scale (medal.GetComponent<RectTransform>(), new Vector3 (0.8f, 0.8f, 0.8f), animationDelay);		}
		else
		{
			LeanTween.scale (medal.GetComponent<RectTransform>(), new Vector3 (1f, 1f, 1f), animationDelay);	
		}
		StartCoroutine (ScaleTheMedal ());
	}
	
	/// <summary>
	/// Slots 0 to 3 and 6 to 7 of the flag array match achievement ids. Achievement.needToBeShown
	/// is read right after each Check, because the next Check call replaces it. Ids 6 and 7 are
	/// only checked for stories 18 and 19. If no flag is set, the wardrobe is reset and the Map
	/// scene is loaded. Otherwise the pop-up lists one upper-case description per earned id.
	/// </summary>
	public void GotoMainScene()
	{
		medal.gameObject.SetActive(false);
		resultAnimParent.SetActive(false);
		gainedFriendshipPointDialog.gameObject.SetActive(false);
		medalAnim.SetActive(false);
		
		int[] a = new int[8];
		
		Achievement.Check(0);
		
		if(Achievement.needToBeShown)
			a[0]=1;
		
		
		Achievement.Check(1);
		
		if(Achievement.needToBeShown)
			a[1]=1;
		
		
		Achievement.Check(2);
		
		if(Achievement.needToBeShown)
			a[2]=1;
		
		
		Achievement.Check(3);
		
		if(Achievement.needToBeShown)
			a[3]=1;
		
		
		if(Story.currentStory==18)
		{
			Achievement.Check(6);
			
			if(Achievement.needToBeShown)
				a[6]=1;
		}
		
		
		if(Story.currentStory==19)
		{
			Achievement.Check(7);
			
			if(Achievement.needToBeShown)
				a[7]=1;				
		}
		
		bool needToShowPopUpAchievement=false;
		
		for(int j=0;j<a.Length;j++)
		{
			if(a[j]==1)
				needToShowPopUpAchievement=true;
		}		
		
		if(needToShowPopUpAchievement==false)
		{
			Cons.Log("No achievement need to be shown");			
			WardrobeKeeper.ResetWardrobe();
			ScreenFader.instance.FadeInAndGoto("Map");	
			SoundManager.instance.PlayClickSound();
		}
		else
		{
			Cons.Log("Need to show achievement pop up");
			achievementPopUpText.text = "";
			for(int j=0;j<a.Length;j++)
			{
				if(a[j]==1)
					achievementPopUpText.text += language.achievementDesc[j].ToUpper()+"\n";
			}
			achievementPopUp.gameObject.SetActive(true);
		}
					

	}
	
	void CheckWhoIsTalking()
	{
	}
	
	/// <summary>
	/// Boy stories hide the judge image, move Gabby to the aligned position, enable the Bryan or
	/// Kaoru animator and play the state named after the grade. Other stories pick the judge sprite
	/// for the grade, defaulting to mamiko_Silver.
	/// </summary>
	void ShowJudgeReactions()
	{		
		if(boyStory)
		{
			judgeImage.gameObject.SetActive(false);
			
			
			Vector2  gabbypos = Gabby.transform.localPosition;				
			gabbypos.y=gabbyAlignedYPos;
			gabbypos.x=gabbyAlignedXPos;
			Gabby.transform.localPosition = gabbypos;
			
			if(storyContainer.judge==Friend.Bryan)
			{
				bryanAnim.gameObject.SetActive(true);
				boyAnim=bryanAnim;		
			}
			if(storyContainer.judge==Friend.Kaoru)
			{
				kaoruAnim.gameObject.SetActive(true);	
				boyAnim=kaoruAnim;
			}
			
			switch(grade)
			{
				case Grade.GoldenHeart:
					boyAnim.Play("gold");
					break;	
				case Grade.SilverHeart:
					boyAnim.Play("silver");
					break;				
				case Grade.BronzeHeart:
					boyAnim.Play("bronze");
					break;				
				case Grade.Unko:
					boyAnim.Play("unko");
					break;
				default:
					boyAnim.Play("silver");
					break;		
			}				
		}
		else
		{	
			Sprite s = mamiko_Silver;
			switch(storyContainer.judge)
			{
				case Friend.Mamiko:
					switch(grade)
					{
						case Grade.GoldenHeart:
							s = mamiko_Golden;
							break;	
						case Grade.SilverHeart:
							s = mamiko_Silver;
							break;				
						case Grade.BronzeHeart:
							s = mamiko_Bronze;
							break;				
						case Grade.Unko:
							s = mamiko_Unko;
							break;
						default:break;
					}
					break;
				case Friend.Kanna:
					switch(grade)
					{
						case Grade.GoldenHeart:
							s=kanna_Golden;
							break;	
						case Grade.SilverHeart:
							s=kanna_Silver;
							break;				
						case Grade.BronzeHeart:
							s= kanna_Bronze;
							break;				
						case Grade.Unko:
							s=kanna_Unko;
							break;
						default:
							break;
					}					
					break;
				case Friend.Marina:
					switch(grade)
					{
					case Grade.GoldenHeart:
						s=marina_Golden;
						break;	
					case Grade.SilverHeart:
						s=marina_Silver;
						break;				
					case Grade.BronzeHeart:
						s=marina_Bronze;
						break;				
					case Grade.Unko:
						s=marina_Unko;
						break;
					default:						
						break;	
					}
					break;
				case Friend.Kaoru:
					break;
				case Friend.Bryan:
					break;					
			}		
			
			judgeImage.sprite = s;
		}			
	}
	
}
