/*
 * Holds the game's text tables and dialogue records, and picks which language object serves them.
 * On Awake, GameLanguage stores itself in the static instance field and then replaces it with an
 * English, Indonesia or Dutch object, chosen by SelectedLanguage. Other code reads text through
 * that instance, for example wardrobe labels from systemTextList.
 */
using UnityEngine;

/// <summary>
/// Integer codes for the supported languages, compared against SelectedLanguage.
/// </summary>
public class Language {
	public const int ENGLISH = 1;
	public const int INDONESIA = 2;
	public const int DUTCH = 3;
}

/// <summary>
/// One spoken line: the speaker, their expression and the text.
/// </summary>
public class Dialogue {
	public Chara character {get;set;}
	public Expression expression {get;set;}
	public string conversation {get;set;}

	public Dialogue (Chara character, Expression expression, string conversation) {
		this.character = character;
		this.expression = expression;
		this.conversation = conversation;
	}
}

/// <summary>
/// Groups two sets of comment strings under a single grade.
/// </summary>
public class Reactions {
	public Grade grade {get;set;}
	public string[] comment1 {get;set;}
	public string[] comment2 {get;set;}

	public Reactions (Grade grade, string[] comment1, string[] comment2) {
		this.grade = grade;
		this.comment1 = comment1;
		this.comment2 = comment2;
	}
}

public class GameLanguage : MonoBehaviour {
	/// <summary>
	/// Expression keys whose string values equal their constant names.
	/// </summary>
	public const string exp_gabby_happy = "exp_gabby_happy";
	public const string exp_gabby_surprised = "exp_gabby_surprised";
	public const string exp_gabby_normal = "exp_gabby_normal";
	public const string exp_gabby_sad = "exp_gabby_sad";
	public const string exp_friend_happy = "exp_friend_happy";
	public const string exp_friend_surprised = "exp_friend_surprised";
	public const string exp_friend_normal = "exp_friend_normal";
	public const string exp_friend_sad = "exp_friend_sad";

	public static GameLanguage instance;
	/// <summary>
	/// Each table has a fixed size, so an index such as a SystemText constant must stay below the
	/// array length or the lookup throws IndexOutOfRangeException.
	/// </summary>
	public string[] systemTextList = new string[100];
	public string[] storyTitleList = new string[20];
	public string[] achievementDesc = new string[9];
	public string[] phoneContactDesc = new string[6];
	public Dialogue[][] dialogueList = new Dialogue[20][];
	public string[][] resultCommentList = new string[20][];
	public string[] friendComment = new string[4];
	/// <summary>
	/// Only the outermost dimension of six is allocated here, so the inner arrays stay null until
	/// they are assigned.
	/// </summary>
	public string[][][][] reactionlist = new string[6][][][];
	public Dialogue[][] phoneDialogueList = new Dialogue[10][];
	public string[] tutorialDesc = new string[18];
	//select the language
	public static int SelectedLanguage = Language.ENGLISH;
	/// <summary>
	/// The instance field is set to this component first, and InitLanguage may then overwrite it.
	/// </summary>
	void Awake() {
		instance = this;
		InitLanguage();
	}

	/// <summary>
	/// Keeps the first instance alive across scene loads and destroys any later duplicate at once.
	/// </summary>
	private void CreateInstance () {
		if (instance == null) {
			Debug.Log("instance is null");
			instance = this;
			DontDestroyOnLoad(gameObject);
		} else {
			Debug.Log("GameLanguage already on stage, remove this one.");
			DestroyImmediate(gameObject);
		}
	}

	/// <summary>
	/// Each check is a separate if, so a SelectedLanguage outside 1 to 3 leaves instance pointing
	/// at this component.
	/// </summary>
	private void InitLanguage () {
		if (SelectedLanguage == Language.ENGLISH) {
			instance = new English();
		}

		if (SelectedLanguage == Language.INDONESIA) {
			instance = new Indonesia();
		}

		if (SelectedLanguage == Language.DUTCH) {
			instance = new Dutch();
		}
	}

	/// <summary>
	/// Reads this object's own systemTextList and returns an empty string for any item type not
	/// listed.
	/// </summary>
	public string GetWardrobeText (ItemType type) {
		switch (type) {
			case ItemType.HAIR : return systemTextList[SystemText.WARDROBE_HAIR];
			case ItemType.DRESS : return systemTextList[SystemText.WARDROBE_DRESS];
			case ItemType.TOP : return systemTextList[SystemText.WARDROBE_TOP];
			case ItemType.BOTTOM : return systemTextList[SystemText.WARDROBE_BOTTOM];
			case ItemType.OUTER : return systemTextList[SystemText.WARDROBE_OUTER];
			case ItemType.SOCKS : return systemTextList[SystemText.WARDROBE_SOCK];
			case ItemType.SHOES : return systemTextList[SystemText.WARDROBE_SHOES];
			case ItemType.ACCESSORIES : return systemTextList[SystemText.WARDROBE_ACCESSORIES];
			default : return string.Empty;
		}
	}
}
