/*
 * Drives the settings popup: opening and closing it and its credits sub-panel, and toggling mute
 * on the SoundManager's effects and music sources while swapping the sound and music button
 * sprites to match. Most actions play the click sound. OnEnable refreshes the sprites so they
 * reflect mute state that was changed while the panel was hidden.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;

public class SettingPanel : MonoBehaviour
{
    public Button closeButton, soundButton,musicButton, creditsButton, helpButton, facebookButton, moreGamesButton, creditsCloseButton;
    public RectTransform creditsPanel;
    public Sprite musifOffSprite, musifOnSprite, soundOnSprite, soundOffSprite;

    void Start()
    {
        // Credits start hidden whenever this component starts, whatever their state in the scene.
        creditsPanel.gameObject.SetActive(false);
    }
    public void OnEnable()
    {
        ChangeSoundButtonStatus();
    }
    public void OpenPanel()
    {
        gameObject.SetActive(true);
        SoundManager.instance.PlayClickSound();
    }
    public void ClosePanel()
    {
        gameObject.SetActive(false);
        SoundManager.instance.PlayClickSound();
    }
    public void OpenCreditPanel()
    {
        creditsPanel.gameObject.SetActive(true);
        SoundManager.instance.PlayClickSound();
    }
    public void CloseCreditsPanel()
    {
        creditsPanel.gameObject.SetActive(false);
        SoundManager.instance.PlayClickSound();
    }
    public void Help()
    {
        SoundManager.instance.PlayClickSound();
    }
    public void GotoFacebook()
    {
        SoundManager.instance.PlayClickSound();
        string url = "fb://page/0000000000000000";
        Application.OpenURL(url);
    }

    public void MoreGames()
    {
        SoundManager.instance.PlayClickSound();
    }
    public void ToggleSound()
    {
        // Mute is flipped on the shared effects source, so it affects every sound played through
        // that source, not only this panel.
        SoundManager.instance.efxSource.mute = !SoundManager.instance.efxSource.mute;
        ChangeSoundButtonStatus();
        // The click is played only when effects have just been switched back on, so muting stays
        // silent.
        if (!SoundManager.instance.efxSource.mute)
        {
            SoundManager.instance.PlayClickSound();
        }
    }
    public void ToggleMusic()
    {
        SoundManager.instance.musicSource.mute = !SoundManager.instance.musicSource.mute;
        ChangeSoundButtonStatus();
        SoundManager.instance.PlayClickSound();
    }
    /// <summary>
    /// Runs after each toggle and on enable. A muted source shows its off sprite, and an unmuted
    /// one shows its on sprite.
    /// </summary>
    private void ChangeSoundButtonStatus()
    {
        if (SoundManager.instance.musicSource.mute)
        {
            musicButton.GetComponent<Image>().sprite = musifOffSprite;
        }
        else
        {
            musicButton.GetComponent<Image>().sprite = musifOnSprite;
        }
        if (SoundManager.instance.efxSource.mute)
        {
            soundButton.GetComponent<Image>().sprite = soundOffSprite;
        }
        else
        {
            soundButton.GetComponent<Image>().sprite = soundOnSprite;
        }
    }
 

    /// <summary>
    /// Unity also calls a public Reset in the editor when the component is added or reset, so this
    /// log can appear there too.
    /// </summary>
    public void Reset()
    {
        Debug.Log("Reset");
    }
}
