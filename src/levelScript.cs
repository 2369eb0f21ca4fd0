/*
 * Handles taps on named button objects and moves between scenes. A tap on a level button writes
 * that level's coin and point targets, three lives and the level number into static
 * GameTargetManager fields and PlayerPrefs, then raises the shared loadNum flag. Update on each
 * instance watches loadNum and runs LoadNewScene, which waits three seconds and then loads "main"
 * asynchronously. Other button names load "home", clear a level's stored coins and score for a
 * replay, or pause and resume by changing Time.timeScale, Bubbles.pauseMaster and an additively
 * loaded "paused" scene. The static runNextLevel applies the same level values by name and loads
 * "main" at once, and HandleShowResult resumes time after an ad result and starts the same delayed
 * load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;  
using UnityEngine.SceneManagement;
/// <summary>
/// MonoBehaviour placed on each tappable button object. OnMouseDown picks its action from
/// gameObject.name, so renaming a button object changes which case runs, and a name matched by no
/// case changes nothing except Bubbles.speed. Several instances can be active at once. They
/// coordinate only through the static loadNum and the static fields of GameTargetManager and
/// Bubbles, never through references to each other.
/// </summary>
public class levelScript : MonoBehaviour {

	/// <summary>
	/// Static, so one value is shared by every levelScript and survives scene loads. Setting it to
	/// 1 from any button makes every active levelScript's Update start the delayed load of "main".
	/// </summary>
	public static int loadNum = 0;
	/// <summary>
	/// Per-instance latch for Update. Once this object has started LoadNewScene it is set to true,
	/// and nothing in this class sets it back, so each instance starts the delayed load at most
	/// once in its lifetime. A fresh instance in a newly loaded scene starts with false again,
	/// which is why loadNum has to be back at 0 by then, or that instance would start another load.
	/// </summary>
	private bool loadScene=false;
    /// <summary>
    /// Clip played by playSong after a level button is tapped. It is public, so Unity serializes it
    /// and it can be set in the Inspector. The object also needs an AudioSource component, because
    /// playSong plays the clip through that source.
    /// </summary>
    public AudioClip buttonSound;
	/// <summary>
	/// Runs once when the object is created, before Start. Every levelScript instance repeats this
	/// check and call, so a scene with many of these buttons calls Advertisement.Initialize once
	/// per button object.
	/// </summary>
	void Awake()
{
		// isSupported reports whether the running platform can show Unity Ads. Where it is false,
		// the SDK is left uninitialized and a log line is the only effect.
		if (Advertisement.isSupported) {
            // The second argument turns on Unity Ads test mode, in which the SDK delivers test ads
            // rather than live ones. The game ID string is passed exactly as written.
            Advertisement.Initialize ("YOUR_GAME_ID",true);
			Debug.Log ("active");
		} else {
			// Written as a plain log entry, not an error, so an unsupported platform only leaves a
			// note in the log, and Awake returns normally either way.
			Debug.Log ("not active");
		}
}
	/// <summary>
	/// Runs before this object's first Update. A levelScript starting in any scene, including the
	/// scene a level tap leads to, sets the static targets back to 0. The copies written to
	/// PlayerPrefs under "GetCoins" and "GetPoints" when the level was chosen are not touched and
	/// keep the chosen values.
	/// </summary>
	void Start () {
		GameTargetManager.GetCoins = 0;
		// Both statics are cleared together, so after Start the coin and point targets always
		// agree in being empty until a level case or runNextLevel writes them again.
		GameTargetManager.GetPoints = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Polled every frame. loadNum is static, so a tap on any button raises it for every
		// instance. Each instance whose latch is still false sees the 1 and starts its own
		// LoadNewScene: with three active levelScripts, three coroutines each wait three seconds
		// and each call LoadSceneAsync for "main". The latch keeps one instance from starting a
		// second coroutine on later frames while loadNum is still 1 during the wait.
		if(loadNum==1 && loadScene == false)
        {
			// Set before StartCoroutine, because the coroutine begins with a three-second wait.
			// Without the latch, this condition would still be true on the next frame, and a new
			// coroutine would start every frame until loadNum returned to 0.
			loadScene = true;
			StartCoroutine (LoadNewScene ());
		}
	}
	/// <summary>
	/// Takes a ShowResult from the legacy Unity Ads show API. The three outcomes differ only in
	/// what they log, and all of them lead to the same delayed load of "main". A value outside the
	/// three cases falls through the switch and starts no load, but time is still resumed.
	/// </summary>
	private void HandleShowResult (ShowResult result)
	{
		// Restores normal time before anything else. LoadNewScene begins with WaitForSeconds,
		// which counts scaled time. With Time.timeScale left at 0, as the pause button sets it,
		// the three-second wait would never end and "main" would never load.
		Time.timeScale = 1;
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("The ad was successfully shown.");
			// StartCoroutine ties the coroutine to this MonoBehaviour. If this object is destroyed
			// or deactivated during the three seconds, the coroutine stops with it and no load
			// happens from this call.
			StartCoroutine (LoadNewScene ());
			break;
		case ShowResult.Skipped:
			Debug.Log ("The ad was skipped before reaching the end.");
			// A skipped ad is treated exactly like a finished one. The player is not held back,
			// and the same three-second delay applies.
			StartCoroutine (LoadNewScene ());

			break;
		// A failed show is reported through Debug.LogError, but it follows the same path as the
		// other results. The player still goes on to "main" after the usual delay, so an ad error
		// does not stop progress.
		case ShowResult.Failed:
			Debug.LogError ("The ad failed to be shown.");
			// Same coroutine as in the other cases. Because loadScene is not set here, Update on
			// this instance can still start a second LoadNewScene if loadNum is 1 at the same
			// time.
			StartCoroutine (LoadNewScene ());

			break;
		}
	}

    /// <summary>
    /// Coroutine started from Update and HandleShowResult. The scene name is fixed, so every path
    /// through it ends in "main", whatever button raised loadNum. It does not reset loadScene, so
    /// the calling instance keeps its latch until it is destroyed by the scene change.
    /// </summary>
    IEnumerator LoadNewScene()
    {
		
        // This line waits for 3 seconds before executing the next line in the coroutine.
        yield return new WaitForSeconds(3);

        // Start an asynchronous operation to load the main scene.
        AsyncOperation async = SceneManager.LoadSceneAsync("main");

        // While the asynchronous operation to load the new scene is not yet complete, continue waiting until it's done.
        while (!async.isDone)
        {
            // Yielding null resumes the coroutine on the next frame, so isDone is checked once per
            // frame while the scene loads in the background. The loop does no other work of its
            // own.
            yield return null;
			// loadNum is written back to 0 inside the loop, after each frame on which the load was
			// still running. This stops instances whose latch is still false, and any levelScript
			// that appears during the load, from seeing 1 in Update and starting yet another load.
			// A load that already reports done at the first check leaves loadNum as it was.
			loadNum = 0;
        }
    }
/// <summary>
/// Unity calls OnMouseDown when the mouse button is pressed while the pointer is over this object's
/// Collider or Collider2D, so each button needs one. The object's own name selects the action, and
/// four stages run in a fixed order. First comes the level table, gated by controller2.levelbubles.
/// Next, the general switch for back, home, replay and unpause. Then the pause switch, gated by
/// Bubbles.pauseMaster, and last a switch that handles replay and home again.
/// </summary>
void OnMouseDown(){
		// Objects created with Instantiate get Unity's "(Clone)" suffix. The level and pause cases
		// therefore compare against names such as "b7(Clone)", while back, home, replay and
		// unpause compare against names without that suffix.
		string buttonName = gameObject.name;
		// Set on every tap of any levelScript button, before any case is chosen, including pause,
		// home and names matched by no case. Bubbles.speed is static, so the value persists into
		// whatever scene comes next unless other code changes it.
		Bubbles.speed = 0.5f;
		// Level buttons act only while controller2.levelbubles equals 1. For any other value, a
		// tap on "b1(Clone)" to "b100(Clone)" skips the whole table. Since those names appear in
		// no later switch, the tap then changes nothing but Bubbles.speed.
		if (controller2.levelbubles == 1) {
			// Each case from b1 to b100 follows one recipe: set the static coin and point targets,
			// store three lives and both targets in PlayerPrefs, raise loadNum, set and store the
			// level number, then play the sound. The order of statements varies between cases. In
			// each case, though, the static field is assigned before the PlayerPrefs write that
			// reads it, so the stored values match the statics.
			switch (buttonName) {
			// Level 1 worked through: GetCoins becomes 20 and GetPoints 50. PlayerPrefs receives
			// gameLife 3, GetCoins 20, GetPoints 50 and gamelevel 1. loadNum 1 then makes Update
			// start the three-second wait before "main" is loaded.
			case "b1(Clone)":
				GameTargetManager.GetCoins = 20;
				GameTargetManager.GetPoints = 50;
				// The life count goes only to PlayerPrefs under "gameLife". Unlike runNextLevel, a
				// tap does not write the static GameTargetManager.life, so after a tap that static
				// keeps whatever value it already had.
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				// Raising loadNum loads nothing by itself. The load begins in the following Update
				// calls of each active levelScript whose latch is still false, after this handler
				// has returned and its remaining switches have run.
				loadNum = 1;
				GameTargetManager.GameLevel = 1;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				// playSong is the last call in every level case, so the level values and loadNum
				// are already written when the sound starts. The three-second wait gives the clip
				// that long to play before the scene and this AudioSource are replaced.
				playSong();
				break;
			// Level 2 stores 7 coins and 70 points. Its coin target is lower than level 1's 20, so
			// coin targets do not rise steadily through the table, even though the level number
			// and point target do.
			case "b2(Clone)":
				GameTargetManager.GetCoins = 7;
				GameTargetManager.GetPoints = 70;
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				GameTargetManager.GameLevel = 2;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			// From level 3 the coin target climbs: 10 at level 3, 15 at 4, 25 at 5, 30 at 6, 50 at
			// 7, 60 at 8, 70 at 9 and 80 at 10. Points over the same levels go 100, 120, 150, 165,
			// 175, 200, 230 and 250.
			case "b3(Clone)":
				GameTargetManager.GetCoins = 10;
				GameTargetManager.GetPoints = 100;
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				GameTargetManager.GameLevel = 3;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				playSong();
				break;
			case "b4(Clone)":
				GameTargetManager.GetCoins = 15;
				GameTargetManager.GetPoints = 120;
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				GameTargetManager.GameLevel = 4;
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b5(Clone)":
				GameTargetManager.GetCoins = 25;
				GameTargetManager.GetPoints = 150;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 5;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b6(Clone)":
				GameTargetManager.GetCoins = 30;
				GameTargetManager.GetPoints = 165;
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				GameTargetManager.GameLevel = 6;
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b7(Clone)":
				GameTargetManager.GetCoins = 50;
				GameTargetManager.GetPoints = 175;
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				GameTargetManager.GameLevel = 7;
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b8(Clone)":
				GameTargetManager.GetCoins = 60;
				GameTargetManager.GetPoints = 200;
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				GameTargetManager.GameLevel = 8;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b9(Clone)":
				GameTargetManager.GetCoins = 70;
				GameTargetManager.GetPoints = 230;
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				GameTargetManager.GameLevel = 9;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b10(Clone)":
				GameTargetManager.GetCoins = 80;
				GameTargetManager.GetPoints = 250;
				loadNum = 1;
				GameTargetManager.GameLevel = 10;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			// Levels 11 to 19 continue with coins 90, 100, 110, 110, 110, 120, 120, 130 and 140.
			// Several neighbouring levels share a coin target and differ only in points: 275, 280,
			// 320, 340, 370, 400, 450, 500 and 550.
			case "b11(Clone)":
				GameTargetManager.GetCoins = 90;
				GameTargetManager.GetPoints = 275;
				loadNum = 1;
				GameTargetManager.GameLevel = 11;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b12(Clone)":
				GameTargetManager.GetCoins = 100;
				GameTargetManager.GetPoints = 280;
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				GameTargetManager.GameLevel = 12;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b13(Clone)":
				GameTargetManager.GetCoins = 110;
				GameTargetManager.GetPoints = 320;
				loadNum = 1;
				GameTargetManager.GameLevel = 13;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b14(Clone)":
				GameTargetManager.GetCoins = 110;
				GameTargetManager.GetPoints = 340;
				loadNum = 1;
				GameTargetManager.GameLevel = 14;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b15(Clone)":
				GameTargetManager.GetCoins = 110;
				GameTargetManager.GetPoints = 370;
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				GameTargetManager.GameLevel = 15;
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b16(Clone)":
				GameTargetManager.GetCoins = 120;
				GameTargetManager.GetPoints = 400;
				loadNum = 1;
				GameTargetManager.GameLevel = 16;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b17(Clone)":
				GameTargetManager.GetCoins = 120;
				GameTargetManager.GetPoints = 450;
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				GameTargetManager.GameLevel = 17;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b18(Clone)":
				GameTargetManager.GetCoins = 130;
				GameTargetManager.GetPoints = 500;
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				GameTargetManager.GameLevel = 18;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b19(Clone)":
				GameTargetManager.GetCoins = 140;
				GameTargetManager.GetPoints = 550;
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				PlayerPrefs.SetInt ("gameLife", 3);
				GameTargetManager.GameLevel = 19;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			// From level 20 on, every case sets the coin target to 150. Only the point target and
			// level number change, starting here at 650 points for level 20.
			case "b20(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 650;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 20;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			// Level 21 jumps to 1000 points from level 20's 650. The point targets then grow
			// faster: 1300, 1500, 1700 and 1900, then 2500 at level 26, then steps of 500 from
			// 3000 at level 27 up to 9000 at level 39.
			case "b21(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 1000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 21;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b22(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 1300;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 22;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b23(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 1500;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 23;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b24(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 1700;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 24;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b25(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 1900;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 25;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b26(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 2500;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 26;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b27(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 3000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 27;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b28(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 3500;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 28;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b29(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 4000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 29;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b30(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 4500;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 30;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b31(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 5000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 31;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b32(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 5500;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 32;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b33(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 6000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 33;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b34(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 6500;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 34;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b35(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 7000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 35;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b36(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 7500;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 36;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b37(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 8000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 37;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b38(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 8500;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 38;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b39(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 9000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 39;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			// Level 40 asks for 10000 points, and levels 41 to 43 add 1000 each, reaching 13000.
			case "b40(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 10000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 40;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b41(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 11000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 41;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b42(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 12000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 42;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b43(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 13000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 43;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b44(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 250;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 44;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b45(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 14000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 45;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b46(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 15000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 46;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b47(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 17000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 47;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b48(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 18000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 48;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b49(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 19000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 49;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			// Level 50 sets 20000 points. Between levels 45 and 60 the target rises in uneven
			// steps (14000, 15000, 17000, 18000, 19000, 20000 and onward), reaching 50000 at level
			// 60.
			case "b50(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 20000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 50;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b51(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 22000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 51;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b52(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 25000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 52;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b53(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 27000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 53;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b54(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 28000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 54;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b55(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 30000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 55;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b56(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 35000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 56;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b57(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 40000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 57;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b58(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 42000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 58;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b59(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 45000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 59;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b60(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 50000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 60;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b61(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 52000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 61;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b62(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 54000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 62;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b63(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 56000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 63;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b64(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 60000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 64;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b65(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 65000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 65;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b66(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 67000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 66;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b67(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 69000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 67;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b68(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 72000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 68;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b69(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 75000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 69;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b70(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 80000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 70;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b71(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 85000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 71;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b72(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 87000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 72;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b73(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 90000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 73;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			// Level 74 reaches 100000 points. After that, steps of 25000 take levels 75, 76 and 77
			// to 125000, 150000 and 175000.
			case "b74(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 100000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 74;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b75(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 125000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 75;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b76(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 150000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 76;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b77(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 175000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 77;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b78(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 180000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 78;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b79(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 185000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 79;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b80(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 190000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 80;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b81(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 200000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 81;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b82(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 250000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 82;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b83(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 270000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 83;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b84(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 300000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 84;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b85(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 350000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 85;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b86(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 400000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 86;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b87(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 425000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 87;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b88(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 450000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 88;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b89(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 500000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 89;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b90(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 600000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 90;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b91(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 650000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 91;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b92(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 700000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 92;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b93(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 750000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 93;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b94(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 850000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 94;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b95(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 950000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 95;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			// Level 96 sets 1050000 points, and the last four levels climb to 1500000, 1750000,
			// 2000000 and 2500000.
			case "b96(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 1050000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 96;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b97(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 1500000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 97;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b98(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 1750000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 98;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			case "b99(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 2000000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 99;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			// Level 100 is the last name in the table. Its 2500000 point target is the largest
			// value stored and fits easily in the 32-bit int that PlayerPrefs.SetInt takes. A name
			// such as "b101(Clone)" matches no case here and none later, so that tap changes only
			// Bubbles.speed.
			case "b100(Clone)":
				GameTargetManager.GetCoins = 150;
				GameTargetManager.GetPoints = 2500000;
				PlayerPrefs.SetInt ("gameLife", 3);
				PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
				PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
				loadNum = 1;
				GameTargetManager.GameLevel = 100;
				PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
				playSong();
				break;
			}

		}
		
// Runs after the level table whether or not controller2.levelbubles is 1, so back, home, replay
// and unpause are never held back by that gate. A level name reaching this point matches nothing
// and passes through.
switch(buttonName)
{
// back and home both call LoadScene in its default single mode, which replaces every open scene
// with "home". The call returns before the scene actually changes, so the remaining switches in
// this handler still run in the same call.
case ("back"):
	SceneManager.LoadScene ("home");

	break;
// A tap on home reaches LoadScene("home") here and again in the last switch of this handler, which
// also has a home case.
case ("home"):
	SceneManager.LoadScene ("home");

	break;
// Replay zeroes the stored coins and score of the level last written to "gamelevel". With
// gamelevel 7, the keys are "coins7" and "score7". GetInt returns 0 for a missing key, so before
// any level has been chosen the keys become "coins0" and "score0".
case ("replay"):
				int currentGameLevel = PlayerPrefs.GetInt("gamelevel");
				PlayerPrefs.SetInt("coins"+currentGameLevel,0);
				// The keys "GetCoins", "GetPoints" and "gamelevel" are left alone, so they still
				// hold the last chosen level's values when "main" loads again.
				PlayerPrefs.SetInt("score"+currentGameLevel,0);

		// Replay has no LoadScene call of its own. Setting loadNum hands the reload to Update, so
		// a replay also goes through the three-second wait in LoadNewScene.
		loadNum = 1;
	break;
		// unpause undoes the pause case below. Time runs again, Bubbles.pauseMaster goes back to 1
		// so the pause button works again, and the additive "paused" scene is removed.
		case ("unpause"):
			
			// Time.timeScale is global, so restoring it to 1 resumes physics, scaled animation and
			// WaitForSeconds in every loaded scene, not only in the scene holding this button.
			Time.timeScale = 1;
			Bubbles.pauseMaster = 1;
			// UnloadSceneAsync removes only the additively loaded "paused" scene and leaves the
			// game scene under it in place. The unload finishes over later frames, not during this
			// call.
			SceneManager.UnloadSceneAsync ("paused");
            break;
}
		// pauseMaster acts as the not-paused flag: 1 allows a pause, and the pause case sets it to
		// 0. A second tap on the pause button while paused therefore does nothing here until
		// unpause sets the flag back to 1.
		if(Bubbles.pauseMaster == 1)
{
	switch(buttonName)
	{
	case ("pause(Clone)"):
		// Freezing time stops anything driven by scaled time, including a LoadNewScene already
		// counting its three seconds, until unpause or HandleShowResult sets the scale back to 1.
		Time.timeScale = 0;
		Bubbles.pauseMaster = 0;
		// Additive mode loads "paused" on top of the current scene instead of replacing it, so the
		// game objects stay loaded in their frozen state and can carry on where they stopped after
		// unpause.
		SceneManager.LoadScene ("paused", LoadSceneMode.Additive);
			Debug.Log ("paused");
		break;
		 
		}
}
// Last switch, run on every tap after the others. Replay repeats the key reset and loadNum write
// from the first switch with the same values, and home calls LoadScene("home") again.
switch (buttonName)
{
case ("replay"):
				// Reads "gamelevel" again. Nothing between the two reads writes that key, so both
				// replay passes compute the same "coins" and "score" keys, for example "coins7"
				// and "score7" again for level 7.
				int currentGameLevel = PlayerPrefs.GetInt("gamelevel");
				PlayerPrefs.SetInt("coins"+currentGameLevel,0);
				PlayerPrefs.SetInt("score"+currentGameLevel,0);

		loadNum = 1;
		break;
	case ("home"):
		SceneManager.LoadScene ("home");

		break;
}

}
	/// <summary>
	/// Static entry point that takes a button name instead of a tap. With no instance it plays no
	/// sound. The level cases set loadNum = 1 as a tap does, but "main" is loaded at once at the end
	/// and loadNum is cleared there. It covers levels 1 to 100, with the targets a tap stores.
	/// </summary>
	public static void runNextLevel(string buttonName)
	{
		Debug.Log ("reached");
		Debug.Log (buttonName);
		// Sets the static life count to 3 on every call, before the name is examined, so even
		// "home" or a name matched by no case resets it. A tap through OnMouseDown stores
		// "gameLife" but leaves this static alone.
		GameTargetManager.life = 3;
		// Unlike OnMouseDown, this table is not gated by controller2.levelbubles, does not touch
		// Bubbles.speed and plays no sound. The method is static and has no instance whose
		// AudioSource could be used.
		switch(buttonName)
		{
		// Level 1 through this path stores the same 20 coins, 50 points, three lives and level 1
		// as a tap. PlayerPrefs ends up identical whichever way the level was chosen.
		case "b1(Clone)":
			GameTargetManager.GetCoins = 20;
			GameTargetManager.GetPoints = 50;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			// The 1 written here does not reach Update. Level names fall through to the end of
			// this method, where loadNum is set back to 0 in the same call and "main" is loaded
			// directly.
			loadNum = 1;
			GameTargetManager.GameLevel = 1;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);

			break;
		case "b2(Clone)":
			GameTargetManager.GetCoins = 7;
			GameTargetManager.GetPoints = 70;
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			GameTargetManager.GameLevel = 2;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b3(Clone)":
			GameTargetManager.GetCoins = 10;
			GameTargetManager.GetPoints = 100;
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			GameTargetManager.GameLevel = 3;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			break;
		case "b4(Clone)":
			GameTargetManager.GetCoins = 15;
			GameTargetManager.GetPoints = 120;
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			GameTargetManager.GameLevel = 4;
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b5(Clone)":
			GameTargetManager.GetCoins = 25;
			GameTargetManager.GetPoints = 150;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 5;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);

			break;
		case "b6(Clone)":
			GameTargetManager.GetCoins = 30;
			GameTargetManager.GetPoints = 165;
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			GameTargetManager.GameLevel = 6;
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b7(Clone)":
			GameTargetManager.GetCoins = 50;
			GameTargetManager.GetPoints = 175;
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			GameTargetManager.GameLevel = 7;
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b8(Clone)":
			GameTargetManager.GetCoins = 60;
			GameTargetManager.GetPoints = 200;
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			GameTargetManager.GameLevel = 8;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b9(Clone)":
			GameTargetManager.GetCoins = 70;
			GameTargetManager.GetPoints = 230;
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			GameTargetManager.GameLevel = 9;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		// Level 10 stores 80 coins and 250 points here as well. The static targets are
		// overwritten, not added to, so a call for another level replaces whatever an earlier
		// selection set.
		case "b10(Clone)":
			GameTargetManager.GetCoins = 80;
			GameTargetManager.GetPoints = 250;
			loadNum = 1;
			GameTargetManager.GameLevel = 10;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b11(Clone)":
			GameTargetManager.GetCoins = 90;
			GameTargetManager.GetPoints = 275;
			loadNum = 1;
			GameTargetManager.GameLevel = 11;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b12(Clone)":
			GameTargetManager.GetCoins = 100;
			GameTargetManager.GetPoints = 280;
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			GameTargetManager.GameLevel = 12;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b13(Clone)":
			GameTargetManager.GetCoins = 110;
			GameTargetManager.GetPoints = 320;
			loadNum = 1;
			GameTargetManager.GameLevel = 13;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b14(Clone)":
			GameTargetManager.GetCoins = 110;
			GameTargetManager.GetPoints = 340;
			loadNum = 1;
			GameTargetManager.GameLevel = 14;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b15(Clone)":
			GameTargetManager.GetCoins = 110;
			GameTargetManager.GetPoints = 370;
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			GameTargetManager.GameLevel = 15;
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b16(Clone)":
			GameTargetManager.GetCoins = 120;
			GameTargetManager.GetPoints = 400;
			loadNum = 1;
			GameTargetManager.GameLevel = 16;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b17(Clone)":
			GameTargetManager.GetCoins = 120;
			GameTargetManager.GetPoints = 450;
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			GameTargetManager.GameLevel = 17;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b18(Clone)":
			GameTargetManager.GetCoins = 130;
			GameTargetManager.GetPoints = 500;
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			GameTargetManager.GameLevel = 18;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b19(Clone)":
			GameTargetManager.GetCoins = 140;
			GameTargetManager.GetPoints = 550;
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			PlayerPrefs.SetInt ("gameLife", 3);
			GameTargetManager.GameLevel = 19;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		// As in the tap table, every case from level 20 on stores 150 coins, and only the point
		// target and level number differ from case to case.
		case "b20(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 650;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 20;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b21(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 1000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 21;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b22(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 1300;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 22;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b23(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 1500;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 23;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b24(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 1700;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 24;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b25(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 1900;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 25;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b26(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 2500;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 26;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b27(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 3000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 27;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b28(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 3500;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 28;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b29(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 4000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 29;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b30(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 4500;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 30;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b31(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 5000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 31;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b32(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 5500;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 32;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b33(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 6000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 33;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b34(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 6500;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 34;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b35(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 7000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 35;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b36(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 7500;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 36;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b37(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 8000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 37;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b38(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 8500;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 38;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b39(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 9000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 39;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b40(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 10000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 40;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b41(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 11000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 41;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b42(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 12000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 42;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b43(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 13000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 43;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b44(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 250;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 44;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b45(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 14000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 45;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b46(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 15000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 46;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b47(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 17000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 47;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b48(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 18000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 48;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b49(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 19000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 49;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		// Level 50 stores 20000 points, matching the tap table; a change to either table's values
		// has to be made in both to keep the two paths in step.
		case "b50(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 20000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 50;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b51(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 22000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 51;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b52(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 25000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 52;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b53(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 27000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 53;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b54(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 28000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 54;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b55(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 30000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 55;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b56(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 35000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 56;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b57(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 40000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 57;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b58(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 42000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 58;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b59(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 45000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 59;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b60(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 50000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 60;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b61(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 52000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 61;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b62(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 54000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 62;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b63(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 56000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 63;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b64(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 60000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 64;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b65(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 65000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 65;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b66(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 67000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 66;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b67(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 69000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 67;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b68(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 72000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 68;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b69(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 75000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 69;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b70(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 80000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 70;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b71(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 85000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 71;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b72(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 87000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 72;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b73(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 90000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 73;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b74(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 100000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 74;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b75(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 125000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 75;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b76(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 150000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 76;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b77(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 175000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 77;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b78(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 180000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 78;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b79(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 185000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 79;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b80(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 190000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 80;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b81(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 200000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 81;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b82(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 250000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 82;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b83(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 270000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 83;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b84(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 300000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 84;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b85(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 350000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 85;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b86(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 400000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 86;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b87(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 425000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 87;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b88(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 450000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 88;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b89(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 500000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 89;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b90(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 600000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 90;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b91(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 650000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 91;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b92(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 700000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 92;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b93(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 750000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 93;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b94(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 850000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 94;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b95(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 950000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 95;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b96(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 1050000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 96;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b97(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 1500000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 97;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b98(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 1750000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 98;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		case "b99(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 2000000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 99;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		// Level 100 is the last name here too. Any other string passes through this switch
		// untouched and, unless a later case returns, ends in the load of "main" at the bottom.
		case "b100(Clone)":
			GameTargetManager.GetCoins = 150;
			GameTargetManager.GetPoints = 2500000;
			PlayerPrefs.SetInt ("gameLife", 3);
			PlayerPrefs.SetInt ("GetCoins", GameTargetManager.GetCoins);
			PlayerPrefs.SetInt ("GetPoints", GameTargetManager.GetPoints);
			loadNum = 1;
			GameTargetManager.GameLevel = 100;
			PlayerPrefs.SetInt ("gamelevel", GameTargetManager.GameLevel);
			break;
		}


		// Same non-level handling as OnMouseDown, so passing "back", "home", "replay", "unpause"
		// or "pause(Clone)" behaves like tapping that button; all but "replay" end here, before
		// "main" is loaded below.
		switch (buttonName)
		{
		// back returns right after asking for the home scene, so the LoadScene("main") at the end
		// is not reached and the two loads do not compete.
		case ("back"):
			SceneManager.LoadScene ("home");

			return;
		case ("home"):
			SceneManager.LoadScene ("home");

			// Returning here leaves loadNum as it was. A 1 raised earlier by a tap is not cleared
			// by this path, and Update may still act on it.
			return;
		// Replay clears the same "coins" and "score" keys as a tap, keyed by the stored
		// "gamelevel"; with gamelevel 12 those are "coins12" and "score12". It breaks rather than
		// returns, so it continues to the load of "main" at the end.
		case ("replay"):
					int currentGameLevel = PlayerPrefs.GetInt("gamelevel");
					PlayerPrefs.SetInt("coins"+currentGameLevel,0);
					PlayerPrefs.SetInt("score"+currentGameLevel,0);

			loadNum = 1;
			break;
		// unpause resumes time, marks the game as unpaused in Bubbles.pauseMaster and removes the
		// additive "paused" scene. It then returns, so "main" is not reloaded under the resumed
		// game.
		case ("unpause"):

			Time.timeScale = 1;
			Bubbles.pauseMaster = 1;
			SceneManager.UnloadSceneAsync ("paused");
			return;
		}
		// Pause is honoured only while pauseMaster is 1. If the game is already paused,
		// "pause(Clone)" skips this block and reaches the end of the method, where "main" is
		// loaded with Time.timeScale still at 0.
		if (Bubbles.pauseMaster == 1)
		{
			switch (buttonName)
			{
			case ("pause(Clone)"):
				// Time is frozen before the pause scene is requested, so nothing in the game scene
				// advances between this call and the frame the pause scene appears.
				Time.timeScale = 0;
				Bubbles.pauseMaster = 0;
				// The method returns after the additive load, so the frozen game scene stays
				// loaded under the pause scene instead of being replaced by "main".
				SceneManager.LoadScene ("paused", LoadSceneMode.Additive);
				Debug.Log ("paused");
				return;

			}
		}
		// Of the non-level names, only replay gets this far. It repeats its key reset with the
		// same stored level before the method loads "main".
		switch (buttonName)
		{
		case ("replay"):
					int currentGameLevel = PlayerPrefs.GetInt("gamelevel");
					PlayerPrefs.SetInt("coins"+currentGameLevel,0);
					PlayerPrefs.SetInt("score"+currentGameLevel,0);

			loadNum = 1;
			break;
		case ("home"):
			SceneManager.LoadScene ("home");

			break;
		}

		// Reached for every level name and "replay", and for names matched by no case, so "main"
		// is loaded here straight away without the 3-second delay; loadNum goes back to 0, so no
		// levelScript starts that load again.
		loadNum = 0;
		// LoadScene in its default single mode closes every open scene, including an additive
		// "paused" scene, and the change takes effect on the next frame rather than during this
		// call. No three-second delay applies on this path.
		SceneManager.LoadScene ("main");
	}
	/// <summary>
	/// Plays buttonSound through the AudioSource on the same GameObject. GetComponent returns null
	/// when there is none, and either line would then throw a NullReferenceException and end
	/// OnMouseDown. The level's values and loadNum are written first in every case, so they survive
	/// that exception.
	/// </summary>
	private void playSong()
	{
		// PlayOneShot takes the clip as its argument, so assigning clip first only changes what a
		// later Play call on this source would play.
		GetComponent<AudioSource>().clip = buttonSound;
		// PlayOneShot mixes the clip in without stopping sounds already playing on the source, so
		// quick repeated taps overlap instead of cutting each other off.
		GetComponent<AudioSource>().PlayOneShot(buttonSound);
	}
}
