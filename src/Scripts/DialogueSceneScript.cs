/*
 * Plays the current story's conversation one line at a time over a background, then asks the
 * player to accept or reject the story. Start loads the line array for Story.currentStory, sets
 * the background and types the first line. Each DialogueButtonClick either finishes the line still
 * being typed or types the next one, and after the last line it swaps the dialogue buttons for a
 * confirmation dialog. CheckWhoIsTalking picks which character object is visible and which
 * animator plays the expression, so it must run before dialogueCount advances. A running Tutorial
 * moves through parts 3, 4 and 5 as the player clicks and accepts.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogueSceneScript : MonoBehaviour
{

    public Button dialogueButton;
    public Button skipButton;

    public Text dialogueText;
    public Text dialogueOwner;
    public Text confirmationText;

    public Image friendImage;
    public Image confirmationDialog;

    public Transform gabbyAnim, friendAnim;
    public Animator gabbyAnimator, friendAnimator;

    public Transform mamikoAnim, kannaAnim, marinaAnim, kaoruAnim, bryanAnim;

    private Sprite gabby_happy_sprite, gabby_surprised_sprite, gabby_normal_sprite, gabby_sad_sprite;
    private Sprite friend_happy_sprite, friend_surprised_sprite, friend_normal_sprite, friend_sad_sprite;
    
    public SpriteRenderer bg;
    public Sprite bg_bedroom;
    public Sprite bg_classroom;
    public Sprite bg_library;
    public Sprite bg_park;
    public Sprite bg_vascoMart;

    private bool state;

    private Dialogue[] dialogueList;
    /// <summary>
    /// Index of the next line to show, so the line on screen is dialogueCount - 1; Start leaves it
    /// at 1 and it never grows past dialogueList.Length.
    /// </summary>
    private int dialogueCount;

    private void Awake()
    {
        // Replaces any animator set in the inspector with the one under the Gabby object, while
        // friendAnimator is chosen per line in ChangeFriendOnDialogue.
        gabbyAnimator = gabbyAnim.GetComponentInChildren<Animator>();
        confirmationText.text = GameLanguage.instance.systemTextList[SystemText.DIALOG_CONFIRM_STORY];
    }

    void Start()
    {
        ScreenFader.instance.FadeOut();
        dialogueCount = 0;
        // Reading index 0 below requires the current story to have at least one line.
        dialogueList = GameLanguage.instance.dialogueList[Story.currentStory];
        AutoText.TypeText(dialogueText, dialogueList[dialogueCount].conversation, 0.5f);
        // Called before the increment because it reads dialogueList[dialogueCount], the line just
        // started.
        CheckWhoIsTalking();
        dialogueCount++;

        ChangeBG();

        //Tutorial Checking
        if (Tutorial.instance == null)
            return;

        // Everything from here on, including the special music for stories 18 and 19, runs only
        // when a Tutorial instance exists, because of the early return above.
        Tutorial.instance.CheckTutorial();
        if (Tutorial.instance.isRunning && Tutorial.instance.PART == 3)
        {
            // During tutorial part 3 the skip button stays hidden so the player has to click
            // through the dialogue.
            skipButton.gameObject.SetActive(false);
        }

        //Special Story BGM Checking
        if (Story.currentStory == 18 || Story.currentStory == 19)
        {
            SoundManager.instance.PlayMusic(SoundManager.instance.BGM_SpecialStory);
        }
    }

    private void ChangeBG()
    {
        // MartNMart maps to the bg_vascoMart sprite, and any background without a case falls back
        // to the classroom.
        switch(Story.container[Story.currentStory].storyBackground)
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

    public void DialogueButtonClick()
    {
        // story sdh nmpilkan semua then baru confirmation

        //Skip Typing Animation
        if (AutoText.IsRunning)
        {
            // A click while text is still typing only completes it: the full text of line
            // dialogueCount - 1 is shown and the index does not move.
            AutoText.StopAutoText();
            dialogueText.text = dialogueList[dialogueCount - 1].conversation;
            return;
        }

        if (dialogueCount < dialogueList.Length)
        {
            AutoText.TypeText(dialogueText, dialogueList[dialogueCount].conversation, 0.5f);
            CheckWhoIsTalking();
            dialogueCount++;
        }
        else
        {
            // Once every line has been shown, each further click opens the confirmation dialog
            // again.
            AddConfirmationDialog();
        }

        // Reached after showing a new line or opening the confirmation, but not after a typing
        // skip, which returned above.
        if(Tutorial.instance != null && Tutorial.instance.isRunning && Tutorial.instance.PART == 3)
        {
            Tutorial.instance.PART = 4;
            Tutorial.instance.HideArrow();
        }
    }

    public void AddConfirmationDialog()
    {
        // With both dialogue buttons hidden, the confirmation dialog's accept and reject are the
        // only way forward.
        dialogueButton.gameObject.SetActive(false);
        skipButton.gameObject.SetActive(false);
        confirmationDialog.gameObject.SetActive(true);
        Tutorial.instance.CheckTutorial();
    }

    public void AcceptStory()
    {
        //Tutorial
        if (Tutorial.instance != null && Tutorial.instance.isRunning && Tutorial.instance.PART == 4)
        {
            Tutorial.instance.PART = 5;
            Tutorial.instance.HideArrow();
        }
        
        // Marks the story as in progress before the fade sends the player to the Main scene.
        Story.onProgress = true;
        ScreenFader.instance.FadeInAndGoto("Main");
    }

    public void RejectStory()
    {
        // In tutorial part 4 rejecting does nothing, so the tutorial can only continue through
        // AcceptStory.
        if (Tutorial.instance.isRunning && Tutorial.instance.PART == 4)
            return;

        Story.onProgress = false;
        SoundManager.instance.PlayClickSound();
        ScreenFader.instance.FadeInAndGoto("StoryScene");
    }

    private void CheckWhoIsTalking()
    {
        Dialogue d = dialogueList[dialogueCount];

        // For Gabby or Other lines this still sets friendAnim, to the Mamiko object by default,
        // but that object stays hidden below.
        ChangeFriendOnDialogue(d.character);

        bool isGabbyTalking = false;
        if (d.character == Chara.Gabby)
        {
            isGabbyTalking = true;
        }

        // Every character object is hidden first so only the speaker shows; an Other line leaves
        // all of them hidden and the name blank.
        HideAllCharacter();
        friendAnim.gameObject.SetActive(false);
        gabbyAnim.gameObject.SetActive(false);
        dialogueOwner.text = string.Empty;

        if (d.character != Chara.Other)
        {
            friendAnim.gameObject.SetActive(!isGabbyTalking);
            gabbyAnim.gameObject.SetActive(isGabbyTalking);
            // Shows the enum member name, so Chara.Kanna displays as "Kanna".
            dialogueOwner.text = "" + d.character;
        }


        // Any speaker other than Gabby, Other included, gets the expression played on
        // friendAnimator.
        changeCharExpressions(isGabbyTalking, d.expression);
    }

    private void changeCharExpressions(bool showGabby, Expression expression)
    {
        if (showGabby)
        {
            // Each expression maps to a named animator state, and a value without a case plays
            // "idle".
            switch (expression)
            {
                case Expression.Happy:
                    gabbyAnimator.Play("happy bicara");
                    break;
                case Expression.Normal:
                    gabbyAnimator.Play("normal bicara");
                    break;
                case Expression.Sad:
                    gabbyAnimator.Play("sad bicara");
                    break;
                case Expression.Shock:
                    gabbyAnimator.Play("shock  bicara");
                    break;
                default:
                    gabbyAnimator.Play("idle");
                    break;
            }
        }
        else
        {
            switch (expression)
            {
                case Expression.Happy:
                    friendAnimator.Play("happy bicara");
                    break;
                case Expression.Normal:
                    friendAnimator.Play("normal bicara");
                    break;
                case Expression.Sad:
                    friendAnimator.Play("sad bicara");
                    break;
                case Expression.Shock:
                    friendAnimator.Play("shock bicara");
                    break;
                default:
                    friendAnimator.Play("idle");
                    break;
            }
        }
    }

    private void ChangeFriendOnDialogue(Chara friendChara)
    {
        // Starts from Mamiko so that a Chara with no matching branch, such as Gabby or Other,
        // still leaves friendAnim set.
        friendAnim = mamikoAnim;
        if (friendChara == Chara.Mamiko)
        {
            friendAnim = mamikoAnim;
        }
        if (friendChara == Chara.Kanna)
        {
            friendAnim = kannaAnim;
        }
        if (friendChara == Chara.Marina)
        {
            friendAnim = marinaAnim;
        }
        if (friendChara == Chara.Kaoru)
        {
            friendAnim = kaoruAnim;
        }
        if (friendChara == Chara.Bryan)
        {
            friendAnim = bryanAnim;
        }

        // Fetched again for every line because friendAnim may now point to a different character.
        friendAnimator = friendAnim.GetComponentInChildren<Animator>();
    }

    private void HideAllCharacter()
    {
        gabbyAnim.gameObject.SetActive(false);
        mamikoAnim.gameObject.SetActive(false);
        kannaAnim.gameObject.SetActive(false);
        marinaAnim.gameObject.SetActive(false);
        kaoruAnim.gameObject.SetActive(false);
        bryanAnim.gameObject.SetActive(false);
    }

}
