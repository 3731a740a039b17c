/*
 * Runs a short phone conversation and then rewards the friend being called. OpenPhoneDialoguePanel
 * shows the panel and types the first of six fixed lines. Each DialogueButtonClick completes the
 * line still being typed or types the next one. The click after the last line opens the success
 * panel, which adds gainedLevel to that friend's level, spends 100 friendship points and saves.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhoneDialogue : MonoBehaviour {

    public Text dialogueOwner, dialogueText;

    private Dialogue[] dialogueList;
    private int dialogueCount;

    /// <summary>
    /// Added to the called friend's level and shown in the success text.
    /// </summary>
    private int gainedLevel = 5;

    public Transform successTransform;
    public Text successText;

	// Use this for initialization
	public void Start () {
	
    }

    public void OpenSuccessTransform()
    {
        successTransform.gameObject.SetActive(true);
        // The text is built before GetGainedLevel runs, and it shows the amount gained, not the
        // new level.
        successText.text = GameLanguage.instance.systemTextList[SystemText.PHONE_LEVEL_UP] + " " + gainedLevel;
        GetGainedLevel();
    }

    public void HideSuccessTransform()
    {
        successTransform.gameObject.SetActive(false);
    }

    private void GetGainedLevel()
    {
        // Only the five listed friends gain levels; the 100-point deduction and both saves happen
        // for any value of Player.friendOnPhone.
        switch (Player.friendOnPhone)
        {
            case Friend.Mamiko:
                Player.Level_Mamiko = Player.Level_Mamiko + gainedLevel;
                break;
            case Friend.Kanna:
                Player.Level_Kanna = Player.Level_Kanna + gainedLevel;
                break;
            case Friend.Marina:
                Player.Level_Marina = Player.Level_Marina + gainedLevel;
                break;
            case Friend.Kaoru:
                Player.Level_Kaoru = Player.Level_Kaoru + gainedLevel;
                break;
            case Friend.Bryan:
                Player.Level_Bryan = Player.Level_Bryan + gainedLevel;
                break;
        }

        Player.friendshipPoint = Player.friendshipPoint - 100;

        GameData.SaveFriendshipLevel();
        GameData.SavePlayerInventory();
    }

    private void CreateDummyDialogue()
    {
        dialogueList = new Dialogue[]{
            new Dialogue(Chara.Gabby, Expression.Happy, "Dialogue Example 1"),
            new Dialogue(Chara.Mamiko, Expression.Happy, "Dialogue Example 2"),
            new Dialogue(Chara.Gabby, Expression.Happy, "Dialogue Example 3"),
            new Dialogue(Chara.Mamiko, Expression.Happy, "Dialogue Example 4"),
            new Dialogue(Chara.Gabby, Expression.Happy, "Dialogue Example 5"),
            new Dialogue(Chara.Mamiko, Expression.Happy, "Dialogue Example 6")
        };
    }

    public void OpenPhoneDialoguePanel()
    {
        gameObject.SetActive(true);
        StartConversation();
        Debug.Log(Player.friendOnPhone);
    }

    private void HidePhoneDialoguePanel()
    {
        gameObject.SetActive(false);
    }

    private void StartConversation()
    {
        CreateDummyDialogue();
        dialogueCount = 0;
        // Index 0 is typed first, and CheckWhoIsTalking reads that same index, so it runs before
        // the increment.
        AutoText.TypeText(dialogueText, dialogueList[dialogueCount].conversation, 0.5f);
        CheckWhoIsTalking();

        dialogueCount++;
    }

    public void DialogueButtonClick()
    {
        if (AutoText.IsRunning)
        {
            AutoText.StopAutoText();
            dialogueText.text = dialogueList[dialogueCount - 1].conversation;
            return;
        }

       if(dialogueCount < dialogueList.Length)
       {
           AutoText.TypeText(dialogueText, dialogueList[dialogueCount].conversation, 0.5f);
           CheckWhoIsTalking();
           dialogueCount++;
       }
       else if (dialogueCount == dialogueList.Length)
       {
           dialogueCount++;
           OpenSuccessTransform();
       }
    }

    private void CheckWhoIsTalking()
    {
        Dialogue d = dialogueList[dialogueCount];
        dialogueOwner.text = "" + d.character;
    }
}
