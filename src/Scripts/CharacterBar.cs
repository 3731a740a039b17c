/*
 * Sets up one friend's card on Start. The Friend value in characterCode picks the portrait and
 * level, and male friends get the red bar, the boy icon and a hidden level text. The level and
 * description texts are then filled. The level is treated as a percentage: GetTargetX maps it onto
 * the bar's x range, and GetLevel applies it with a zero-length tween, so the bar jumps there
 * instead of sliding.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterBar : MonoBehaviour {

    /// <summary>
    /// Cast to Friend for the switch and also used directly as the index into the contact
    /// descriptions, so the two orders must line up.
    /// </summary>
    public int characterCode;

    public RectTransform movedBar;
    public Text levelText;
    public Text description;

    public Sprite mamikoSprite;
    public Sprite kannaSprite;
    public Sprite marinaSprite;
    public Sprite kaoruSprite;
    public Sprite bryanSprite;
    public Sprite blueBar;
    public Sprite redBar;
    public Sprite girlIcon;
    public Sprite boyIcon;
    public Image icon;

    private int level;
    private bool boy;
    private float targetX;

    /// <summary>
    /// Bar x positions for level 0 and level 100; every percent point moves the bar by one
    /// hundredth of the 91-unit span between them.
    /// </summary>
    private float minX = -88f;
    private float maxX = 3f;
    private float barWidth = 91;

    public void Start() {
        ChangeCharacter();
    }

    void ChangeCharacter() {
        Friend character = (Friend)characterCode;
        switch (character) {

            case Friend.Mamiko:
                transform.GetComponentInChildren<Image>().sprite = mamikoSprite;
                level = Player.Level_Mamiko;
            break;
            case Friend.Kanna:
                transform.GetComponentInChildren<Image>().sprite = kannaSprite;
                level = Player.Level_Kanna;
            break;
            case Friend.Marina:
                transform.GetComponentInChildren<Image>().sprite = marinaSprite;
                level = Player.Level_Marina;
            break;
            case Friend.Kaoru:
                transform.GetComponentInChildren<Image>().sprite = kaoruSprite;
                level = Player.Level_Kanna;
                boy = true;
            break;
            case Friend.Bryan:
                transform.GetComponentInChildren<Image>().sprite = bryanSprite;
                level = Player.Level_Marina;
                boy = true;
            break;
            default:
            break;
        }

        // boy is only set by the male cases; their level text is still written below but stays
        // hidden.
        if (boy == true) {
            movedBar.GetComponent<Image>().sprite = redBar;
            levelText.gameObject.SetActive(false);
            icon.sprite = boyIcon;
        }

        levelText.text = "Level " + level;

        description.text = GameLanguage.instance.phoneContactDesc[characterCode];

        GetLevel();
    }

	void GetLevel() {
        GetTargetX(level);
        LeanTween.moveX(movedBar, targetX, 0f);
    }

    void GetTargetX(int percent) {
        // Linear map from percent to x: level 50 gives 50 * 91 / 100 - 88 = -42.5, level 0 gives
        // -88 and level 100 gives 3.
        targetX = (percent * (maxX-minX)/100f ) + minX;
    }
}
