// Stand-in for Unity's built-in components and runtime services (physics, camera, canvas, audio,
// time, input, application, debug log, PlayerPrefs, yield instructions): only what the game's
// scripts and the start call. No renderer, no sound, no device: time and input are simulated by
// Host.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        /// <summary>Mass 1: the force times the physics step is added to the velocity.</summary>
        public void AddForce(Vector2 force) => velocity = velocity + force * Host.FixedStep;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    /// <summary>A box round its object's position, 1 by 1 unless its size is set.</summary>
    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);
        internal bool Holds(Vector2 p) =>
            Math.Abs(p.x - transform.position.x) <= size.x / 2 && Math.Abs(p.y - transform.position.y) <= size.y / 2;
        internal bool Overlaps(Collider2D o) =>
            Math.Abs(transform.position.x - o.transform.position.x) < (size.x + o.size.x) / 2 &&
            Math.Abs(transform.position.y - o.transform.position.y) < (size.y + o.size.y) / 2;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        /// <summary>With a zero direction: the collider that holds the point, the newest first.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) =>
            new RaycastHit2D { collider = Host.Live<Collider2D>().LastOrDefault(c => c.enabled && c.Holds(origin)) };
    }

    public enum CameraClearFlags { Skybox, SolidColor, Depth, Nothing }

    public class Camera : Behaviour
    {
        public CameraClearFlags clearFlags;
        public Color backgroundColor;
        /// <summary>The enabled camera on the object named "Main Camera".</summary>
        public static Camera main => Host.Live<Camera>().FirstOrDefault(c => c.enabled && c.name == "Main Camera");
        /// <summary>Screen and world coordinates are one here.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public class Canvas : Behaviour { }

    public class AudioClip : Object { }

    /// <summary>Plays nothing: a source with a clip counts as playing from its Awake.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying { get; internal set; }
        void Awake() { isPlaying = clip != null; }
        public void PlayOneShot(AudioClip clip) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
    }

    public enum KeyCode { None, UpArrow, DownArrow, LeftArrow, RightArrow, Escape, Home }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static bool mouseDown;
        public static Vector3 mousePosition { get; internal set; }
        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
    }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application
    {
        public static RuntimePlatform platform => Host.Android ? RuntimePlatform.Android : RuntimePlatform.LinuxPlayer;
        public static void Quit() { Host.QuitRequested = true; }
        public static void LoadLevel(int index) => SceneManagement.SceneManager.LoadScene(index);
        public static int loadedLevel => SceneManagement.SceneManager.GetActiveScene().buildIndex;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine("error: " + message);
    }

    /// <summary>Ints by key, 0 when missing; kept in a key=value file when the start names one.</summary>
    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>(StringComparer.Ordinal);
        internal static string file;

        internal static void Open(string path)
        {
            file = null;
            DeleteAll();
            file = path;
            if (path == null || !File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                int eq = line.LastIndexOf('=');
                if (eq > 0 && int.TryParse(line.Substring(eq + 1), out int v)) values[line.Substring(0, eq)] = v;
            }
        }
        public static int GetInt(string key) => values.TryGetValue(key, out int v) ? v : 0;
        public static void SetInt(string key, int value)
        {
            if (values.TryGetValue(key, out int old) && old == value) return;
            values[key] = value;
            if (file != null) File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
        }
        public static void DeleteAll() { values.Clear(); if (file != null) File.Delete(file); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = new Color(0, 0, 0, 1);
    }

    public class Image : Behaviour
    {
        public float fillAmount = 1;
    }

    public class Button : Behaviour { }
}
