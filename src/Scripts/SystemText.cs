/*
 * Integer slots into GameLanguage.instance.systemTextList, each naming which localized system
 * string to fetch. Every value from 0 to 50 appears exactly once, and callers use these constants
 * as list indices, so each one needs a matching entry at that position in the list.
 */
using UnityEngine;

public class SystemText
{
    //System Text
    public const int STORY = 0;
    public const int MAP = 1;
    public const int SHOP = 2;
    public const int ACHIEVEMENT = 3;

    public const int WARDROBE_HAIR = 4;
    public const int WARDROBE_DRESS = 5;
    public const int WARDROBE_TOP = 6;
    public const int WARDROBE_BOTTOM = 7;
    public const int WARDROBE_OUTER = 8;
    public const int WARDROBE_SOCK = 9;
    public const int WARDROBE_SHOES = 10;
    public const int WARDROBE_ACCESSORIES = 11;

    public const int FRIENDSHIP_LEVEL = 12;
    public const int FRIENDSHIP_POINT = 13;
    public const int COIN = 14;

    /// <summary>
    /// Read by DialogueSceneScript.Awake for the text of the story confirmation dialog.
    /// </summary>
    public const int DIALOG_CONFIRM_STORY = 15;
    public const int DIALOG_EXIT_GAME = 16;
    public const int DIALOG_REQUIRED_DRESSING = 17;
    public const int DIALOG_BUY_ITEM = 18;
    /// <summary>
    /// Values are not in declaration order here: this slot is 22, while SKIP below is 19 and the
    /// judge entries take 20 and 21. A new constant therefore has to take the next unused index,
    /// 51, not the value after its neighbour.
    /// </summary>
    public const int DIALOG_NOT_ENOUGH_MONEY = 22;
    public const int SKIP = 19;

    public const int JUDGE_SCENE_GOT_COINS = 20;
    public const int JUDGE_SCENE_LEVEL_UP = 21;
    public const int BUTTON_BACK = 23;
    public const int BUTTON_YES = 24;
    public const int BUTTON_NO = 25;
    public const int BUTTON_LOGIN_FACEBOOK = 26;

    public const int STORY_REQUIRED_LEVEL = 27;
    public const int STORY_CURRENT_ACTIVITY = 28;
    public const int STORY_ON_PROGRESS = 29;

    public const int REWARD = 30;

    public const int PHONE_TIPS = 31;
    public const int PHONE_NOT_ENOUGH_POINT = 32;
    /// <summary>
    /// Read by PhoneDialogue, which appends a space and the gained level to this string.
    /// </summary>
    public const int PHONE_LEVEL_UP = 33;

    public const int SHOP_JANICE_ITEM_NAME = 34;
    public const int SHOP_JANICE_ITEM_PRICE = 35;
    public const int SHOP_JANICE_TAP_TO_BUY = 36;
    public const int SHOP_JANICE_WELCOME = 37;

    public const int WATCH_ADS_CONFIRMATION = 38;
    public const int WATCH_ADS_REWARD = 39;
    public const int WATCH_ADS_NOT_READY = 40;
    public const int WATCH_ADS_SKIPPED = 41;

    public const int SCREENSHOOT_TAKEN = 42;
    public const int SCREENSHOOT_SHARED = 43;
    public const int SCREENSHOOT_FAILED_SHARE = 44;
    public const int SCREENSHOOT_CONFIRMATION = 45;
    public const int PURCHASE_SUCCESS = 46;
    public const int PURCHASE_FAILED = 47;
    public const int PLAY_GABBY_1 = 48;

    public const int BUY = 49;
    public const int TRY = 50;
}
