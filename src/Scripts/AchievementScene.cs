/*
 * Three pages slide horizontally like a carousel. Next and previous buttons call changePage with
 * +1 or -1, which tweens the outgoing page off to one side and the incoming page to the centre
 * with LeanTween, then updates the PageIndicator bullet and which arrows are visible. Start must
 * run first, because it fills groupArray and looks up the indicator that changePage relies on.
 * GotoMap plays a click and fades to the Map scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class AchievementScene : MonoBehaviour {

    public Transform pageIndicatorGO;
    private PageIndicator pageIndicator;

    public Button nextButton;
    public Button prevButton;

    public RectTransform storyPage1;
    public RectTransform storyPage2;
    public RectTransform storyPage3;
    
    private RectTransform currentGroup;
    private RectTransform lastGroup;

    /// <summary>
    /// Sized 4 with slot 0 left empty, so currentGroupCode equals the page number 1 to 3 and
    /// indexes the array directly.
    /// </summary>
    private RectTransform[] groupArray;

    private int currentGroupCode = 1;

    /// <summary>
    /// Only the visible page sits at x 0; pages moved away rest at -700 (left) or 700 (right).
    /// </summary>
    private float middlePosX = 0;
    private float rightPosX = 700;
    private float leftPosX = -700;

    private float slideSpeed = 0.4f;

	// Use this for initialization
	void Start () {
        ScreenFader.instance.FadeOut();
        SoundManager.instance.PlayMusic(SoundManager.instance.BGM_MiscelaniousScenes);
        currentGroup = storyPage1;
        groupArray = new RectTransform[4];
        groupArray[1] = storyPage1;
        groupArray[2] = storyPage2;
        groupArray[3] = storyPage3;
        // Hidden at start because the carousel opens on page 1 and there is nothing before it.
        prevButton.gameObject.SetActive(false);
        pageIndicator = pageIndicatorGO.GetComponent<PageIndicator>();
        pageIndicator.ChangeActivateBullet(1);
	}

    public void changePage(int direction)
    {
        if (SoundManager.instance != null)
            SoundManager.instance.PlayOpenInventory();

        // Forward: from page 1, page 1 slides to -700, page 2 slides to 0, and the code becomes 2.
        if(direction == 1)
        {
            lastGroup = groupArray[currentGroupCode];
            currentGroup = groupArray[currentGroupCode + 1];

            LeanTween.moveX(lastGroup, leftPosX, slideSpeed);
            LeanTween.moveX(currentGroup, middlePosX, slideSpeed);
            currentGroupCode++;
        }

        // Backward mirrors forward, but the outgoing page exits to the right at 700.
        if(direction == -1)
        {
            lastGroup = groupArray[currentGroupCode];
            currentGroup = groupArray[currentGroupCode - 1];

            LeanTween.moveX(lastGroup, rightPosX, slideSpeed);
            LeanTween.moveX(currentGroup, middlePosX, slideSpeed);
            currentGroupCode--;
        }

        pageIndicator.ChangeActivateBullet(currentGroupCode);

        // groupArray.Length - 1 is 3, so Next hides on page 3 and Prev hides on page 1. These two
        // checks keep later taps inside indices 1 to 3.
        if (currentGroupCode >= (groupArray.Length - 1))
        {
            nextButton.gameObject.SetActive(false);
        }
        else
        {
            nextButton.gameObject.SetActive(true);
        }

        if(currentGroupCode <= 1)
        {
            prevButton.gameObject.SetActive(false);
        }
        else
        {
            prevButton.gameObject.SetActive(true);
        }

    }

    public void GotoMap()
    {
        if (SoundManager.instance != null)
            SoundManager.instance.PlayClickSound();

        ScreenFader.instance.FadeInAndGoto("Map");
    }

}
