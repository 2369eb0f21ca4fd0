/*
 * Moves a tappable bubble upward and runs its tap effect, chosen by its GameObject name: scoring,
 * splitting into a smaller bubble, changing lives, adding coins, power-ups, or opening the pause
 * and ad scenes. State is shared through this class's static fields (speed, pauseMaster, freeze),
 * static fields on mainScript and powerUps, and PlayerPrefs keys such as gameLifeHolder,
 * allgamecoin and the per-level score and coin keys. Start clears the current level's saved score
 * and coins only while the ScoreStopper flag is 0. FixedUpdate pushes the body and copies the live
 * score and coins into PlayerPrefs each physics step. OnMouseDown gates gameplay taps on
 * pauseMaster but handles the home, replay and unpause buttons in any state, and runAnim and
 * runAnimGold spawn pop effects and schedule their cleanup helpers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

/// <summary>
/// RequireComponent makes Unity add an AudioSource to the object, which every
/// GetComponent&lt;AudioSource&gt;() call below relies on.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class Bubbles : MonoBehaviour
{
    /// <summary>
    /// audioBubble is used for ordinary pops and power-ups, audioGold for coin bubbles, and
    /// audioBomb for bombs.
    /// </summary>
    public AudioClip audioBubble;
    public AudioClip audioGold;
    public AudioClip audioBomb;
    public int score;
    public int coin;

    /// <summary>
    /// Only element 0 of bubbleSmall and of bubbleMedium is ever spawned, when a medium or large
    /// bubble splits.
    /// </summary>
    public GameObject[] bubbleSmall;
    public GameObject[] bubbleMedium;
    /// <summary>
    /// Index 0 is the normal burst, index 1 the burst used while the doubler is on, and index 5 the
    /// crusher effect, so the array needs at least six entries before a crusher bubble is tapped.
    /// </summary>
    public GameObject[] bubbleburstAnim;
    /// <summary>
    /// bubbleAnimGold1 and bubbleAnimGold2 are spawned together by runAnimGold, and bubbleAnim2 is
    /// spawned on every small, medium and large pop.
    /// </summary>
    public GameObject bubbleAnimGold1;
    public GameObject bubbleAnim2;
    public GameObject bubbleAnimGold2;

    /// <summary>
    /// Static, so one upward force value applies to every bubble; FixedUpdate multiplies Vector2.up
    /// by it each physics step.
    /// </summary>
    public static float speed;
    /// <summary>
    /// 1 lets gameplay taps through in OnMouseDown; the pause button and a bomb at zero lives set
    /// it to 0, and unpause sets it back to 1. Being static, it keeps its value across scene loads.
    /// </summary>
    public static int pauseMaster = 1;
    /// <summary>
    /// Static, so one freezer tap stops the upward force on every bubble at once.
    /// </summary>
    public static bool freeze;
    /// <summary>
    /// Holds the crusher effect instance from the last crusher tap so freeBubbles can destroy it.
    /// </summary>
    private GameObject crusher;

    void Start()
    {
        // Ads are initialized only on platforms where Advertisement reports support.
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
            Debug.Log("gift active");
        }
        // The static freeze flag can keep a true value from earlier play, so each new bubble
        // clears it on start.
        freeze = false;
        // PlayerPrefs.GetInt returns 0 for a missing key, so the reset runs when the flag was
        // never set. With gamelevel 2, "coins2" and "score2" are set to 0 and ScoreStopper becomes
        // 1, and bubbles that start later skip this block.
        int scoreStopper = PlayerPrefs.GetInt("ScoreStopper");
        if (scoreStopper == 0)
        {
            int gameLevel = PlayerPrefs.GetInt("gamelevel");
            PlayerPrefs.SetInt("coins" + gameLevel, 0);
            PlayerPrefs.SetInt("score" + gameLevel, 0);
            PlayerPrefs.SetInt("ScoreStopper", 1);
        }
    }
    /// <summary>
    /// Coroutine that, only when freeze is true, waits one second of real time and then sets
    /// Time.timeScale back to 1. It uses realtimeSinceStartup because that clock keeps running
    /// while timeScale is 0, and it yields once per frame until the second has passed.
    /// </summary>
    IEnumerator pauseGame()
    {
        if (freeze)
        {
            Debug.Log("pauseGame");
            float pauseEndTime = Time.realtimeSinceStartup + 1f;
            while (Time.realtimeSinceStartup < pauseEndTime)
            {
                yield return 0;
            }
            Time.timeScale = 1;
            Debug.Log("free Game");
        }

    }

    void FixedUpdate()
    {
        // While not frozen the body gets an upward force of speed each physics step; while frozen
        // no force is added.
        if (!freeze)
        {
            GetComponent<Rigidbody2D>().AddForce(Vector2.up * speed);
        }
        // While frozen, each physics step requests releaseGame through InvokeRepeating with a 1 s
        // delay. Since freeze is static, the first releaseGame to run clears it for every bubble.
        if (freeze)
        {
            InvokeRepeating("releaseGame", 1f, 0);
        }
        // Once mainScript.updateStopper is 1, every bubble removes itself on its next physics
        // step.
        if (mainScript.updateStopper == 1)
        {
            Destroy(gameObject);
        }
        // Copies the live score and coin count into "_point" and "_coin" on every physics step, so
        // readers of those keys see current values.
        PlayerPrefs.SetInt("_point", mainScript.gameScore);
        PlayerPrefs.SetInt("_coin", mainScript.gameCoins);
    }
    void OnTriggerEnter2D(Collider2D col)
    {
    }
    /// <summary>
    /// Unity calls this when the bubble's collider is clicked or tapped.
    /// </summary>
    void OnMouseDown()
    {

        // Used only by the two heart cases to read, adjust and store the life count.
        int lifeholder = 0;
        // Unity appends "(Clone)" to the names of instantiated prefabs, so the gameplay cases
        // match that suffix, while the second switch matches the plain names of scene buttons.
        string _name = name;
        Debug.Log(pauseMaster);
        // When pauseMaster is 0 (paused or waiting on the ad scene), no gameplay case runs.
        if (pauseMaster == 1)
        {

            switch (_name)
            {
                // The gift bubble only raises mainScript.gift and disappears, with no sound or
                // score.
                case "bubblegift(Clone)":
                    mainScript.gift = 1;
                    Destroy(this.gameObject);
                    break;
                // Increments the stored speed-reducer count and mirrors it in
                // mainScript.speedreducer_; a stored 2 becomes 3 in both.
                case "speedreducer(Clone)":
                    mainScript.speedreducer_ = PlayerPrefs.GetInt("speedreducer");
                    mainScript.speedreducer_++;
                    PlayerPrefs.SetInt("speedreducer", mainScript.speedreducer_);
                    runAnim(transform.position);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    // PlayClipAtPoint plays from a separate temporary object, so the sound goes on
                    // after Destroy removes this bubble and its own AudioSource.
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "bubblecrusher(Clone)":
                    // The crusher effect appears at the prefab's own stored position and rotation,
                    // not at the tapped bubble, and is removed after 0.8 s. It adds a flat 10
                    // points whether or not the doubler is on.
                    crusher = Instantiate(bubbleburstAnim[5], bubbleburstAnim[5].transform.position, bubbleburstAnim[5].transform.rotation);
                    Destroy(crusher, 0.8f);
                    mainScript.gameScore += 10;
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                // Refills lives to 3: a stored 0 or 2 becomes 3, while a value above 3 is written
                // back unchanged.
                case "bubbleheartall(Clone)":
                    lifeholder = PlayerPrefs.GetInt("gameLifeHolder");
                    if (lifeholder < 3)
                    {
                        lifeholder = 3;
                    }
                    PlayerPrefs.SetInt("gameLifeHolder", lifeholder);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                // Adds one life, capped at 3: 1 becomes 2, and 3 stays 3.
                case "bubbleheart(Clone)":
                    lifeholder = PlayerPrefs.GetInt("gameLifeHolder");
                    if (lifeholder < 3)
                    {
                        lifeholder++;
                    }
                    PlayerPrefs.SetInt("gameLifeHolder", lifeholder);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                // Setting the static freeze stops the upward force on all bubbles; their
                // FixedUpdate calls then schedule releaseGame, which ends the freeze after about a
                // second.
                case "bubblefreezer(Clone)":
                    Debug.Log("freezer");
                    freeze = true;
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                // Sets powerUps.doubler to 1, so later small, medium and large pops score 2 and
                // use bubbleburstAnim[1]. This class never sets it back to 0.
                case "bubbledoubler(Clone)":
                    powerUps.doubler = 1;
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                // Small bubbles sm1 to sm7 share this logic: 1 point, or 2 with the doubler, a
                // burst effect, the runAnim pop and removal, with no new bubble spawned.
                case "sm1(Clone)":
                    Debug.Log(_name);
                    // The doubler check picks both the points and the burst effect: 2 points and
                    // bubbleburstAnim[1] when on, 1 point and bubbleburstAnim[0] otherwise.
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }

                    // runAnim plays audioBubble once more through PlayOneShot and spawns
                    // bubbleAnim2 at this bubble's position.
                    runAnim(transform.position);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "sm2(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    runAnim(transform.position);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "sm3(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    runAnim(transform.position);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "sm4(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    runAnim(transform.position);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "sm5(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    runAnim(transform.position);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "sm6(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    runAnim(transform.position);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "sm7(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    runAnim(transform.position);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                // Medium bubbles md1 to md7 score like small ones and then spawn bubbleSmall[0]
                // where this bubble was, so a medium pop leaves a small bubble behind.
                case "md1(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    // The split bubble takes this bubble's position and rotation before this
                    // object is destroyed below.
                    Instantiate(bubbleSmall[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "md2(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleSmall[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "md3(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleSmall[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "md4(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleSmall[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "md5(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleSmall[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "md6(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleSmall[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "md7(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleSmall[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                // Large bubbles lg1 to lg7 spawn bubbleMedium[0] instead. With the doubler off,
                // popping one gives 1 point and leaves a medium bubble in its place.
                case "lg1(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleMedium[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "lg2(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleMedium[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "lg3(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleMedium[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "lg4(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleMedium[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "lg5(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleMedium[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "lg6(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleMedium[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                case "lg7(Clone)":
                    Debug.Log(_name);
                    if (powerUps.doubler == 1)
                    {
                        mainScript.gameScore += 2;
                        Instantiate(bubbleburstAnim[1], transform.position, transform.rotation);
                    }
                    else
                    {
                        mainScript.gameScore += 1;
                        Instantiate(bubbleburstAnim[0], transform.position, transform.rotation);
                    }
                    Instantiate(bubbleMedium[0], transform.position, transform.rotation);
                    Instantiate(bubbleAnim2, transform.position, transform.rotation);
                    GetComponent<AudioSource>().clip = audioBubble;
                    GetComponent<AudioSource>().PlayOneShot(audioBubble);
                    AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1);
                    Destroy(this.gameObject);
                    break;
                // Reads the all-time coin total, adds one and stores it back, so 41 becomes 42.
                // mainScript.gameCoins then holds that total, and FixedUpdate copies it into
                // "_coin".
                case "bubblecoin 1(Clone)":
                    Debug.Log(_name);
                    mainScript.gameCoins = PlayerPrefs.GetInt("allgamecoin");
                    mainScript.gameCoins += 1;
                    PlayerPrefs.SetInt("allgamecoin", mainScript.gameCoins);
                    runAnimGold(transform.position);
                    GetComponent<AudioSource>().clip = audioGold;
                    GetComponent<AudioSource>().PlayOneShot(audioGold);
                    AudioSource.PlayClipAtPoint(audioGold, transform.position, 1);
                    Destroy(this.gameObject);
                    break;


                // The bomb sound is started before the object is destroyed, and PlayClipAtPoint
                // keeps it audible afterward.
                case "bubbleBomb(Clone)":
                    GetComponent<AudioSource>().clip = audioBomb;
                    GetComponent<AudioSource>().PlayOneShot(audioBomb);
                    AudioSource.PlayClipAtPoint(audioBomb, transform.position, 1);
                    int lifecollector = PlayerPrefs.GetInt("gameLifeHolder");
                    // With no lives left, game time stops, gameplay taps are blocked and the
                    // "watchads" scene loads on top of the current one. Otherwise one life is
                    // taken: a stored 1 becomes 0, and the next bomb opens the ad scene.
                    if (lifecollector == 0)
                    {
                        Time.timeScale = 0;
                        pauseMaster = 0;
                        Debug.Log("hello");
                        SceneManager.LoadSceneAsync("watchads", LoadSceneMode.Additive);
                    }

                    else
                    {
                        lifecollector--;
                        PlayerPrefs.SetInt("gameLifeHolder", lifecollector);
                    }
                    Debug.Log(_name);
                    Destroy(this.gameObject);
                    break;
                // The pause button stops game time, blocks gameplay taps and adds the "paused"
                // scene on top. It is not destroyed, unlike the bubble cases.
                case "pause(Clone)":
                    Time.timeScale = 0;
                    pauseMaster = 0;

                    SceneManager.LoadScene("paused", LoadSceneMode.Additive);
                    Debug.Log("paused");
                    break;

                default:
                    break;
            }
        }
        // This switch runs whatever pauseMaster is, so these buttons respond while the game is
        // paused.
        switch (_name)
        {
            // Non-additive load, so the home scene replaces every loaded scene, including
            // "paused".
            case "home":
                SceneManager.LoadScene("home");
                break;
            // Clears the current level's saved coins and score under the same keys Start uses,
            // without depending on the ScoreStopper flag, then reloads the main scene.
            case "replay":
                int gamelevel = PlayerPrefs.GetInt("gamelevel");
                PlayerPrefs.SetInt("coins" + gamelevel, 0);
                PlayerPrefs.SetInt("score" + gamelevel, 0);
                SceneManager.LoadScene("main");
                break;
            // Restores time and gameplay taps and removes the additive "paused" scene; freeze is
            // left as it is.
            case "unpause":
                Time.timeScale = 1;
                pauseMaster = 1;

                SceneManager.UnloadSceneAsync("paused");
                break;


        }

    }
    /// <summary>
    /// Requested from FixedUpdate while frozen; clearing the static flag lets every bubble receive
    /// its upward force again.
    /// </summary>
    void releaseGame()
    {
        freeze = false;
    }

    /// <summary>
    /// Destroys the crusher effect instance saved by the last crusher tap.
    /// </summary>
    void freeBubbles()
    {
        Destroy(crusher);
    }

    /// <summary>
    /// Plays audioBubble, spawns bubbleAnim2 at the bubble's own transform and schedules runAnim2
    /// 0.1 s later through InvokeRepeating.
    /// </summary>
    public void runAnim(Vector3 pos)
    {
        GetComponent<AudioSource>().clip = audioBubble;
        GetComponent<AudioSource>().PlayOneShot(audioBubble);
        Instantiate(bubbleAnim2, transform.position, transform.rotation);
        InvokeRepeating("runAnim2", 0.1f, 0f);
    }

    /// <summary>
    /// Immediately destroys the object held in bubbleAnim2; the true argument allows the destroy
    /// even when that object is an asset.
    /// </summary>
    void killBubbleCrusher()
    {
        DestroyImmediate(bubbleAnim2, true);
    }

    /// <summary>
    /// Scheduled by runAnim; immediately destroys the object held in bubbleAnim2, with the true
    /// argument allowing assets to be destroyed.
    /// </summary>
    public void runAnim2()
    {
        DestroyImmediate(bubbleAnim2, true);
    }
    /// <summary>
    /// Gold version of runAnim: plays audioGold, spawns both gold effects at the bubble's transform
    /// and schedules runAnimGold2 0.1 s later.
    /// </summary>
    public void runAnimGold(Vector3 pos)
    {
        GetComponent<AudioSource>().clip = audioGold;
        GetComponent<AudioSource>().PlayOneShot(audioGold);
        Instantiate(bubbleAnimGold1, transform.position, transform.rotation);
        Instantiate(bubbleAnimGold2, transform.position, transform.rotation);
        InvokeRepeating("runAnimGold2", 0.1f, 0f);
    }

    /// <summary>
    /// Scheduled by runAnimGold; immediately destroys the object held in bubbleAnimGold2, with
    /// assets allowed. bubbleAnimGold1 is left in place.
    /// </summary>
    public void runAnimGold2()
    {
        DestroyImmediate(bubbleAnimGold2, true);
    }
}
