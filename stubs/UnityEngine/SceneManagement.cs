// Stand-in for Unity's scene manager (not Unity itself): the host program builds the named scene in
// place of the current one at the end of the frame (Engine.Frame).
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.sceneToLoad = sceneName;
    }
}
