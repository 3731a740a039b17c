/*
 * Runs the story screen: five pages that slide in and out with a page indicator, back navigation
 * to the map, and a button that opens the LevelCheck panel. Awake loads the story grade before
 * Start runs. Start fades in, starts music, fills the 1-based page array and lights bullet 1.
 * During tutorial part 2 the back and next buttons are hidden, and opening the level panel is
 * blocked whenever the tutorial runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class StorySceneScript : MonoBehaviour {

    // PAGE INDICATOR
    public Transform pageIndicatorGO;
    private PageIndicator pageIndicator;

    // BUTTON
    public Button backButton;
    public Button nextButton;
    public Button prevButton;

    // STORY PAGE
    public RectTransform storyPage1;
    public RectTransform storyPage2;
    public RectTransform storyPage3;
    public RectTransform storyPage4;
    public RectTransform storyPage5;

    // PAGE SLIDER

    private RectTransform currentGroup;
    private RectTransform lastGroup;
    /// <summary>
    /// Six slots with slot 0 empty, so page numbers 1 to 5 index it directly and match the
    /// indicator bullets.
    /// </summary>
    private RectTransform[] groupArray;

    // LEVEL CHECK
    public RectTransform LevelCheck;

    // ETC
    private float middlePosX;
    private int currentGroupCode = 1;
    private float rightPosX = 700f;
    private float leftPosX = -700f;
    private float slideSpeed = 0.4f;


    public void Awake()
    {
        GameData.LoadStoryGrade();
    }

    void Start()
    {
        ScreenFader.instance.FadeOut();
        SoundManager.instance.PlayMusic(SoundManager.instance.BGM_MiscelaniousScenes);

        currentGroup = storyPage1;

        groupArray = new RectTransform[6];
        groupArray[1] = storyPage1;
        groupArray[2] = storyPage2;
        groupArray[3] = storyPage3;
        groupArray[4] = storyPage4;
        groupArray[5] = storyPage5;

        pageIndicator = pageIndicatorGO.GetComponent<PageIndicator>();
        pageIndicator.ChangeActivateBullet(1);

        Tutorial.instance.CheckTutorial();
        if (Tutorial.instance.isRunning && Tutorial.instance.PART == 2){
            backButton.gameObject.SetActive(false);
            nextButton.gameObject.SetActive(false);
		}
	}

    public void changePage(int direction)
    {
        SoundManager.instance.PlayOpenInventory();

        // Forward slides the current page left and the next one in; it needs currentGroupCode
        // below 5, which hiding next on page 5 keeps.
        if (direction == 1)
        {
            lastGroup = groupArray[currentGroupCode];
            currentGroup = groupArray[currentGroupCode + 1];

            LeanTween.moveX(lastGroup, leftPosX, slideSpeed);
            // middlePosX is never assigned, so the incoming page lands at x 0.
            LeanTween.moveX(currentGroup, middlePosX, slideSpeed);

            currentGroupCode++;
        }

        if (direction == -1)
        {
            lastGroup = groupArray[currentGroupCode];
            currentGroup = groupArray[currentGroupCode - 1];

            LeanTween.moveX(lastGroup, rightPosX, slideSpeed);
            LeanTween.moveX(currentGroup, middlePosX, slideSpeed);

            currentGroupCode--;
        }
        pageIndicator.ChangeActivateBullet(currentGroupCode);

        // Page 5 hides next because 5 >= 6 - 1; page 1 hides prev.
        if(currentGroupCode >= groupArray.Length-1) {
			nextButton.gameObject.SetActive(false);
		} else {
			nextButton.gameObject.SetActive(true);
		}

		if (currentGroupCode <= 1) {
			prevButton.gameObject.SetActive(false);
		} else {
			prevButton.gameObject.SetActive(true);
		}
	}

	void SetNextPage() {
		
	}

	void SetPrevPage() {
		
	}

	public void BackToHome() {
		ScreenFader.instance.FadeInAndGoto("Map");
        SoundManager.instance.PlayClickSound();
	}

	public void OpenLevelCheck() {
		// While any tutorial part runs, the tap is ignored and no click sound plays.
		if (Tutorial.instance.isRunning) {
			return;
		} else {
			SoundManager.instance.PlayClickSound();
			this.LevelCheck.GetComponent<LevelCheck>().Open();	
		}
	}


}
