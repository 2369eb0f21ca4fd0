/*
 * Builds each scene's objects in code for the host to load by name: RegisterAll pairs every name
 * with a builder, and the host runs that builder when the scene loads. Builders place GameObjects,
 * add the engine components the scripts rely on, then the scripts, and wire inspector fields
 * directly or by reflection. Every script added through Script passes through Fill, which gives
 * its still-empty UI and audio fields blank objects. BubblePrefabs makes the bubble, effect and
 * creator templates that the level, arcade and infinity scenes share.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scenes that the scripts load by name, each building the objects that its scripts need, with
/// their inspector fields set. No art and no layout beyond the positions the game needs: creators
/// at the bottom, the top lines above them, buttons apart from each other.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The host numbers scenes by registration order: home is index 0, quit 1, levels 2, levels1 to
    /// levels5 are 3 to 7, main 8, and shop 18. Reordering these lines changes every index after
    /// the change.
    /// </summary>
    public static void RegisterAll()
    {
        Host.Register("home", Home);
        Host.Register("quit", Quit);
        Host.Register("levels", () => Script<controller2>(new GameObject("controller2")));
        for (int p = 1; p <= 5; p++)
        {
            // A fresh copy on each pass: otherwise every lambda would share the one loop variable
            // p and build page 6.
            int page = p;
            Host.Register("levels" + page, () => LevelPage(page));
        }
        Host.Register("main", Level);
        Host.Register("game", Game);
        Host.Register("infinity", Infinity);
        Host.Register("paused", () => Script<controller4>(new GameObject("controller4")));
        Host.Register("gameover", GameOver);
        Host.Register("watchads", () => Script<gameoverScript>(new GameObject("gameoverScript")));
        Host.Register("win", Win);
        // A row of their own, since the shop opens over home.
        foreach (var plain in new[] { "showads", "settings", "memory" }) Host.Register(plain, () => WorldButtons(4, "back"));
        Host.Register("shop", () => WorldButtons(4, "back", "addMoreBtn"));
    }

    static void Home()
    {
        // It is named "Main Camera" so that Camera.main finds it, and so that WorldButtons, called
        // below, adds no second camera.
        var camera = At(new GameObject("Main Camera"), 0, 0);
        camera.AddComponent<Camera>();
        Script<colorSwatch>(camera);
        var menu = new GameObject("controller");
        Script<controller>(menu);
        Script<buttonNavigator>(menu);
        Script<homeScript>(new GameObject("homeScript"));
        // The clip is set before Awake runs, which waits until the whole scene is built, so this
        // source reports isPlaying from the start.
        new GameObject("gameMusic").AddComponent<AudioSource>().clip = new AudioClip { name = "music" };
        WorldButtons(0, "play", "settings", "quit", "facebook", "twitter");
        // The rising bubble reaches the hold line after about 20 s; the Shaker bobs a bubble of its own,
        // since a tween that sets the position would hold a rising bubble in place.
        var rising = At(new GameObject("homeBubble"), -6, -6);
        rising.AddComponent<Rigidbody2D>();
        rising.AddComponent<Collider2D>();
        Script<homeBubble>(rising);
        // The hold line needs no body, because the rising bubble's Rigidbody2D is enough for the
        // host to report their overlap; its 40-wide box spans x from -20 to 20.
        var hold = At(new GameObject("holdLine"), 0, 195);
        hold.AddComponent<Collider2D>().size = new Vector2(40, 1);
        Script<holdbubblescript>(hold);
        Script<Shaker>(At(new GameObject("shakingBubble"), -4, -6));
        var background = new GameObject("background");
        // A 3D Rigidbody, which the host moves by its velocity each physics step; with no
        // collider, the background never triggers anything.
        background.AddComponent<Rigidbody>();
        Script<SpriteScroller>(background);
        var steered = At(new GameObject("steeredBubble"), -8, -6);
        steered.AddComponent<Rigidbody2D>();
        Script<BubbleMove>(steered);
    }

    static void Quit()
    {
        Button("ok", 20, -4);
        Button("cancel", 24, -4);
        Script<controller5>(new GameObject("controller5"));
    }

    static void LevelPage(int page)
    {
        Script<controller2>(new GameObject("controller2"));
        var levels = new GameObject[20];
        var locks = new GameObject[20];
        for (int i = 0; i < 20; i++)
        {
            // Level numbers run on across pages: on page 2, slot 0 is level 21; on page 5, slot 19
            // is level 100.
            int n = 20 * (page - 1) + i + 1;
            // Five columns at x -4 to 4 and four rows at y 4 to -2; slot 7 sits at (0, 2).
            float x = (i % 5) * 2 - 4, y = 4 - (i / 5) * 2;
            // Buttons and locks come from Host.Prefab, so they belong to no scene and get no
            // messages; each lock shares its button's position.
            levels[i] = LevelButton(At(Host.Prefab("b" + n), x, y));
            locks[i] = At(Host.Prefab("lock" + n), x, y);
        }
        // Page 1's manager class is levelManger; pages 2 to 5 load levelManager2 to levelManager5
        // by name from the Assembly-CSharp assembly.
        var manager = Script(new GameObject("levelManager"), page == 1 ? typeof(levelManger) : Type.GetType("levelManager" + page + ", Assembly-CSharp"));
        // Set writes by reflection because the manager's type is known only at run time; the field
        // must be public.
        Set(manager, "Levels_", levels);
        Set(manager, "Locks_", locks);
        // Back and home are plain objects rather than prefabs, placed at the bottom corners (-4,
        // -6) and (4, -6).
        LevelButton(At(new GameObject("back"), -4, -6));
        LevelButton(At(new GameObject("home"), 4, -6));
    }

    static GameObject LevelButton(GameObject button)
    {
        button.AddComponent<Collider2D>();
        button.AddComponent<AudioSource>();
        Script<levelScript>(button);
        return button;
    }

    /// <summary>The bubbles, effects and creators that a level and the arcade share.</summary>
    sealed class Prefabs
    {
        public GameObject burst, drift, gold, crusher, bubbleCreator, powerUpsCreator, coinCreator, firstBubbles;
        public GameObject[] small, medium, large;
    }

    /// <summary>
    /// Every object here comes from Host.Prefab, outside every scene, and is only wired together:
    /// bubbles know the effects, and creators know the bubbles.
    /// </summary>
    static Prefabs BubblePrefabs()
    {
        var b = new Prefabs();
        b.burst = Host.Prefab("burst");
        Script<bubbleBurstAnim>(b.burst);
        b.drift = Host.Prefab("drift");
        b.drift.AddComponent<Rigidbody2D>();
        Script<burstAnimScript>(b.drift);
        b.gold = Host.Prefab("gold");
        Script<bubbleBurstAnim>(b.gold);
        b.crusher = Host.Prefab("crusher");
        b.crusher.AddComponent<Collider2D>().size = new Vector2(8, 6);
        Script<bubbleCrusherRotate>(b.crusher);
        // The size arrays exist before Bubble runs, and Bubble stores the small and medium arrays
        // themselves. The loop fills them afterwards, so every bubble, the power-ups included,
        // sees all seven of each.
        b.small = new GameObject[7];
        b.medium = new GameObject[7];
        b.large = new GameObject[7];
        for (int i = 0; i < 7; i++)
        {
            b.small[i] = Bubble(b, "sm" + (i + 1));
            b.medium[i] = Bubble(b, "md" + (i + 1));
            b.large[i] = Bubble(b, "lg" + (i + 1));
        }
        var crusher = Bubble(b, "bubblecrusher");
        var freezer = Bubble(b, "bubblefreezer");
        var doubler = Bubble(b, "bubbledoubler");
        var heart = Bubble(b, "bubbleheart");
        var heartAll = Bubble(b, "bubbleheartall");
        var reducer = Bubble(b, "speedreducer");
        var bomb = Bubble(b, "bubbleBomb");
        var coin = Bubble(b, "bubblecoin 1");
        // Three creators stand on the line y -5: bubbles at x -2, power-ups at 2 and coins at 0,
        // each with seven entries per size.
        b.bubbleCreator = Creator("BubbleCreator", -2, b.small, b.medium, b.large);
        // Each size draws seven of the eight power-up bubbles in its own order: the first leaves
        // out the coin bubble, the second heart-all, and the third the heart.
        b.powerUpsCreator = Creator("PowerUpsCreator", 2,
            new[] { crusher, freezer, doubler, heart, heartAll, reducer, bomb },
            new[] { heart, coin, freezer, doubler, reducer, bomb, crusher },
            new[] { bomb, doubler, heartAll, coin, crusher, freezer, reducer });
        // These reuse prefab names used above, but they are separate objects that carry
        // bubbleCoins instead of Bubbles.
        var coinBubble = CoinBubble(b, "bubblecoin 1");
        var coinHeart = CoinBubble(b, "bubbleheart");
        var coinHeartAll = CoinBubble(b, "bubbleheartall");
        b.coinCreator = Creator("BubbleCoinCreator", 0,
            new[] { coinBubble, coinHeart, coinHeartAll, coinBubble, coinBubble, coinBubble, coinBubble },
            new[] { coinHeart, coinBubble, coinBubble, coinBubble, coinBubble, coinBubble, coinBubble },
            new[] { coinHeartAll, coinBubble, coinBubble, coinBubble, coinBubble, coinBubble, coinBubble });
        b.firstBubbles = At(Host.Prefab("MakeFirstBubbles"), 0, -8);
        b.firstBubbles.AddComponent<Rigidbody2D>();
        Script<makeFirstBubbles>(b.firstBubbles).bubble_ = new[] { b.small[0], b.medium[0], b.large[0], b.small[0], b.medium[0], b.large[0] };
        return b;
    }

    static GameObject Bubble(Prefabs b, string name)
    {
        var g = Body(Host.Prefab(name));
        var script = Script<global::Bubbles>(g);
        script.bubbleSmall = b.small;
        script.bubbleMedium = b.medium;
        // Six entries: the first five are the burst effect, and the sixth is the crusher effect.
        script.bubbleburstAnim = new[] { b.burst, b.burst, b.burst, b.burst, b.burst, b.crusher };
        script.bubbleAnimGold1 = b.gold;
        script.bubbleAnim2 = b.drift;
        script.bubbleAnimGold2 = b.gold;
        return g;
    }

    static GameObject CoinBubble(Prefabs b, string name)
    {
        var g = Body(Host.Prefab(name));
        var script = Script<bubbleCoins>(g);
        script.bubbleAnim1 = b.burst;
        script.bubbleAnim2 = b.drift;
        script.bubbleAnimGold1 = new[] { b.gold };
        script.bubbleAnimGold2 = b.gold;
        return g;
    }

    /// <summary>
    /// Adds a body and a default 1 by 1 box, so the host reports this object's overlaps with any
    /// enabled collider.
    /// </summary>
    static GameObject Body(GameObject g)
    {
        g.AddComponent<Rigidbody2D>();
        g.AddComponent<Collider2D>();
        return g;
    }

    static GameObject Creator(string name, float x, GameObject[] small, GameObject[] medium, GameObject[] large)
    {
        var g = At(Host.Prefab(name), x, -5);
        // MakeBubbles is added directly, not through Script, so Fill never sees its fields.
        var creator = g.AddComponent<MakeBubbles>();
        creator.smallBubble = small;
        creator.mediumBubble = medium;
        creator.largeBubble = large;
        return g;
    }

    static void TopLines()
    {
        var line = At(new GameObject("DestroyBubble"), 0, 5);
        // Both lines are 40 wide, from x -20 to 20: DestroyBubble at y 5, and the floating-bubble
        // line at y 7.
        line.AddComponent<Collider2D>().size = new Vector2(40, 1);
        Script<DestroyBubble>(line);
        FloatingLine(7);
    }

    static void FloatingLine(float y)
    {
        var line = At(new GameObject("destroyfloatingbubbles"), 0, y);
        line.AddComponent<Collider2D>().size = new Vector2(40, 1);
        Script<destroyfloatingbubbles>(line);
    }

    static void Level()
    {
        var b = BubblePrefabs();
        var gift = At(Body(Host.Prefab("giftbubble")), 4, -5);
        var giftScript = Script<giftScript>(gift);
        giftScript.bubbleAnim1 = giftScript.bubbleAnimGold1 = b.burst;
        giftScript.bubbleAnim2 = giftScript.bubbleAnimGold2 = b.drift;
        var level = new GameObject("MainScript");
        level.AddComponent<AudioSource>();
        var main = Script<MainScript>(level);
        main.BubbleCreator = b.bubbleCreator;
        main.PowerUpsCreator = b.powerUpsCreator;
        main.MakeFirstBubbles = b.firstBubbles;
        main.BubbleCoinCreator = b.coinCreator;
        main.giftCreator = gift;
        main.bubbleAnim = b.burst;
        // The level's overlays are MainScript's canvases, one each.
        var overlays = new GameObject("maincontroller").AddComponent<maincontroller>();
        // MainScript's fields were already filled when Script added it, so these are the very
        // objects MainScript holds; Fill then covers only maincontroller's fields that are still
        // empty.
        overlays.targetcanvas = main.TargetBoard;
        overlays.howtoplaycanvas = main.HowToPlay;
        overlays.scoreboard = main.scoreboard;
        overlays.pauseandguideCanvas = main.pauseandguide;
        Fill(overlays);
        TopLines();
    }

    static void Game()
    {
        var b = BubblePrefabs();
        // The arcade's gift is a Bubbles bubble named bubblegift, whereas the level's gift uses
        // giftScript.
        var gift = At(Bubble(b, "bubblegift"), 4, -5);
        var camera = At(new GameObject("Main Camera"), 0, 0);
        camera.AddComponent<Camera>();
        // mainScript goes on the camera itself and is added directly, so Fill runs only after its
        // prefabs are wired.
        var arcade = camera.AddComponent<mainScript>();
        arcade.counter = Host.Prefab("counter");
        arcade.BubbleCreator = b.bubbleCreator;
        arcade.PowerUpsCreator = b.powerUpsCreator;
        arcade.BubbleCoinCreator = b.coinCreator;
        arcade.giftCreator = gift;
        Fill(arcade);
        TopLines();
    }

    static void Infinity()
    {
        var b = BubblePrefabs();
        var bubble7 = InfinityBubble(b, "bubble7");
        var bomb = InfinityBubble(b, "bubbleBomb");
        var bubble8 = InfinityBubble(b, "bubble8");
        var round = At(new GameObject("infinityScript"), 0, -5);
        var infinity = round.AddComponent<infinityScript>();
        infinity.bubblesCreator = Creator("bubblesCreator", 0,
            new[] { bubble7, bubble7, bubble7, bubble7, bubble7, bubble7, bubble7 },
            new[] { bubble7, bubble7, bubble7, bubble7, bubble7, bubble7, bubble7 },
            new[] { bomb, bubble7, bubble7, bubble7, bubble7, bubble7, bubble7 });
        var coins = new[] { bubble8, bubble8, bubble8, bubble8, bubble8, bubble8, bubble8 };
        infinity.bubbleCoinCreator = Creator("bubbleCoinCreator", 0, coins, coins, coins);
        infinity.freecoinsprefab = Body(Host.Prefab("freecoins"));
        infinity.levelupprefab = Body(Host.Prefab("levelup"));
        infinity.bubbleAnim = b.burst;
        Fill(infinity);
        Script<controller3>(new GameObject("controller3"));
        // Infinity has only the floating line, at y 5, and no DestroyBubble line.
        FloatingLine(5);
    }

    static GameObject InfinityBubble(Prefabs b, string name)
    {
        var g = Body(Host.Prefab(name));
        var script = Script<infinityBubbleScript>(g);
        script.bubbleAnim1 = script.bubbleAnimGold1 = b.burst;
        script.bubbleAnim2 = script.bubbleAnimGold2 = b.drift;
        return g;
    }

    static void GameOver()
    {
        Script<gameoverScript>(new GameObject("gameoverScript"));
        // With no button names, this gives only GameActions and, when none exists yet, a camera.
        WorldButtons(0);
    }

    static void Win()
    {
        Script<winScript>(new GameObject("winScript"));
        WorldButtons(0, "nextlevel", "home", "replay");
    }

    /// <summary>GameActions taps through Camera.main, so its scene has one; the buttons stand in a row at that height.</summary>
    static void WorldButtons(float row, params string[] buttons)
    {
        var actions = new GameObject("GameActions");
        actions.AddComponent<AudioSource>();
        Script<GameActions>(actions);
        if (GameObject.Find("Main Camera") == null) new GameObject("Main Camera").AddComponent<Camera>();
        // Buttons stand 4 apart from x 20: home's five sit at 20, 24, 28, 32 and 36, well right of
        // its bubbles at x -8 to -4.
        for (int i = 0; i < buttons.Length; i++) Button(buttons[i], 20 + 4 * i, row);
    }

    static void Button(string name, float x, float y)
    {
        var button = At(new GameObject(name), x, y);
        button.AddComponent<Rigidbody2D>();
        button.AddComponent<Collider2D>();
    }

    static GameObject At(GameObject g, float x, float y)
    {
        g.transform.position = new Vector3(x, y, 0);
        return g;
    }

    static void Set(object target, string field, object value) => target.GetType().GetField(field).SetValue(target, value);

    static T Script<T>(GameObject g) where T : MonoBehaviour => (T)Script(g, typeof(T));

    static MonoBehaviour Script(GameObject g, Type type)
    {
        // Calls the generic AddComponent with a type chosen at run time, as the level pages need.
        var script = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(g, null);
        // Fill runs before the builder's own assignments and before Awake, which waits until the
        // build ends. Any assignment that follows overwrites a blank put there, and Awake sees
        // every field set.
        Fill(script);
        return script;
    }

    /// <summary>
    /// The inspector's part: every public or [SerializeField] field of type Canvas, Text, Image,
    /// Button, Camera or AudioClip still unset gets a blank one named after the field; Text[] two,
    /// Color[] a few colours.
    /// </summary>
    static void Fill(MonoBehaviour script)
    {
        // DeclaredOnly: fields inherited from a base class are left as they are.
        var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        foreach (var f in script.GetType().GetFields(flags))
        {
            // Skips private fields without [SerializeField] and any field already holding a value;
            // for example, a public Text field named score that is left null gets a new object
            // "score" with a Text.
            if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null || f.GetValue(script) != null) continue;
            var type = f.FieldType;
            if (type == typeof(AudioClip)) f.SetValue(script, new AudioClip { name = f.Name });
            else if (type == typeof(Color[])) f.SetValue(script, new[] { new Color(1, 0.6f, 0.6f), new Color(0.6f, 0.8f, 1), new Color(0.7f, 1, 0.7f), new Color(1, 1, 0.6f) });
            else if (type == typeof(Text[])) f.SetValue(script, new[] { Blank<Text>(f.Name + "[0]"), Blank<Text>(f.Name + "[1]") });
            else if (type == typeof(Canvas)) f.SetValue(script, Blank<Canvas>(f.Name));
            else if (type == typeof(Text)) f.SetValue(script, Blank<Text>(f.Name));
            else if (type == typeof(Image)) f.SetValue(script, Blank<Image>(f.Name));
            else if (type == typeof(UnityEngine.UI.Button)) f.SetValue(script, Blank<UnityEngine.UI.Button>(f.Name));
            else if (type == typeof(Camera)) f.SetValue(script, Blank<Camera>(f.Name));
        }
    }

    static T Blank<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();
}
