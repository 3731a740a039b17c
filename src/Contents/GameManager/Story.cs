/// <summary>
/// Describes the twenty stories. Each StoryContainer holds one story's judge, required friendship
/// level, difficulty, story background and judging background. Story keeps them in a table, along
/// with a current story index, a progress flag and one grade per story. Entries of storyGrade,
/// container and storyJudges share the same index, and GameData saves and loads storyGrade by that
/// index.
/// </summary>
public class StoryContainer {
	public Friend judge;
	public int friendshipLevelRequired;
	public int difficulty;
	public Background storyBackground;
	public Background judgingBackground;

	public StoryContainer(Friend judge, int friendshipLevelRequired, int difficulty, Background storyBackground, Background judgingBackground) {
		this.judge = judge;
		this.friendshipLevelRequired = friendshipLevelRequired;
		this.difficulty = difficulty;
		this.storyBackground = storyBackground;
		this.judgingBackground = judgingBackground;
	}
}

public static class Story {
	public static int currentStory = 0;
	public static bool onProgress = false;

	/// <summary>
	/// Every slot starts at -1, a value outside the Grade enum's 0 to 3. The length must stay equal
	/// to container's, since grades are matched to stories by index.
	/// </summary>
	public static int[] storyGrade = new int[20]{-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1};

	// the level required is the judge's own level: each friend's stories ask more as they go
	public static StoryContainer[] container = new StoryContainer[20] {
		new StoryContainer(Friend.Mamiko, 1, 1, Background.Classroom, Background.Classroom), // New Semester Day
		new StoryContainer(Friend.Kanna, 1, 1, Background.Classroom, Background.Park), // Lacrosse Club
		new StoryContainer(Friend.Mamiko, 3, 1, Background.Classroom, Background.Classroom), // Science Lab
		new StoryContainer(Friend.Kanna, 3, 2, Background.Classroom, Background.MartNMart), // Coffee Shop
		new StoryContainer(Friend.Marina, 1, 2, Background.MartNMart, Background.MartNMart), // Part time job
		new StoryContainer(Friend.Marina, 3, 2, Background.Classroom, Background.Park), // Baseball Tournament
		new StoryContainer(Friend.Kanna, 8, 2, Background.Classroom, Background.Classroom), // Baking Class
		new StoryContainer(Friend.Marina, 8, 3, Background.MartNMart, Background.Park), // Sports Day
		new StoryContainer(Friend.Mamiko, 10, 3, Background.Classroom, Background.MartNMart), // Cinema
		new StoryContainer(Friend.Kanna, 14, 3, Background.Classroom, Background.Classroom), // Pageant
		new StoryContainer(Friend.Marina, 15, 3, Background.Classroom, Background.Park), // Bridesmaid
		new StoryContainer(Friend.Mamiko, 18, 4, Background.Classroom, Background.Classroom), // Snow White
		new StoryContainer(Friend.Kanna, 20, 4, Background.Classroom, Background.Park), // Idol Dance
		new StoryContainer(Friend.Mamiko, 25, 4, Background.Classroom, Background.Park), // Farming
		new StoryContainer(Friend.Kanna, 28, 4, Background.Classroom, Background.Classroom), // Culture Festival
		new StoryContainer(Friend.Marina, 25, 5, Background.Classroom, Background.BedRoom), // 80s party
		new StoryContainer(Friend.Mamiko, 35, 5, Background.Classroom, Background.Park), // Photoshoot
		new StoryContainer(Friend.Kanna, 38, 5, Background.Classroom, Background.BedRoom), // Sleepover
		new StoryContainer(Friend.Kaoru, 40, 5, Background.BedRoom, Background.Library), // Kaoru's date
		new StoryContainer(Friend.Bryan, 35, 5, Background.MartNMart, Background.Park) // Bryan's date
	};

	/// <summary>
	/// Built once at type initialization from the table above, so later changes to container's
	/// judges do not show here. Static initializers run in text order, so moving this line above
	/// container would hand null to ConvertAll, which then throws.
	/// </summary>
	public static Friend[] storyJudges = System.Array.ConvertAll(container, c => c.judge);
}
