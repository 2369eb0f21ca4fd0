// Stand-in for UnityEngine.SceneManagement: scenes are registered by the start (Host.Register) as a
// name and the code that builds their objects; the order of registration gives the build index.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public int buildIndex { get; internal set; }
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        /// <summary>Takes effect at the end of the frame.</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode) => Host.RequestLoad(sceneName, mode, 0);
        public static void LoadScene(int sceneBuildIndex) => Host.RequestLoad(Host.SceneName(sceneBuildIndex), LoadSceneMode.Single, 0);
        /// <summary>Like LoadScene, one frame later; isDone turns true then.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName) => LoadSceneAsync(sceneName, LoadSceneMode.Single);
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) => Host.RequestLoad(sceneName, mode, 1);
        public static AsyncOperation UnloadSceneAsync(string sceneName) => Host.RequestUnload(sceneName);
        public static bool UnloadScene(string sceneName) { Host.RequestUnload(sceneName); return true; }
        public static Scene GetActiveScene() => Host.ActiveScene;
    }
}
