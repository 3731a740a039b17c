/*
 * Every frame, the top status bar shows the player's coins, friendship points and the local time
 * as HH:MM, and it also opens and closes the purchase panel. Awake loads the player inventory so
 * the first Update already has values to display. The static instance is set only in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class TopBar : MonoBehaviour {
	public Text coinText, timeText, pointText;
    public Transform IAPPanel;
    public static TopBar instance;
    double hour, minute;
    string hourText = string.Empty;
    string minuteText = string.Empty;

    public void Awake()
    {
        GameData.LoadPlayerInventory();
    }
	public void Start(){
        instance = this;
	}
	void Update(){
		coinText.text = Player.coins.ToString ();
        timeText.text = GetCurrentTime();
        pointText.text = string.Empty + Player.friendshipPoint;
	}
    /// <summary>
    /// The same hand padding as the clock text is used here, so hour 7 and minute 3 give "07:03".
    /// </summary>
    private string GetCurrentTime()
    {
        DateTime now = DateTime.Now;
        hour = now.Hour;
        minute = now.Minute;
        if (hour < 10)
        {
            hourText = "0" + hour;
        }
        else
        {
            hourText = string.Empty + hour;
        }
        
        if (minute < 10)
        {
            minuteText = "0" + minute;
        }
        else
        {
            minuteText = string.Empty + minute;
        }
        return hourText + ":" + minuteText;
    }
    public void OpenIAPPanel()
    {
        // While the tutorial is running, the panel cannot be opened, but closing it is never
        // blocked.
        if (Tutorial.instance.isRunning) { return; }
        IAPPanel.gameObject.SetActive(true);
        SoundManager.instance.PlayClickSound();
    }
    public void CloseIAPPanel()
    {
        IAPPanel.gameObject.SetActive(false);
        SoundManager.instance.PlayClickSound();
    }
}
