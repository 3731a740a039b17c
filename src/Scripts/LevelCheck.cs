/*
 * Runs a two-page sliding panel. Start fills a 1-based array of page groups and lights bullet 1 of
 * the PageIndicator. changePage slides the outgoing group off one side and the incoming group to
 * the middle, moves the page number, relights the matching bullet and hides the next or prev
 * button at the ends. Open and Close only toggle this object; Close also restarts gameplay music
 * when atMap is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelCheck : MonoBehaviour {

    public Transform pageIndicatorGO;
    private PageIndicator pageIndicator;

    public bool atMap;

	public RectTransform group1;
    public RectTransform group2;
	public Button nextButton;
	public Button prevButton;

    private RectTransform currentGroup;
    private RectTransform lastGroup;

    /// <summary>
    /// Slot 0 stays empty so a page number indexes it directly, matching the PageIndicator's
    /// 1-based bullets.
    /// </summary>
    private RectTransform[] groupArray;

	/// <summary>
	/// Never assigned, so it keeps 0 and the incoming page always slides to x 0.
	/// </summary>
	private float middlePosX;
	private int currentGroupCode = 1;
	private float rightPosX = 700f;
	private float leftPosX = -700f;
	private float slideSpeed = 0.3f;

	// CALLING THIS FUNCTION OPENS THE CHARACTER PROFILE INFORMATION PANEL
	public void Open() {
		gameObject.SetActive (true);
	}

	// CALLING THIS FUNCTION CLOSES THE CHARACTER PROFILE INFORMATION PANEL
	public void Close() {
		gameObject.SetActive (false);
        SoundManager.instance.PlayClickSound();
        if(atMap) {
            SoundManager.instance.PlayMusic(SoundManager.instance.BGM_MainGamePlay);
        }
	}

    void Start() {
        currentGroup = group1;

        groupArray = new RectTransform[3];
        groupArray[1] = group1;
        groupArray[2] = group2;

        pageIndicator = pageIndicatorGO.GetComponent<PageIndicator>();
        pageIndicator.ChangeActivateBullet(1);
    }

    public void changePage(int direction)
    {
        SoundManager.instance.PlayOpenInventory();

        // Forward pushes the current page left and brings the next one in; this needs
        // currentGroupCode below the last index, which hiding next at the end keeps.
        if (direction == 1)
        {
            lastGroup = groupArray[currentGroupCode];
            currentGroup = groupArray[currentGroupCode + 1];

            LeanTween.moveX(lastGroup, leftPosX, slideSpeed);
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

        // With an array of 3, page 2 hides next and page 1 hides prev. Any direction other than 1
        // or -1 moves nothing but still refreshes these buttons.
        if (currentGroupCode >= groupArray.Length - 1)
        {
            nextButton.gameObject.SetActive(false);
        }
        else
        {
            nextButton.gameObject.SetActive(true);
        }

        if (currentGroupCode <= 1)
        {
            prevButton.gameObject.SetActive(false);
        }
        else
        {
            prevButton.gameObject.SetActive(true);
        }
    }

}
