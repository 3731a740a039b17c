/*
 * Shows either the shop's main panel or one sub-panel at a time. Back leaves for the Main scene
 * from the main panel, or otherwise closes the sub-panel that openPanel last recorded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ShopPanelManager : MonoBehaviour {
    public GameObject mainPanel,hairShop;
    GameObject subPanel;
    public static ShopPanelManager instance;
    void Awake()
    {
        instance = this;
    }
	// Use this for initialization
	void Start () {
        mainPanel = FindAndHide("MainPanel",true);
        hairShop = FindAndHide("HairShop");
		
	}
    GameObject FindAndHide(string panelName, bool setActive = false)
    {
        // GameObject.Find only finds active objects, so these panels must be active when Start
        // runs, before they are hidden here.
        GameObject thisChildPanel = GameObject.Find(panelName);
        thisChildPanel.GetComponent<CanvasGroup>().alpha = 1;
        thisChildPanel.SetActive(setActive);
        return thisChildPanel;
    }
	// Update is called once per frame
	void Update () {
	
	}
    public void openPanel(GameObject panel)
    {
        panel.SetActive(true);
        // Remembered so the back button knows which panel to close.
        subPanel = panel;
        mainPanel.SetActive(false);
    }
    public void closePanel(GameObject panel)
    {
        panel.SetActive(false);
        mainPanel.SetActive(true);
    }
    public void OnBackButtonClick()
    {
        if (mainPanel.activeInHierarchy)
        {
            SceneManager.LoadScene("Main");
        }
        else
        {
            closePanel(subPanel);
        }
    }
}
