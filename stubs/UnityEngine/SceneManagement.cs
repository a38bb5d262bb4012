// Stand-in for the Unity engine, not the real engine: loading a scene asks the player loop to swap
// the whole scene at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => PlayerLoop.RequestScene(sceneName);
    }
}
