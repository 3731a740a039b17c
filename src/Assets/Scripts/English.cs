/*
 * Fills the English text tables of a dress-up story game: interface labels and prompts, tutorial
 * steps, achievement goals, contact profiles, friends' reactions to an outfit, story titles and
 * the scripted dialogue of each story. The constructor is the only code. It writes into arrays
 * that English inherits from GameLanguage, so those arrays must already exist and be long enough
 * when it runs, or an index throws during construction. Nothing here names a slot except its
 * integer index, so that number is the whole link between a text and the place it is read. The one
 * ordering rule is that the reactionlist allocation loop must run before any reaction text is
 * stored.
 */
using UnityEngine;

/// <summary>
/// English declares no fields and no members besides its constructor. systemTextList, tutorialDesc,
/// achievementDesc, phoneContactDesc, reactionlist, storyTitleList and dialogueList are not
/// declared here, so they are inherited, and their element types and lengths come from
/// GameLanguage. Building an English object is what puts the English strings into them.
/// </summary>
public class English : GameLanguage
{

	/// <summary>
	/// C# runs GameLanguage's parameterless constructor and field initializers before this body,
	/// and that is where the inherited arrays can be allocated. Each assignment below overwrites
	/// one slot. Any slot not assigned here, such as phoneContactDesc[0] or the entries under
	/// reactionlist[0], keeps whatever value it had before this body ran. An index past the end of
	/// any array throws IndexOutOfRangeException, and the object is never finished.
	/// </summary>
	public English()
	{
		// The statements write distinct indices, so their order has no effect, even with 1 to 3
		// before 0 and 30 among the teens. Checked one by one, indices 0 through 50 are each
		// assigned exactly once, so systemTextList needs at least 51 elements; with only 50, the
		// assignment to index 50 throws. A new entry should take index 51 or an unused slot,
		// because reusing a number silently replaces the earlier text.
		systemTextList [1] = "Map";
		systemTextList [2] = "Shop";
		systemTextList [3] = "Achievement";
		systemTextList [0] = "Story";
		// Slots 4 through 11 hold the eight clothing categories, from Hair to Accessories. The
		// tutorial later names three of them, Top, Bottom and Shoes, which sit at slots 6, 7 and
		// 10 here. Renaming a category in this list leaves the tutorial wording unchanged.
		systemTextList [4] = "Hair";
		systemTextList [5] = "Dress";
		systemTextList [6] = "Top";
		systemTextList [7] = "Bottom";
		systemTextList [8] = "Outer";
		systemTextList [9] = "Socks";
		systemTextList [10] = "Shoes";
		systemTextList [11] = "Accessories";
		// Slot 12 is a level and slot 13 a point total. The prompts at 31 and 32 tie them
		// together: calls raise the level, and a call needs a minimum of friendship points.
		systemTextList [12] = "Friendship Level";
		systemTextList [13] = "Friendship Point";
		systemTextList [14] = "Coins";
		// Slot 30 sits among the earlier labels in source order, but it is read by its number
		// only, so its position here means nothing.
		systemTextList [30] = "Reward";
		systemTextList [19] = "Skip";
		// Slots 15 to 18 are questions and warnings: accepting a task, closing the game, a warning
		// about incomplete clothes, and buying an item. The apostrophe in slot 16 is the plain
		// ASCII character, which needs no escape inside a C# double-quoted string.
		systemTextList [15] = "Want to accept this task?";
		systemTextList [18] = "Do you want to buy this?";
		systemTextList [16] = "Want to close Gabby's Diary 2?";
		systemTextList [17] = "Please wear complete clothes before you go!";
		systemTextList [22] = "You don't have enough coins to buy this item";
		// Slot 20 ends with no space or punctuation, unlike 21, so any text joined directly after
		// it would run on without a gap.
		systemTextList [20] = "You got";
		// Slots 21 and 33 hold identical strings. Editing one leaves the other unchanged, so both
		// need the same change to stay matched. The trailing colon and space keep any joined value
		// apart from the words.
		systemTextList [21] = "Your friendship level increased by : ";
		systemTextList [23] = "Back";
		// Slots 24, 25 and 26 are written in reverse order; Yes is still 24 and No is 25, since
		// only the index counts.
		systemTextList [26] = "Login Facebook";
		systemTextList [25] = "No";
		systemTextList [24] = "Yes";
		// Slots 27 to 29 are short status labels; 28 and 29 are two phrasings of an activity still
		// under way.
		systemTextList [28] = "Ongoing activity";
		systemTextList [27] = "Friendship Level required";
		systemTextList [29] = "On Progress";
		systemTextList [31] = "Call your friend to increase friendship level";
		// The \n escape stores a line-feed character, splitting this message into two lines. The
		// sentence ends with a colon and a space, leaving room for text joined after it.
		systemTextList [32] = "Friendship point is not enough to do this call,\nat least you should have : ";
		systemTextList [33] = "Your friendship level increased by : ";
		// Slots 34 and 35 are sentence openings that end in a space with no closing word, so each
		// reads as a full sentence only with more text after it. Slot 36 is complete on its own.
		systemTextList [34] = "This item is ";
		systemTextList [35] = "You can purchase this for ";
		systemTextList [36] = "Tap the button to buy!";
		// Slot 37 is the shop greeting, split into two lines by \n like the other multi-line
		// prompts.
		systemTextList [37] = "Welcome to the store.\nMy name is Janice. Can i help you something?";
		// Slots 38 to 41 cover a video offer: the question, the reward message, the notice when no
		// video is available, and the notice when it was not watched to the end. Slot 39 ends
		// after "got" with no space, like slot 20.
		systemTextList [38] = "Do you want to watch video ads?";
		systemTextList [39] = "Congratulation!\nYou just got";
		systemTextList [40] = "No movie to show for now.\nPlease come back again later!";
		systemTextList [41] = "You need to watch full video to get rewards!";
		// Slots 42 to 45 report a screenshot outcome: saved, shared to Facebook, share failed but
		// saved, and the choice between sharing and saving. Slot 44 still tells the player the
		// image was saved even though sharing failed.
		systemTextList [42] = "Screenshoot has been taken and saved to the gallery";
		systemTextList [43] = "Screenshoot successfully shared to your facebook";
		systemTextList [44] = "Screenshoot failed to share\nbut it has been saved to the Gallery";
		systemTextList [45] = "Do you want share the screenshot? or save it in Gallery?";
		// Slots 46 and 47 are the two results of a purchase, success and failure.
		systemTextList [46] = "Thank You.\nYour purchase was sucessful";
		systemTextList [47] = "Purchase Failed";
		// Slot 48 asks about the earlier game; slots 49 and 50 are single words short enough for
		// buttons.
		systemTextList [48] = "Have You Played Gabby's Diary 1?";
		systemTextList [49] = "Buy";
		systemTextList [50] = "Try";

		// tutorialDesc takes indices 0 through 16, written in order, so it needs at least 17
		// elements. The steps form a fixed walk-through: the diary button, a task, its dialogue,
		// accepting it, opening the wardrobe, three category cycles, closing the wardrobe and
		// going to the activity. Inserting a step in the middle means renumbering every later
		// index, since the index is the step number.
		tutorialDesc [0] = "Hello.\nMy name is Janine.\nI will show you how to play this game.";
		tutorialDesc [1] = "This is Diary button.\nThis button will take you to the task list page.\nTap on it!";
		tutorialDesc [2] = "Select this task!";
		tutorialDesc [3] = "Tap on this dialogue button to see the next dialogue!";
		tutorialDesc [4] = "Tap on Yes button to accept this task";
		tutorialDesc [5] = "This is your wardrobe.\nTap to open it";
		// Each category cycle is three steps: open, use an item, close. Top uses 6, 7 and 8;
		// Bottom uses 9, 10 and 11; Shoes uses 12, 13 and 14. Slots 10 and 13 share the same text,
		// as do 11 and 14, while the Top cycle words its use and close steps differently.
		tutorialDesc [6] = "Tap this button to open Top category";
		tutorialDesc [7] = "Tap to use this item";
		tutorialDesc [8] = "Tap this button to close the selected category";
		tutorialDesc [9] = "Now, select Bottom category";
		tutorialDesc [10] = "Tap to use item";
		tutorialDesc [11] = "Close selected category!";
		tutorialDesc [12] = "Tap this button to open Shoes category";
		tutorialDesc [13] = "Tap to use item";
		tutorialDesc [14] = "Close selected category!";
		tutorialDesc [15] = "Tap to close your wardrobe";
		tutorialDesc [16] = "Tap on this button to go to current activity!";

		// achievementDesc takes indices 0 through 8, nine goals, so it needs at least nine
		// elements. Goals 1 and 2 both count five tasks and differ only in heart grade, Silver
		// against Golden.
		achievementDesc [0] = "Complete 1 task";
		achievementDesc [1] = "Complete 5 tasks with Silver Heart";
		achievementDesc [2] = "Complete 5 tasks with Golden Heart";
		achievementDesc [3] = "Complete All Task";
		achievementDesc [4] = "Collect All Clothes";
		// The Snow White theme matches story 11's title, the school drama. Goals 6 and 7 name the
		// special stories whose titles are storyTitleList 18 and 19.
		achievementDesc [5] = "Collect All Snow White Themed Clothes and Accessories";
		achievementDesc [6] = "Finish Kaoru Special Story";
		achievementDesc [7] = "Finish Bryan Special Story";
		achievementDesc [8] = "Reset the Game";

		// phoneContactDesc receives indices 1 to 5 and never index 0, which keeps whatever value
		// GameLanguage gave it. Index 5 is written before 4, with no effect. The numbering is 1
		// Mamiko, 2 Kanna, 3 Marina, 4 Kaoru, 5 Bryan, and each profile names its person in its
		// first word.
		phoneContactDesc [1] = "Mamiko is gabby's best friend. She always help Gabby everytime. She loves Gabby very much because Gabby is so cute.";
		phoneContactDesc [2] = "Kanna is Gabby's friend at Melrose high lacrosse club. They become close because they love cute things.";
		phoneContactDesc [3] = "Marina is Gabby's friend at school and at Mart n Martt where they have part time job. She's a funny and happy girl.";
		phoneContactDesc [5] = "Bryan is Marina's part time job fiend at Mart n Mart. Bryan do the night shift along withn Gabby.";
		phoneContactDesc [4] = "Kaoru is Kanna's older brother. He will protect his cute little sister forever.";

		// reactionlist is a four-level jagged array: speaker, grade, variant, then the pages of
		// one reaction. The loop gives every first-level entry a new string[4][][], then fills
		// each of those four with a new string[2][] whose two entries start as null. It must come
		// before the assignments below: reactionlist[1][0][0] needs reactionlist[1] and
		// reactionlist[1][0] to exist, and a null one throws NullReferenceException. The loop
		// reads reactionlist.Length, so the outer array must already be allocated, with at least
		// six entries because index 5 is used.
		for (int x = 0; x < reactionlist.Length; x++) {
			// The sizes 4 and 2 are fixed here and match the highest indices written below, 3 and
			// 1; adding a fifth grade or a third variant means raising these numbers first. Any
			// inner arrays GameLanguage had built are replaced, not kept. Worked case: with an
			// outer length of 6, the loop creates 6 grade arrays and 24 variant arrays holding 48
			// null slots. Speakers 1 to 5 fill 40 of them, and all 8 slots under speaker 0 stay
			// null.
			reactionlist [x] = new string[4][][];
			for (int y = 0; y < reactionlist[x].Length; y++) {
				reactionlist [x] [y] = new string[2][];
			}
		}

		// Speaker 1's reactions start here, in the order every speaker block follows: grade 0 is
		// the strongest praise, 1 is praise, 2 is a sense that something is missing, and 3 is
		// refusal. Variants 0 and 1 are two wordings for the same grade. Each stored array holds
		// the reaction's pages, and page counts anywhere in the table are 1, 2 or 3, so a reader
		// must go by Length. The first index lines up with phoneContactDesc: speaker 1 calls Gabby
		// her best friend, as contact 1, Mamiko, is described.
		reactionlist [1] [0] [0] = new string[] { "You are the most fashionable best friend ever, Gabby! You looks amazing! I love your style.", "No wonder a lot of girls were jealous of you, and a lot of boys adores you! I’m really proud of you." };
		reactionlist [1] [0] [1] = new string[] { "Wow, I am speechless! This is the only time I saw something so cool! I can’t wait to go with you and see how the others will think of your fashion, Gabby!", "I really don’t think you have this in you. Okay, the next time, it should be you advising me on what to wear, not the other way around!" };
		// The two variants of one grade need not match in length: [1][1][0] has one page and
		// [1][1][1] has two.
		reactionlist [1] [1] [0] = new string[] { "One word: Amazing! I’m so jealous of your increasing fashion sense, Gabby. It’s like everything fits you." };
		reactionlist [1] [1] [1] = new string[] { "Aaah, you looks so cool, Gabby! You are an expert of mix and matching clothing and accessories! Maybe you can give me a hint sometimes. ", "Anyway, just get ready for head turns from the boys, and sharp looks from the girls on the road, okay." };
		// Grade 2 texts call the outfit nice but incomplete and offer help, rather than rejecting
		// it.
		reactionlist [1] [2] [0] = new string[] { "Hmm...Well, it’s good, but it’s just missing something. I don’t know. Maybe we should check the event again? ", "But it’s okay, if there’s something incomplete, I’ll help you, okay?" };
		reactionlist [1] [2] [1] = new string[] { "Okay, hold on…. Can I have a last fix at your clothing again? It’s nice, but it lack something. ", "Is it the accessories? Or something wrong with the clothing and the event? Hmmmm...." };
		// Grade 3 refuses the outfit outright; both variants here are a single page.
		reactionlist [1] [3] [0] = new string[] { "Oh, c’mon Gabby...Are you serious about wearing this to the event??? Nope, I won’t allow it! Not as long as I live." };
		reactionlist [1] [3] [1] = new string[] { "I can’t disagree more, Gabby. I’d be better go home right now rather than looking at you wearing that to the event. C’mon, let’s fix that as soon as possible!" };

		// Speaker 2's block fills the same four grades and two variants as speaker 1, eight arrays
		// in all, with blank lines separating the grades.
		reactionlist [2] [0] [0] = new string[] { "Waaaa...you’re cute, Gabby. Not only you have a beautiful face, but you’re unparalleled in fashion sense. You’re just too perfect *sigh*. Now you’re making me jealous! ", "It’s no wonder that you’re famous among the biys in our school, even other schools knows about you, Gabby. You have to share some of that fashion tips later, okaay!" };
		reactionlist [2] [0] [1] = new string[] { "This style fits you like a glove, Gabby. You’re a genius in finding out which clothes fits which event!", "Did you notice the reaction of all the people we came across? I’ so happy and jealous of you, Gabbyyyyy~~~~." };
		reactionlist [2] [1] [0] = new string[] { "OMG, you look so cool! Both the clothing and the accessories is so right for the ocassion! I want your fashion advice so that I can look as cool as you are, Gabby." };
		reactionlist [2] [1] [1] = new string[] { "You know, you’re never wrong aren’t you, Gabby. I think this fits you like you’re born for this. You should be this fashionable every day! And maybe I can get your advice on fashion too every now and then, hehehe." };

		// At grade 2 both variants are two pages, each urging more thought about the occasion.
		reactionlist [2] [2] [0] = new string[] { "Hmm...Just a minute...I think there’s something wrong with your current look, Gabby. I don’t know…Is it just my feeling? I think you can do better for the occasion.", "I think you should change, and fast, or you will be the center of the attention for the wrong reasons this time..." };
		reactionlist [2] [2] [1] = new string[] { "I have to appreciate your effort to look stylish, Gabby. Although, this time I think you should consider the event more when you want to mix and match your clothing and accessories.", "I don’t really know fashion myself, but I honestly think you can do so much better. " };

		// Grade 3 for speaker 2 suggests resting or staying home, with one page per variant.
		reactionlist [2] [3] [0] = new string[] { "Gabby? Are you feeling unwell today? You know, like, can you think straight? I don’t think you want to go outside with that. Ou should rest a bit, until you feel better and you get your fashion sense back….. or something. " };
		reactionlist [2] [3] [1] = new string[] { "Gabby. My recommendation will be….. Let’s just stay in your house for today, okay? It’s just that, your fashion sense is, well, let’s just say it’s very lacking." };

		// Speaker 3 again fills all eight grade and variant slots in the same order.
		reactionlist [3] [0] [0] = new string[] { "Waaaaa, I know you got a great fashion and all, but this is a whole new level This is better than all the fashionista, socialite, models and everything I’ve seen on TV and magazines! ", "Am I overreacting?...Aaanyway, if I can give you 5 thumbs up, I will give it to your look~!!" };
		reactionlist [3] [0] [1] = new string[] { "I…I don’t know what else I should say. This style of yours is SUPER COOL! AWESOME! FANTASTIC! OMG!!!. Okay okay… I’m cool now. It’s just that I never have anyone as fashionable as you are Gabby!" };
		reactionlist [3] [1] [0] = new string[] { "Wooooow. Your effort to looks amazing really shows, Gabby. I absolutely adore how you look today. ", "It feels like all of the elements, the clotings, accessories, colors and everything is meant for each other, and it looks really fitting for the occasion.. Ayyy~~, you’re making me so jealous!." };
		reactionlist [3] [1] [1] = new string[] { "You know Gabby, this is the first time I get a best friend as fashionable as you are. I got nothing to comment at all about the color, accessories, clothing and everything about what you wear this time. ", "Maybe you should dress me up sometimes, so that I can be as beautiful and cute as you, Gabby. " };
		reactionlist [3] [2] [0] = new string[] { "I don’t know if this is just my gut feeling, but I think you lack something. It’s nice and all, but you should add….something. Or should we replace something? ", "I don’t know, but you’re still the most fashionable person in my eyes ^^." };
		reactionlist [3] [2] [1] = new string[] { "I agree with what you wear for today, but I do think you can do so much better than this, Gabby. I think you’re gifted with fashion, but this is just…. Well…. Not you. ", "But that’s okay, I really really appreciate your effort and you look kinda okay for me." };
		// Grade 3 for this speaker is one page per variant.
		reactionlist [3] [3] [0] = new string[] { "Gabby, I… I ‘ll just go back home, okay. I just cannot agree with your weird fashion sense. See you later!!" };
		reactionlist [3] [3] [1] = new string[] { "Gabby, I honestly think you got more fashion sense than what you showed to me just now. It looks like you have to research more on fashion." };

		// For speaker 4, the two variants of each grade carry the same wording; at grade 3 they
		// differ only by a trailing space. Whichever variant is picked, the player sees the same
		// text, and changing one leaves the other as it was. Grades 0 and 1 ask for another date,
		// while grades 2 and 3 shorten or cancel the outing instead of judging the clothes.
		reactionlist [4] [0] [0] = new string[] { "Wow… you just look stunning today. Ah, no, let me correct myself. I think you’re the most beautiful girl I’ve ever met. I’ve fell in love with you on my first sight. Thank you for dressing up as beautiful as you are right now. ", "If I may, can I ask you on a date again later? I think I cannot hide my feelings for you anymore. I love you, Gabby." };
		reactionlist [4] [0] [1] = new string[] { "Wow… you just look stunning today. Ah, no, let me correct myself. I think you’re the most beautiful girl I’ve ever met. I’ve fell in love with you on my first sight. Thank you for dressing up as beautiful as you are right now. ", "If I may, can I ask you on a date again later? I think I cannot hide my feelings for you anymore. I love you, Gabby." };
		reactionlist [4] [1] [0] = new string[] { "You look… different, Gabby. I really love this look, it’s very different than when you are in your uniform. You, you are really beautiful girl, Gabby. I am really flattered to have this chance with you.", "If I may ask you, do you want to go out with me again later, Gabby? Because..you’re the only girl that have my attention." };
		reactionlist [4] [1] [1] = new string[] { "You look… different, Gabby. I really love this look, it’s very different than when you are in your uniform. You, you are really beautiful girl, Gabby. I am really flattered to have this chance with you.", "If I may ask you, do you want to go out with me again later, Gabby? Because..you’re the only girl that have my attention." };
		reactionlist [4] [2] [0] = new string[] { "Hmm...So, are you ready, Gabby? But it looks like I can only go for a short while today, I’m really sorry!", "So my friend just called and told me that I have to do some group study I have to finish. But I have my promise to you too, so let’s enjoy ourselves while we can, okay?" };
		reactionlist [4] [2] [1] = new string[] { "Hmm...So, are you ready, Gabby? But it looks like I can only go for a short while today, I’m really sorry!", "So my friend just called and told me that I have to do some group study I have to finish. But I have my promise to you too, so let’s enjoy ourselves while we can, okay?" };
		// Grade 3 here is one page in both variants.
		reactionlist [4] [3] [0] = new string[] { "Hey, Gabby, I’m so sorry….. I have to cancel our arrangements for today. I have a sudden business I have to attend to. See you next time, Gabby." };
		reactionlist [4] [3] [1] = new string[] { "Hey, Gabby, I’m so sorry….. I have to cancel our arrangements for today. I have a sudden business I have to attend to. See you next time, Gabby. " };

		// Speaker 5's texts mention Mart n Mart and the part-time uniform, as contact 5, Bryan, is
		// described. As with speaker 4, the two variants of a grade share their wording apart from
		// trailing spaces.
		reactionlist [5] [0] [0] = new string[] { "Gabby...wow...I never see you as cute and as beautiful as this before. You are cute with your school uniform and the part-time uniform, but you looks really amazing right now..It feels so different, special. ", "I’m so lucky to have you as a company. Gabby, may I take you on a date again later? Not as a part-time employee, not as a friend, but as my girlfriend?" };
		reactionlist [5] [0] [1] = new string[] { "Gabby...wow...I never see you as cute and as beautiful as this before. You are cute with your school uniform and the part-time uniform, but you looks really amazing right now..It feels so different, special. ", "I’m so lucky to have you as a company. Gabby, may I take you on a date again later? Not as a part-time employee, not as a friend, but as my girlfriend?" };
		reactionlist [5] [1] [0] = new string[] { "Gabby...you look...gorgeous. I ...I don’t know what to say since you just steal my breath away. Furthermore than that, youreally are a special girl. ", "You’re charming, sweet, kind…. I’ll regret it my whole life if I didn’t ask this...would you… would you be my girl, Gabby? " };
		reactionlist [5] [1] [1] = new string[] { "Gabby...you look...gorgeous. I ...I don’t know what to say since you just steal my breath away. Furthermore than that, youreally are a special girl. ", "You’re charming, sweet, kind…. I’ll regret it my whole life if I didn’t ask this...would you… would you be my girl, Gabby?" };
		// Grade 2 for speaker 5 is the one place with three pages in each variant, so any code
		// that assumed at most two pages would drop the last one.
		reactionlist [5] [2] [0] = new string[] { "Oh, I’m so sorry I am late, Gabby. I woke up late, and while on my way here, I got called by Mr. Manager of Mart n Mart. He asked me to help him in the inventory, so I have to help him before I rush here to meet with you.  ", "So it looks like we can only go for an hour or two today. I’m sorry once again, Gabby, since it was me who asked you on the first place. ", " I’m so glad you’re here and still waiting for me, so let’s just have fun, okay? Once again, I’m so sorry!" };
		reactionlist [5] [2] [1] = new string[] { "Oh, I’m so sorry I am late, Gabby. I woke up late, and while on my way here, I got called by Mr. Manager of Mart n Mart. He asked me to help him in the inventory, so I have to help him before I rush here to meet with you.  ", "So it looks like we can only go for an hour or two today. I’m sorry once again, Gabby, since it was me who asked you on the first place. ", " I’m so glad you’re here and still waiting for me, so let’s just have fun, okay? Once again, I’m so sorry!" };
		// Grade 3 here cancels the date, with two pages in both variants.
		reactionlist [5] [3] [0] = new string[] { "Gabby, Mart n Mart just called me. It looks like I miss-manage something in the inventory yesterday. So I have to be responsible for it and fix it all day today. It looks like I will not make it to our date on the park. ", "I’m so so sorry. I will make it up to you later. See you." };
		reactionlist [5] [3] [1] = new string[] { "Gabby, Mart n Mart just called me. It looks like I miss-manage something in the inventory yesterday. So I have to be responsible for it and fix it all day today. It looks like I will not make it to our date on the park. ", "I’m so so sorry. I will make it up to you later. See you." };


		// storyTitleList takes indices 0 to 19 in order, so it needs at least 20 elements. Title i
		// pairs with dialogueList[i] by number alone: title 4, the part-time job, goes with the
		// dialogue that opens at the Mart n Mart door, and titles 18 and 19 go with the Kaoru and
		// Bryan dialogues. Moving a title without moving its dialogue breaks that pairing.
		storyTitleList [0] = "New Semester Day";
		storyTitleList [1] = "Lacrosse Club Activities";
		storyTitleList [2] = "Science Lab Class";
		storyTitleList [3] = "Hangout at the Coffee Shop";
		storyTitleList [4] = "Part time job at Mart n Mart";
		storyTitleList [5] = "High School Baseball Tournament";
		storyTitleList [6] = "Baking Class";
		storyTitleList [7] = "School Sports Day";
		storyTitleList [8] = "Watching Movies at the Cinema";
		storyTitleList [9] = "Miss Melrose High Pageant";
		storyTitleList [10] = "First time Bridesmaid";
		// Title 11 keeps its colon and spaces as part of the string; it is the Snow White play
		// whose clothes achievement 5 refers to.
		storyTitleList [11] = "School Drama : Princess Snow White and the Seven Dwarfs";
		storyTitleList [12] = "Idol Dance Festival";
		storyTitleList [13] = "Farming at the Grandparents Village";
		storyTitleList [14] = "World Culture Festival";
		storyTitleList [15] = "80s theme birthday party";
		storyTitleList [16] = "Kodona/Boyish Lolita Magazine Photoshoot";
		// Titles 17 to 19 use the curly apostrophe ’, as do most dialogue and reaction lines,
		// while systemTextList slots 16, 22 and 48 use the plain ASCII one. A text search for one
		// form will not match the other.
		storyTitleList [17] = "Sleepover at Gabby’s house";
		// Titles 18 and 19 carry the prefix "Boy’s Story : " inside each string, so the prefix
		// appears wherever the title is shown.
		storyTitleList [18] = "Boy’s Story : Special Date with Kaoru at the Library";
		storyTitleList [19] = "Boy’s Story : Special Date with Bryan at the Park";

		// dialogueList[i] holds the scene for story i as a Dialogue array, each entry built from
		// speaker, expression and line. The array literal sizes itself from its entries, so story
		// 0 has 7 and adding a line needs no length change; array position is the only ordering of
		// the lines. The expressions used throughout are Happy, Normal, Sad and Shock.
		// dialogueList must already have at least 20 elements, since indices 0 to 19 are assigned.
		dialogueList [0] = new Dialogue[] {
			new Dialogue (Chara.Gabby, Expression.Happy, "Waaa, Mamiko. Finally we are a junior in highschool! We must fight better this year."),
			new Dialogue (Chara.Mamiko, Expression.Sad, "*Hugs Gabby* Waaaa, I will be so excited if I can be in one class with you again Gabby! But no matter what happens, I’ll comes to your house and helps you often. Yaay!"),
			new Dialogue (Chara.Gabby, Expression.Happy, "Thank you Mamikooo! Btw, do you know that our school have a new uniform design this year?"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Of course Gabby. It’s been 20 years since they used the last uniform. It’s about time, I think….. The new uniform is fashionable and colorful. I love how it looks."),
			new Dialogue (Chara.Gabby, Expression.Happy, "Yess!!, I picked up mine yesterday, and I can’t wait to try it as soon as possible! Oh, I can’t wait for tomorrow Mamiiii~ We will meet new friends too, and, and…"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "new boyfriend? Hahahahahaa "),
			new Dialogue (Chara.Gabby, Expression.Happy, "Mamiko~!! Ok, ok, let’s help me prepare for the new day tomorrow!")
		};

		// Story 1 has 13 lines and is where Kanna first speaks as Chara.Kanna; before it, only
		// Gabby and Mamiko appear.
		dialogueList [1] = new Dialogue[] {
			new Dialogue (Chara.Gabby, Expression.Normal, "Mamiko, I have to go to the Lacrosse Club, okay. You just go home first."),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Soooo, you’re in Lacrosse Club now? Must be because of the cute getup, isn’t it?"),
			new Dialogue (Chara.Gabby, Expression.Happy, "*blushing* N…not really. I just want to be healthier in the new semester. That’s all."),
			new Dialogue (Chara.Kanna, Expression.Happy, "Ah, excuse me. You’re Gabby, right?"),
			new Dialogue (Chara.Gabby, Expression.Happy, "Yes, that’s me! If I’m not mistaken, you’re Kanna, right? You’re sitting two seats behind me, right?"),
			new Dialogue (Chara.Kanna, Expression.Normal, "Yup, that’s right. You’re going to Lacrosse? Do you mind if I join you? I’m new at Lacrosse too, and…I will appreciate some company there…"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Oh, of course! I’ll be happy to! Oh, yeah, this is my best friend Mamiko."),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Heyyyy, I’m Mamiko. Woooow, you’re sooo cute, Kanna. I bet you both will looks great in that Lacrosse uniform."),
			new Dialogue (Chara.Kanna, Expression.Shock, "T…thanks, I guess! Do you like the school Lacrosse uniform? I love it, it looks both sporty and girly at the same time."),
			new Dialogue (Chara.Gabby, Expression.Happy, "oh, I just love them!"),
			new Dialogue (Chara.Gabby, Expression.Shock, "Btw, we have to hurry and go to the club right now, or we will be too late! Let’s go Kanna! "),
			new Dialogue (Chara.Gabby, Expression.Normal, "Mamikooo! See you later! Be careful on your way home, okaaay!"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "See you Gabby! Kanna!")
		};

		// Story 2 has 8 lines, all spoken by Gabby and Mamiko.
		dialogueList [2] = new Dialogue[] {
			new Dialogue (Chara.Gabby, Expression.Shock, "What?! There will be a science lab tomorrow?"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "OMG, Gabby? Don’t tell me you forgotten about it. Didn’t you take a note on the class schedule yesterday?"),
			new Dialogue (Chara.Gabby, Expression.Shock, "Soooo, I forgot where I put that notebook yesterday. But, bu there will be a science lesson at the lab tomorrow, right?"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Yes, you scatter brain, you! Here, just copy my note. Don’t forget to stick that note in your room after you’re done copying, okaaaay?!"),
			new Dialogue (Chara.Gabby, Expression.Normal, "You got it, Mamiiiiii, thank youuuuuuu!. You’re still the very best! Oh yeah, so we have to bring lab coat and lab goggles tomorrow, right?"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Yup, that’s correct Gabby. So you have to bring those two things everytime you have a lab class. "),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Don’t you forget about it, okaaay. I’ll pick you up at your house tomorrow morning, and we’ll check the lab requirements together. We cannot forget even a single one, okaaay?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Okaaay, Mamiko~")
		};

		// Story 3 has 7 lines between Kanna and Gabby; the brother Kanna mentions is the one
		// described in phoneContactDesc[4].
		dialogueList [3] = new Dialogue[] {
			new Dialogue (Chara.Kanna, Expression.Normal, "hey, Gabby. Good morning! Do you have time?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Hello Kanna, Sure! What’s up?"),
			new Dialogue (Chara.Kanna, Expression.Normal, "Hmmmmm, how do I put this? Soooo…I got this big brother, and he’s a senior in the school across the town. Anyway, yesterday, when he picked me up after Lacrosse he sees you, and would like know you."),
			new Dialogue (Chara.Kanna, Expression.Normal, "He said he will treat you to a coffee on that café in town this weekend Would you like that, Gabby? Of course I will be there also…"),
			new Dialogue (Chara.Gabby, Expression.Shock, "*blushing* IYes, I remember your brother that was waiting at the school gate. Waaaaaa…So he looks at me, Kanna? Ok..ok! I don’t have anything to do this weekend!"),
			new Dialogue (Chara.Kanna, Expression.Happy, "*thrilled* Really?? I’ll tell him about this right away. Just relax, my brother is a nice guy. He will be really excited to hear this! Thank you, Gabby~"),
			new Dialogue (Chara.Gabby, Expression.Normal, "O-okaayyyy… (I wonder why she’s so happy about it. Anyway I have to prepare for the meet up on the weekend. Maybe some Casual Chic clothing for a good first impression? I’ll ask Mamiko later about this) ")
		};

		// Story 4 has 15 lines and brings in Chara.Marina and Chara.Bryan. Stage directions such
		// as opening the door or blushing are written between asterisks inside the spoken string
		// rather than as separate entries.
		dialogueList [4] = new Dialogue[] {
			new Dialogue (Chara.Gabby, Expression.Normal, "*opens Mart n Mart door *Good afternoon, so I’m here about the part-time job offered in front of the store….."),
			new Dialogue (Chara.Marina, Expression.Shock, "Weco-..Oh! You are from the same school as I am. Gabby, right? "),
			new Dialogue (Chara.Marina, Expression.Normal, "You’re a hot topic with the guys, you know. C’mon, sit here!"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Eeeh…I don’t know anything about that. Mmm…so where should I turn my resume in?"),
			new Dialogue (Chara.Marina, Expression.Normal, "Just hold on. Bryan, bryan, is Mr. Manager in his room right now?"),
			new Dialogue (Chara.Bryan, Expression.Normal, "*looking toward Gabby* looks like it."),
			new Dialogue (Chara.Marina, Expression.Normal, "Okay, please hold on a minute. I’ll call the manager first."),
			new Dialogue (Chara.Bryan, Expression.Normal, "So you’re applying as part-timer here? You’re cool with going home later than usual and such?"),
			new Dialogue (Chara.Gabby, Expression.Normal, " (This boy is cool, but what’s with that cold attitude?) Hm.. That’s okay. I think of everything through including about that issue."),
			new Dialogue (Chara.Bryan, Expression.Normal, "Sooo, if you’re accepted and you are afraid of going home alone, I will be glad to accompany your part-time schedule…if you don’t mind, that is…"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Eeeeeeh? T…thank you (Awwww, what a cutie…)"),
			new Dialogue (Chara.Marina, Expression.Happy, "Gabby! You are accepted! Congrats!! C’mon, come with me to the employee longue, Mr Manager wants to have a talk and there’s a matter of the uniform also. Hey, Bryan, are you flirting with my friend? Shame on you!"),
			new Dialogue (Chara.Bryan, Expression.Shock, " *blushing* what’s that about, Marina. I’ve done nothing such!"),
			new Dialogue (Chara.Marina, Expression.Normal, "C’mon, Gabby, don’t think about that big oaf. Come with me, I’ll accompany you to the employee longue. Oh, and my name’s Marina, btw. Nice to meet you."),
			new Dialogue (Chara.Gabby, Expression.Happy, "* blushing * O-okayy…Thanks. Nice to meet you too.")
		};
		// Story 5 has 11 lines. A Dialogue takes one Chara, so the line spoken together by three
		// friends uses Chara.Other and names them inside the text before a colon.
		dialogueList [5] = new Dialogue[] {
			new Dialogue (Chara.Marina, Expression.Happy, "*Pops up in Gabby’s class* Gabby~ holaaaa~ do you have time next weekend?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Hey Marina. Hmmmm, I don’t think I have any plan next weekend. What’s up?"),
			new Dialogue (Chara.Marina, Expression.Normal, "Then come join me cheering for our school baseball team!"),
			new Dialogue (Chara.Marina, Expression.Normal, "It se happends that I’m their manager, so I want all the school to support us!"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Waaa, that sounds like fun! Can I join you guys too? Oh yeah, my name’s Mamiko! Nice to meet you!"),
			new Dialogue (Chara.Marina, Expression.Happy, "I’m Marina, I worked part-time at Mart n Mart, with Gabby, and I’m in 2-D. Hi Mamiko! Of course you can come in too, the more the merrier, I’d say!"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Then let’s ask Kanna too. We will all go to the baseball tournament."),
			new Dialogue (Chara.Kanna, Expression.Shock, "M-me? A-are you sure it’s okay if I come with you guys?"),
			new Dialogue (Chara.Other, Expression.Normal, "Mamiko + Gabby + Marina : Of course, Kanna~! "),
			new Dialogue (Chara.Marina, Expression.Shock, "Oh, that’s the school bell, so I have to go back to my class."),
			new Dialogue (Chara.Marina, Expression.Happy, "Oh yeah, use all baseball-related things that you can find, okay? Uniforms, hats, and others! Bye guuuyssss~")
		};

		// Story 6 has 11 lines. Unnamed speakers, a teacher and the students, use Chara.Other with
		// a bracketed label at the start of the text.
		dialogueList [6] = new Dialogue[] {
			new Dialogue (Chara.Other, Expression.Normal, "[Female Teacher] : Okay class, for next week, get your baking utensils ready. We will practice making sponge cake"),
			new Dialogue (Chara.Other, Expression.Normal, "[Students] : Okaaayyy!"),
			new Dialogue (Chara.Gabby, Expression.Happy, "Waaaaa, sponge cake, my favorite! I can’t wait till next week!"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Btw, Gabby, do you know, since we have the uniform change, that the cooking class uniform is changing too? You should see it, it’s soo cuuuteee!"),
			new Dialogue (Chara.Mamiko, Expression.Happy, " It will look great on you, Gabby."),
			new Dialogue (Chara.Kanna, Expression.Normal, "Yup, I tried it too, and I got the same idea as Mamiko. It was cute! A lot of frills, cute colors….."),
			new Dialogue (Chara.Kanna, Expression.Happy, " It was cute! A lot of frills, cute colors….. "),
			new Dialogue (Chara.Gabby, Expression.Normal, "Oh really? What I know is the apron is cute. I haven’t tried it yet though. I’ll prepare it for the next week"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "I know you’re good at baking, Gabby. I bet your cake will taste great!"),
			new Dialogue (Chara.Kanna, Expression.Shock, "Really? Gabby is good at baking too? OMG! You’re like the perfect girl! I’m jealous!"),
			new Dialogue (Chara.Gabby, Expression.Happy, "Ahhhh, it’s not that special guys. *blushing* Okay, let’s prepare for the next class!")
		};

		// Story 7 has 9 lines and opens with a Chara.Other entry that is pure narration in
		// asterisks, setting the scene at the store.
		dialogueList [7] = new Dialogue[] {
			new Dialogue (Chara.Other, Expression.Normal, "*Gabby is working at Mart n Mart with Marina*"),
			new Dialogue (Chara.Gabby, Expression.Normal, "So, for School Sports Day next week, I’ll compete in 100 meter sprint, marathon, and bread-eating competition. How about you, Marina?"),
			new Dialogue (Chara.Marina, Expression.Normal, "Gabby, you’re asking THE girl in sport competition!  I’m competing in all branch, and I aim to get first place in ALL branch!"),
			new Dialogue (Chara.Gabby, Expression.Sad, "Eeeh, please don’t! What will happen to me, if you get all the first place, Marina~"),
			new Dialogue (Chara.Bryan, Expression.Happy, "Relax, Gabby. Marina do follow all the events, but I’m sure she will be last in all of them."),
			new Dialogue (Chara.Marina, Expression.Happy, "Ha! You can talk all you want, Bryan! I’m like the most athletic girl in my class, and that’s why I can compete in all event. Just you wait and see."),
			new Dialogue (Chara.Gabby, Expression.Happy, "Okay, okaaaayyy! Marina the sporty girl. Oh, yeah, do you have any idea what to wear on the events later?"),
			new Dialogue (Chara.Marina, Expression.Normal, "I always wear some headband to keep my spirit up! Add some school posrt uniform, neakers, and BAM! You’re ready! "),
			new Dialogue (Chara.Gabby, Expression.Normal, "Waaaaaa~ that’s just the thing I’ll need! I’ll wear those things too next week!")
		};

		// Story 8 has 10 lines, again only Gabby and Mamiko.
		dialogueList [8] = new Dialogue[] {
			new Dialogue (Chara.Mamiko, Expression.Normal, "Hey Gabby, what do you think about watching some movie this Saturday?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Waaaa, that’s a great idea, Mamiii. Let’s also invite Kanna and Marina. Will that be okay with you?"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Of course! We all good friends now aren’t we?  The more we ask, the better it will be, because..."),
			new Dialogue (Chara.Gabby, Expression.Normal, "Because?"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "We will be watching that new ghost horror movie everybody’s talking about!"),
			new Dialogue (Chara.Gabby, Expression.Shock, "Mamikooooo!! I know there’s something wrong~ You just want to see me freaking out in front of everybody aren’t you? "),
			new Dialogue (Chara.Gabby, Expression.Shock, "Okay, I will do that, but, but you have to stay and have a sleepover at my house after the movie! You have toooo!"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Okaayyyy~ Oh yeah, Gabby, why don’t you just wear the clothing you just bought yesterday?. You know, that casual chic one…."),
			new Dialogue (Chara.Gabby, Expression.Normal, "Oh, you mean that t-shirt, jeans, and that edgy-styled top? Sure! Bu…but you have to stay at my house after that, okaaay?"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Yes, of course my sweet gabbyyyyy~")
		};

		// Story 9 has 12 lines; the class leaders' announcement and the class cheering are both
		// Chara.Other entries.
		dialogueList [9] = new Dialogue[] {
			new Dialogue (Chara.Other, Expression.Normal, "[Class Leaders] : Okaayy, so for class 2-A in Melrose High Pageant, our representative will be Kanna and Gaby. Everyone agrees?"),
			new Dialogue (Chara.Other, Expression.Normal, "*everybody cheers and agrees*"),
			new Dialogue (Chara.Gabby, Expression.Shock, "Waaaaaaa...and I want to recommend Mamiko for this year too."),
			new Dialogue (Chara.Mamiko, Expression.Happy, "No, can’t do Gaby, I’m your support in this, so my role is in backstage, supporting both of you, the budding beauty of 2-A."),
			new Dialogue (Chara.Kanna, Expression.Normal, " I’m….i’m ashamed….. Why don’t you just pick somebody else??"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Don’t worry Kanna. You’re not alone in this. Gabby is here. She’s like expert in this."),
			new Dialogue (Chara.Gabby, Expression.Normal, "Yes, Kanna. I got your back all the wayI don’t have any intent to repeat this thing again, but well, since our classmates trust us, why don’t we do our best also?"),
			new Dialogue (Chara.Kanna, Expression.Normal, "But…but…I don’t know what to weaaar~~"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "I think….. Wear a long night gown, or a cute short dress like you’d wear for the prom. That should be nice also."),
			new Dialogue (Chara.Gabby, Expression.Normal, "Ah, I think I have something exactly like Mamiko’s suggestion."),
			new Dialogue (Chara.Kanna, Expression.Happy, "Okayy! Let’s do this Gabby! Let’s just do our best for the pageant!"),
			new Dialogue (Chara.Gabby, Expression.Happy, "Now, that’s the spirit, Kanna!~")
		};

		// Story 10 has 11 lines. It opens with a narration entry, and then all four friends speak.
		dialogueList [10] = new Dialogue[] {
			new Dialogue (Chara.Other, Expression.Normal, "*Marina comes to class 2-A where Gabby, Mamiko and Kanna was chatting*"),
			new Dialogue (Chara.Marina, Expression.Normal, "Heyyy you guys. Can I ask you guys for a favor?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Sure, what’s up Marina?"),
			new Dialogue (Chara.Marina, Expression.Normal, "So my sister is getting married two weeks from now, and she wants more bridesmaid for her wedding. She wants me to ask you guys, are you interested to be her bridesmaids? "),
			new Dialogue (Chara.Gabby, Expression.Happy, "Waaa, sounds like a lot of fun! It will be the first time I will be a bridesmaid, with a beautiful Bride besides me! I want innnnn~~"),
			new Dialogue (Chara.Kanna, Expression.Happy, "Ooooh, I bet it will have a cute dress to go with itI want to be the bridesmaid too!"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Me too, me toooo~~~~~"),
			new Dialogue (Chara.Marina, Expression.Happy, "Thank you soo much guys~ You all makes me want to cry~~~. For the clothing, just relax, we will prepare a cute dress for her cute bridesmaids."),
			new Dialogue (Chara.Gabby, Expression.Normal, "Ohhh, how will it looks like?"),
			new Dialogue (Chara.Marina, Expression.Normal, "It will be pink with yellow gradation. It is a short dress, a lot of glitters. Anyway, it will looks cute on you guys~~ "),
			new Dialogue (Chara.Gabby, Expression.Happy, "Thank you for asking us, Marina. I cannot wait~")
		};

		// Story 11 has 12 lines, the Snow White play named in title 11. Its last lines describe
		// two costume designs, matching achievement 5's Snow White clothes.
		dialogueList [11] = new Dialogue[] {
			new Dialogue (Chara.Other, Expression.Normal, "[Class Leaders] : For this year’s Melrose High School festival, class 2-A will held a play of snow white and seven dwarves."),
			new Dialogue (Chara.Other, Expression.Normal, "[Class Leaders] : Aaaand the one who will be snow white will be, our own finalist for Vasxo High pageant yesterday, Gabby!"),
			new Dialogue (Chara.Other, Expression.Normal, "*the whole class is clapping and shouting*"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Congrats Gabbyyy~~~. Me and Kanna will prepare the most amazing Snow White costume for you! "),
			new Dialogue (Chara.Kanna, Expression.Happy, "Thank goodness that we are in the costume department, Mamikoo~~. So we can plan the most amazing costumes for all of our friends, and especially, Gabby here!"),
			new Dialogue (Chara.Gabby, Expression.Sad, "Oh my God! I’m so nervousss! Can I really be a good snow white?"),
			new Dialogue (Chara.Kanna, Expression.Normal, "Just relax, Gabby! I’m absolutely sure you will nail the part! Snow white will be natural choice for you~ "),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Yup, you were choosen by the majority of the class. Almost every boys and girls in the class are positive that you will be a perfect snow white! They trusted you on this, Gabby."),
			new Dialogue (Chara.Gabby, Expression.Happy, "Okay! I’ll do my best not to let our classmates down!"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Right~ Now let’s discuss the costume choices. So my design is the widely known snow white costume. A cute long, yellow and blue dress, like this….."),
			new Dialogue (Chara.Kanna, Expression.Normal, "And my design is like this, it’s a modification from the usual gown. It’s a shorter snow white dress with red, yellow and blue. I think snow white will looks more heroic like this."),
			new Dialogue (Chara.Gabby, Expression.Happy, "Waaaa~~ they both are so cuuuteee! I want to wear both of them! Can I do that?")
		};

		// Story 12 has 12 lines. Two classmates speak through Chara.Other with the labels
		// [Classmate 1] and [Classmate 2], so each speaker's identity lives only in the text.
		dialogueList [12] = new Dialogue[] {
			new Dialogue (Chara.Other, Expression.Normal, "[Classmate 1] : What should we do? Two of our members cannot perform because of an injury, and the school festival are only 3 more days!"),
			new Dialogue (Chara.Other, Expression.Normal, "[Classmate 2] : I don’t know…. Should we just cancel our plan?"),
			new Dialogue (Chara.Other, Expression.Normal, "[Classmate 1] : But…we have tried this far..."),
			new Dialogue (Chara.Gabby, Expression.Shock, "Hello guys? Eh? What’s wrong? Why are you so gloomy?"),
			new Dialogue (Chara.Kanna, Expression.Shock, "Yes, why the long face? Aren’t you supposed to be in high spirit? You’re supposed to prepare yourselves for the idol dance in this year’s festival, right?"),
			new Dialogue (Chara.Other, Expression.Normal, "[Classmate 1] : Gabby, Kanna, can we request something from you two?"),
			new Dialogue (Chara.Gabby, Expression.Shock, "Sure, what’s up? "),
			new Dialogue (Chara.Other, Expression.Normal, "[Classmate 2] : So we need two members for the idol dance festival. Two of our friends are cancelling their participation because of injury...and we’ve prepared this for too far to just cancel our plan…."),
			new Dialogue (Chara.Kanna, Expression.Happy, "I…I will help you! Aren’t we, Gabby? I just love seeing you guys dancing, and I will be thrilled to be a part of it!"),
			new Dialogue (Chara.Gabby, Expression.Shock, "E-eeeeeh? But we didn’t know what to do, and the routine, and all of that…."),
			new Dialogue (Chara.Other, Expression.Normal, "[Classmate 1] : Okay, if you want to, we will help you guys with all of our might! It’s not that hard to memorize anyway, and I’m sure both of you will be able to do it. So how is it? Can you guys help us? Pleeaaseeee?"),
			new Dialogue (Chara.Gabby, Expression.Happy, "O..okaaay, as long as you promised to help us. Let’s start the training then!")
		};

		// Story 13 has 8 lines, Gabby and Mamiko only.
		dialogueList [13] = new Dialogue[] {
			new Dialogue (Chara.Gabby, Expression.Normal, "Mamiko~ So next week is already Summer vacation, right? My parents would like me to invite you over to a countryside to where my grandparents are. Would you like to come with us??"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Oh, I would love to, Gabby! I missed your grandparents also! They were always so nice to me! Do how about Marina and Kanna? Would they join us also?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "I tried to ask them, but they said they already have other plans for the vacation. Well, at least we will be able to enjoy fresh country air, right? "),
			new Dialogue (Chara.Gabby, Expression.Normal, "We will also be able to eat the freshest produce, while helping my grandparents with their farm and cow farm…. It’ll be fun!"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Sounds like fun! So let’s prepare for the vacation then!"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Sooo, what kind of clothing do you think we should prepare, Mamiko? You know, with a lot of activities in nature and all. I’m sure it should be something practical."),
			new Dialogue (Chara.Mamiko, Expression.Normal, "How about an overall jeans, a long shirt, and…….. oh, don’t forget some straw hat too!"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Ah! I’m lucky to have you as my best friend! That will absolutely works! Let’s shop right now!")
		};

		// Story 14 has 9 lines among the four friends, about costumes from two countries.
		dialogueList [14] = new Dialogue[] {
			new Dialogue (Chara.Kanna, Expression.Normal, "Gabby, Mamiko, this is a  gift from you guys. French national costumes. Our family went to Paris this summer holiday."),
			new Dialogue (Chara.Marina, Expression.Normal, "Waaaah, what a coincidence! This is also a Peru national costumes for you guys! Our family went to Peru."),
			new Dialogue (Chara.Gabby, Expression.Happy, "waaaah, thank you very much! "),
			new Dialogue (Chara.Gabby, Expression.Shock, "But what’s up with all the national costumes? Is it because…..?"),
			new Dialogue (Chara.Mamiko, Expression.Happy, " It’s because the World Culture Festival nect month, right?"),
			new Dialogue (Chara.Kanna, Expression.Happy, "Hehe. Yup, that’s right! I want to visit it with you guys"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Of course, Kanna! I would bever miss the chance to visit it with you guyss~~~ What if we decide who will wear which national costumes for the event, do that we all can wear different bational costumes?"),
			new Dialogue (Chara.Marina, Expression.Normal, "Oh, I got one more thing! I got this cute llama doll you can carry around~"),
			new Dialogue (Chara.Gabby, Expression.Happy, "Awwww, that’s sooo cute~ Thanks Marina~")
		};
		
		// Story 15 has 9 lines. The curly quotation marks around the party theme are ordinary
		// characters in a C# string; only a straight double quote would need escaping.
		dialogueList [15] = new Dialogue[] {
			new Dialogue (Chara.Marina, Expression.Happy, "Guys, this is an invitation for my birthday party this week. The theme will be “roaring 80s”. Can you please come? Pleaaaseeee?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Wooow, I’m sure it will colorful, with neon colors!"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Funky 80’s pop music!"),
			new Dialogue (Chara.Kanna, Expression.Normal, "Sure, we will be there, but why do you choose 80’s as the theme, Marina?"),
			new Dialogue (Chara.Marina, Expression.Normal, "I just want it to be bright, cheerful and colorful. Besides, I love bold color choices on 80’s designs."),
			new Dialogue (Chara.Gabby, Expression.Normal, "Looks like I have to borrow my mom’s old clothing! I think she still keep some of them from her youth."),
			new Dialogue (Chara.Kanna, Expression.Normal, "What do you guys think if we go to downtown after school? I think I saw a store with great 80’s clothing and accessories there."),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Ohhh, that’s a great idea! Let’s look for a bright, neon colored clothing, a whole lot of accessories, and some tight shirts! "),
			new Dialogue (Chara.Marina, Expression.Happy, "Ahahaha, sounds like fun! See you guys after school then! ")
		};
		
		// Story 16 has 10 lines. One Chara.Other narration entry opens it, and Mamiko and Gabby
		// carry the rest.
		dialogueList [16] = new Dialogue[] {
			new Dialogue (Chara.Other, Expression.Normal, "*Mamiko hurriedly ran to Gabby*"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Gabby, Gabby, can you help me with something?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Hi Mamiko. Sure, sure! What can I help?"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "So here’s the thing. My friend is a photographer for a fashion magazine. For this month, the theme will be “Kodona”. "),
			new Dialogue (Chara.Mamiko, Expression.Normal, "But they cannot found a model for this issue. Will you be interested to be their model, Gabby?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Kodona? Is that a new style?"),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Yup. The style is famous among street fashionistas in Japan. It is like Lolita, but tomboy. It is full of frilly accessories, but looks like it is for boys. "),
			new Dialogue (Chara.Mamiko, Expression.Normal, "Oh, and you don’t have to worry about the clothing. They will provide it. You judt have to come to the shooting location, and I will accompany you!"),
			new Dialogue (Chara.Gabby, Expression.Normal, "I’d love to, Mamiko, I will be their model for the shoot!"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Finally~ Thank you Gabby! You’re the best!!")
		};
		
		// Story 17 has 8 lines in which Gabby, Kanna, Marina and Mamiko all speak and no
		// Chara.Other entry appears.
		dialogueList [17] = new Dialogue[] {
			new Dialogue (Chara.Gabby, Expression.Normal, "Guys, what do you think if we have a sleepover at my place this weekend?"),
			new Dialogue (Chara.Kanna, Expression.Normal, "I’m in! I’ve never have a sleepover with you guys. It should be fun!"),
			new Dialogue (Chara.Marina, Expression.Happy, "Sure! I’ll bring a lot of snacks, okayyy~"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Oh, and I’ll bring a lot of board games to be played there. Oh, and don’t forget to bring your best pajama, okay?"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Yup! I already asked for permission from my Mom and Dad, so don’t worry about that! I also prepared my cutest pajama!"),
			new Dialogue (Chara.Kanna, Expression.Happy, "Kyaaa~ I can’t wait already! This should be fun!"),
			new Dialogue (Chara.Gabby, Expression.Happy, "I knowwww! I’m sooo lucky to be able to have friends such as you guyssss~"),
			new Dialogue (Chara.Mamiko, Expression.Happy, "Aaaww...Gabby, you’re sooo sweeet ~")
		};
		
		// Story 18 has 15 lines. The phone call is stored as Chara.Other entries with [Kaoru] and
		// [Gabby] labels in the text, even for Gabby's own lines. Only when the two meet in person
		// do the entries switch to Chara.Gabby and Chara.Kaoru.
		dialogueList [18] = new Dialogue[] {
			new Dialogue (Chara.Other, Expression.Normal, "*Gabby’s handphone is ringing*"),
			new Dialogue (Chara.Other, Expression.Normal, "[Kaoru] :  Hello, is this Gabby? It’s me, Kaoru, Kanna’s brother. There’s something I need to talk with you. Can you go outside of the house for a moment, please? "),
			new Dialogue (Chara.Other, Expression.Normal, "[Gabby] : O---outside the house? Where are you right now, anyway?"),
			new Dialogue (Chara.Other, Expression.Normal, "[Kaoru] : I… I’m in front of your house. So sorry I didn’t tell you about it earlier. I got your number and your house address from Kanna."),
			new Dialogue (Chara.Other, Expression.Normal, "[Gabby] : That’s okay. Hold on, I’ll be there to meet you. "),
			new Dialogue (Chara.Other, Expression.Normal, "*Gabby comes downstairs, and go out to meet with Kaoru*"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Hi Kaoru, sooo what’s up? Why are you here this late at night?"),
			new Dialogue (Chara.Kaoru, Expression.Normal, "Well.....it’s just..I’m just.. May, may I take you to the library in the city tomorrow? I mean, nest weekend. I just wondering if you have anything better to do. If you have it’s okay though."),
			new Dialogue (Chara.Gabby, Expression.Shock, " E..eh? Ngg..Well...no, I mean yes, I mean I, I don’t have anything to do on the weekend.."),
			new Dialogue (Chara.Kaoru, Expression.Normal, "Why? You don’t like the library? Do you want to go somewhere else?"),
			new Dialogue (Chara.Gabby, Expression.Happy, "E..eh, it’s okay. I love the new library on town. I am planning to go there myself...So I will be glad for the company of such a smart guy such as you, Kaoru. Hehe."),
			new Dialogue (Chara.Kaoru, Expression.Happy, "R..really?? Ok then, I’ll wait for you in front of the train station, and we’ll go to the library together, okay?"),
			new Dialogue (Chara.Gabby, Expression.Happy, "Y..yes. Thank you for asking me to the library."),
			new Dialogue (Chara.Kaoru, Expression.Happy, "I should be thanking you, Gabby. Mmmmm, just… just dress-up as cute as possible tomorrow, okay?"),
			new Dialogue (Chara.Gabby, Expression.Happy, "E..eh? Y..yes, sure I will! See you!")
		};
		
		// Story 19 has 15 lines, the last table filled. One Chara.Other entry holds only a row of
		// dots as a pause. After the opening narration, the speakers are Bryan, Marina and Gabby.
		dialogueList [19] = new Dialogue[] {
			new Dialogue (Chara.Other, Expression.Normal, "*Gabby, Marina dan Bryan just finishing up their shift at Mart n Mart*"),
			new Dialogue (Chara.Bryan, Expression.Normal, "Hm..Hmmm..."),
			new Dialogue (Chara.Marina, Expression.Shock, "Oh, okay."),
			new Dialogue (Chara.Marina, Expression.Normal, "Well, Gabby, I’ll be going first okay! I got something else I have to attend to, Do this time I have to ask both of you to take care of the inventory at the storage."),
			new Dialogue (Chara.Gabby, Expression.Normal, "Oh okay, be careful, Marina. Just leave it to us then."),
			new Dialogue (Chara.Other, Expression.Normal, "............"),
			new Dialogue (Chara.Bryan, Expression.Normal, "Hey...Gabby, do you have time…… tomorrow? I mean are you busy tomorrow?"),
			new Dialogue (Chara.Gabby, Expression.Normal, " It’s so happen that I don’t have anything tomorrow. Lacrosse club is on vacation, so I’m just planning to spend the weekend on my house. Why do you ask?"),
			new Dialogue (Chara.Bryan, Expression.Normal, "you know… do you, like, to go out on a date with me to the park then?"),
			new Dialogue (Chara.Gabby, Expression.Shock, ": *blushing* He..HEE? a date??"),
			new Dialogue (Chara.Bryan, Expression.Normal, "Look, I’m so sorry if this came out of nowhere. But I’ve been meaning to ask you for a long time now, but I just… I don’t know how. Do what do you think?"),
			new Dialogue (Chara.Gabby, Expression.Normal, " I… I don’t mind, actually...It’s okay. Okay, it’s a date on the city park then. Do you want me to bring you a lunch? I can make a lunch box."),
			new Dialogue (Chara.Bryan, Expression.Happy, "A…absolutely!! I’ll be happy to!"),
			new Dialogue (Chara.Gabby, Expression.Normal, "Okay then, tomorrow 11 o’clock at the city park. Ah, and don’t forget to list the store inventory before going back. Let’s just do it now, Bryan."),
			new Dialogue (Chara.Bryan, Expression.Happy, "Hehe, okaaayyyyy~")
		};
}
}
