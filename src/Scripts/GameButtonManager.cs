/*
 * Scene-navigation handlers for UI buttons: each Goto method starts a fade to its named scene and
 * plays the click sound. Awake publishes the component through the static instance, and the last
 * one to wake wins.
 */
using UnityEngine;

public class GameButtonManager : MonoBehaviour {

    public static GameButtonManager instance;

    void Awake() {
        instance = this;
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void GotoMap()
    {
        ScreenFader.instance.FadeInAndGoto("Map");
        SoundManager.instance.PlayClickSound();
    }


    public void GotoShop() {
        ScreenFader.instance.FadeInAndGoto("Shop");
        SoundManager.instance.PlayClickSound();
    }

    public void GotoMain() {
        ScreenFader.instance.FadeInAndGoto("Main");
        SoundManager.instance.PlayClickSound();
    }

    public void GotoStory() {
        ScreenFader.instance.FadeInAndGoto("StoryScene");
        SoundManager.instance.PlayClickSound();
	}
}
