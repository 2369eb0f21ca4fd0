using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Scene jumps for menu buttons; each load replaces every open scene.
/// </summary>
public class buttonNavigator : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void playGame()
    {
        Time.timeScale = 1.0f;
        SceneManager.LoadScene("levels");
    }

    public void homeScene()
    {
        SceneManager.LoadScene("home");
    }
    public void ShowAds()
    {
        SceneManager.LoadScene("showads");
    }

}
