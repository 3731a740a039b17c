/*
 * Loads the game's Dutch text by writing into tables that Dutch inherits from GameLanguage. These
 * tables hold UI captions and prompts, tutorial steps, achievement descriptions, contact profiles,
 * graded outfit reactions per character, story titles and story dialogues. All of it happens in
 * the constructor, so an instance is fully populated once it is built and offers nothing else.
 * Entries are found by number, and one number links entries across tables: storyTitleList[n] names
 * the story whose lines are dialogueList[n], and the first index of reactionlist follows the
 * numbering of phoneContactDesc. Each array must already exist, long enough for the indices used
 * here, before this constructor body runs.
 */
using UnityEngine;

/// <summary>
/// The constructor is the only member, and every name it writes to is an indexed member of the base
/// types. Code that holds this object as a GameLanguage therefore reads Dutch strings from the same
/// slots it would read for any other GameLanguage subclass, and needs no call beyond construction.
/// </summary>
public class Dutch : GameLanguage
{
	/// <summary>
	/// In C#, field initializers and the base constructor run before this body, so every array
	/// written below must be allocated by then. Otherwise the first write throws
	/// NullReferenceException. The highest index written in each array sets its minimum length:
	/// systemTextList 51, tutorialDesc 17, achievementDesc 9, phoneContactDesc 6, storyTitleList
	/// 20, dialogueList 20, and reactionlist 6. A shorter array throws IndexOutOfRangeException
	/// partway through, and no instance is returned. Slots not written here keep whatever value the
	/// base left in them.
	/// </summary>
	public Dutch()
	{
		//system text (UI stuff)

		systemTextList[1] = "Kaart";
		// Assignments to systemTextList are not in numeric order, but only the index matters, so
		// reordering these lines changes nothing. Taken together, the statements fill every slot
		// from 0 through 50 exactly once. A new caption needs an unused index, or it silently
		// replaces an existing one.
		systemTextList[2] = "Shop";
		systemTextList[3] = "Prestaties";
						
		// Slots 4 to 11 hold the wardrobe category names: hair, dress, top, trousers, jackets,
		// socks, shoes and accessories. The tutorial texts at tutorialDesc 6, 9 and 12 refer to
		// the top, trousers and shoes categories by these same Dutch words, so renaming a category
		// here may also call for editing those steps.
		systemTextList[0] = "Verhaal";
		systemTextList[4] = "Haar";
		systemTextList[5] = "Jurk";
		systemTextList[6] = "Top";
		systemTextList[7] = "Broeken";
		systemTextList[8] = "Jasjes";
		systemTextList[9] = "Sokken";
		systemTextList[10] = "Schoenen";
		systemTextList[11] = "Accessoires";
        // Slots 12 and 13 are the labels for friendship level and friendship points. The same
        // wording appears inside the sentences at 21 and 27, so the labels and those sentences
        // read consistently only if they are changed together.
        systemTextList[12] = "Vriendschaps Level";
        systemTextList[13] = "Vriendschaps Punten";
                          
		// Slot 14 is the name of the in-game currency. Slot 22 (not enough coins to buy) and slot
		// 35 (you can buy this for) both speak of buying with it.
		systemTextList[14] = "Muntjes";

        // Slot 30 is the caption for a reward and slot 19 the caption for skipping. Both are
        // single words suited to buttons or headers.
        systemTextList[30] = "Beloning";
        systemTextList[19] = "Overslaan";

        // Slots 15 to 18 are yes/no questions: accept this task, close the game, wear a complete
        // outfit before leaving, and buy this. The Yes and No captions sit at 24 and 25, so a
        // confirmation built from these slots draws its question and its answer labels from the
        // same table.
        systemTextList[15] = "Wil je deze taak accepteren?";
        systemTextList[18] = "Wil je dit kopen?";
        systemTextList[16] = "Wil je Gabby's Diary 2 sluiten?";
        systemTextList[17] = "Draag alsjeblieft een complete outfit voor je weggaat!";

		// Slot 22 is a full sentence, while slot 20 is only the opening "you have" with no ending.
		// Slot 20 therefore reads as a prefix rather than a message on its own.
		systemTextList[22] = "Je hebt niet genoeg muntjes om dit te kopen";		
		systemTextList[20] = "Je hebt";
        // Slot 21 ends in a colon followed by a space. Text placed directly after it, such as the
        // size of a level increase, stays separated from the label. Slot 33 ends the same way.
        systemTextList[21] = "Je vriendschaps level is verhoogd met : ";
        // Slots 23 to 26 are short captions: back, no, yes and a social login button. They are
        // written in reverse index order, which has no effect because each assignment targets its
        // own slot.
        systemTextList[23] = "Back";
        systemTextList[26] = "Login Facebook";
        systemTextList[25] = "No";
        systemTextList[24]= "Yes";
        // Slots 27 to 29 are status phrases: friendship level needed, current activity, and busy.
        // Slot 27 reuses the friendship level wording from slot 12.
        systemTextList[28] = "Lopende activiteit";
        systemTextList[27] = "Vriendschaps Level nodig";
        systemTextList[29] = "Bezig";
        // Slots 31 to 33 concern phone calls that raise the friendship level. Slot 32 contains
        // "\n", which the displaying text component renders as a line break. It ends in ": " so
        // that a required amount can follow directly.
        systemTextList[31] = "Call your friend to increase friendship level";
        systemTextList[32] = "Friendship point is not enough to do this call,\nat least you should have : ";
        systemTextList[33] = "Your friendship level increased by : ";

		// Slots 34 to 37 are the shop texts. Slots 34 and 35 end in a space, so an item name or
		// price placed after them does not run into the last word. Slot 37 is the shopkeeper's
		// two-line greeting, split by "\n".
		systemTextList[34] = "Dit item is ";
        systemTextList[35] = "Je kunt dit kopen voor ";
        systemTextList[36] = "Tik op de knop om te kopen!";
        systemTextList[37] = "Welkom in de winkel.\nMijn naam is Janice. Kan ik je helpen?";

        // Slots 38 to 41 cover the rewarded video flow. In order they are: the offer to watch, the
        // congratulation when a reward is given, the message when no video is available, and the
        // warning that only a finished video earns the reward. Slot 39 ends without punctuation,
        // so it reads as the start of a longer message.
        systemTextList[38] = "Wil je een video advertentie kijken?";
		systemTextList[39] = "Gefeliciteerd! Je kreeg net";
		systemTextList[40] = "Er is nu geen film om te bekijken.\nKom later terug!";
		systemTextList[41] = "Je moet de hele video afkijken om een beloning te krijgen.";

        // Slots 42 to 45 cover screenshots. They say the picture was saved to the gallery, that
        // sharing succeeded, that sharing failed but the picture was still saved, and they ask
        // whether to share or save. Slot 44 breaks its two parts onto separate lines with "\n".
        systemTextList[42] = "Er is een foto gemaakt en opgeslagen in de gallerij";
		systemTextList[43] = "Screenshoot successfully shared to your facebook";
        systemTextList[44] = "Screenshoot failed to share\nbut it has been saved to the Gallery";
        systemTextList[45] = "Wil je de foto delen? Of opslaan in de gallerij?";

        // Slots 46 and 47 report a successful and a failed payment. Slots 48 to 50 ask whether the
        // player has played the first game and give two answer captions, buy and try.
        systemTextList[46] = "Dankjewel.\nJe betaling is gelukt.";
        systemTextList[47] = "Betaling mislukt";
        systemTextList[48] = "Heb je Gabby's Diary 1 al gespeeld?";
        systemTextList[49] = "Kopen";
        systemTextList[50] = "Proberen";

        //tutorial

        tutorialDesc [0] = "Hello.\nMy name is Janine.\nI will show you how to play this game."; 
        // tutorialDesc holds 17 steps, from index 0 to 16, that read as one walkthrough. The steps
        // introduce the guide, point at the diary button, select a task, advance the dialogue and
        // accept, open the wardrobe, put on items category by category, close it, and go to the
        // current activity. Each step is a separate slot, so inserting a step means shifting every
        // later index.
        tutorialDesc [1] = "Dit is de Dagboek knop.\nDeze knop brengt je naar de lijst met taken.\nKlik erop!";
        tutorialDesc[2] = "Selecteer deze taak!";
        tutorialDesc[3] = "Klik op deze dialoog knop om de volgende tekst te zien!";
        tutorialDesc[4] = "Klik op de Ja knop om de taak te accepteren";
        tutorialDesc[5] = "Dit is je kledingkast.\nKlik erop om hem te openen.";
        tutorialDesc[6] = "Klik op deze knop om de top categorie te openen";
        tutorialDesc[7] = "Klik om deze item te gebruiken";
        // Steps 7, 10 and 13 repeat the instruction to use an item, and steps 8, 11 and 14 repeat
        // the instruction to close the category. Slots 11 and 14 hold identical text, yet they are
        // independent strings, so editing one leaves the other unchanged.
        tutorialDesc[8] = "Klik deze knop om de geselecteerde categorie te sluiten";
        tutorialDesc[9] = "Sluit nu de broeken categorie";
        tutorialDesc[10] = "Klik om het item te gebruiken";
        tutorialDesc[11] = "Sluit de geselecteerde categorie!";
        tutorialDesc[12] = "Klik deze knop om de schoenen categorie te openen";
        tutorialDesc[13] = "Klik om het item te gebruiken";
        tutorialDesc[14] = "Sluit de geselecteerde categorie!";
        tutorialDesc[15] = "Klik om je kledingkast te sluiten";
        // Step 16 is the last index written. Content placed after it needs tutorialDesc to be
        // longer than 17.
        tutorialDesc[16] = "Klik op deze knop om naar de huidige activiteit te gaan!";

        //Achievement

        achievementDesc[0]="Behaal 1 taak";
        // achievementDesc fills indices 0 to 8. The entries at 6 and 7 describe finishing the
        // special stories of Kaoru and Bryan, which are the stories titled at storyTitleList 18
        // and 19. Index 8 describes resetting the game.
        achievementDesc[1]="Behaal 5 taken met een zilveren hart";
        achievementDesc[2]="Behaal 5 taken met een gouden hart";
        achievementDesc[3]="Behaal alle taken";
        achievementDesc[4]="Verzamel alle kleren";
        achievementDesc[5]="Verzamel alle sneeuwwitje kleding en accessoires";
        achievementDesc[6]="Voltooi speciaal verhaal van Kaoru";
        achievementDesc[7]="Voltooi speciaal verhaal van Bryan";
        achievementDesc[8]="Reset het spel";

        // phoneContactDesc is written at indices 1 to 5 only, so index 0 keeps the value the base
        // gave it. Index 5 is written before 4, which makes no difference. The same numbers
        // reappear as the first index of reactionlist: 1 is Mamiko, 2 Kanna, 3 Marina, 4 Kaoru and
        // 5 Bryan, and the reaction texts under each number fit the matching profile.
        phoneContactDesc[1] = "Mamiko is Gabby's beste vriendin. Ze helpt Gabby altijd. Ze houd van Gabby omdat ze altijd zo schattig is.";
        phoneContactDesc[2] = "Kanna is Gabby's vriendin van Melrose high lacrosse club. Ze zijn vriendinnen geworden om ze beide van schattige dingen houden.";       
        phoneContactDesc[3] = "Marina is Gabby's vriendin van school en van de Mart n Mart supermarkt waar ze een bijbaantje hebben. Ze is een grappig en vrolijk meisje";
        phoneContactDesc[5] = "Bryan is Marina's vriend van haar bijbaantje bij Mart n mMart supermarkt";
        phoneContactDesc[4] = "Kaoru is Kanna's oudere broer. Hij zal zijn schattige kleine zusje altijd beschermen.";

		//reaction list

        for (int i = 0; i < reactionlist.Length; i++) {
			// The outer reactionlist array must already exist, and this loop builds the level
			// below it. Each character slot gets a new array of 4 grades, which replaces anything
			// the base stored there. The assignments further down index three levels deep, so they
			// would throw NullReferenceException if this loop had not run first.
			reactionlist[i] = new string [4][][];
			
			// The inner loop gives each of the 4 grades a 2-slot array of alternatives, whose
			// elements start as null. Slot 0 of reactionlist is built like the others but nothing
			// below fills it, so reactionlist[0][g][v] stays null for every g and v.
			for(int j = 0; j < reactionlist[i].Length; j++)
			{
				// After the loops the shape is reactionlist[character][grade][variant], and each
				// filled leaf is a string[] whose elements are separate lines spoken one after
				// another. For example, reactionlist[1][0][0] holds two lines, while
				// reactionlist[1][1][0] holds one.
				reactionlist[i][j] = new string[2][];
			}
		}

		//マミコ		
		reactionlist[1][0][0] = new string[]{"Jij ben de meest modebewuste beste vriendin ooit, Gabby! Je ziet er geweldig uit! Ik hou van jouw stijl.", "Geen wonder dat er veel meisjes jaloers zijn op jou en dat veel jongens je leuk vinden! Ik ben echt trots op je!"}; 
		// Grade 0 holds the strongest praise and grade 1 lighter praise. Grade 2 says something is
		// missing from the outfit, and grade 3 rejects it outright. The grade index therefore runs
		// from best to worst, and the variant index chooses between two wordings of the same
		// verdict.
		reactionlist[1][0][1] = new string[]{"Wow, ik ben spraakeloos! Dit is de eerste keer dat ik zoiets cools heb gezien! Ik kan niet wachten om met je mee te gaan en te zien wat anderen vinden van jouw kleding, Gabby!", "Okey, de volgende keer kun je beter mij advies geven wat ik moet dragen, in plaats van andersom!"};

		reactionlist[1][1][0] = new string[]{"Een woord: Geweldig! Ik ben zo jaloers op jouw toenemend gevoel voor mode, Gabby. Het lijkt alsof alles jou staat."};
		reactionlist[1][1][1] = new string[]{"Aah, je ziet er zo cool uit, Gabby! Je bent een expert in mix en matching kleding en accessoires! Misschien kun je mij soms ook wat tips geven.", " Hoe dan ook, wees voorbereid op omdraaiende hoofden van jongens en jaloerse blikken van de meiden onderweg."};

		// Mamiko's grade 2 variants each offer help or a guess at what is missing, while her grade
		// 3 variants refuse the outfit. Both of her grade 3 variants are single-line arrays.
		reactionlist[1][2][0] = new string[]{"Hmm.. nou, het is goed, maar er mist iets. Ik weet het niet. Misschien moeten we het event nog een keer bekijken?", "Maar het is okey als er iets niet compleet is. Ik kan je wel helpen."};
		reactionlist[1][2][1] = new string[]{"Okey, wacht even.. Kan ik nog iets fixen aan je outfit? Het is leuk, maar er mist iets. ", "Misschien een accessoire? Of past de kleding niet helemaal bij het event? Hmmm…"};
		reactionlist[1][3][0] = new string[]{" Oh, kom op Gabby, serieus? Ga je dit dragen? Nee, dat sta ik niet toe! Niet zo lang ik leef."};
		reactionlist[1][3][1] = new string[]{"Ik kan het niet meer oneens met je zijn, Gabby. We kunnen beter nu naar huis gaan dan kijken naar wat jij aan hebt naar dit event. Kom op, dit moeten we zo snel mogelijk goed maken!"};
		
		
		//カンナ
		reactionlist[2][0][0] = new string[]{"Waaa.. Je bent zo schattig, Gabby. Je hebt niet alleen een mooi gezicht, maar je bent ongeëvenaard in je mode gevoel. Je bent gewoon te perfect. *zucht*. Nu maak je me jaloers! ", "Het is geen wonder dat je beroemd bent bij de jongens van onze school, zelfs andere scholen weten van jou, Gabby. Je moet wat mode tips delen later, goed?"};
		// Kanna's entries at index 2 follow the same four grades. Her grade 0 and 1 lines praise
		// the outfit, grade 2 suggests changing it, and grade 3 suggests staying home.
		reactionlist[2][0][1] = new string[]{"Deze stijl past je als gegoten, Gabby. Je bent een genie in kleding vinden die bassen bij de gelegenheid! ", "Heb je de reacties gezien van de mensen waar we langs kwamen? Ik ben zo blij, maar ook jaloers op jou, Gabby~~~~"};
		reactionlist[2][1][0] = new string[]{"OMG, Jij ziet er zo cool uit! Je kleding en accessoires passen zo goed bij deze gelegeheid! Ik wil jouw mode advies, zodat ik er net zo cool uit kan zien als jou, Gabby."};
		reactionlist[2][1][1] = new string[]{"Weetje, Jij hebt het nooit fout of wel, Gabby. Ik denk dat je hier voor geboren bent. Je zou zo modebewust elke dag moeten zijn! En misschien kan ik jou advies over mode ook zo af en toe krijgen dan, hahaha."};
		reactionlist[2][2][0] = new string[]{"Hmm.. een ogenblikje.. Ik denk dat er iets mis is met je look, Gabby. Ik weet het niet, het is gewoon een gevoel. Ik denk dat je beter kunt voor deze gelegenheid. ", "Ik denk dat je je moet omkleding en snel, of je wordt het middelpunt van de belangstelling om de verkeerde redenen deze keer… "};
		reactionlist[2][2][1] = new string[]{"Ik waardeer je moeite om stijlvol eruit te zien, Gabby. Hoewel ik deze keer denk dat we moeten nagaan of je kleren en accessoires wel bij het event passen", "Ik heb zelf niet zoveel verstand van mode, maar ik denk echt dat je veel beter kunt!"};
		reactionlist[2][3][0] = new string[]{"Gabby? Voel je je niet goed vandaag? Kun je wel goed nadenken? Ik denk niet dat je zo naar buiten wilt gaan met dat. Ik denk dat je wat moet rusten totdat je je weer beter voelt en je gevoel voor mode weer terug is ofzo."};
		reactionlist[2][3][1] = new string[]{"Gabby. Mijn aanbeveling is… gewoon lekker thuis blijven vandaag, goed? Ik denk dat je modegevoel het af laten waten vandaag."};
		
		
		// Index 3 matches phoneContactDesc[3], and these lines speak as a schoolfriend, as that
		// profile describes. Some of its variants are one line and others two, so code showing
		// them has to follow each array's Length rather than assume a fixed count.
		reactionlist[3][0][0] = new string[]{"Ik wist dat je goed bent met mode, maar dit is een totaal nieuwe level. Dit is beter dan al de fashionista, socialite, modellen en iedereen die ik op tv en in tijdschriften zie. ", "Overdrijf ik? In ieder geval, als ik het kon zou ik je 5 duimen omhoog geven voor deze look!!"};
		reactionlist[3][0][1] = new string[]{"Ik.. ik weet niet wat ik moet zeggen. Deze stijl is SUPER COOL! GEWELDIG! FANTASTISCH! OMG!!! Okey, okey.. ik zal rustig doen. Ik ken niemand die zo modebewust is als jou Gabby!"};
		reactionlist[3][1][0] = new string[]{"Woooooow, jouw moeite om er geweldig uit te zien kun je zien, Gabby. Ik vind je look vandaag echt geweldig. ", "Het ziet eruit alsof alles, de kleren, accessoires, de kleuren, alles voor elkaar gemaakt is en het past goed bij de gelegenheid. Je maakt me zo jaloers!"};
		reactionlist[3][1][1] = new string[]{"Weetje Gabby, dit is de eerste keer dat ik een vriendin heb die zo modebewust is. Ik heb nergens commentaar op, niet op de kleur, accessoires, kleidng op niks wat je draagt, alles is perefect.", " Misschien moet je mij eens aankleden soms, zodat ik net zo mooi en schattig kan zijn als jou, Gabby."};
		reactionlist[3][2][0] = new string[]{"Ik weet niet of dit gewoon mijn onderbuikgevoel is, maar volgens mij mis je iets. Het is wel leuk, maar ik denk dat je….. iets moet toevoegen. Of moeten we iets vervangen?", "Ik weet het niet , maar je bent nog steends de meest modebewuste persoon in mijn ogen."};
		reactionlist[3][2][1] = new string[]{"Ik ben het eens met wat je draagt vandaag, maar ik den kook dat je veel beter kan dan dit, Gabby. Ik denk dat mode gewoon in je zit, maar dit is gewoon, tja… niet echt jou.", "Maar dat is okey, ik waardeer het echt je inzet voor deze look en het is wel okey."};
		reactionlist[3][3][0] = new string[]{"Gabby, Ik… ik ga gewoon terug naar huis, goed. Ik ben het niet eens met je rare modesmaak. Zie je later!!"};
		reactionlist[3][3][1] = new string[]{"Gabby, Ik weet zeker dat je meer mode gevoel hebt dan dat je nu laat zien. Het lijkt erop dat je wat meer moet leren over mode."};
		
		
		// Index 4 holds date reactions rather than a friend's opinion. Grades 0 and 1 are a
		// confession and a request for another date, grade 2 is a shortened date, and grade 3 a
		// cancelled one. At grades 0, 1 and 3 both variants carry the same text, so the variant
		// choice makes no visible difference there.
		reactionlist[4][0][0] = new string[]{"Wow.. Je ziet er prachtig uit vandaag. Ah, nee, laat me mezelf verbeten. Ik vind je het mooiste meisje dat ik ooit ontmoet heb. Ik ben verliefd geworden op het eerste gezicht. Dankjewel dat je je zo mooi hebt aangekleed. ", "Mag ik je vragen om nog een keer op date te gaan later? Ik denk niet dat ik mijn gevoelens nog kan verbergen. Ik hou van je, Gabby."};
		reactionlist[4][0][1] = new string[]{"Wow.. Je ziet er prachtig uit vandaag. Ah, nee, laat me mezelf verbeten. Ik vind je het mooiste meisje dat ik ooit ontmoet heb. Ik ben verliefd geworden op het eerste gezicht. Dankjewel dat je je zo mooi hebt aangekleed. ", "Mag ik je vragen om nog een keer op date te gaan later? Ik denk niet dat ik mijn gevoelens nog kan verbergen. Ik hou van je, Gabby."};
		reactionlist[4][1][0] = new string[]{"Je ziet er… anders uit, Gabby. Ik vind deze look erg leuk, maar het is anders dan wanneer je je uniform aan hebt. Je, je bent echt heel mooi, Gabby. Ik ben gevleid dat ik deze kans heb gekregen.", "Mag ik je vragen om nog een keer op date gaan, Gabby? Want.. jij bent het enige meisje dat mijn aandacht heeft."};
		reactionlist[4][1][1] = new string[]{"Je ziet er… anders uit, Gabby. Ik vind deze look erg leuk, maar het is anders dan wanneer je je uniform aan hebt. Je, je bent echt heel mooi, Gabby. Ik ben gevleid dat ik deze kans heb gekregen.", "Mag ik je vragen om nog een keer op date gaan, Gabby? Want.. jij bent het enige meisje dat mijn aandacht heeft."};
		// At grade 2 the two variants keep the same meaning, a short date because of a group
		// study, and each variant holds two lines.
		reactionlist[4][2][0] = new string[]{"Hmm.. Dus, ben je er klaar voor Gabby? Het ziet er naar uit dat ik maar kort kan vandaag, sorry!", "Een vriend van me belde zonet, ik moet een groepsproject vandaag afmaken. Maar ik heb eerst een afspraak met jou, dus zullen we ervan genieten zolang het kan?"};
		reactionlist[4][2][1] = new string[]{"Hmm...So, are you ready, Gabby? But it looks like I can only go for a short while today, I’m really sorry!", "So my friend just called and told me that I have to do some group study I have to finish. But I have my promise to you too, so let’s enjoy ourselves while we can, okay?"};
		reactionlist[4][3][0] = new string[]{"Hey, Gabby, Sorry… ik moet onze date afzeggen van vandaag. Ik heb opeens zaken die ik moet bijwonen. Zie je de volgende keer, Gabby."};
		reactionlist[4][3][1] = new string[]{"Hey, Gabby, Sorry… ik moet onze date afzeggen van vandaag. Ik heb opeens zaken die ik moet bijwonen. Zie je de volgende keer, Gabby."};

		
		// Index 5 matches phoneContactDesc[5], whose profile mentions the supermarket job, and
		// these lines mention the supermarket as well. Each grade again carries the same text in
		// both variants.
		reactionlist[5][0][0] = new string[]{"Gabby.. wow.. Ik heb nog nooit iemand zo mooi en lief gezien. Je ben mooi met je school en werk uniform, maar dit ziet er echt geweldig uit. Het voelt zo anders, speciaal.", "Ik heb zo veel gelukt met jou als date. Gabby wil je nog een keer met mij op date? Niet als collega, niet als vriend maar als mijn vriendinnetje?"};
		reactionlist[5][0][1] = new string[]{"Gabby.. wow.. Ik heb nog nooit iemand zo mooi en lief gezien. Je ben mooi met je school en werk uniform, maar dit ziet er echt geweldig uit. Het voelt zo anders, speciaal.", "Ik heb zo veel gelukt met jou als date. Gabby wil je nog een keer met mij op date? Niet als collega, niet als vriend maar als mijn vriendinnetje?"};
		reactionlist[5][1][0] = new string[]{"Gabby je ziet er prachtig uit. Ik.. ik weet niet wat ik moet zeggen, ik ben ademloos. Verder dan dat, je bent echt een speciaal meisje. ", "Je bent charmant, lief, aardig.. ik zou er mijn hele leven spijt van hebben als ik het niet vraag… wil je… wil je mijn vriendinnetje zijn, Gabby?"};
		reactionlist[5][1][1] = new string[]{"Gabby je ziet er prachtig uit. Ik.. ik weet niet wat ik moet zeggen, ik ben ademloos. Verder dan dat, je bent echt een speciaal meisje. ", "Je bent charmant, lief, aardig.. ik zou er mijn hele leven spijt van hebben als ik het niet vraag… wil je… wil je mijn vriendinnetje zijn, Gabby?"};
		// The grade 2 variants here hold three lines each, the most of any leaf in the table. Code
		// that walks a reaction must loop over the array it receives rather than read a fixed two
		// entries.
		reactionlist[5][2][0] = new string[]{"Oh, het spijt me dat ik laat ben, Gabby. Ik werd laat wakker en toen ik opweg was hier naar toe, werd ik gebeld door de manager van de supermarkt. Hij vroeg me of ik hem wilde helpen in het magazijn, dus ik heb hem eerst geholpen, voordat ik hier snel heen ben gegaan om jou te ontmoeten. ", "Dus het lijkt erop dat we maar 2 uur hebben vandaag. Nog een keer sorry, Gabby, ik was degene die jou uit had gevraagd.", "Ik ben blij dat je nog op me gewacht hebt, zullen we dan maar plezier gaan maken? Nogmaals, het spijt me!"};
		reactionlist[5][2][1] = new string[]{"Oh, het spijt me dat ik laat ben, Gabby. Ik werd laat wakker en toen ik opweg was hier naar toe, werd ik gebeld door de manager van de supermarkt. Hij vroeg me of ik hem wilde helpen in het magazijn, dus ik heb hem eerst geholpen, voordat ik hier snel heen ben gegaan om jou te ontmoeten. ", "Dus het lijkt erop dat we maar 2 uur hebben vandaag. Nog een keer sorry, Gabby, ik was degene die jou uit had gevraagd.", "Ik ben blij dat je nog op me gewacht hebt, zullen we dan maar plezier gaan maken? Nogmaals, het spijt me!"};
		// Grade 3 for this character cancels the date and names the supermarket as the reason,
		// which parallels the cancellation at reactionlist[4][3].
		reactionlist[5][3][0] = new string[]{"Gabby, de supermarkt belde me. Het lijkt erop dat ik iets verkeerd heb gedaan in het magazijn gisteren. Dus ik heb de verantwoordelijkheid om het goed te maken vandaag. Daarom kan helaas onze date in het park niet doorgaan vandaag. ", "Het spijt me. Ik zal het later goed maken. Doei doei!"};
		reactionlist[5][3][1] = new string[]{"Gabby, de supermarkt belde me. Het lijkt erop dat ik iets verkeerd heb gedaan in het magazijn gisteren. Dus ik heb de verantwoordelijkheid om het goed te maken vandaag. Daarom kan helaas onze date in het park niet doorgaan vandaag. ", "Het spijt me. Ik zal het later goed maken. Doei doei!"};

		//story's title list
		storyTitleList[0] = "Nieuwe Schooldag";
		// storyTitleList fills indices 0 to 19, and each title belongs to the dialogueList entry
		// with the same index. For example, index 4, the job at the supermarket, pairs with
		// dialogueList[4], in which Gabby applies at the shop. Indices 18 and 19 are the two boy
		// stories that achievements 6 and 7 refer to.
		storyTitleList[1] = "Lacrosse Club Activiteiten";
		storyTitleList[2] = "Scheikundeles";
		storyTitleList[3] = "Chillen in het café";
		storyTitleList[4] = "Bijbaantje bij Mart n Mart supermarkt";
		storyTitleList[5] = "Honkbal School Toernooi";
		storyTitleList[6] = "Kookles";
		storyTitleList[7] = "School Sportdag";
		storyTitleList[8] = "Films kijken in de Bioscoop";
		storyTitleList[9] = "Miss Melrose High Verkiezing";
		storyTitleList[10] = "Eerste Keer Bruidsmeisje";
		storyTitleList[11] = "School Toneelstuk: Sneeuwwitje en de zeven dwergen";
		storyTitleList[12] = "Idol Dans Festival";
		storyTitleList[13] = "Naar Opa en Oma in het Plattelandsdorp";
		storyTitleList[14] = "Wereld Cultuur Festival";
		storyTitleList[15] = "Verjaardagsfeestje met 80s thema";
		storyTitleList[16] = "Kodona/jongensachtig Lolita Tijdschrift Fotoshoot";
		storyTitleList[17] = "Slaapfeestje bij Gabby thuis";
		storyTitleList[18] = "Jongens Verhaal: Speciale Date met Kaoru in de Bibliotheek";
		// Index 19 is the last title, so storyTitleList needs at least 20 slots, matching the 20
		// dialogue entries below.
		storyTitleList[19] = "Jongens Verhaal: Speciale Date met Bryan in het Park";


		//story's dialogue list

		dialogueList[0] = new Dialogue[]{
			new Dialogue(Chara.Gabby, Expression.Happy, "Waaa, Mamimko. Eindelijk we zijn brugklassers dit jaar! We moeten goed ons best doen."),
			new Dialogue(Chara.Mamiko, Expression.Sad, "*Knuffelt Gabby* Waaa, Ik ben zo benieuwd of ik weer in dezelfde klas kom als jou Gabby! Maar het maakt niet uit wat er gebeurd, ik zal sowieso naar je huis toe komen om je vaak te helpen. Jeej!"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Dankjewel Mamikooo! Trouwens, weet je dat onze school nieuwe uniformen hebben dit jaar?"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Natuurlijk Gabby. Dit uniform gebruiken ze al 20 jaar. Het mocht tijd worden, vind ik….. Het nieuwe uniform is modieus en kleurrijk. Ik vind het leuk!"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Jaa!! Ik heb die van mij gister opgehaald en ik kan niet wachten om hem zo snel mogelijk aan te trekken! Oh, ik kan niet wachten tot morgen Mamiiii~ We zullen nieuwe vrienden leren kennen, en en…"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "En een vriendje? hahahahahha"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Mamiko~!! Ok, ok, help me met voorbereiden voor de nieuwe dag morgen!")
		};
		
		// Each dialogueList entry is an array literal, so its length equals the number of lines
		// written and its order is the order of the lines. This entry has 13 lines and the first
		// has 7. Each Dialogue takes a speaker from Chara, a face from Expression, and the spoken
		// text. Only the values Happy, Sad, Normal and Shock of Expression appear in this file.
		dialogueList[1] = new Dialogue[]{
			new Dialogue(Chara.Gabby, Expression.Normal, "Mamiko, ik moet naar de Lacrosse Club, goed? Jij kunt eerst naar huis gaan."),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Dusssss, jij bent nu bij de Lacrosse Club? Dat is zeker door de mooie kleding, niet?"),
			new Dialogue(Chara.Gabby, Expression.Happy, "*Bloost* N..niet echt. Ik wil gewoon wat gezonder zijn in deze nieuwe periode, dat is alles."),
			new Dialogue(Chara.Kanna, Expression.Happy, "Uh, sorry, jij bent Gabby toch?"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Ja, dat ben ik! Jij bent Kanna als ik het goed heb? Jij zit 2 plaatsen achter mij, toch?"),
			new Dialogue(Chara.Kanna, Expression.Normal, "Ja, dat is waar. Jij gaat naar Lacrosse? Vind je het goed als ik met je mee ga? Ik ben ook nieuw bij Lacrosse, en.. ik zou het leuk vinden om samen te gaan.."),
			new Dialogue(Chara.Gabby, Expression.Normal, "Oh, natuurlijk! Lijkt me ook leuk! Oh, dit Is mijn beste vriendin Mamiko."),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Heyyy, Ik ben Mamiko. Woow jij ziet er leuk uit Kanna. Ik weet zeker dat jullie allebei er goed uit zien in dat Lacrosse uniform."),
			new Dialogue(Chara.Kanna, Expression.Shock, "D..dankjewel, denk ik! Vind je het school Lacrosse uniform leuk? Ik vind het geweldig, het ziet er sportief en meisjesachtig uit tegelijk."),
			new Dialogue(Chara.Gabby, Expression.Happy, "Oh, ik vind ze ook geweldig!"),
			new Dialogue(Chara.Gabby, Expression.Shock, "Trouwens, we moeten opschieten anders komen we nog te laat bij de club! Laten we gaan Kanna!"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Mamikooo! Zie je later! Wees voorzichtig als je naar huis gaat."),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Zie je later Gabby! Kanna!")
		};
		// This story has 8 lines, with Gabby and Mamiko as the only speakers. Mamiko's two
		// consecutive lines near the end are separate Dialogue objects, so each appears as its own
		// step in the sequence.
		dialogueList[2] = new Dialogue[]{
			new Dialogue(Chara.Gabby, Expression.Shock, "Wat? Morgen hebben we scheikundeles in het laboratorium? "),
			new Dialogue(Chara.Mamiko, Expression.Happy, "OMG, Gabby?  Je bent het toch niet vergeten? Heb je het niet genoteerd in je schoolrooster gisteren?"),
			new Dialogue(Chara.Gabby, Expression.Shock, "Dussss, Ik ben vergeten waar ik het notieboek heb gelaten gisteren. Maar er is dus een scheikunde les in het labatorium morgen, toch?"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Ja, warhoofd dat je bent! Hier kopieer mijn notitie en vergeet niet om het op te plakken in je kamer wanneer je klaar bent, goed?!"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Ok Mamii, dankjewel! Je bent nog steeds de beste. Ohja, we moeten dus een labaratoriumjas en veiligheidsbril meenemen morgen, toch?"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Ja, dat klopt Gabby. Dus die twee dingen moet je elke keer meenemen."),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Niet vergeten! Ik haal je morgen thuis op en dan checken we de lab benodigheden samen. We mogen niks vergeten, okay?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Okaaay, Mamiko~")
		};
		
		// This story has 7 lines. Kanna speaks the third and fourth lines back to back, which
		// splits one long invitation into two steps.
		dialogueList[3] = new Dialogue[]{
			new Dialogue(Chara.Kanna, Expression.Normal, "Hey Gabby. Goedemorgen! Heb je even tijd?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Hallo Kanna, Tuurlijk! Wat is er?"),
			new Dialogue(Chara.Kanna, Expression.Normal, "Hmmm, hoe zal ik het zeggen? Dus… Ik heb een grote boer en hij is derdejaars en zit op de school aan de andere kant van de stad.  In ieder geval, gisteren, toen hij me van Lacrosse ophaalde, zag hij jou en hij wil je graag leren kennen."),
			new Dialogue(Chara.Kanna, Expression.Normal, "Hij zei dat hij je wilde trakteren op een koffie in dat cafétje in de stad dit weekend. Zou je dat leuk vinden Gabby? Ik zal met jullie meegaan natuurlijk…"),
			new Dialogue(Chara.Gabby, Expression.Shock, "*Bloost* Ja, ik herrinner me je broer nog, hij stond te wachten bij het schoolhek. Waaa.. dus hij kijkt naar mij, Kanna? Ok, ok. Ik heb nog niks te doen dit weekend!"),
			new Dialogue(Chara.Kanna, Expression.Happy, "*Blij* Echt? Ik zal hem dit direct vertellen. Wees gewoon relaxed, mijn broer is heel aardig. Hij zal blij zijn om dit te horen! Dankjewel, Gabby."),
			new Dialogue(Chara.Gabby, Expression.Normal, "O-okaay.. ( Ik vraag me af waarom ze hierom zo blij is. In ieder geval moet ik mij voorbereiden voor de ontmoeting dit weekend. Misschien casual chic kleding voor een goede eerste indruk? Ik ga Mamiko vragen)")
		};	
		
		// This story has 15 lines and brings in Marina and Bryan as speakers. Text in parentheses,
		// as in Gabby's ninth and eleventh lines, is inside the spoken string, so it is displayed
		// as part of the line.
		dialogueList[4] = new Dialogue[]{
			new Dialogue(Chara.Gabby, Expression.Normal, "*Opent de Vasco winkeldeur* Goedemiddag, ik ben hier voor de part-time baan die word aangeboden in het begin van de winkel."),
			new Dialogue(Chara.Marina, Expression.Shock, "Oh! Jij zit op dezelfde school als ik. Gabby is het toch?"),
			new Dialogue(Chara.Marina, Expression.Normal, "Je bent populair bij de jongens, wist je dat? Kom mee, ga maar zitten."),
			new Dialogue(Chara.Gabby, Expression.Normal, "Eeeh.. Ik weet daar helemaal niks vanaf. Mmm dus waar kan ik mijn CV laten?"),
			new Dialogue(Chara.Marina, Expression.Normal, "Wacht even. Bryan, bryan, is Mr Manager in zijn kantoor nu?"),
			new Dialogue(Chara.Bryan, Expression.Normal, "*Kijkt naar Gabby* Liijkt er wel op."),
			new Dialogue(Chara.Marina, Expression.Normal, "Okay, heb je een minuutje, ik bel de manager eerst."),
			new Dialogue(Chara.Bryan, Expression.Normal, "Dus jij reageert op de parttime functie hier? Je vind het prima om later dan normaal naar huis te gaan enzo?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "(Deze jongen in cool, maar wat is dat met zijn afstandelijke houding?) Hm.. Dat is okay. Ik heb overal over nagedacht ook over het later thuis zijn."),
			new Dialogue(Chara.Bryan, Expression.Normal, "Als je aangenomen word en bang bent om alleen naar huis te gaan, zou ik je graag gezelschap houden , als je het niet erg vind…."),
			new Dialogue(Chara.Gabby, Expression.Normal, "Uuuh? D..Dankjewel. (Aawww, hij is schattig!)"),
			new Dialogue(Chara.Marina, Expression.Happy, "Gabby! Je ben aangenomen! Gefeliciteerd!! Kom, kom mee naar de werknemerslounge, Mr Manager wil nog met je praten en daar is ook een uniform. Hey, Bryan, ben je aan het flirten met mijn vriendin? Schaam je!"),
			new Dialogue(Chara.Bryan, Expression.Shock, "*Bloost* Hoezo, Marina. Ik doe dat soort dingen niet!"),
			new Dialogue(Chara.Marina, Expression.Normal, "Kom op, Gabby, trek je maar niets van hem aan. Kom met me mee, ik zal met je meegaan naar de werknemerslounge. Oh trouwens, mijn naam is Marina, leuk je te ontmoeten."),
			new Dialogue(Chara.Gabby, Expression.Happy, "*Bloost* o, okey, dankjewel. Ook leuk jou te ontmoeten.")
         };
		
		// This story has 11 lines. The ninth is spoken by Chara.Other with the names of three
		// characters written in the text, so for that line the text alone tells who is speaking.
		dialogueList[5] = new Dialogue[]{
			new Dialogue(Chara.Marina, Expression.Happy, "Duikt op in Gabby’s klas* Gabby~holaaa~heb je tijd volgend weekend?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Hey Marina. Hmmm, volgens mij heb ik nog geen plannen volgend weekend. Hoezo?"),
			new Dialogue(Chara.Marina, Expression.Normal, "Dan kun je meegaan om ons honkbal schoolteam aan te moedigen. "),
			new Dialogue(Chara.Marina, Expression.Normal, "Ik ben hun manager en ik wild at de hele school ons komt supporten!"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Whaa, dat klinkt leuk! Kan ik ook met jullie mee? Ohja, mijn naam is Mamiko. Leuk je te ontmoeten."),
			new Dialogue(Chara.Marina, Expression.Happy, "Ik ben Marina, ik werk parttime bij de Vasco Supermarkt same met Gabby en ik zit in 2D. Hoi Mamiko! Natuurlijk kun je ook megaan, hoe meer mensen, hoe meer vreugd, zeg ik altijd!"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Dan kunnen we Kanna ook vragen. Dan kunnen we met zijn allen naar het honkbal toernooi."),
			new Dialogue(Chara.Kanna, Expression.Shock, "Ik? Weet je zeker dat ik met jullie mee mag?"),
			new Dialogue(Chara.Other, Expression.Normal, "Mamiko + Gabby + Marina : Natuurlijk, Kanna!"),
			new Dialogue(Chara.Marina, Expression.Shock, "Oh, dat is de schoolbel, ik moet terug naar mijn klas."),
			new Dialogue(Chara.Marina, Expression.Happy, "Oja, gebruik al je honkbal gerelateerde spullen die je kunt vinden, goed? Uniformen, petten en andere dingen. Doei meiden!")
		};	
		
		// This story has 11 lines. The first two use Chara.Other and put a bracketed role name
		// before the colon inside the text, which is the only speaker label those lines carry.
		dialogueList[6] = new Dialogue[]{
			new Dialogue(Chara.Other, Expression.Normal, "[Leerar] : Okey klas, voor de volgende week, zorg dat je je bakbenodigheden klaar hebt. We gaan oefenen met het maken van sponge cake."),
			new Dialogue(Chara.Other, Expression.Normal, "[Leerlingen] : Okaaayyy!"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Aaah, sponge cake, mijn favoriet! Ik kan niet wachten tot volgende week!"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Trouwens, Gabby, wist je dat we sinds we een ander uniform hebben, dat de kookles uniform ook is veranderd? Je zult het zien, het is zo schattig!"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Het zal je super goed staan, Gabby."),
			new Dialogue(Chara.Kanna, Expression.Normal, "Jep, ik heb het ook geprobeerd en had hetzelfde idee als Mamiko. "),
			new Dialogue(Chara.Kanna, Expression.Happy, "Het is zo schattig! Met veel franje en schattige kleuren…"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Oh echt? Wat ik weet is dat het schort heel schattig is. Ik heb het nog niet geprobeerd. Ik ga het voorbereiden voor volgende week."),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Ik weet dat je goed bent in bakken, Gabby. Ik wed dat jouw cake goed wil smaken!"),
			new Dialogue(Chara.Kanna, Expression.Shock, "Echt? Gabby is ook goed in bakken? OMG! Jij ben het perfecte meisje! Ik ben jaloers."),
			new Dialogue(Chara.Gabby, Expression.Happy, "Ahh.. het is niet dat special jongens. *bloost* okay, zullen we ons voorbereiden op de volgende les!")
		};
		
		// This story has 9 lines and opens with a narration line under Chara.Other, written
		// between asterisks. The other lines in this story use named Chara values.
		dialogueList[7] = new Dialogue[]{
			new Dialogue(Chara.Other, Expression.Normal, "*Gabby is aan het werk bij de Vasco Supermarkt met Marina* "),
			new Dialogue(Chara.Gabby, Expression.Normal, "Dus, voor school sportday volgende week, Ik ga meedoen met de 100 meter sprint, marathon en de brood eet wedstrijd. Wat ga jij doen, Marina?"),
			new Dialogue(Chara.Marina, Expression.Normal, "Gabby, je vraagt het meisje van de sportwedstrijden! Ik doe mee met alle sporten en ik ga voor de eerste plek overal!"),
			new Dialogue(Chara.Gabby, Expression.Sad, "Uuuh, alsjeblieft niet. Wat moet ik dana ls jij alle eerste prijzen pakt, Marina?"),
			new Dialogue(Chara.Bryan, Expression.Happy, "Relax, Gabby. Marina wil meedoen met alle wedstrijden, maar ik weet zeker dat ze de laatste zal zijn bij elke wedstrijd."),
			new Dialogue(Chara.Marina, Expression.Happy, "Ha! Jij kunt zeggen wat je wilt, Bryan! Ik ben het meest sportiefste meisje van mijn klas daarom kan ik meedoen met alle wedstrijden. Wacht maar af, je zult wel zien."),
			new Dialogue(Chara.Gabby, Expression.Happy, "Okey, okey, Marina het sportieve meisje. Oja, heb jij een idee wat ik aan moet doen bij deze wedstrijden?"),
			new Dialogue(Chara.Marina, Expression.Normal, "Ik draag altijd een hoofdband en een school sport uniform, sneakers en BAM! Je bent klaar om te gaan!"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Waaa, dat is precies wat ik nodig ben! Ik ga dat ook dragen volgende week!")
		};
		
		// This story has 10 lines between Mamiko and Gabby. Gabby's sixth and seventh lines both
		// use Expression.Shock, so her face stays the same across the two steps.
		dialogueList[8] = new Dialogue[]{
			new Dialogue(Chara.Mamiko, Expression.Normal, "Hey Gabby, lijkt het je leuk om een film te kijken deze zaterdag?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Aah, dat is een goed idee, Mamiii. Zullen we Kanna en Marina ook vragen?"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Natuurlijk! We zijn allemaal goede vrienden nu, niet waar? Hoe meer we vragen, hoe beter het zal zijn, want…"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Want?"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "We gaan die nieuwe spook horror film kijken waar iedereen over praat!"),
			new Dialogue(Chara.Gabby, Expression.Shock, "Mamikoooo! Ik wist dat er iets niet klopte! Je wilt me gewoon zien flippen waar iedereen bij is, of niet?"),
			new Dialogue(Chara.Gabby, Expression.Shock, " Okey, dat zal waarschijnlijk gebeuren, maar jij moet blijven slapen bij mij thuis na de film. Je moet!"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Okeeeey, oja Gabby, waarom doe je niet de kleren aan die je gister hebt gekocht? Je weet wel, die casual chic. "),
			new Dialogue(Chara.Gabby, Expression.Normal, "Oh, je bedoelt dat t-shirt, jeans en die stoere top? Tuurlijk! Maar jij moet bij mij thuis blijven daarna, goed?"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Ja, natuurlijk mijn lieve Gabbyyyy")
		};
		
		// This story has 12 lines. The first two are Chara.Other lines, a bracketed speaker label
		// and a narrated reaction between asterisks, and the rest use named characters.
		dialogueList[9] = new Dialogue[]{
			new Dialogue(Chara.Other, Expression.Normal, "[Klasse Leiders] : Okey, dus voor klas 2-A in de Vasco High verkiezing, zullen Kanna en Gabby ons vertegenwoordigen, iedereen akkoord?"),
			new Dialogue(Chara.Other, Expression.Normal, "*Iedereen juicht en gaat akkoord*"),
			new Dialogue(Chara.Gabby, Expression.Shock, "Aaah.. en ik wil Mamiko ook aanraden voor dit jaar."),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Nee, dat kan niet Gabby, ik ga jou supporten, mijn rol is achter de scheremen, ik zal jullie allbei supporten, de schoonheden van 2-A. "),
			new Dialogue(Chara.Kanna, Expression.Normal, "Ik… ik schaam me.. waarom kiezen jullie niet iemand anders?"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Maak je geen zorgen Kanna. Je doet het niet alleen. Gabby is er ook. Zij is een expert hierin."),
			new Dialogue(Chara.Gabby, Expression.Normal, "Ja, Kanna, ik sta achter je, ik wilde dit ook niet nog een keer doen, maar als onze klasgenoten in ons vertrouwen, waarom zullen we dan niet ons best doen? "),
			new Dialogue(Chara.Kanna, Expression.Normal, "Maar.. maar.. ik weet niet wat ik aan moet doen!"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Ik denk dat je een lange avondjurk, of een schattig kort jurkje, iets wat je ook aan zou doen voor het gala, moet aan doen. Dat zou leuk zijn. "),
			new Dialogue(Chara.Gabby, Expression.Normal, "Ah, ik denk dat ik iets heb dat precies is wat Mamiko aanraad. "),
			new Dialogue(Chara.Kanna, Expression.Happy, "Okey! Laten we het doe Gabby! Laten we ons best doen voor de verkiezing!"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Dat is de goede instelling, Kanna!")
		};
		
		// This story has 11 lines and opens with narration under Chara.Other. Marina, Gabby, Kanna
		// and Mamiko speak after it.
		dialogueList[10] = new Dialogue[]{
			new Dialogue(Chara.Other, Expression.Normal, "*Marina komt naar klas 2-A, waar Gabby, Mamiko en Kanna aan het praten zijn*"),
			new Dialogue(Chara.Marina, Expression.Normal, "Heey meiden, kan ik jullie om een gunst vragen?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Tuurlijk, wat is er Marina?"),
			new Dialogue(Chara.Marina, Expression.Normal, "Mijn zus gaat trouwens over 2 weken en ze wil graag meer bruidsmeisjes voor haar bruiloft. Ze wilde dat ik jullie vroeg, lijk het jullie leuk om haar bruidsmeisjes te zijn?"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Aaah, klinkt heel erg leuk! Ik ben nog nooit bruidsmeisje geweest, dat word dan mijn eerste keer met een mooi bruid naast me! Ik wil wel!"),
			new Dialogue(Chara.Kanna, Expression.Happy, "Ooh, ik wed dat er dan een schattige jurk bij hoord, ik wil ook wel bruidsmeisje zijn!"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Ik ook, ik ooook!"),
			new Dialogue(Chara.Marina, Expression.Happy, "Heel erg bedankt meiden! Jullie maken me aan het huilen. Voor de kleding, relax, wij regelen schattige jurkjes voor haar schattige bruidsmeisjes."),
			new Dialogue(Chara.Gabby, Expression.Normal, "Ohh, hoe ziet het er uit?"),
			new Dialogue(Chara.Marina, Expression.Normal, "Het zal roze met een beetje geel zijn. Het is een korte jurk met veel glitters. Hoe dan ook het zal jullie super schattig staan meiden."),
			new Dialogue(Chara.Gabby, Expression.Happy, "Ik kan niet wachten, dankjewel dat je ons hebt gevraagd, Marina.")
		};	
		
		// This story has 12 lines. The first three use Chara.Other for an announcement and the
		// class's reaction, and the rest are spoken by Mamiko, Kanna and Gabby, ending on Gabby's
		// question about the two costume designs.
		dialogueList[11] = new Dialogue[]{
			new Dialogue(Chara.Other, Expression.Normal, "[Klasse Leiders] : Voor dit jaar op het school festival, klas 2-A zal het toneelstuk opvoeren van sneeuwwitje en de zeven dwergen."),
			new Dialogue(Chara.Other, Expression.Normal, "[Klasse Leiders] : En degene die sneeuwwitje gaat spelen is onze eigen finalist voor de miss verkiezing van gisteren, Gabby!"),
			new Dialogue(Chara.Other, Expression.Normal, "* De hele klas is aan het klappen en schreeuwen*"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Gefeliciteer Gabby! Ik en Kanna zullen de meest fantastische sneeuwwitje kostuum voor je maken."),
			new Dialogue(Chara.Kanna, Expression.Happy, "Super cool dat wij in de kostuum groep zitten, Mamikoo, Nu kunnen we de mooiste kostuums maken voor onze vrienden en speciaal voor Gabby!"),
			new Dialogue(Chara.Gabby, Expression.Sad, "Oh my God! Ik ben zo nerveus! Kan ik wel goed sneeuwwitje spelen?"),
			new Dialogue(Chara.Kanna, Expression.Normal, "Relax, Gabby! Ik ben helemaal zeker van dat jou dat gaat lukken! Sneeuwwitje is een heel natuurlijke keus voor jou."),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Ja, jij bent gekozen door de meerderheid van de klas. Bijna iedereen van de klas is positief over jou dan jij de perfecte sneeuwwitje bent. Ze geloven in jou, Gabby."),
			new Dialogue(Chara.Gabby, Expression.Happy, "Okay! Ik zal mijn best doen om ze niet teleur te stellen."),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Goed! Kunnen we nu de kostuum keuzes bespreken. Mijn design is het welbekende sneeuwwitje kostuum. Een schattig lange, geel en blauwe jurk, zoals dit…"),
			new Dialogue(Chara.Kanna, Expression.Normal, "En mijn design is zoals dit, een wijziging van de normale jurk. Hij is korter dan de oorspronlijke sneeuwwitje jurk en met rood, geel en blauw. Ik denk dat sneeuwwitje in deze jurk meer heldhaftig lijkt."),
			new Dialogue(Chara.Gabby, Expression.Happy, "Aah, ze zijn beide super leuk! Ik wil ze allebei dragen! Kan dat?")		
		};
		
		// This story has 12 lines. Its classmates speak under Chara.Other, told apart only by the
		// bracketed label at the start of each text.
		dialogueList[12] = new Dialogue[]{
			new Dialogue(Chara.Other, Expression.Normal, "[Klasgenoot 1] : Wat zullen we doen? Twee van onze leden kunnen niet optreden omdat ze geblesseerd zijn en het school festival is al over 3 dagen! "),
			new Dialogue(Chara.Other, Expression.Normal, "[Klasgenoot 2] : Ik weet het niet.. Zouden we ons plan moeten annuleren?"),
			new Dialogue(Chara.Other, Expression.Normal, "[Klasgenoot 1] : Maar.. we zijn zo ver gekomen.."),
			new Dialogue(Chara.Gabby, Expression.Shock, "Hey jongens? Uh? Wat is era an de hand? Waarom zijn jullie zo somber?"),
			new Dialogue(Chara.Kanna, Expression.Shock, "Ja, waarom die lange gezichten? Zouden jullie niet enthousiast moeten zijn? Jullie zouden je moeten voorbereiden op de idool dans van het jaar festival, toch?"),
			new Dialogue(Chara.Other, Expression.Normal, "[Klasgenoot 1] : Gabby, Kanna, kunnen we jullie iets verzoeken?"),
			new Dialogue(Chara.Gabby, Expression.Shock, "Natuurlijk, wat is er?"),
			new Dialogue(Chara.Other, Expression.Normal, "[Klasgenoot 2] : We zijn twee leden nodig voor het idool dans festival. Twee van onze vrienden kunnen niet meedoen omdat ze geblesseerd zijn. En wij hebben het zo goed voorbereid, zonde om ons plan te annuleren."),
			new Dialogue(Chara.Kanna, Expression.Happy, "Wij kunnen wel helpen, niet waar Gabby? Ik vind het geweldig om jullie te zien dansen, ik zou het super vinden om mee te doen!"),
			new Dialogue(Chara.Gabby, Expression.Shock, "Uuuuhh? Maar we weten niet wat we moeten doen, de danspasje enzo…"),
			new Dialogue(Chara.Other, Expression.Normal, "[Classmate 1] : Okay, als je wilt kunnen wij jullie helpen. Het is niet zo moelijk om te onthouden, ik weet zeker dat jullie dat kunnen. Dus wat denken jullie? Gaan jullie ons helpen? Alsjeblieft? "),
			new Dialogue(Chara.Gabby, Expression.Happy, "O.. okey, als jij beloofd onz te helpen. Laten we beginnen met de training dan!")		
		};
		
		// This story has 8 lines, all between Gabby and Mamiko, and each of them uses
		// Expression.Normal.
		dialogueList[13] = new Dialogue[]{
			new Dialogue(Chara.Gabby, Expression.Normal, "Mamiko, volgende week is het alweer zomervakantie, toch? Mijn ouders nodigden mij uit om te komen naar het platteland waar mijn grootouders zijn. Wil jij met ons mee gaan?"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Oh, dat zou ik super leuk vinden Gabby! Ik heb je grootouders ook gemist! Ze zijn altijd zo aardig tegen me! Wat dacht je van Marina en Kanna? Gaan die ook met ons mee?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Ik heb ze gevraagd, maar ze hadden al andere plannen voor de vakantie. Wij kunnen in ieder geval genieten van frisse plattelands lucht."),
			new Dialogue(Chara.Gabby, Expression.Normal, "We kunnen ook de verste producten eten en mijn grootouders helpen bij de landbouw en koeien. Het word leuk!"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Klinkt goed! Laten we de vakantie gaan voorbereiden!"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Dus, wat voor sort kleding zullen we meenemen, Mamiko? Je weet wel, met veel activiteiten in de natuur enzo. Het moet sowieso iets praktisch zijn."),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Wat dacht je van een tuinbroek, een lang shirt, en …. Oh niet te vergeten een strohoed!"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Ah! Wat een geluk dat jij mijn beste vriendin bent! Dat zou perfect zijn. Kom, dan gaan we shoppen!")		        
		};
		
		// This story has 9 lines with all four girls speaking. Gabby's third and fourth lines
		// switch her face from Happy to Shock within a single exchange.
		dialogueList[14] = new Dialogue[]{
			new Dialogue(Chara.Kanna, Expression.Normal, "Gabby, Mamiko, dit is een kado voor jullie. Franse nationale kostuums. Mijn familie is naar Parijs geweest deze zomervakantie."),
			new Dialogue(Chara.Marina, Expression.Normal, "Aaah, wat toevallig! Dit is een Peruaans nationaal kostuum ook voor jullie. Mijn familie is naar Peru geweest."),
			new Dialogue(Chara.Gabby, Expression.Happy, "Ah, dankjewel!"),
			new Dialogue(Chara.Gabby, Expression.Shock, "Maar wat is dat toch met die nationale kostuums? Is het omdat…"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Het is voor het Wereld Cultuur Festival volgende maand zeker?"),
			new Dialogue(Chara.Kanna, Expression.Happy, "Hehe, ja, dat is waar. Ik wil er graag met jullie naar toe."),
			new Dialogue(Chara.Gabby, Expression.Normal, "Natuurlijk Kanna! Ik zou de kans niet laten gaan om het met jullie te bezoeken. Zullen we beslissen wie welk nationaal kostuum draagt voor het festival, dan kunnen we allemaal in een ander nationaal kostuum."),
			new Dialogue(Chara.Marina, Expression.Normal, "Oh, ik had nog één ding! Ik heb deze schattige lama knuffel die je mee kunt nemen."),
			new Dialogue(Chara.Gabby, Expression.Happy, "Aaahw, dat is zooo schattig. Dankjewel Marina.")
		};
		
		// This story has 9 lines. Marina's invitation and closing line use Happy, and the lines in
		// between use Normal.
		dialogueList[15] = new Dialogue[]{
			new Dialogue(Chara.Marina, Expression.Happy, "Meiden, dit is een uitnodiging voor mijn verjaardagsfeestje deze week. Het thema is “Brullende jaren 80”. Kunnen jullie komen?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Woow, dat word sowieso kleurrijk, met neon kleuren!"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Funky Jaren 80 pop muziek!"),
			new Dialogue(Chara.Kanna, Expression.Normal, "Natuurlijk wij zullen er zijn, maar waarom heb je de Jaren 80 gekozen, Marina?"),
			new Dialogue(Chara.Marina, Expression.Normal, "Ik wil gewoon dat het helder, vrolijk en kleurvol zal zijn. En ik houd van de gewaagde kleur keuzes van de jaren 80."),
			new Dialogue(Chara.Gabby, Expression.Normal, "Het lijkt erop dat ik de oude kleren van mijn moeder kan gaan lenen. Ik denk dat ze nog wel wat heeft uit haar jeugd."),
			new Dialogue(Chara.Kanna, Expression.Normal, "Zullen we naar het centrum gaan na schooltijd? Ik zag volgens mij een winkel met geweldige jaren 80 kleding en accessoires.  "),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Oh, dat is een goed idee. Laten we gaan kijken naar heldere, neon gekleurde kleding en een heleboel accessoires en wat strakke shirts."),
			new Dialogue(Chara.Marina, Expression.Happy, "Hahaha, dat klinkt leuk! Ik zie jullie na schooltijd dan!")		
		};
		
		// This story has 10 lines and opens with narration under Chara.Other. Mamiko then speaks
		// four lines that explain the request before Gabby agrees.
		dialogueList[16] = new Dialogue[]{
			new Dialogue(Chara.Other, Expression.Normal, "*Mamiko rent haastig naar klas 2-A om Gabby te zien*"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Gabby, Gabby, kun je me helpen met iets?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Hi Mamiko. Natuurlijk, waarmee kan ik helpen?"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Nou het zit zo. Mijn vriend is fotograaf voor een modetijdschrift. Voor deze maand is het thema “Kodona”. "),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Maar ze kunnen geen model vinden voor deze editie. Ben jij niet geïnteresseerd om model te zijn voor deze keer, Gabby?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Kodona? Is dat een nieuwe stijl?"),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Ja, de stijl is beroemd onder straat fashionistas in Japan. Het lijkt op Lolita, maar dan meer tomboy. Het zit vol met kitscherige accessoires, maar het lijkt alsof het voor jongens is."),
			new Dialogue(Chara.Mamiko, Expression.Normal, "Oh, je hoeft je geen zorgen te maken over de kleding, daar zullen zij voor zorgen. Jij hoeft alleen maar naar de shootlocatie te komen en ik zal met je meegaan."),
			new Dialogue(Chara.Gabby, Expression.Normal, "Lijkt me leuk, Marina, ik wil wel hun model zijn voor de shoot!"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Eindelijk! Dankjewel Gabby! Je bent de beste!")	        
		};
		
		// This story has 8 lines and contains no Chara.Other lines, so each line appears under a
		// named character.
		dialogueList[17] = new Dialogue[]{
			new Dialogue(Chara.Gabby, Expression.Normal, "Meiden, wat denken jullie van een slaapfeestje bij mij thuis dit weekend?"),
			new Dialogue(Chara.Kanna, Expression.Normal, "Ik ben voor! Ik heb nog nooit een slaapfeestje gehad met jullie, lijkt me gezellig!"),
			new Dialogue(Chara.Marina, Expression.Happy, "Ja leuk! Ik neem wel veel snacks mee!"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Oke, ik neem wel bordspelletjes mee om te spelen en niet jullie beste pyama vergeten hé! "),
			new Dialogue(Chara.Gabby, Expression.Normal, "Ja! Ik heb alvast toestemming gevraagd aan mijn pap en mam, dus daar hoef je je niet druk om te maken. En ik heb de schattigste pyama alvast klaar gelegd!"),
			new Dialogue(Chara.Kanna, Expression.Happy, "Jaaa! Ik kan nu al niet meer wachten! Dit word zo leuk!"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Ik weet het! Ik heb zo’n geluk met jullie als mijn vriendinnen!"),
			new Dialogue(Chara.Mamiko, Expression.Happy, "Aaaw, Gabby, je bent zo lief!")
		};
		
		// This story has 15 lines. The first six use Chara.Other, carrying either narration or a
		// phone call in which the speakers are named in brackets inside the text. From the seventh
		// line on, Gabby and Kaoru speak under their own Chara values.
		dialogueList[18] = new Dialogue[]{
			new Dialogue(Chara.Other, Expression.Normal, "*Gabby’s smartphone gaat over*"),
			new Dialogue(Chara.Other, Expression.Normal, "[Kaoru] :  Hallo, is dit Gabby? Ik ben het, Kaoru, Kanna’s broer. Er is iets, ik moet met je praten. Kun je naar buiten komen alsjeblieft?"),
			new Dialogue(Chara.Other, Expression.Normal, "[Gabby] : O.. Naar buiten komen? Waar ben je nu eigenlijk?"),
			new Dialogue(Chara.Other, Expression.Normal, "[Kaoru] : Ik.. ik sta voor je huis. Sorry dat ik je het niet eerder heb verteld. Ik heb je nummer en je adres van Kanna."),
			new Dialogue(Chara.Other, Expression.Normal, "[Gabby] : Dat is prima, wacht even, ik kom eraan."),
			new Dialogue(Chara.Other, Expression.Normal, "*Gabby gaat naar beneden en naar buiten om Kaoru te ontmoeten*"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Hi Kaoru, wat is er? Waarom ben je zo laat nog hier?"),
			new Dialogue(Chara.Kaoru, Expression.Normal, "Nou… het is gewoon… ik ben gewoon.. Wil je met me mee naar de bibliotheek in de stad morgen? Ik bedoel, volgend weekend. Ik was gewoon benieuwd of je iets beters te doen had. Als dat zo is, is het ook oke. "),
			new Dialogue(Chara.Gabby, Expression.Shock, "Uuh..? hmm nou,.. nee, ik bedoel ja.. ik bedoel, ik , ik heb nog niks te doen dit weekend.."),
			new Dialogue(Chara.Kaoru, Expression.Normal, "Waarom? Vind je de bibliotheek niet leuk? Wil je ergens anders heen?"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Uuuh.. het is goed. Ik vind de nieuwe bibliotheek in de stad mooi. Ik was ook van plan om zelf daar heen te gaan.. dus ik zou blij zijn met gezelschap, helemaal van zo’n slimme jongen als jij, Kaoru. "),
			new Dialogue(Chara.Kaoru, Expression.Happy, "Echt?? Oké dan, ik zal op je wachten voor het trein station en dan gaan we samen naar de bibliotheek, goed?"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Ja. Bedankt dat je me hebt gevraagd."),
			new Dialogue(Chara.Kaoru, Expression.Happy, "Ik zou jou moeten bedanken, Gabby. Mmmm, gewoon zo schattig mogelijke kleding aantrekken morgen, goed?"),
			new Dialogue(Chara.Gabby, Expression.Happy, "Uuhh? Ja oke tuurlijk ga ik doen. Zie je morgen!")
		};
		
		// This story has 15 lines and fills the last index, 19. Its sixth line is a Chara.Other
		// line made only of dots, so it advances as a step of silence between the exchanges.
		dialogueList[19] = new Dialogue[]{
			new Dialogue(Chara.Other, Expression.Normal, "*Gabby, Marina en Bryan zijn bijna klaar met werken bij de Vasco Supermarkt*"),
			new Dialogue(Chara.Bryan, Expression.Normal, "Hm..Hmmm..."),
			new Dialogue(Chara.Marina, Expression.Shock, "Oh, okey."),
			new Dialogue(Chara.Marina, Expression.Normal, "Nou Gabby, ik ga eerst goed? Ik heb iets anders waar ik naar toe moet. Dus deze keer moet ik jullie allebei vragen om te zorgen voor de voorraad van het magazijn."),
			new Dialogue(Chara.Gabby, Expression.Normal, "Oh okey, wees voorzichtig Marina. Laat het maar aan ons over."),
			new Dialogue(Chara.Other, Expression.Normal, "............"),
			new Dialogue(Chara.Bryan, Expression.Normal, "Hey.. Gabby, heb je tijd.. morgen? Ik bedoel ben je druk morgen?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Ik heb toeavllig niks morgen. We hebben vakantie bij Lacrosse club, dus ik denk dat ik het weekend gewoon thuis ben. Waarom vraag je het?"),
			new Dialogue(Chara.Bryan, Expression.Normal, "Weetje.. Zou je met me op date willen naar het park?"),
			new Dialogue(Chara.Gabby, Expression.Shock, "*Bloost* he.. hee? Een date??"),
			new Dialogue(Chara.Bryan, Expression.Normal, "Kijk, sorry dat het uit het niets komt. Maar ik wilde dit al langer vragen, maar ik wist gewoon niet hoe. Dus wat denk je ervan?"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Ik.. Ik zou het niet erg vinden.. eigenlijk lijkt het mij leuk. Okey, een date in het stads park dan. Zal ik een lunch voor ons meenemen? Ik kan een lunch box maken."),
			new Dialogue(Chara.Bryan, Expression.Happy, "Ja natuurlijk!! Dat zou super zijn!"),
			new Dialogue(Chara.Gabby, Expression.Normal, "Okey dan, morgen 11 uur in het stads park. Oh en niet vergeten om een lijst te maken van de voorraad van het magazijn voor dat we terug gaan. Laten we dat nu doen, Bryan."),
			new Dialogue(Chara.Bryan, Expression.Happy, "Hehe, okeeeey!")
		};
	}
}
