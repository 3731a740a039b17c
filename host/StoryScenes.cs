/*
 * Builds the diary, dialogue and achievements scenes. The diary and the achievements share a
 * paging layout: the first page stays in place, and every later page sits 700 units to the right.
 * A page indicator shows one bullet per page, and the next and previous buttons call changePage
 * with 1 or -1. AchievementLines fills in each achievement's text at Start from the language and
 * the saved unlock flags.
 */
using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	public static partial class Scenes
	{
		// the diary: five pages of four stories, a page indicator and the friendship levels panel
		static void Story()
		{
			AddLanguage();
			TopBar();
			StorySceneScript story = Add<StorySceneScript>("Diary");
			Transform s = story.transform;
			story.backButton = Btn("StoryBackButton", s, story, "BackToHome");
			story.nextButton = Btn("StoryNextButton", s, story, "changePage", 1);
			story.prevButton = Btn("StoryPrevButton", s, story, "changePage", -1, false);
			Btn("LevelCheckButton", s, story, "OpenLevelCheck");
			for (int p = 1; p <= 5; p++) {
				RectTransform page = DiaryPage("StoryPage" + p, s).GetComponent<RectTransform>();
				if (p > 1) page.anchoredPosition = new Vector2(700, 0);
				Set(story, "storyPage" + p, page);
				// Stories are numbered across pages: page p holds (p-1)*4 to p*4-1, so page 1 has
				// 0 to 3 and page 5 has 16 to 19, twenty in all.
				for (int n = (p - 1) * 4; n < p * 4; n++) {
					StoryButton b = Add<StoryButton>("Story" + n, page);
					b.storyNumber = n;
					b.gameObject.AddComponent<Image>();
					On(b.gameObject.AddComponent<Button>(), b, "OnButtonClick");
					b.storyTitle = Label("Story" + n + "Title", b.transform);
					b.levelRequired = Label("Story" + n + "Level", b.transform);
					// Fill hands back the StoryButton, so its coret image gets its sprite in the
					// same statement.
					Fill(b).coret.sprite = Resources.Load<Sprite>("coret");
				}
			}
			story.pageIndicatorGO = Pages("StoryPages", s, 5).transform;
			// With no phone dialogue, the diary's level panel has no call button.
			LevelCheck check = LevelCheckPanel(false, null);
			check.transform.SetParent(s, false);
			story.LevelCheck = check.GetComponent<RectTransform>();
		}

		// a story's dialogue: Gabby and the five friends, each with an animator child, and the accept/reject dialog
		static void Dialogue()
		{
			AddLanguage();
			DialogueSceneScript d = Add<DialogueSceneScript>("Dialogue");
			Transform t = d.transform;
			d.bg = Add<SpriteRenderer>("Background", t);
			d.gabbyAnim = DialogueCharacter("Gabby", t);
			d.mamikoAnim = DialogueCharacter("Mamiko", t);
			d.kannaAnim = DialogueCharacter("Kanna", t);
			d.marinaAnim = DialogueCharacter("Marina", t);
			d.kaoruAnim = DialogueCharacter("Kaoru", t);
			d.bryanAnim = DialogueCharacter("Bryan", t);
			// friendAnim starts out as Mamiko's character. Both animators are taken from the
			// Animator child that DialogueCharacter makes.
			d.friendAnim = d.mamikoAnim;
			d.gabbyAnimator = d.gabbyAnim.GetComponentInChildren<Animator>();
			d.friendAnimator = d.friendAnim.GetComponentInChildren<Animator>();
			d.friendImage = Add<Image>("FriendImage", t);
			d.dialogueOwner = Label("DialogueOwner", t);
			d.dialogueText = Label("DialogueText", t);
			d.dialogueButton = Btn("DialogueButton", t, d, "DialogueButtonClick");
			d.skipButton = Btn("SkipButton", t, d, "AddConfirmationDialog");
			d.confirmationDialog = Add<Image>("ConfirmationDialog", t, false);
			d.confirmationText = Label("ConfirmationText", d.confirmationDialog.transform);
			Btn("AcceptStoryButton", d.confirmationDialog.transform, d, "AcceptStory");
			Btn("RejectStoryButton", d.confirmationDialog.transform, d, "RejectStory");
			Fill(d);
		}

		static Image DiaryPage(string name, Transform parent)
		{
			Image page = Add<Image>(name, parent);
			page.sprite = Resources.Load<Sprite>("page");
			return page;
		}

		static Transform DialogueCharacter(string name, Transform parent)
		{
			Transform c = Obj(name, parent).transform;
			Add<Animator>(name + "Animator", c);
			return c;
		}

		// the achievements: three pages of three lines
		static void Achievements()
		{
			AddLanguage();
			AchievementScene a = Add<AchievementScene>("Achievements");
			Transform t = a.transform;
			a.nextButton = Btn("AchievementNextButton", t, a, "changePage", 1);
			a.prevButton = Btn("AchievementPrevButton", t, a, "changePage", -1, false);
			Btn("AchievementBackButton", t, a, "GotoMap");
			for (int p = 1; p <= 3; p++) {
				AchievementLines page = DiaryPage("AchievementPage" + p, t).gameObject.AddComponent<AchievementLines>();
				// Pages start at codes 0, 3 and 6, together covering the achievement codes 0 to 8.
				page.first = (p - 1) * 3;
				if (p > 1) page.GetComponent<RectTransform>().anchoredPosition = new Vector2(700, 0);
				// The achievement pages go into fields named storyPage1 to storyPage3 on
				// AchievementScene.
				Set(a, "storyPage" + p, page.GetComponent<RectTransform>());
				for (int i = page.first; i < page.first + 3; i++) Label("Achievement" + i, page.transform);
			}
			a.pageIndicatorGO = Pages("AchievementPages", t, 3).transform;
		}

		class AchievementLines : MonoBehaviour
		{
			public int first;

			void Start()
			{
				for (int i = 0; i < 3; i++) {
					int code = first + i;
					// The first three children are the labels made in Achievements, in code order;
					// " (unlocked)" comes from each code's saved flag.
					transform.GetChild(i).GetComponent<Text>().text = GameLanguage.instance.achievementDesc[code] + (Achievement.IsUnlocked(code) ? " (unlocked)" : "");
				}
			}
		}
	}
}
