/*
 * Backs the level-select screens: its buttons load the home scene or one of five level scenes, and
 * the settings button toggles the global audio volume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class controller2 : MonoBehaviour
{
    public static int levelbubles;
    public Canvas settings;
    // Start is called before the first frame update
    void Start()
    {
        // Static, so the value is shared with other scripts and survives scene loads.
        levelbubles = 1;
        settings = settings.GetComponent<Canvas>();
        settings.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void back()
    {
        SceneManager.LoadScene("home");
    }
    public void home()
    {
        SceneManager.LoadScene("home");
    }
    public void levels1()
    {
        SceneManager.LoadScene("levels1");
    }
    public void levels2()
    {
        SceneManager.LoadScene("levels2");
    }
    public void levels3()
    {
        SceneManager.LoadScene("levels3");
    }
    public void levels4()
    {
        SceneManager.LoadScene("levels4");
    }
    public void levels5()
    {
        SceneManager.LoadScene("levels5");
    }
    //toggle settings
    public void showSettings()
    {
        float backGroundSoundSettings = AudioListener.volume;
        // Only a volume of exactly 1 mutes; any other value, e.g. 0.5, is raised to full.
        if (backGroundSoundSettings == 1)
        {
            AudioListener.volume = 0.0f;
        }
        else
        {
            AudioListener.volume = 1.0f;
        }
    }
    public void hideSettings()
    {
        levelbubles = 1;
        settings.enabled = false;
    }
}
