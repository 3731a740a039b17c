using UnityEngine;
using UnityEngine.SceneManagement;
public class Example : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void BackToGame()
    {
        SceneManager.LoadScene("Main");

    }
    public void GotoShop()
    {
        SceneManager.LoadScene("Shop");
    }
}
