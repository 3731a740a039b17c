/*
 * Runs a step-by-step overlay tutorial from three tables indexed by PART: arrow placement, text
 * box position and visibility, and highlighter sprite and visibility. CheckTutorial applies the
 * entries for the current PART, hands the arrow to TutorialArrow and takes the text from
 * GameLanguage.instance.tutorialDesc at the same index. Other code advances PART and calls
 * CheckTutorial again, while TutorialArrow and WardrobeKeeper read PART, arrowData and isRunning
 * through the static instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour {
	
	/// <summary>
	/// Set by the first Tutorial to wake. TutorialArrow and WardrobeKeeper read it, so it must
	/// exist before they run.
	/// </summary>
	public static Tutorial instance;
	
	/// <summary>
	/// Size of arrowData, boxData and highlighterData, so valid PART values are 0 to 17.
	/// </summary>
	public const int Length = 18;
	
	public Image arrow;
	
	public Image tutorialBox;
	public Text tutorialText;
	
	public Button lastTutorialButton;
	
	public Image highlighter;
	
	public Sprite highlighter1;
	public Sprite highlighter2;
	public Sprite highlighter3;
	public Sprite highlighter4;
	public Sprite highlighter5;
	public Sprite highlighter6;
	public Sprite highlighter7;
	public Sprite highlighter8;
	public Sprite highlighter9;
	public Sprite highlighter10;
	public Sprite highlighter11;
	public Sprite highlighter12;
	public Sprite highlighter13;
	public Sprite highlighter14;
	public Sprite highlighter15;
	public Sprite highlighter16;
	public Sprite highlighter17;
	
	/// <summary>
	/// The current step, used directly as the index into all three tables. It starts at 1, so entry
	/// 0 is used only if other code sets PART to 0.
	/// </summary>
	public int PART = 1;
	
	/// <summary>
	/// Cleared only in HideLastTutorial. While false, CheckTutorial does nothing and
	/// WardrobeKeeper.DressValid stops bypassing its outfit checks.
	/// </summary>
	public bool isRunning = true;

	// X : 0 : Right, 180 : Left
	// Y : 0 : Up, 180 : Down
	
	public ArrowData[] arrowData = new ArrowData[Length] {
		new ArrowData(new Vector2(21f,-158), 0, "x"), // 1.'인게임 스킬칸 표시'
		new ArrowData(new Vector2(21f,-158), 0, "x"), // 2.'인게임 스킬 2'
		new ArrowData(new Vector2(-203f,124), 0, "x"), // 3.'인 게임 시작' : auto
		new ArrowData(new Vector2(0f,-210), 270, "y"), // 4.'옷 사서 착용하기' :
		new ArrowData(new Vector2(-165f,25), 0, "x"), // 5.'리메이크' : auto
		new ArrowData(new Vector2(122f,-209f), 0, "x"), // 6.'맵 이동' : auto
		new ArrowData(new Vector2(10f,0f), 0, "x"), // 7.'히든 팩트' : auto
		new ArrowData(new Vector2(64f,157f), 0, "x"), // 8.'힌트'
		new ArrowData(new Vector2(-40f,42f), 0, "x"), // 9.'체크' : auto
		new ArrowData(new Vector2(10,-79), 0, "x"), // 10.'엑박'
		new ArrowData(new Vector2(64,157f), 0, "x"), // 11.'힌트' : auto
		new ArrowData(new Vector2(-40,42f), 0, "x"), // 12.'체크' : auto
		new ArrowData(new Vector2(15f,-234f), 0, "x"), // 13.'맵 이동' : auto
		new ArrowData(new Vector2(64,157f), 0, "x"), // 14.'힌트' : auto
		new ArrowData(new Vector2(-40,42f), 0, "x"), // 15.'체크' : auto
		new ArrowData(new Vector2(-46f,-212), 0, "x"), // 16.'인게임 화면 넘기기' : auto
		new ArrowData(new Vector2(48,-364f), 0, "x"), // 17.'바로가기 버튼'
		new ArrowData(new Vector2(48,-364f), 0, "x") // 18.'하이라이터 비활성화'
	};

	/// <summary>
	/// For each step, the offset applied to tutorialBox.localPosition and whether the box is shown;
	/// entries 0 and 17 keep it hidden.
	/// </summary>
	public TutorialDescription[] boxData = new TutorialDescription[Length] {
		new TutorialDescription(new Vector2(0,0),false),
		new TutorialDescription(new Vector2(0,-274),true),
		new TutorialDescription(new Vector2(-10,24),true),
		new TutorialDescription(new Vector2(0,-118),true),
		new TutorialDescription(new Vector2(0,-88),true),
		new TutorialDescription(new Vector2(0,-342),true),
		new TutorialDescription(new Vector2(0,-112),true),
		new TutorialDescription(new Vector2(0,-112),true),
		new TutorialDescription(new Vector2(0,-115),true),
		new TutorialDescription(new Vector2(0,-194),true),
		new TutorialDescription(new Vector2(0,42),true),
		new TutorialDescription(new Vector2(0,-67),true),
		new TutorialDescription(new Vector2(0,-342),true),
		new TutorialDescription(new Vector2(0,42),true),
		new TutorialDescription(new Vector2(0,-67),true),
		new TutorialDescription(new Vector2(0,-342),true),
		new TutorialDescription(new Vector2(0,-270),true),
		new TutorialDescription(new Vector2(0,-270),false)
	};

	/// <summary>
	/// Filled in Awake because a field initializer cannot read the instance sprite fields.
	/// </summary>
	public HighlighterData[] highlighterData = new HighlighterData[Length];

	void Awake() {
		CreateInstance();
		// Steps 0 and 1 share highlighter1, so each later step n uses highlighter n-1, ending with
		// highlighter17 at step 17.
		highlighterData [0] = new HighlighterData (highlighter1, true);
		highlighterData [1] = new HighlighterData (highlighter1, true);
		highlighterData [2] = new HighlighterData (highlighter2, true);
		highlighterData [3] = new HighlighterData (highlighter3, true);
		highlighterData [4] = new HighlighterData (highlighter4, true);
		highlighterData [5] = new HighlighterData (highlighter5, true);
		highlighterData [6] = new HighlighterData (highlighter6, true);
		highlighterData [7] = new HighlighterData (highlighter7, true);
		highlighterData [8] = new HighlighterData (highlighter8, true);
		highlighterData [9] = new HighlighterData (highlighter9, true);
		highlighterData [10] = new HighlighterData (highlighter10, true);
		highlighterData [11] = new HighlighterData (highlighter11, true);
		highlighterData [12] = new HighlighterData (highlighter12, true);
		highlighterData [13] = new HighlighterData (highlighter13, true);
		highlighterData [14] = new HighlighterData (highlighter14, true);
		highlighterData [15] = new HighlighterData (highlighter15, true);
		highlighterData [16] = new HighlighterData (highlighter16, true);
		highlighterData [17] = new HighlighterData (highlighter17, true);
	}
	
	/// <summary>
	/// Keeps the first Tutorial as the singleton and carries it across scene loads; any later copy
	/// is destroyed at once.
	/// </summary>
	public void CreateInstance() {
		if(instance == null) {
			instance = this;
			DontDestroyOnLoad(gameObject);
		} else {
			DestroyImmediate(gameObject);
		}
	}

	public void CheckTutorial() {
		
		if (!isRunning) {
			return;
		}

		Debug.Log ("TUTORIAL NUMBER : " + PART);
		
		if (PART >= 5) {
			Debug.Log ("Change arrow anchor presets"); // need to change arrow's anchor position
		}

		// TutorialArrow.Show places and animates the arrow, reading its data again from this
		// instance through PART.
		arrow.GetComponent<TutorialArrow> ().Show (arrowData [PART].position, arrowData [PART].rotationZ);
		tutorialBox.gameObject.SetActive (boxData [PART].visibility);
		// The text comes from the GameLanguage table at the same index, so that array must hold at
		// least PART + 1 entries.
		tutorialText.text = GameLanguage.instance.tutorialDesc [PART];
		tutorialBox.transform.localPosition = boxData [PART].position;
		highlighter.gameObject.SetActive(highlighterData[PART].visibility);
		highlighter.sprite = highlighterData [PART].img;
		
		// Step 17 still runs the updates above, then hides the arrow, box and highlighter and
		// shows only the final button.
		if (PART == 17) {
			// this is the last tutorial
			HideArrow ();
			ShowLastTutorial ();
		}
	}
	
	public void HideArrow() {
		arrow.gameObject.SetActive(false);
		tutorialBox.gameObject.SetActive(false);
		highlighter.gameObject.SetActive(false);
	}
	
	public void ShowLastTutorial() {
		lastTutorialButton.gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Ending the run is saved only on the first call. Later calls just hide the overlay and the
	/// button again.
	/// </summary>
	public void HideLastTutorial() {
		if (isRunning) {
			isRunning = false;
			GameData.SaveTutorialData ();
		}
		
		HideArrow();
		
		lastTutorialButton.gameObject.SetActive (false);
	}
	
}
