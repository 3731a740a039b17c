/*
 * Sets up one entry in the story list: its title, a medal for the best grade, difficulty stars,
 * the judge's icon, and whether the button can be pressed given that judge's friendship level.
 * Start runs the setup steps in a fixed order, and SetInteractability runs after the grade-based
 * label setting, so its level check decides whether the label is finally shown. Stories 18 and 19
 * are two exclusive routes tied to Player.boyFriend. Clicking a story records it as current, saves
 * friendship levels and fades to the dialogue scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoryButton : MonoBehaviour {
	public int storyNumber;
	public Text storyTitle, levelRequired;
    public Image medal, difficulty;
    public Sprite gold, silver, bronze, unko,bar1,bar2;
    /// <summary>
    /// Cached from Story.container in Start; every later setup method reads it, so they must run
    /// after that assignment.
    /// </summary>
    StoryContainer storyContainer;
    public Sprite stars1, stars2, stars3, stars4, stars5;
    public Image judgeIcon;
    public Sprite mamikoIcon, kannaIcon, marinaIcon, kaoruIcon, bryanIcon;
    public Image coret;
	void Start () {
        coret.gameObject.SetActive(false);
        storyContainer = Story.container[storyNumber];
        storyTitle.text = GameLanguage.instance.storyTitleList[storyNumber].ToUpper();
        SetGrade();
        SetDifficulty();
        int requiredLevel = storyContainer.friendshipLevelRequired;
        levelRequired.text = GameLanguage.instance.systemTextList[SystemText.FRIENDSHIP_LEVEL].ToUpper()+" "+requiredLevel;
        // This is provisional: the label shows only for stories with no grade yet (-1), and
        // SetInteractability below overwrites it with the level check.
        levelRequired.gameObject.SetActive(Story.storyGrade[storyNumber] == -1);
        SetInteractability();

        // The special-route check runs last so it can override the interactability set just above.
        if (storyNumber == 18 || storyNumber == 19)
        {
            CheckForSpecialStory();
        }

	}

    void SetInteractability()
    {
        int storyLevel;
        // Unknown judges fall back to Mamiko's level and icon.
        switch (storyContainer.judge)
        {
            case Friend.Mamiko:
                storyLevel = Player.Level_Mamiko;
                judgeIcon.sprite = mamikoIcon;
                break;
            case Friend.Kanna:
                storyLevel = Player.Level_Kanna;
                judgeIcon.sprite = kannaIcon;
                break;
            case Friend.Marina:
                storyLevel = Player.Level_Marina;
                judgeIcon.sprite = marinaIcon;
                break;
            case Friend.Kaoru:
                storyLevel = Player.Level_Kaoru;
                judgeIcon.sprite = kaoruIcon;
                break;
            case Friend.Bryan:
                storyLevel = Player.Level_Bryan;
                judgeIcon.sprite = bryanIcon;
                break;
            default:
                storyLevel = Player.Level_Mamiko;
                judgeIcon.sprite = mamikoIcon;
                break;
        }
        // Example: with 3 required and a judge level of 2, the button locks and the requirement
        // shows; a level of 3 or more unlocks it.
        if (storyLevel < storyContainer.friendshipLevelRequired)
        {
            GetComponent<Button>().interactable = false;
            levelRequired.gameObject.SetActive(true);
        }
        else
        {
            GetComponent<Button>().interactable = true;
            levelRequired.gameObject.SetActive(false);
        }
    }

    void SetDifficulty()
    {
        switch (storyContainer.difficulty)
        {
            case 1:
                difficulty.sprite = stars1;
                break;
            case 2:
                difficulty.sprite = stars2;
                break;
            case 3:
                difficulty.sprite = stars3;
                break;
            case 4:
                difficulty.sprite = stars4;
                break;
            case 5:
                difficulty.sprite = stars5;
                break;
            default:
                break;
        }
    }

    void SetGrade()
    {
        // Grades 0 to 3 map to gold, silver, bronze and the last sprite; -1 (not yet played) or
        // any other value hides the medal.
        switch (Story.storyGrade[storyNumber])
        {
            case -1:
                medal.gameObject.SetActive(false);
                break;
            case 0:
                medal.gameObject.SetActive(true);
                medal.sprite = gold;
                break;
            case 1:
                medal.gameObject.SetActive(true);
                medal.sprite = silver;
                break;
            case 2:
                medal.gameObject.SetActive(true);
                medal.sprite = bronze;
                break;
            case 3:
                medal.gameObject.SetActive(true);
                medal.sprite = unko;
                break;
            default:
                medal.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Stories 18 and 19 are alternatives: once a boyfriend is chosen, the other route's button is
    /// locked and marked with coret. With none chosen, both stay hidden until stories 0 to 17 all
    /// have a grade. Then the higher of Kaoru's and Bryan's levels picks the route, and a tie
    /// leaves both open.
    /// </summary>
    void CheckForSpecialStory()
    {
        bool allOpen = true;
        if (Player.boyFriend == Friend.Kaoru)
        {
            if (storyNumber == 19)
            {
                gameObject.GetComponent<Button>().interactable = false;
                coret.gameObject.SetActive(true);
            }
        }
        else if (Player.boyFriend == Friend.Bryan)
        {
            if (storyNumber == 18)
            {
                gameObject.GetComponent<Button>().interactable = false;
                coret.gameObject.SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < 18; i++)
            {
                if (Story.storyGrade[i] == -1)
                {
                    allOpen = false;
                    // This deactivates the whole button object, not just its interactability.
                    gameObject.SetActive(false);
                    break;
                }
            }
            if (allOpen)
            {
                // This assigns Player.boyFriend during list setup, before any click.
                if (Player.Level_Kaoru > Player.Level_Bryan)
                {
                    Player.boyFriend = Friend.Kaoru;
                    if (storyNumber == 19)
                    {
                        gameObject.GetComponent<Button>().interactable = false;
                        coret.gameObject.SetActive(true);
                    }
                }
                else if (Player.Level_Kaoru < Player.Level_Bryan)
                {
                    Player.boyFriend = Friend.Bryan;
                    if (storyNumber == 18)
                    {
                        gameObject.GetComponent<Button>().interactable = false;
                        coret.gameObject.SetActive(true);
                    }
                }
                else
                {

                }
            }
        }
    }
    public void OnButtonClick()
    {
        //tutorial
        if (Tutorial.instance.isRunning && Tutorial.instance.PART == 2 && storyNumber != 0) { return; }
        // During tutorial part 2 only story 0 responds, and clicking it advances the tutorial to
        // part 3.
        if (Tutorial.instance.isRunning && Tutorial.instance.PART == 2) 
        {
            Tutorial.instance.PART = 3;
            Tutorial.instance.HideArrow();
        }

        //tutorial
        SoundManager.instance.PlayClickSound();
        Story.currentStory = storyNumber;
        // Choosing 18 or 19 sets the boyfriend directly, overriding any earlier route choice.
        if (storyNumber == 18)
        {
            Player.boyFriend = Friend.Kaoru;
        }
        if (storyNumber == 19)
        {
            Player.boyFriend = Friend.Bryan;
        }
        GameData.SaveFriendshipLevel();
        ScreenFader.instance.FadeInAndGoto("DialogueScene");
	}
}
