/*
 * Drives the menu panels of a level. On start it shows the target, scoreboard and pause canvases
 * and hides settings and the guide. Each button handler freezes or resumes play through
 * Time.timeScale and Bubbles.pauseMaster. closedTarget records whether the target panel has been
 * dismissed, and the guide's close handlers restart time only after that.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class maincontroller : MonoBehaviour {
	
	public Canvas targetcanvas;
	public Canvas scoreboard;
	public Canvas pauseandguideCanvas;
	public Canvas howtoplaycanvas;
	public Canvas Settings;
	
	public static float speed;
	public static int destroyerBubbleChecker;
	public static int pausebubbles;
	public static int holdbubbles;
	/// <summary>
	/// Stays 0 until closetargetcanvas runs. It belongs to each instance and is not static.
	/// </summary>
	int closedTarget;
	
	
	
	
void Start () {
	
		speed = 0.5f;
		
		Settings = Settings.GetComponent<Canvas>();
		targetcanvas = targetcanvas.GetComponent<Canvas>();
		scoreboard = scoreboard.GetComponent<Canvas>();
		pauseandguideCanvas = pauseandguideCanvas.GetComponent<Canvas>();
		howtoplaycanvas = howtoplaycanvas.GetComponent<Canvas>();
		Settings.enabled = false;
		targetcanvas.enabled    = true;
		scoreboard.enabled      = true;
		pauseandguideCanvas.enabled    = true;
		howtoplaycanvas.enabled     = false;

}
void holdgame (){
	
		
	Time.timeScale = 0f;

}


public void home()
{
	Time.timeScale = 1f;
	SceneManager.LoadScene("home");
	
}
	
void Update () {

}

public void pause()
{
	Time.timeScale = 0f;
	Bubbles.pauseMaster = 0;
  // The pause scene is loaded additively on top of the frozen level.
  SceneManager.LoadScene("paused", LoadSceneMode.Additive);
}

public void guide()
{
    hideSettings();
	howtoplaycanvas.enabled  = true;
  
  
  // All game will pause after the guide has showed
  Time.timeScale = 0f;
  Bubbles.pauseMaster = 0;
 
}

public void hidehowtobtn()
{
	howtoplaycanvas.enabled  = false;

      // Before the target panel is closed, time stays frozen, because play first starts from
      // closetargetcanvas.
      if(closedTarget == 1)
     {
        Time.timeScale = 1f;
        Bubbles.pauseMaster = 0;
    }
    
    Bubbles.pauseMaster = 1;
       
// Settings are hidden without hideSettings, which would start time before the target panel is closed.
Settings.enabled = false;

}
public void hidehowtobtn2()
{
    
    if(closedTarget == 1)
     {
        Time.timeScale = 1f;
        Bubbles.pauseMaster = 0;
    }
    
     Bubbles.pauseMaster = 1;


}

public void closetargetcanvas()
     {
        Time.timeScale = 1f;
       closedTarget = 1;
       Bubbles.pauseMaster = 1;
       targetcanvas.enabled  = false;
    }


    public void showSetting (){
        Time.timeScale = 0f;
      Settings.enabled = true;
  }

  public void hideSettings (){
       Time.timeScale = 1f;
        
      Settings.enabled = false;
  }

  public void muteSound(){
     Time.timeScale = 0f;
   float volumeLevel = AudioListener.volume;
   // Only a volume of exactly 1 mutes. Any other level, such as 0.5, is set to 1. hideSettings
   // then closes the panel and restarts time.
   if (volumeLevel == 1)
   {
      AudioListener.volume = 0f; 
   }else
   {
        AudioListener.volume = 1f; 
   }
   hideSettings();
  }
}
