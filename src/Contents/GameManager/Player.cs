/// <summary>
/// Game-wide player state held in static fields; the values here are first-run defaults, which
/// GameData's loading replaces with saved ones.
/// </summary>
public static class Player {
	public static int coins = 8000;
	public static int coinsRecord = 0;
	public static int friendshipPoint = 0;

	public static int Level_Mamiko = 1;
	public static int Level_Kanna = 1;
	public static int Level_Marina = 1;
	public static int Level_Kaoru = 1;
	public static int Level_Bryan = 1;

	// Mamiko means no boyfriend yet
	public static Friend boyFriend = Friend.Mamiko;
	public static Friend friendOnPhone = Friend.Mamiko;

	public static bool recentlyResetGame = false;
}
