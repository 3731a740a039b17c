/*
 * Drives the sliding side panels of the dressing screen. The cupboard button slides the dress
 * selection panel in and moves the character aside. Choosing a category swaps that panel for a
 * sub-panel with a hide button. Panels move on the x axis between a hidden x read in Start and a
 * shown x 186 units to the left, using 0.2-second LeanTween moves with a cupboard sound. Several
 * entry points also step Tutorial.instance.PART forward or ignore clicks that don't match the
 * current tutorial step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SidePanelManager : MonoBehaviour {

	public GameObject currentPanel, currentSubPanel;
	bool currentPanelShown;
	public GameObject hideButton;
	public GameObject dressSelectionPanel;
	public GameObject hairPicker;
	public GameObject dressPicker;
	public GameObject topPicker;
	public GameObject bottomPicker;
	public GameObject shoesPicker;
	public GameObject gabby;
	/// <summary>
	/// Only x is used, and Start sets both from dressSelectionPanel, so every panel shares the same
	/// hidden and shown x.
	/// </summary>
	Vector3 hiddenPos, shownPos;
	public static SidePanelManager instance;
    bool dressShown;
    bool isOnTheWay;
	void Awake(){
		instance = this;
	}
	void Start () {
        float x = dressSelectionPanel.GetComponent<RectTransform>().anchoredPosition.x;
		hiddenPos = new Vector3 (x, 0, 0);
		// Example: a hidden x of 300 gives a shown x of 114.
		shownPos = new Vector3 (x - 186, 0, 0);
	}
	/// <summary>
	/// Looks up a panel by its scene name and snaps it to the hidden x at once, without tweening.
	/// </summary>
	GameObject findAndHide(string panelName){
		GameObject panel = GameObject.Find (panelName);
		panel.GetComponent<RectTransform> ().anchoredPosition = hiddenPos;
		return panel;
	}


    /// <summary>
    /// This acts as a toggle: while a panel is shown, any click hides the current panel rather than
    /// the clicked one, so switching panels takes two clicks.
    /// </summary>
    public void panelClick(GameObject panel)
    {
        if (currentPanelShown) //other panel already shown, hide it
        {
            hideSelectedPanel(currentPanel);
            currentPanelShown = false;
        }
        else //no panel shown, selected panel move in
        {
            showSelectedPanel(panel);
            currentPanel = panel;
            currentPanelShown = true;
        }
    }
    public void CupboardClick()
    {
        if (Tutorial.instance.isRunning)
        {
            // Parts 5 and 15 advance on this click, parts 6, 9 and 12 ignore it, and other parts
            // pass through.
            if (Tutorial.instance.PART == 5 || Tutorial.instance.PART == 15)
            {
                Tutorial.instance.PART++;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();
            }
            else if (Tutorial.instance.PART == 6 || Tutorial.instance.PART == 9 || Tutorial.instance.PART == 12)
            {
                return;
            }
        }
        if (dressShown)
        {
            hideSelectedPanel(dressSelectionPanel);
            dressShown = false;
            // The character moves back to x -0.4 while the panel leaves, and to -0.9 while it
            // enters.
            LeanTween.moveX(gabby, -0.4f, 0.2f);
        }
        else
        {
            dressShown = true;
            showSelectedPanel(dressSelectionPanel);
            LeanTween.moveX(gabby, -0.9f, 0.2f);
        }
    }
    void showSelectedPanel(GameObject panel)
    {
        LeanTween.moveX(panel.GetComponent<RectTransform>(), shownPos.x, 0.2f);
        SoundManager.instance.PlaySFX(SoundManager.instance.cupboard);
    }
    void hideSelectedPanel(GameObject panel)
    {
        LeanTween.moveX(panel.GetComponent<RectTransform>(), hiddenPos.x, 0.2f);
        SoundManager.instance.PlaySFX(SoundManager.instance.cupboard);
    }
    public void showSubPanel(GameObject subpanel)
    {
        //check tutorial
        if (Tutorial.instance.isRunning)
        {
            // Each check runs in turn on the updated PART, so a match in part 6 moves to 7, which
            // no later check catches.
            if (Tutorial.instance.PART == 6)
            {
                if (subpanel != topPicker) { return; }
                Tutorial.instance.PART = 7;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();
            }
            if (Tutorial.instance.PART == 9)
            {
                if (subpanel != bottomPicker) { return; }
                Tutorial.instance.PART += 1;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();
            }
            if (Tutorial.instance.PART == 12)
            {
                if (subpanel != shoesPicker) { return; }
                Tutorial.instance.PART += 1;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();
            }
            if (Tutorial.instance.PART == 15) { return; }
        }


        hideSelectedPanel(dressSelectionPanel);
        showSelectedPanel(subpanel);
        // The hide button appears only after the 0.2-second slide finishes.
        StartCoroutine(ShowHideButton(0.2f));
        currentSubPanel = subpanel;
    }
    /// <summary>
    /// This needs showSubPanel to have run first, since it tweens currentSubPanel.
    /// </summary>
    public void hideSubPanel()
    {
        hideButton.SetActive(false);
        hideSelectedPanel(currentSubPanel);
        showSelectedPanel(dressSelectionPanel);
    }

    IEnumerator ShowHideButton(float delay)
    {
        yield return new WaitForSeconds(delay);
        hideButton.SetActive(true);
    }


	public void Close(){
        if (Tutorial.instance.isRunning)
        {
            // While the tutorial waits for an item pick (parts 7, 10, 13), closing is ignored;
            // parts 8, 11 and 14 each advance by one.
            if (Tutorial.instance.PART == 7 || Tutorial.instance.PART == 10 || Tutorial.instance.PART == 13) { return; }
            if (Tutorial.instance.PART == 8)
            {
                Tutorial.instance.PART = 9;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();

            }
            if (Tutorial.instance.PART == 11)
            {
                Tutorial.instance.PART = 12;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();
            }
            if (Tutorial.instance.PART == 14)
            {
                Tutorial.instance.PART = 15;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();
            }
        }
        hideSubPanel();
	}
}
