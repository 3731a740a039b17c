/*
 * Fills a Unity game's Indonesian text tables. A single constructor stores menu labels, tutorial
 * steps, achievement and contact descriptions, outfit reaction lines, story titles and scripted
 * dialogues into arrays that are not declared here and so come from the GameLanguage base type.
 * Those arrays must already be allocated when this body runs, because this code creates none of
 * them. The only exception is the inner levels of the reaction table, which a nested loop builds
 * before any reaction text is stored. Every value goes to a fixed index, so an array shorter than
 * the highest index used throws IndexOutOfRangeException during construction.
 */
using UnityEngine;

/// <summary>
/// A GameLanguage subtype that holds no members of its own. All of its work happens in the
/// constructor, which writes into inherited tables, so creating an instance is enough to have every
/// Indonesian string in place.
/// </summary>
public class Indonesia : GameLanguage {

	/// <summary>
	/// C# runs the base constructor before this body, so any allocation GameLanguage does has
	/// already happened. Each statement below overwrites one slot by index, which makes the order
	/// of the scalar assignments irrelevant. The reactionlist loop is the one step whose position
	/// matters.
	/// </summary>
	public Indonesia() {
		// systemTextList holds short interface strings. Here slots 1 to 3 are written before slot
		// 0. That is harmless because each index is independent, and all 51 slots from 0 to 50 get
		// a value somewhere in this constructor.
		systemTextList[1] = "Peta";
		systemTextList[2] = "Toko";
		systemTextList[3] = "Achievement";
		systemTextList[0] = "Cerita";
		// Slots 4 to 11 are the wardrobe category labels, in the order hair, dress, top, bottom,
		// outerwear, socks, shoes and accessories.
		systemTextList[4] = "Rambut";
		systemTextList[5] = "Gaun";
		systemTextList[6] = "Atasan";
		systemTextList[7] = "Bawahan";
		systemTextList[8] = "Luaran";
		systemTextList[9] = "Kaos Kaki";
		systemTextList[10] = "Sepatu";
		systemTextList[11] = "Aksesoris";

		// Slots 12 to 14 label friendship level, friendship points and coins. The same group also
		// fills slot 30 (a reward label) and slot 19 (a skip label), so the indices are not
		// contiguous with the text's position in the source.
		systemTextList[12] = "Level Pertemanan";
		systemTextList[13] = "Poin Pertemanan";
		systemTextList[14] = "Koin";
		systemTextList[30] = "Hadiah";
		systemTextList[19] = "Lewati";

		// Slots 15 to 18 and 22 are full prompt sentences: finish the story, quit the game, dress
		// fully first, buy this, and not enough coins. Each is one complete line with no trailing
		// space.
		systemTextList[15] = "Ingin menyelesaikan cerita ini?";
		systemTextList[18] = "Apa kamu ingin membeli ini?";
		systemTextList[16] = "Ingin menutup Gabby's Diary 2?";
		systemTextList[17] = "Gunakan pakaian lengkap terlebih dahulu!";
		systemTextList[22] = "Kamu tidak punya cukup koin untuk membeli item ini";
		// Slot 20 ends without any space or punctuation after "Kamu mendapatkan" ("you got"). Any
		// amount or item name shown with it is therefore not separated by this string.
		systemTextList[20] = "Kamu mendapatkan";
		// Slot 21 ends in a colon followed by a space, so it reads as a label prefix rather than a
		// finished sentence. Slot 33 below stores the identical text in a separate slot.
		systemTextList[21] = "Level pertemanan kalian naik sebanyak : ";

		// Slot 23 is the "back" label.
		systemTextList[23] = "Kembali";

		// Slot 24 is "Ya" (yes) and slot 25 is "Tidak" (no). They are assigned in reverse order,
		// which has no effect. Slot 26 is the Facebook login label.
		systemTextList[26] = "Masuk Facebook";
		systemTextList[25] = "Tidak";
		systemTextList[24] = "Ya";

		// Slots 27 to 29 and 31 describe friend activities: the activity to perform, the required
		// friendship level, the in-progress state, and a hint to call friends to raise the level.
		systemTextList[28] = "Aktivitas yang akan dilakukan";
		systemTextList[27] = "Level pertemanan yang dibutuhkan";
		systemTextList[29] = "Sedang Berlangsung";
		systemTextList[31] = "Hubungi teman-temanmu untuk meningkatkan level pertemanan";
		// Slot 32 spans two display lines through its \n escape. Its second line ends in ": " with
		// no value after it, so only the minimum point label is stored here, not the number.
		systemTextList[32] = "Poin pertemanan tidak cukup untuk melakukan telepon,\nMinimal Poin yang harus dimiliki adalah : ";
		// Slot 33 repeats slot 21 word for word. Both slots are kept, so changing the wording in
		// one place leaves the other untouched.
		systemTextList[33] = "Level pertemanan kalian naik sebanyak : ";

		// Slots 34 and 35 each end in a space, so each works as the opening of a longer shop
		// sentence ("this is ", "you can buy it for "). Slot 36 is a complete instruction to tap
		// the button again to buy.
		systemTextList[34] = "Ini adalah ";
		systemTextList[35] = "kamu bisa membelinya dengan harga ";
		systemTextList[36] = "Tap kembali tombolnya untuk membeli!";

		// Slot 37 is the shop greeting. The \n splits it into a welcome line and a line where the
		// shopkeeper, Janice, introduces herself.
		systemTextList[37] = "Selamat datang di toko...!\nNama saya Janice. Apakah ada yang bisa saya bantu?";

		// Slots 38 to 41 cover the video-ad flow: asking to watch, the congratulation prefix, "no
		// video available now", and a warning that the video must be watched to the end to earn
		// the reward. Slot 39 ends right after "mendapatkan" with no trailing space.
		systemTextList[38] = "Apakah kamu ingin menonton iklan video?";
		systemTextList[39] = "Selamat!\nKamu baru saja mendapatkan";
		systemTextList[40] = "Saat ini tidak ada film yang diputar.\nKembali lagi nanti!";
		systemTextList[41] = "Kamu harus menonton video sampai selesai untuk mendapatkan hadiah!";

		// Slots 42 to 45 report the screenshot outcomes: saved to the gallery, shared
		// successfully, sharing failed but the image was saved, and a prompt to choose between
		// sharing and saving.
		systemTextList[42] = "Screenshoot telah diambil dan tersimpan di gallery";
		systemTextList[43] = "Screenshoot berhasil di bagikan ke facebook kamu";
		systemTextList[44] = "Screenshoot gagal di bagikan\ntapi telah tersimpan di gallery";
		systemTextList[45] = "Apakah kamu ingin membagikan screenshoot? atau menyimpannya di gallery?";

		// Slots 46 and 47 are the payment success and purchase failure messages. Slot 46 puts its
		// thanks on a line of its own with \n.
		systemTextList[46] = "Terimakasih.\nPembayaran telah berhasil";
		systemTextList[47] = "Pembelian Gagal";

		// Slot 48 asks whether the player has played the first game of the series.
		systemTextList[48] = "Sudahkah Kamu Memainkan Gabby's Diary 1?";

		// Slots 49 and 50 are the one-word "buy" and "try" button labels, and they close the
		// systemTextList block at index 50.
		systemTextList[49] = "Beli";
		systemTextList[50] = "Coba";

		// tutorialDesc holds the tutorial steps in order, indices 0 to 16, seventeen in all. The
		// sequence is: introduction, open the diary, pick a task, advance the conversation, accept
		// the task, open the wardrobe, then top, bottom and shoe categories, each opened, worn and
		// closed. It ends by closing the wardrobe and leaving for the activity.
		tutorialDesc[0] = "Hello.\nNamaku Janice.\nAku akan menunjukkan bagaimana caranya bermain game ini.";
		tutorialDesc[1] = "Ini adalah tombol Diary.\nTombol ini akan membawamu ke halaman daftar tugas. \nTekan tombolnya!";
		tutorialDesc[2] = "Pilih tugas yang ini!";
		tutorialDesc[3] = "Tekan tombol percakapan ini untuk melihat percakapan selanjutnya!";
		tutorialDesc[4] = "Tekan tombol Yes untuk menerima tugas ini";
		tutorialDesc[5] = "Ini adalah lemari bajumu.\nTekan untuk membukanya";
		tutorialDesc[6] = "Tekan tombol ini untuk membuka kategori Baju Atasan";
		// Indices 7, 10 and 13 hold the same "tap to wear this item" text, one per clothing
		// category step. Each is still a separate slot, so the step numbering stays one index per
		// step.
		tutorialDesc[7] = "Tekan untuk menggunakan item ini";
		tutorialDesc[8] = "Tekan tombol ini untuk menutup kategori terpilih";
		// Steps 9 and 12 open the bottom and shoe categories, and steps 11 and 14 close them. This
		// mirrors steps 6 and 8 for the top category, giving an open, wear, close pattern three
		// times.
		tutorialDesc[9] = "Sekarang, pilih kategori Bawahan";
		tutorialDesc[10] = "Tekan untuk menggunakan item ini";
		tutorialDesc[11] = "Tutup kategori bawahan";
		tutorialDesc[12] = "Tekan tombol ini untuk membuka kategori Sepatu";
		tutorialDesc[13] = "Tekan untuk menggunakan item ini";
		tutorialDesc[14] = "Tutup kategori sepatu";
		// Step 15 closes the wardrobe again with the same button that opened it in step 5. Step
		// 16, the last index written, sends the player to the activity from the task accepted in
		// step 4.
		tutorialDesc[15] = "Tekan tombol ini lagi untuk menutup lemari bajumu";
		tutorialDesc[16] = "Tekan tombol ini untuk pergi melakukan aktivitas dalam tugas sebelumnya";

		// achievementDesc uses indices 0 to 8. Indices 1 and 2 both count five tasks and differ
		// only in the heart grade they name: Silver Heart, then Golden Heart.
		achievementDesc[0] = "Menyelesaikan 1 Tugas";
		achievementDesc[1] = "Menyelesaikan 5 Tugas dengan Silver Heart";
		achievementDesc[2] = "Menyelesaikan 5 Tugas dengan Golden Heart";
		achievementDesc[3] = "Menyelesaikan Semua Tugas";
		// Index 4 covers buying every outfit. Index 5 narrows this to the Snow White themed set,
		// the theme of storyTitleList[11].
		achievementDesc[4] = "Membeli Semua Baju";
		achievementDesc[5] = "Membeli Semua Baju dan Aksesoris Bertema Snow White";
		achievementDesc[6] = "Menyelesaikan Cerita Spesial Kaoru";
		// Indices 6 and 7 name the special stories of Kaoru and Bryan, which match
		// storyTitleList[18] and [19] below. Index 8 describes resetting the game.
		achievementDesc[7] = "Menyelesaikan Cerita Spesial Bryan";
		achievementDesc[8] = "Reset Game";

		// phoneContactDesc fills only indices 1 to 5 (Mamiko, Kanna, Marina, Kaoru, Bryan). Index
		// 0 is not written in this constructor, so it keeps whatever the base type put there.
		phoneContactDesc[1] = "Mamiko adalah sahabat sejati Gabby. Dia selalu menolong Gabby setiap saat. Dia sangat menyukai Gabby karena Gabby sangat imut.";
		phoneContactDesc[2] = "Kanna adalah teman Gabby di club lacrosse sekolah Melrose. Mereka menjadi teman dekat karena sama-sama menyukai hal-hal yang imut.";
		phoneContactDesc[3] = "Marina adalah teman Gabby di sekolah dan di Mart n Mart tempat mereka bekerja paruh waktu. Dia adalah gadis yang lucu dan ceria.";
		// Bryan's index 5 is written before Kaoru's index 4. The order is irrelevant because these
		// are independent slot assignments. The numbering also matches reactionlist, whose slot 5
		// lines mention the same part-time shop this text gives as Bryan's workplace.
		phoneContactDesc[5] = "Bryan adalah teman kerja paruh waktu Marina di Mart n Mart. Bryan bekerja shift malam bersama Gabby.";
		phoneContactDesc[4] = "Kaoru adalah kakak Kanna. Dia akan selalu melindungi adiknya yang imut.";

		// The reaction table is jagged four levels deep. This loop gives every outer slot a fresh
		// four-tier array and every tier a two-entry variant array, whose entries start as null.
		// It must run before the assignments below, because writing reactionlist[1][0][0] needs
		// both inner levels to exist. Any value previously held in an outer slot is replaced here.
		for (int i = 0; i < reactionlist.Length ; i++) 
		{
			// The four tiers, judged by the text, run from highest praise (0) through praise (1)
			// and something missing (2) to rejection (3). For example, if reactionlist.Length were
			// 6, this loop would create 6 tier arrays and 24 variant arrays, with 48 variant slots
			// to fill. The writes up to index 5 below require a length of at least 6.
			reactionlist[i] = new string[4][][];
			for (int a = 0; a < reactionlist[i].Length ; a++) 
			{
				// Each tier offers two variants, [0] and [1]. Every variant slot for outer indices
				// 1 to 5 is filled below. Outer index 0 is never filled, so its variant entries
				// stay null after construction.
				reactionlist[i][a] = new string[2][];
			}
		}

		// Outer index 1 holds Mamiko's reactions, matching phoneContactDesc[1]. Each variant is a
		// string array of one to three sentences, and this one has two.
		reactionlist[1][0][0] = new string[] {"Kamu memang sahabatku dengan sense fashion terbaik di kota ini. Kamu memang luar biasa, Gabby. Aku sangat suka dengan style fashion kamu kali ini.",
												"Nggak heran kalau diluar sana banyak anak perempuan yang iri dengan kesempurnaanmu ini dan anak-anak cowok yang memujamu. Aku bangga padamu, Gabby. "
											};

		reactionlist[1][0][1] = new string[] {"Wow, aku baru pertama kali melihat gaya pakaian yang keren banget. Aku jadi nggak sabar untuk jalan bersamamu dan melihat reaksi orang-orang dengan style fashion kamu ini, Gabby.",
												"Aku nggak menyangka kalau sense fashion kamu bisa sebagus ini. Kapan-kapan, gantian kamu yang memberiku tips fashion, dong."
											};

		// Tier 1, variant 0 holds a single sentence while its sibling variant holds two. Lengths
		// are not uniform even within one tier, so nothing in this table fixes a sentence count.
		reactionlist[1][1][0] = new string[] { "Satu, kata. Mengagumkan. Aku sangat iri dengan selera fashionmu yang meningkat, Gabby. Kamu memang cocok memakai berbagai jenis baju. Aku jadi iri karenanya."};

		reactionlist[1][1][1] = new string[] {"Aaah, kau terlihat sangat keren, Gabby. Sepertinya, kamu sudah bisa memadu-padankan berbagai jenis pakaian dan aksesoris. Mungkin kali ini kamu bisa ajarin aku tips fashion, nih.",
												"Waaah, teman-teman cewek pasti langsung pada iri sama kamu, nih, Gabby. Siap-siap deh dapat tatapan tajam dari anak-anak cewek di jalan nanti."
											};

		// Tier 2 lines say the outfit is good but something is missing, and they hint at checking
		// the event.
		reactionlist[1][2][0] = new string[] {"Hmm...penampilanmu bagus sih...tapi sepertinya ada yang kurang, Gabby. Mungkin kamu harus cek lagi event apa yang akan kamu kunjungi untuk hari ini? ",
												"Tapi tidak apa-apa. Jika ada kekurangan, aku akan membantumu supaya penampilanmu bisa lebih sempurna."
											};

		reactionlist[1][2][1] = new string[] {"Hmm..sebentar. Apa boleh aku memperbaiki penampilanmu lagi? Menurutku sudah bagus sih, hanya saja, sepertinya ada yang kurang.",
												"Apa mungkin aksesorisnya? Atau bajunya yang tidak sesuai dengan event yang akan kamu kunjungi? Hmmmm...."
											};

		// Both tier 3 variants are single sentences that refuse the outfit outright.
		reactionlist[1][3][0] = new string[] { "Gabby, yang benar saja...Kamu mau memakai baju ini untuk event yang akan kamu kunjungi??? Aku tidak akan mengijinkanmu."};

		reactionlist[1][3][1] = new string[] { "Aku ga setuju sama gaya fashionmu ini. Aku mendingan pulang saja ke rumah daripada harus melihat kamu memakai baju yang nggak sesuai begini. Ayo cepat perbaiki pakaianmu!"};



		// Outer index 2 holds Kanna's reactions and follows the same tier and variant layout as
		// index 1.
		reactionlist[2][0][0] = new string[] { "Waaaa...kamu memang manis, Gabby. Tidak hanya wajahmu yang manis tapi selera fashionmu juga sangat keren. Aku jadi iri, karena kamu terlalu sempurna.",
												"Pantas saja, kamu terkenal di kalangan cowok-cowok di sekolah, bahkan sekolah lain juga mengetahui tentang dirimu. Kamu harus memberikanku tips fashion supaya aku bisa stylish seperti kamu!"
											};

		reactionlist[2][0][1] = new string[] {"Gaya pakaian ini memang cocok banget buat kamu, Gabby. Kamu memang cerdas dalam memilih baju yang sesuai sama event yang kamu datangi.",
												"Kamu membuat semua orang terpana dengan gaya berpakaianmu yang keren ini. Aku jadi senang sekaligus iri melihatnya. "
											};

		// In this block, tier 1 variant 0 holds one sentence and variant 1 also holds one, unlike
		// index 1 where variant 1 has two.
		reactionlist[2][1][0] = new string[] { "Kamu keren banget, Gabby. Padanan baju dan aksesorisnya tepat sekali untuk event ini. Sepertinya kamu harus berbagi tips fashion kepadaku nih supaya aku bisa sekeren kamu, Gabby. "};

		reactionlist[2][1][1] = new string[] {"Kau memang nggak pernah salah pilih, Gabby. Menurutku ini cocok banget buat kamu. Seharusnya setiap hari kau bisa sekeren ini, Gabby. Mungkin juga aku bisa minta pendapat darimu untuk penampilanku juga, hehehe."};

		// The second sentence here, like the one in variant 1 below, contains a \t escape that
		// puts a tab character inside the displayed line.
		reactionlist[2][2][0] = new string[] {"Hmm...sebentar...sepertinya ada yang salah dengan penampilanmu, Gabby. Apa ini hanya perasaanku saja ya? Tapi sepertinya baju yang kamu kenakan tidak sesuai dengan event yang akan kamu datangi.",
												" Sepertinya kamu harus mengganti bajumu deh. Aku nggak mau kalau kamu \tjadi bahan tertawaan orang-orang yang melihatmu... "
											};

		reactionlist[2][2][1] = new string[] {"Aku harus hargai usahamu untuk tampil stylish kali ini. Walaupun, kali ini sepertinya kamu harus lebih berusaha lebih baik lagi dalam memadu-padankan baju dan aksesoris yang kamu pakai deh.",
												"Aku nggak begitu paham soal fashion, tapi menurutku, kamu sebenarnya bisa lebih \tbaik lagi dibanding sekarang. "
											};


		// Tier 3 for index 2 again has one sentence per variant, the same size as index 1's tier
		// 3.
		reactionlist[2][3][0] = new string[]{ "Gabby? Apa hari ini kamu sedang sakit dan tidak bisa berpikir dengan jernih untuk memilih pakaian yang kamu pakai? Sebaiknya kamu istirahat dulu deh, aku jadi nggak tega dengan sense fashion kamu kali ini yang luar biasa...mengecewakan. " };

		reactionlist[2][3][1] = new string[]{ "Gabby. Aku sarankan, hari ini kamu diam di rumah saja ya? Habisnya... sense fashion mu kali ini...hmm  kurang bagus... " };


		// Outer index 3 holds Marina's reactions. Both of its tier 0 variants hold just one
		// sentence, where indices 1 and 2 used two.
		reactionlist[3][0][0] = new string[]{"Wah, selera fashionmu memang luar biasa, Gabby Kau bisa menyaingi para fashionista, sosialita, desainer dan orang-orang  terkenal di luar sana. Mungkin aku terlalu berlebihan...Well pokonya 2 jempol deh dari aku!!"};

		reactionlist[3][0][1] = new string[]{"Pokoknya aku gamau ngomong macam-macam lagi. Gaya pakaianmu ini...SUPER KEREN DAN KEREN BANGET POKOKNYA KEREN. Oke. Aku ngga pernah punya teman yang punya sense fashion sebagus kamu, Gabby. "};

		// Tier 1 has two sentences in each variant, and each second sentence contains an embedded
		// \t tab character.
		reactionlist[3][1][0] = new string[]{"Wah luar biasa. Usahamu untuk bisa tampil stylish memang luar biasa, Gabby. Aku sangat suka dengan penampilanmu kali ini. ",
												"Rasanya mix and match antara baju, aksesoris dan warna yang \tkamu pilih itu benar-benar pas dan cocok untuk event kali ini. Aih~ Aku jadi iri karenanya."
											};

		reactionlist[3][1][1] = new string[]{"Baru kali ini aku mempunyai sahabat yang benar-benar memiliki sense fashion yang bagus, dan itu adalah kamu, Gabby. Kali ini, pemilihan warna, aksesoris dan baju yang kamu kenakan sangat pas.",
												"Mungkin sekali-kali kamu harus mendandaniku juga supaya aku bisa semodis dan semanis \tkamu, nih, Gabby. "
											};

		// Tier 2 variant 0 follows two lines of doubt with reassurance. Variant 1 below does the
		// same, with the same structure of two sentences.
		reactionlist[3][2][0] = new string[]{"Apa ini perasaanku saja atau bagaimana ya? Ada yang kurang dengan penampilanmu kali ini, Gabby. Bagus sih, tapi menurutku apa ada yang harus ditambahkan, ya. Atau mungkin ada sesuatu yang harus diganti? ",
												"Aku tidak tahu, tapi kamu tetap yang paling stylish di mataku, Gabby. "
											};
		
		reactionlist[3][2][1] = new string[]{"Aku sih setuju saja dengan penampilanmu ini. Tapi menurutku kau bisa lebih baik dari ini, Gabby. Soalny menurutku, kamu itu fashion sensenya bagus banget. ",
												"Tapi, tidak apa-apa yang penting kau sudah berusaha untuk tampil keren dan itu sudah bagus. Aku sangat menghargai usahamu ini. "
											};

		// The tier 3 variants differ in tone, one leaving and one advising, but each holds one
		// sentence.
		reactionlist[3][3][0] = new string[]{"Gabby, aku...mau pulang saja ya. Soalnya, aku nggak setuju banget sama gaya pakaianmu yang aneh itu. Sampai nanti ya."};

		reactionlist[3][3][1] = new string[]{"Aku percaya kalau sebenarnya kamu itu punya sense fashion yang jauh lebih baik dibanding aku, Gabby. Tapi sepertinya kali ini, kamu harus cari banyak referensi lagi soal fashion deh, Gabby. "};


		// Outer index 4's lines speak of a date out of school uniform and a group assignment, in
		// the slot numbering phoneContactDesc gives to Kaoru. In every tier both variants hold
		// identical text, so the variant chosen makes no visible difference for this index.
		reactionlist[4][0][0] = new string[]{"Kamu..hari ini...tampil cantik sekali. Ah, tidak. Menurutku kamu adalah gadis tercantik yang pernah aku temui. Bahkan aku sudah jatuh cinta pada pandangan pertama denganmu. Terima kasih karena kamu sudah berdandan secantik mungkin untuk acara hari ini. ",
												"Apa boleh, aku mengajakmu kencan lagi nanti? Karena,...sepertinya aku...tidak bisa menahan perasaan ini lagi. Aku menyukaimu Gabby."
											};

		reactionlist[4][0][1] = new string[]{"Kamu..hari ini...tampil cantik sekali. Ah, tidak. Menurutku kamu adalah gadis tercantik yang pernah aku temui. Bahkan aku sudah jatuh cinta pada pandangan pertama denganmu. Terima kasih karena kamu sudah berdandan secantik mungkin untuk acara hari ini. ",
												"Apa boleh, aku mengajakmu kencan lagi nanti? Karena,...sepertinya aku...tidak bisa menahan perasaan ini lagi. Aku menyukaimu Gabby."
											};

		// Tier 1 repeats the same two sentences in variants 0 and 1, as every tier of index 4
		// does.
		reactionlist[4][1][0] = new string[]{"Kamu kelihatan berbeda sekali, Gabby. Aku sangat suka dengan penampilanmu yang berbeda jika tidak memakai seragam sekolah. Kamu..memang benar-benar cantik, Gabby. Aku sangat senang bisa jalan berdua denganmu.",
												"Kalau boleh, apa kamu mau jalan lagi berdua denganku, Gabby? Karena..kamu adalah satu-satunya cewek yang menarik perhatianku."
											};

		reactionlist[4][1][1] = new string[]{"Kamu kelihatan berbeda sekali, Gabby. Aku sangat suka dengan penampilanmu yang berbeda jika tidak memakai seragam sekolah. Kamu..memang benar-benar cantik, Gabby. Aku sangat senang bisa jalan berdua denganmu.",
												"Kalau boleh, apa kamu mau jalan lagi berdua denganku, Gabby? Karena..kamu adalah satu-satunya cewek yang menarik perhatianku."
											};

		// At tier 2 the date goes ahead but is cut short. Variants 0 and 1 hold identical
		// two-sentence arrays.
		reactionlist[4][2][0] = new string[]{"Hmm...jadi, apa kamu sudah siap jalan denganku? Tapi sepertinya aku tidak bisa lama-lama hari ini, aku sangat minta maaf.",
												"Temanku tadi meneleponku dan bilang kalau ada tugas kelompok yang harus kami selesaikan hari ini. Tapi, aku akan menepati janjiku untuk jalan-jalan denganmu hari ini. "
											};

		reactionlist[4][2][1] = new string[]{"Hmm...jadi, apa kamu sudah siap jalan denganku? Tapi sepertinya aku tidak bisa lama-lama hari ini, aku sangat minta maaf.",
												"Temanku tadi meneleponku dan bilang kalau ada tugas kelompok yang harus kami selesaikan hari ini. Tapi, aku akan menepati janjiku untuk jalan-jalan denganmu hari ini. "
											};

		// At tier 3 the date is cancelled in one sentence, the same in both variants.
		reactionlist[4][3][0] = new string[]{"Aku sepertinya harus ada urusan lagi nih. Maaf ya, aku harus membatalkan acara kita hari ini. Sampai jumpa lagi ya, Gabby. "};

		reactionlist[4][3][1] = new string[]{"Aku sepertinya harus ada urusan lagi nih. Maaf ya, aku harus membatalkan acara kita hari ini. Sampai jumpa lagi ya, Gabby. "};



		// Outer index 5's lines mention the part-time shop and a date in the park, matching
		// storyTitleList[19]. As with index 4, each tier's two variants are identical.
		reactionlist[5][0][0] = new string[]{"Gabby...wow...aku belum pernah melihatmu secantik dan semanis ini sebelumnya. Kamu...memang manis dengan baju seragam sekolah dan juga seragam part time itu...tapi kali ini kamu benar-benar berbeda. ",
												"Aku sangat menyukai penampilanmu..Aku sangat beruntung bisa mengajakmu jalan ke taman berdua seperti ini. Gabby, apakah aku boleh mengajakmu keluar untuk jalan-jalan bersama lagi? Bukan sebagai teman part time...tapi sebagai pacarmu?"
											};

		reactionlist[5][0][1] = new string[]{"Gabby...wow...aku belum pernah melihatmu secantik dan semanis ini sebelumnya. Kamu...memang manis dengan baju seragam sekolah dan juga seragam part time itu...tapi kali ini kamu benar-benar berbeda. ",
												"Aku sangat menyukai penampilanmu..Aku sangat beruntung bisa mengajakmu jalan ke taman berdua seperti ini. Gabby, apakah aku boleh mengajakmu keluar untuk jalan-jalan bersama lagi? Bukan sebagai teman part time...tapi sebagai pacarmu?"
											};

		// Tier 1 has two sentences in both variants, ending with a request to become a couple.
		reactionlist[5][1][0] = new string[]{"Gabby...penampilanmu hari ini...sungguh menawan. Aku...aku sampai tidak tahu harus berkata apa karena penampilanmu membuatku terkesan. Kamu sungguh gadis yang menawan, manis dan juga baik hati.",
												"Kalau ada lelaki lain yang mengambil hatimu, aku sungguh akan sangat menyesal...karena itu...maukah kamu menjadi pacarku? "
											};

		reactionlist[5][1][1] = new string[]{"Gabby...penampilanmu hari ini...sungguh menawan. Aku...aku sampai tidak tahu harus berkata apa karena penampilanmu membuatku terkesan. Kamu sungguh gadis yang menawan, manis dan juga baik hati.",
												"Kalau ada lelaki lain yang mengambil hatimu, aku sungguh akan sangat menyesal...karena itu...maukah kamu menjadi pacarku? "
											};

		// This tier 2 entry is the longest sentence array in the table: three strings per variant,
		// and both variants are the same.
		reactionlist[5][2][0] = new string[]{"Oh, maaf aku terlambat, Gabby. Tadi aku bangun terlambat dan barusan aku ditelepon oleh pak Manager Mart n Mart dan ia menyuruhku datang ke untuk membantu di bagian gudang. ",
												"Sepertinya aku tidak bisa lama-lama hari ini, maafkan aku ya, padahal aku sudah memintamu untuk kencan denganku hari ini. ",
												"Tapi aku sangat senang kamu bisa datang dan menemaniku, jadi...aku akan menepati janjiku hari ini walaupun tidak bisa seharian. Maafkan aku! "
											};

		reactionlist[5][2][1] = new string[]{"Oh, maaf aku terlambat, Gabby. Tadi aku bangun terlambat dan barusan aku ditelepon oleh pak Manager Mart n Mart dan ia menyuruhku datang ke untuk membantu di bagian gudang. ",
												"Sepertinya aku tidak bisa lama-lama hari ini, maafkan aku ya, padahal aku sudah memintamu untuk kencan denganku hari ini. ",
												"Tapi aku sangat senang kamu bisa datang dan menemaniku, jadi...aku akan menepati janjiku hari ini walaupun tidak bisa seharian. Maafkan aku! "
											};

		// Tier 3 for index 5 is one cancellation sentence in each variant, and these are the last
		// reaction slots written.
		reactionlist[5][3][0] = new string[]{"Wah, sepertinya aku ditelepon oleh Mart n Mart untuk mengurus bagian gudang hari ini. Aku minta maaf ya karena tidak bisa menepati janjiku untuk berkencan di taman hari ini. Sampai nanti. " };

		reactionlist[5][3][1] = new string[]{"Wah, sepertinya aku ditelepon oleh Mart n Mart untuk mengurus bagian gudang hari ini. Aku minta maaf ya karena tidak bisa menepati janjiku untuk berkencan di taman hari ini. Sampai nanti. " };


		// storyTitleList uses indices 0 to 19, twenty titles, and unlike the surrounding tables
		// they are in English. Each index lines up with the dialogueList entry of the same number,
		// whose lines narrate that event.
		storyTitleList[0] = "New Semester Day";
		storyTitleList[1] = "Lacrosse Club Activities";
		storyTitleList[2] = "Science Lab Class";
		storyTitleList[3] = "Hangout at the Coffee Shop";
		storyTitleList[4] = "Part time job at Mart n Mart";
		storyTitleList[5] = "High School Baseball Tournament";
		storyTitleList[6] = "Baking Class";
		storyTitleList[7] = "School Sports Day";
		storyTitleList[8] = "Watching Movies at the Cinema";
		storyTitleList[9] = "Miss Melrose High Pageant";
		storyTitleList[10] = "First time Bridesmaid";
		// Title 11 is the Snow White drama that achievementDesc[5] and dialogueList[11] refer to.
		storyTitleList[11] = "School Drama : Princess Snow White and the Seven Dwarfs";
		storyTitleList[12] = "Idol Dance Festival";
		storyTitleList[13] = "Farming at the Grandparents Village";
		storyTitleList[14] = "World Culture Festival";
		storyTitleList[15] = "80s theme birthday party";
		storyTitleList[16] = "Kodona/Boyish Lolita Magazine Photoshoot";
		// Titles 17 to 19 use a typographic apostrophe (’) rather than the ASCII one, so an exact
		// string comparison with an ASCII apostrophe would not match them.
		storyTitleList[17] = "Sleepover at Gabby’s house";
		// Titles 18 and 19 are the two special date stories. Their dialogues end with the
		// invitation, and the outfit reactions for those dates sit in reactionlist[4] and [5].
		storyTitleList[18] = "Boy’s Story : Special Date with Kaoru at the Library";
		storyTitleList[19] = "Boy’s Story : Special Date with Bryan at the Park";

		// Each dialogueList entry is an array of Dialogue lines, each built from a speaker
		// (Chara), a face (Expression) and the spoken text. Entries run from 0 to 19, in step with
		// storyTitleList. Entry 0 has seven lines, alternating Gabby and Mamiko and ending with
		// the outfit goal for the new semester.
		dialogueList[0] = new Dialogue[]{new Dialogue(Chara.Gabby, Expression.Happy, "Waaa, Mamiko. Akhirnya besok kita naik juga ke kelas 2 SMA! Kita harus berjuang lebih baik lagi di tahun ini."),
		new Dialogue(Chara.Mamiko, Expression.Sad, "*Memeluk Gabby* Hiks, aku juga terharu kalau aku bisa satu kelas denganmu lagi Gabby! Aku akan lebih sering membantumu dan bermain ke rumahmu. Yaay!"),
		new Dialogue(Chara.Gabby, Expression.Happy, "Asiik! Ngomong2 apa kau tahu kalau sekolah kita memiliki desain seragam yang baru untuk tahun ini?"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Tentu saja. Sudah 20 tahun mereka tidak mengganti desain seragam. Dan kali ini seragamnya lebih fashionable dan lebih berwarna. Aku sangat suka sekali dengan desain seragam baru kali ini."),
		new Dialogue(Chara.Gabby, Expression.Happy, "Iya. Waktu kemarin aku mengambil seragam baru, rasanya tidak sabar untuk mencobanya sesegera mungkin! Aku tidak sabar dengan hari esok, Mamiko~ Kita akan bertemu dengan teman-teman baru dan juga…"),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Dan juga pacar baru? Hahahahahaa "),
		new Dialogue(Chara.Gabby, Expression.Happy, "Mamiko~!! Sudah, sudah, ayo bantu aku memilih baju dan aksesoris untuk Semester baru besok!")
		};
		// Entry 1 has thirteen lines. Text between asterisks marks an action rather than speech,
		// as in Gabby's third line here.
		dialogueList[1] = new Dialogue[]{new Dialogue(Chara.Gabby, Expression.Normal, "Mamiko, aku duluan ke ruangan klub Lacrosse ya. Kamu pulang duluan saja."),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Wah, sekarang ikut klub Lacrosse? Pasti karena bajunya yang imut ya."),
		new Dialogue(Chara.Gabby, Expression.Happy, "*malu-malu* T- tidak juga. Aku ingin lebih sehat dengan banyak berolahraga dong di Semester baru ini."),
		new Dialogue(Chara.Kanna, Expression.Happy, "Ah, permisi. Kau Gabby, ya? "),
		new Dialogue(Chara.Gabby, Expression.Happy, "Iya. Kalau tidak salah namamu Kanna, ya? Yang duduknya 2 baris di belakangku?"),
		new Dialogue(Chara.Kanna, Expression.Normal, "Iya, betul sekali. Apakah kau mau pergi ke ruang klub Lacrosse bersama? Aku juga baru ikut klub Lacrosse dan…aku agak sedikit malu untuk pergi sendirian kesana…"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Tentu saja! Aku sangat senang jika ada teman! Oh, ya, kenalkan. Ini Mamiko, teman baikku."),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Hai, aku Mamiko. Waaah, kalian berdua manis-manis. Pasti sangat pantas dengan seragam Lacrosse itu."),
		new Dialogue(Chara.Kanna, Expression.Shock, "K-Kau suka seragam Lacrosse sekolah ini? A-Aku sangat suka, karena terlihat sporty sekaligus girly. "),
		new Dialogue(Chara.Gabby, Expression.Happy, "Aku juga suka sekali!"),
		new Dialogue(Chara.Gabby, Expression.Shock, "Wah, kita harus pergi ke klub sekarang kalau tidak nanti kita terlambat. Ayo, Kanna."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Mamiko, sampai besok yaa. Hati-hati di jalan!"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Oke")

		};
		// Entry 2 has eight lines about a lab class, ending with the lab coat and goggles
		// reminder.
		dialogueList[2] = new Dialogue[]{new Dialogue(Chara.Gabby, Expression.Shock, "Besok ada pelajaran Science ya, Mamiko"),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Heee…masa kamu lupa, Gabby? Bukannya kemarin kamu catat ya?"),
		new Dialogue(Chara.Gabby, Expression.Shock, "Aduuh, aku lupa dimana lupa menyimpan catatan jadwal pelajaran. Jadi benar kan besok ada pelajaran Science di Laboratorium? "),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Iya, Gabbyku yang pelupa. Ampun deh, ini, pakai catatanku. Setelah dicatat, jangan lupa ditempel di dinding depan meja belajarmu ya."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Oke, sip. Kamu memang bisa diandalkan, Mamiko. Oh ya, besok selain memakai jas Lab, kita harus pakai kacamata Lab ya? Karena percobaan besok tentang asam."),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Yup, betul banget. Pokoknya kacamata lab itu wajib dibawa setiap ada percobaan di lab. Jangan sampai ketinggalan ya."),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Besok pagi aku jemput ke rumahmu dan akan aku cek perlengkapan labnya. Jangan sampai nggak bawa. Oke?"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Oke, Mamiko~ ")
		};
		// Entry 3 has seven lines. Gabby's last line is wrapped in parentheses, which in these
		// scripts marks an inner thought rather than speech.
		dialogueList[3] = new Dialogue[]{new Dialogue(Chara.Kanna, Expression.Normal, "Hai, Gabby. Selamat pagi. Apa kau ada waktu?"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Iya, tentu saja, Kanna. Ada apa?"),
		new Dialogue(Chara.Kanna, Expression.Normal, "Hmm…begini…bagaimana ya aku menjelaskannya…Aku punya kakak laki-laki dan dia duduk di kelas 3 di sekolah sebelah. "),
		new Dialogue(Chara.Kanna, Expression.Normal, "Kemarin, saat ia menjemputku waktu selesai pulang klub Lacrosse, ia tertarik melihatmu dan katanya ingin mengajak berkenalan di kafe Kopi di kota. Apa kau mau? Aku juga akan menemanimu, Gabby…"),
		new Dialogue(Chara.Gabby, Expression.Shock, "*wajahnya memerah* Iya aku ingat kakakmu yang waktu itu menunggu di gerbang sekolah. Waaa…hmm..tidak masalah sih buatku. Weekend ini kebetulan aku tidak ada kegiatan. "),
		new Dialogue(Chara.Kanna, Expression.Happy, "*senang* Benarkah?? Aku akan segera memberitahu kakakku tentang ini. Tenang saja, kakakku orang yang baik. Ia akan sangat senang sekali jika mengetahui hal ini. Terima kasih ya, Gabby~"),
		new Dialogue(Chara.Gabby, Expression.Normal, "O-oke… (Kenapa ia senang sekali ya? Yang penting aku harus mempersiapkan baju untuk weekend ini. Mungkin baju yang bertema Casual Chic untuk kesan pertama yang baik? Aku akan bertanya pada Mamiko juga nanti..) ")
		};
		// Entry 4 has fifteen lines, one of the three longest entries. Its first and fifth strings
		// contain \n, which starts a new line in the middle of one Dialogue.
		dialogueList[4] = new Dialogue[]{new Dialogue(Chara.Gabby, Expression.Normal, "*membuka pintu Mart n Mart*\nSelamat sore, aku membaca lowongan pekerjaan untuk part-timer di depan toko ini."),
		new Dialogue(Chara.Marina, Expression.Shock, "Selamat da-..Oh! Kau dari sekolah yang sama denganku. Namamu Gabby, kan?"),
		new Dialogue(Chara.Marina, Expression.Normal, "Kamu sangat terkenal sekali di kalangan anak cowok loh. Ayo, silahkan, silahkan."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Eeeh…aku tidak tahu tentang hal itu. Mmm…dimana aku memberikan CV ku?"),
		new Dialogue(Chara.Marina, Expression.Normal, "Tunggu sebentar ya.\nBryan, bryan, apa pak manajer ada di ruangannya?"),
		new Dialogue(Chara.Bryan, Expression.Normal, "*melihat ke arah Gabby* sepertinya begitu. "),
		new Dialogue(Chara.Marina, Expression.Normal, "Oke, tunggu sebentar. Aku akan panggilkan Pak Manajer dulu ya."),
		new Dialogue(Chara.Bryan, Expression.Normal, "Kau mau melamar sebagai part timer disini? Apa tidak masalah jika nanti harus pulang lebih larut dari biasanya?"),
		new Dialogue(Chara.Gabby, Expression.Normal, "(Cowok ini keren sih, tapi sikapnya dingin sekali) Hm..tidak apa-apa kok. Aku sudah memikirkan semuanya. "),
		new Dialogue(Chara.Bryan, Expression.Normal, "Kalau kau sudah diterima dan takut pulang sendirian, aku akan menemani jadwal part-time mu…kalau kau tak keberatan…"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Eeh? T-terima kasih (diacowok yang manis sekali…)"),
		new Dialogue(Chara.Marina, Expression.Happy, "Gabby! Kau langsung diterima! Selamat ya!! Ayo ayo, ikut aku ke ruang karyawan, pak manajer ingin bicara dan memberimu seragam langsung. Hei, Bryan, kau menggoda temanku ini ya? Tidak boleh, loh!"),
		new Dialogue(Chara.Bryan, Expression.Shock, "*wajahnya memerah* kau ini apaan sih, Marina. Aku nggak ngapa-ngapain kok."),
		new Dialogue(Chara.Marina, Expression.Normal, "Ayo, Gabby, jangan pikirkan sikap Bryan itu. Ikut aku, biar aku temani ke ruang karyawan. Oh ya, namaku Marina. Salam kenal ya."),
		new Dialogue(Chara.Gabby, Expression.Happy, "*wajahnya memerah* O-oke…t-terima kasih. Salam kenal juga. ")
		};
		// Entry 5 has eleven lines. The ninth uses Chara.Other with three names written into the
		// text, because the line is spoken by several characters at once.
		dialogueList[5] = new Dialogue[]{new Dialogue(Chara.Marina, Expression.Happy, "*Muncul ke kelas Gabby* Gabby~ hola~ apa kau ada waktu weekend minggu depan?"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Hai Marina, semangat sekali. Hmm,..kebetulan tidak ada. Kenapa?"),
		new Dialogue(Chara.Marina, Expression.Normal, "Ikut aku yuk memberi semangat untuk tim sekolah kita yang bertanding baseball minggu depan. "),
		new Dialogue(Chara.Marina, Expression.Normal, "Soalnya aku manager tim baseball cowok, jadi aku ingin mengajak teman-teman sekolah Melrose High untuk member dukungan di pertandingan mereka."),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Waaa, sepertinya menyenangkan. Boleh aku ikut? Oh ya, kenalkan, aku Mamiko, sahabat Gabby."),
		new Dialogue(Chara.Marina, Expression.Happy, "Aku Marina, teman part-time Gabby di Mart n Mart. Aku di kelas 2-D. Tentu saja boleh! Semakin banyak orang yang ikut semakin bagus!"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Kalau begitu ajak Kanna juga. Kita berempat akan pergi ke turnamen baseball."),
		new Dialogue(Chara.Kanna, Expression.Shock, "A-aku? T-tidak apa-apa kalau aku ikut kalian?"),
		new Dialogue(Chara.Other, Expression.Normal, "Mamiko + Gabby + Marina : Tentu saja, Kanna~! "),
		new Dialogue(Chara.Marina, Expression.Shock, "Wah bel sekolah sudah berbunyi, aku harus kembali ke kelasku."),
		new Dialogue(Chara.Marina, Expression.Happy, "Oh ya, pakai atribut baseball seperti seragam, topi dan yang lainnya akan lebih bagus loh! Sampai jumpa, ya teman-teman semua~ ")
		};
		// Entry 6 opens with two Chara.Other lines whose speakers, a teacher and the class, are
		// named inside square brackets. This bracket prefix is how the scripts attribute lines to
		// people with no Chara value of their own.
		dialogueList[6] = new Dialogue[]{new Dialogue(Chara.Other, Expression.Normal, "[Ibu Guru] : Oke, minggu depan siapkan peralatan kalian untuk kelas memasak. Kita akan mulai praktek membuat Sponge cake minggu depan ya."),
		new Dialogue(Chara.Other, Expression.Normal, "[Murid-Murid] : Iya. Buuu."),
		new Dialogue(Chara.Gabby, Expression.Happy, "Waaaa, aku jadi tidak sabar untuk praktek membuat cake minggu depan! "),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Iya, dan juga apa kau tahu kalau baju untuk kelas memasak itu cute banget? Karena seragam kita semua desainnya diganti dengan yang baru, baju untuk kelas memasak juga."),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Kamu pasti imut banget kalau pakai baju itu, Gabby."),
		new Dialogue(Chara.Kanna, Expression.Normal, "Iya, aku sudah mencobanya juga. Gabby. Aku juga berpikiran yang sama dengan Mamiko."),
		new Dialogue(Chara.Kanna, Expression.Happy, "Baju kelas memasak itu imut sekali. Banyak rendanya dan warnanya juga imut. "),
		new Dialogue(Chara.Gabby, Expression.Normal, "Oh, iya. Celemeknya ya, imut sekali. Aku belum sempat mencobanya sih, tapi akan kupersiapkan untuk kelas memasak minggu depan."),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Ditambah lagi kau kan jago membuat cake, Gabby. Cake buatanmu pasti enak sekali rasanya~"),
		new Dialogue(Chara.Kanna, Expression.Shock, "Benarkah? Gabby kau jago membuat kue juga? Ya ampun, kamu cewek yang sempurna banget, aku jadi iri. "),
		new Dialogue(Chara.Gabby, Expression.Happy, "Ah, biasa saja. *wajahnya memerah* Yasudah, ayo kita bersiap ke kelas \tselanjutnya. ")
		};
		// Entry 7 opens with an asterisk-only Chara.Other line that acts as narration. Gabby's
		// next line contains a \t escape in the middle of the sentence.
		dialogueList[7] = new Dialogue[]{new Dialogue(Chara.Other, Expression.Normal, "*Gabby sedang bekerja part time di Mart n Mart dengan Marina*"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Jadi, untuk acara School Sports Day minggu depan, aku akan mengikuti lomba lari 100 meter, lomba marathon dan juga makan roti. Bagaimana denganmu,\tMarina? "),
		new Dialogue(Chara.Marina, Expression.Normal, "Kalau aku sih, jagonya festival olahraga. Aku akan ikut hampir di semua lomba nanti! Aku pasti dapat juara pertama di semua lomba!"),
		new Dialogue(Chara.Gabby, Expression.Sad, "Eeeh, jangan dong. Masa aku ga dapat juara kalau semua juaranya kamu ambil, Marina~"),
		new Dialogue(Chara.Bryan, Expression.Happy, "Tenang saja, gabby. Marina itu ikut banyak lomba, tapi semuanya di peringkat terakhir. "),
		new Dialogue(Chara.Marina, Expression.Happy, "Eits! Jangan sembarangan, Bryan! Aku ini dijagokan oleh kelasku, makanya bisa ikut hampir semua lomba. Hohohoho!"),
		new Dialogue(Chara.Gabby, Expression.Happy, "Iya deh, aku percaya. Marina kan sporty banget orangnya. Oh ya, apa kau ada ide untuk kostum olahraga nanti?"),
		new Dialogue(Chara.Marina, Expression.Normal, "Biasanya sih kalau aku suka pakai ikat kepala untuk menambah semangat. Lalu dengan baju olahraga sekolah yang biasa ditambah sneakers olahraga. Sporty sekali kan??!!"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Wah, ide bagus. Terima kasih Marina atas ide yang sangat sportynya! Aku juga akan memakai kostum olahraga yang kau rekomendasikan minggu depan! ")
		};
		// Entry 8 has nine lines between Mamiko and Gabby, using the Normal, Happy and Shock
		// expressions.
		dialogueList[8] = new Dialogue[]{new Dialogue(Chara.Mamiko, Expression.Normal, "Gabby, bagaimana kalau kita menonton film di bioskop sabtu ini? "),
		new Dialogue(Chara.Gabby, Expression.Normal, "Wah, boleh tuh. Aku akan mengajak Kanna dan juga Marina, boleh kan?"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Tentu saja! Kita semua sudah jadi sahabat dekat kan?  Semakin banyak teman semakin bagus. Karena....."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Karena?"),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Kita akan menonton film horror yang terkenal itu hohohoho!"),
		new Dialogue(Chara.Gabby, Expression.Shock, "Mamikooooo!! kamu memang sengaja ya~ aku kan gampang takut, gimana nih? Pokoknya kamu harus nginep disini sehabis nonton di bioskop ya!"),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Okeee~ Oh ya, pakai baju yang kemarin kamu beli saja, Gabby. Yang chic dan casual itu"),
		new Dialogue(Chara.Gabby, Expression.Normal, "T-Shirt dan celana jeans dan juga luaran yang stylenya edgy itu ya? Boleh juga. Po-pokoknya kamu harus nginep disini sehabis pulang dari bioskop ya, Mamiko~ "),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Iya, Gabbyku sayaaaang~ ")
		};
		// Entry 9 has twelve lines. Its first two come from Chara.Other: a bracketed class leader
		// and an asterisk narration of the whole class.
		dialogueList[9] = new Dialogue[]{new Dialogue(Chara.Other, Expression.Normal, "[Ketua Kelas] : Oke, jadi untuk perwakilan kelas 2-A di acara Miss Melrose High Pageant adalah, Kanna dan juga Gabby. Bagaimana? Apa ada masukan lagi?"),
		new Dialogue(Chara.Other, Expression.Normal, "*Seluruh kelas berteriak setuju*"),
		new Dialogue(Chara.Gabby, Expression.Shock, "Heee...padahal tahun ini aku mau mencalonkan Mamiko."),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Tidak bisa...ckckck aku ini tim sukses kalian berdua, anak-anak manis kelas 2-A."),
		new Dialogue(Chara.Kanna, Expression.Normal, "Aku malu...calonkan yang lain saja ya?? "),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Tidak apa-apa, Kanna. Tak usah khawatir. Kamu kan nggak sendirian, ada Gabby. "),
		new Dialogue(Chara.Gabby, Expression.Normal, "Iya, Kanna. Jangan khawatir. Aku memang nggak ada niatan untuk ikutan ajang ini sih, tapi, karena sudah diberikan kepercayaan oleh teman-teman sekelas, kita harus berjuang~"),
		new Dialogue(Chara.Kanna, Expression.Normal, "Tapi...kira-kira..untuk dressnya nanti pakai gaun apa ya?"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Menurutku, pakai gaun malam yang panjang, atau dress seperti yang untuk \tdipakai ke prom yang model pendek juga bagus"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Ah, aku sepertinya punya dress yang Mamiko sarankan. "),
		new Dialogue(Chara.Kanna, Expression.Happy, "Oke! Kalau begitu, aku juga akan semangat untuk ajang Melrose High Pageant kali ini!"),
		new Dialogue(Chara.Gabby, Expression.Happy, "Nah, begitu dong. Itu baru semangat yang bagus, Kanna~ ")
		};
		// Entry 10 has eleven lines and opens with a narration line naming the characters present.
		dialogueList[10] = new Dialogue[]{new Dialogue(Chara.Other, Expression.Normal, "*Marina datang ke kelas 2-A dimana ada Gabby, Mamiko dan Kanna sedang mengobrol*"),
		new Dialogue(Chara.Marina, Expression.Normal, "Hai, hai. Aku boleh minta tolong ga sama kalian semua?"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Ada apa, Marina? "),
		new Dialogue(Chara.Marina, Expression.Normal, "Kakak perempuanku akan menikah 2 minggu lagi, dan ia ingin bridesmaid yang lebih banyak. Ia memintaku untuk mengajak teman-teman baikku meramaikan pernikahannya dengan menjadi bridesmaid. Bagaimana? "),
		new Dialogue(Chara.Gabby, Expression.Happy, "Waaa, sepertinya menyenangkan. Pertama kalinya menjadi bridesmaid bersama dengan pengantin yang cantik. Aku mau~ "),
		new Dialogue(Chara.Kanna, Expression.Happy, "Iyaa~ bajunya pasti manis. Aku juga mau ikut menjadi bridesmaid."),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Aku juga~"),
		new Dialogue(Chara.Marina, Expression.Happy, "Terima kasih banyak~ Aku jadi terharu. Untuk masalah baju, tenang saja. Kakakku sudah menyiapkan baju yang manis untuk para bridesmaid yang tak kalah manisnya."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Aku jadi penasaran, bagaimana baju bridesmaidnya~"),
		new Dialogue(Chara.Marina, Expression.Normal, "Bajunya berwarna pink muda dengan gradasi kuning, dress pendek dan banyak glitter. Pokoknya manis banget deh. "),
		new Dialogue(Chara.Gabby, Expression.Happy, "Terima kasih sudah mengajak kami ya, Marina~ Aku jadi tak sabar menjadi bridesmaidnya~")
		};
		// Entry 11, the Snow White drama, has twelve lines. Three Chara.Other lines come first:
		// two from the bracketed class leader and one narration.
		dialogueList[11] = new Dialogue[]{new Dialogue(Chara.Other, Expression.Normal, "[Ketua Kelas] : Untuk acara festival sekolah Melrose High tahun ini, kelas 2-A akan mengadakan drama Puteri Salju dan 7 kurcaci."),
		new Dialogue(Chara.Other, Expression.Normal, "[Ketua Kelas] : Dan pemeran utama puteri saljunya adalah, dengan hormat, finalis dari Melrose High Pageant kemarin, yaitu Gabby!"),
		new Dialogue(Chara.Other, Expression.Normal, "*satu kelas bertepuk tangan riuh*"),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Selamat ya, Gabby~ Aku dan Kanna akan menyiapkan kostum puteri salju terbaik untukmu! "),
		new Dialogue(Chara.Kanna, Expression.Happy, "Bersyukurlah karena kita berdua bagian kostum ya, Mamiko~ Jadi bisa menyiapkan kostum yang manis untuk teman-teman dan juga kamu Gabby~"),
		new Dialogue(Chara.Gabby, Expression.Sad, "Aduuh, aku deg-degan sekali. Apa aku bisa ya, memerankan peran ini?"),
		new Dialogue(Chara.Kanna, Expression.Normal, "Tenang saja, kamu pasti bisa, Gabby. Menurutku, kamu sangat cocok mendapat peran ini. "),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Iya. Mayoritas yang memilih kamu untuk jadi puteri salju, semua cowok dan cewek di kelas ini. Mereka mempercayaimu, Gabby."),
		new Dialogue(Chara.Gabby, Expression.Happy, "Iya, aku sangat berterima kasih atas kepercayaan teman-teman sekelas. Aku akan berusaha!"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "okee~ sekarang mari bahas tentang kostumnya. Kostum desainku adalah kostum puteri salju yang sudah dikenal luas. Gaun dress panjang berwarna kuning dan biru. "),
		new Dialogue(Chara.Kanna, Expression.Normal, "Kalau desain buatanku adalah modifikasi dari gaun yang biasa. Dress puteri salju yang lebih pendek dengan warna merah, kuning dan biru. Terlihat lebih heroik. "),
		new Dialogue(Chara.Gabby, Expression.Happy, "Waaah, dua-duanya manis. Aku ingin pakai semuanya boleh ya~")
		};
		// Entry 12 has twelve lines. Unnamed classmates are told apart by bracket prefixes, [Teman
		// Sekelas 1] and [Teman Sekelas 2], all under Chara.Other.
		dialogueList[12] = new Dialogue[]{new Dialogue(Chara.Other, Expression.Normal, "[Teman Sekelas 1] : Bagaimana ini, 2 orang anggota kita mengundurkan diri karena cedera. Sedangkan acara festival sekolah 3 hari lagi..."),
		new Dialogue(Chara.Other, Expression.Normal, "[Teman Sekelas 2] : Kalau begini, apa kita tidak jadi saja ya, tampil di panggung festival sekolah?"),
		new Dialogue(Chara.Other, Expression.Normal, "[Teman Sekelas 1] : Tapi kita sudah berusaha sejauh ini..."),
		new Dialogue(Chara.Gabby, Expression.Shock, "Halo? Eh? Ada apa, kenapa wajah kalian muram?"),
		new Dialogue(Chara.Kanna, Expression.Shock, "Iya. Kenapa tidak bersemangat? Kalian kan akan mengikuti idol dance festival tahun ini kan?"),
		new Dialogue(Chara.Other, Expression.Normal, "[Teman Sekelas 1] : Gabby, Kanna, apa boleh kami meminta bantuan kalian berdua? "),
		new Dialogue(Chara.Gabby, Expression.Shock, "Ada apa memangnya? "),
		new Dialogue(Chara.Other, Expression.Normal, "[Teman Sekelas 2] : Kami kekurangan 2 anggota untuk idol dance festival nanti. 2 teman kami mengundurkan diri karena cedera...dan kami sudah berusaha sejauh ini..."),
		new Dialogue(Chara.Kanna, Expression.Happy, "A-aku mau membantu kalian. Iya kan, Gabby? Aku suka sekali melihat kalian menari."),
		new Dialogue(Chara.Gabby, Expression.Shock, " E-eh? Tapi,,kami belum hapal tarian yang kalian lakukan.."),
		new Dialogue(Chara.Other, Expression.Normal, "[Teman Sekelas 1] : Tenang saja, tarian yang kami buat gampang diingat. Kami akan membantu kalian dengan tariannya. Bagaimana? Kalian mau membantu kami kan? "),
		new Dialogue(Chara.Gabby, Expression.Happy, "Baiklah! Ayo kita berlatih bersama! ")
		};
		// Entry 13 has eight lines, all spoken by Gabby and Mamiko with the Normal expression.
		dialogueList[13] = new Dialogue[]{new Dialogue(Chara.Gabby, Expression.Normal, "Mamiko~ Minggu depan kan sudah mulai liburan musim panas, orang tuaku ingin aku mengajak kamu ikut liburan ke desa tempat nenek dan kakek. Bagaimana?"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Aku mau banget. Aku juga kangen sama kakek dan nenek. Bagaimana dengan Marina dan Kanna? Apa mereka jadi mau ikut juga? "),
		new Dialogue(Chara.Gabby, Expression.Normal, "Sayangnya, Marina dan Kanna sudah memiliki agenda liburan sendiri. Well, \tyang penting kita akan menikmati udara pedesaan yang segar. "),
		new Dialogue(Chara.Gabby, Expression.Normal, "Dan juga membantu kakek dan nenek mengurus sawahnya dan peternakan sapinya loh! "),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Oke. Kalau begitu, sekarang ayo kita belanja untuk persiapan liburan ke desa  nanti!"),
		new Dialogue(Chara.Gabby, Expression.Normal, " Kira-kira baju apa ya yang cocok disana? Akan banyak kegiatan di alam. Pastinya baju yang ribet itu nggak banget."),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Gimana kalau pakai baju shirt yang panjang, dengan celana jeans overall. Dan jangan lupa topi jerami."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Ah! Aku setuju. Cocok banget stylenya. Kalo gitu, ayo kita shopping sekarang~")
		};
		// Entry 14 has nine lines in which Kanna, Marina, Gabby and Mamiko speak.
		dialogueList[14] = new Dialogue[]{new Dialogue(Chara.Kanna, Expression.Normal, "Gabby, Mamiko, ini oleh-oleh untuk kalian. Baju nasional dari Paris. Liburan kemarin, keluarga besar kami ke Paris."),
		new Dialogue(Chara.Marina, Expression.Normal, "Waaah, aku juga bawa oleh-oleh baju nasional sehabis liburan dari Peru kemarin. "),
		new Dialogue(Chara.Gabby, Expression.Happy, "Uwaah, terima kasih banyak. "),
		new Dialogue(Chara.Gabby, Expression.Shock, "Tapi kenapa kalian beli baju nasional? Apa karena...?"),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Pasti karena ada World Culture Festival bulan depan kan? "),
		new Dialogue(Chara.Kanna, Expression.Happy, "Hehe. Aku ingin mengunjungi festival itu tahun ini bersama kalian, teman-teman."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Tentu saja, aku tidak akan menyia-nyiakan kesempatan ini. Bagaimana kalau kita memutuskan siapa yang akan memakai baju nasional perancis dan baju nasional dari peru. "),
		new Dialogue(Chara.Marina, Expression.Normal, "Aku juga membelikan kalian boneka llama yang bisa dibawa-bawa ini~"),
		new Dialogue(Chara.Gabby, Expression.Happy, "Lucu sekali~ Terima kasih Marina~")
		};
		// Entry 15 has nine lines, opening and closing with Marina using the Happy expression.
		dialogueList[15] = new Dialogue[]{new Dialogue(Chara.Marina, Expression.Happy, "Teman-teman, minggu ini datang ke pesta ulang tahunku ya. Temanya 80s party."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Wooow, pasti akan ramai dengan warna-warna neon"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Musik pop funky 80-an!"),
		new Dialogue(Chara.Kanna, Expression.Normal, "Kenapa kau memilih 80-an sebagai temanya, Marina?"),
		new Dialogue(Chara.Marina, Expression.Normal, "Aku ingin lebih meriah dan ramai. Lagipula, aku suka dengan warna-warna 80-an yang cerah dan ceria. "),
		new Dialogue(Chara.Gabby, Expression.Normal, "Sepertinya aku harus meminjam baju ibuku. Ibu masih menyimpan baju masa mudanya dulu. "),
		new Dialogue(Chara.Kanna, Expression.Normal, "Bagaimana kalau kita mampir ke toko di kota? Setahuku, mereka menjual baju dan aksesoris 80-an."),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Ide bagus. Yang penting adalah warna neon dan juga cerah. Aksesoris yang banyak dan baju yang sedikit ketat. "),
		new Dialogue(Chara.Marina, Expression.Happy, "Ide bagus. Aku juga sekalian mau mencari baju yang cocok untuk ulang tahunku nanti. Sampai ketemu pulang sekolah nanti ya. Kita berangkat bareng ke toko di kota.")
		};
		// Entry 16 has nine lines and opens with an asterisk narration under Chara.Other.
		dialogueList[16] = new Dialogue[]{new Dialogue(Chara.Other, Expression.Normal, "*Mamiko dengan semangat datang ke bangku Gabby*"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Gabby, apa kamu bisa membantuku?"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Memangnya ada apa, Mamiko?"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Begini, temanku adalah seorang fotografer untuk majalah fashion. Untuk bulan ini, temanya adalah kodona"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Kodona? Style baru ya?"),
		new Dialogue(Chara.Mamiko, Expression.Normal, "Iya. Style ini terkenal di kalangan street fashion di Jepang. Gayanya seperti lolita, tapi tomboy. Dengan memakai aksesoris berenda tetapi terlihat seperti anak cowok."),
		new Dialogue(Chara.Marina, Expression.Normal, "Masalah baju, tidak usah khawatir. Kamu tinggal datang ke lokasi pemotretan, aku akan menemani."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Baiklah, aku mau menjadi model kali ini. "),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Akhirnya.. Terima kasih, Gabby, kamu mau membantuku!")
		};
		// Entry 17 has eight lines in which every friend speaks at least once.
		dialogueList[17] = new Dialogue[]{new Dialogue(Chara.Gabby, Expression.Normal, "Teman-teman, bagaimana kalau weekend ini, kalian menginap di rumahku?"),
		new Dialogue(Chara.Kanna, Expression.Normal, "Aku setuju. Aku belum pernah menginap bersama teman-teman cewek. Pasti akan sangat menyenangkan."),
		new Dialogue(Chara.Marina, Expression.Happy, "Aku akan membawa banyak cemilan ya."),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Aku juga akan membawa board games yang menyenangkan untuk kita mainkan bersama sebelum tidur nanti. Jangan lupa, pakai piyama terbaik kalian ya."),
		new Dialogue(Chara.Gabby, Expression.Normal, "Yup! Aku sudah minta ijin kepada ayah dan ibuku juga. Jadi jangan khawatir. Aku juga sudah mempersiapkan piyamaku yang paling manis."),
		new Dialogue(Chara.Kanna, Expression.Happy, "Kyaaa.. Aku jadi tidak sabar dengan sleepover dirumahmu nanti, gabby."),
		new Dialogue(Chara.Gabby, Expression.Happy, "Aku juga! Aku sangat senang bisa memiliki sahabat-sahabat terbaik seperti kalian."),
		new Dialogue(Chara.Mamiko, Expression.Happy, "Aaaww...Gabby kamu so sweet banget")
		};
		// Entry 18 has fifteen lines. The phone call is written as Chara.Other lines with
		// bracketed [Kaoru] and [Gabby] prefixes, and Chara.Kaoru and Chara.Gabby appear only once
		// the two meet outside.
		dialogueList[18] = new Dialogue[]{new Dialogue(Chara.Other, Expression.Normal, "*Handphone Gabby berdering*"),
		new Dialogue(Chara.Other, Expression.Normal, "[Kaoru] : Hallo, ini Gabby? Ini aku, Kaoru, kakak Kanna. Ada yang ingin kubicarakan, bisa "),
		new Dialogue(Chara.Other, Expression.Normal, "[Gabby] : K-keluar rumah? Memangnya Kak Kaoru sedang dimana sekarang?"),
		new Dialogue(Chara.Other, Expression.Normal, "[Kaoru] : Aku ada di depan rumahmu. Mmm..maaf, aku..tahu nomor handphone dan rumahmu dari Kanna. "),
		new Dialogue(Chara.Other, Expression.Normal, "[Gabby] : Tidak apa-apa, sebentar. Aku akan turun ke bawah dan menemui Kakak."),
		new Dialogue(Chara.Other, Expression.Normal, "*Gabby turun ke bawah dan keluar rumah untuk menemui Kaoru*"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Kak Kaoru, ada apa sampai datang ke rumahku malam-malam. "),
		new Dialogue(Chara.Kaoru, Expression.Normal, "Ngg...aku..boleh aku..bolehkah aku mengajakmu ke perpustakaan di kota...besok? Weekend besok, apa kamu ada kegiatan di sekolah?"),
		new Dialogue(Chara.Gabby, Expression.Shock, " E..eh? Ngg..bagaimana ya...aku tidak ada kegiatan di sekolah si besok.."),
		new Dialogue(Chara.Kaoru, Expression.Normal, "Kenapa? Apa kamu nggak suka sama perpustakaan? Atau mau ke tempat lain?"),
		new Dialogue(Chara.Gabby, Expression.Happy, "E..eh, tidak apa-apa kok. Aku suka sekali perpustakaan kota yang baru itu. Aku memang ingin kesana...apalagi bila bersama Kak Kaoru yang pintar. Hehe."),
		new Dialogue(Chara.Kaoru, Expression.Happy, "B-benarkah?? Kalau begitu, besok aku akan menunggumu di depan stasiun kota dan kita akan berjalan menuju perpustakaan berdua."),
		new Dialogue(Chara.Gabby, Expression.Happy, "I-iya, Kak Kaoru. Terima kasih sudah mengajakku untuk jalan bersama ke perpustakaan. "),
		new Dialogue(Chara.Kaoru, Expression.Happy, "T-tidak, seharusnya aku yang berterima kasih kepadamu, Gabby. Mm..besok..dandan semanis mungkin ya. "),
		new Dialogue(Chara.Gabby, Expression.Happy, "E..eh? I-iya, pasti kak. ")
		};
		// Entry 19 has fifteen lines, the last data this constructor writes. One Chara.Other line
		// holds only dots, a narrated pause with no speaker named.
		dialogueList[19] = new Dialogue[]{new Dialogue(Chara.Other, Expression.Normal, "*Gabby, Marina dan Bryan baru saja selesai bekerja part time di Mart n Mart*"),
		new Dialogue(Chara.Bryan, Expression.Normal, "Ehem..."),
		new Dialogue(Chara.Marina, Expression.Shock, "Oh, okey. "),
		new Dialogue(Chara.Marina, Expression.Normal, "Hmm..Gabby, aku pulang duluan ya. Ada urusan mendadak, maaf,aku merepotkan kalian berdua kali ini untuk mengurus bagian gudang. "),
		new Dialogue(Chara.Gabby, Expression.Normal, "Tidak apa-apa. Serahkan saja pada kami berdua, Marina. Hati-hati di jalan."),
		new Dialogue(Chara.Other, Expression.Normal, "............"),
		new Dialogue(Chara.Bryan, Expression.Normal, "Hm...Gabby, apakah besok...ada waktu? Maksudku, apa kamu sibuk besok? "),
		new Dialogue(Chara.Gabby, Expression.Normal, "Kebetulan tidak. Klub Lacrosse sedang libur, jadi aku bisa weekend di rumah hari Sabtu ini. Ada apa? "),
		new Dialogue(Chara.Bryan, Expression.Normal, "Apa...ehem...apakah kamu mau...kencan bersamaku besok ke taman kota?"),
		new Dialogue(Chara.Gabby, Expression.Shock, "*pipinya memerah* He..HEE? Kencan? "),
		new Dialogue(Chara.Bryan, Expression.Normal, "Maafkan aku kalau permintaan ini terkesan mendadak. Bagaimana?"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Aku...aku sih tidak keberatan kok...tidak apa-apa. Baiklah, besok kita kencan ke taman kota. Apa kamu mau bekal makan siang buatanku?"),
		new Dialogue(Chara.Bryan, Expression.Happy, "T-Tentu saja!! Aku sangat senang jika bisa makan bekal buatanmu!"),
		new Dialogue(Chara.Gabby, Expression.Normal, "Baiklah, besok jam 11 di taman kota. Oh ya, sekarang kita harus ke bagian gudang untuk mencatat stok sebelum pulang. Yuk, Bryan."),
		new Dialogue(Chara.Bryan, Expression.Happy, "Hehe, okeee..")
		};

	}
}
