// Stand-in for Unity's UnityEngine.SceneManagement: src imports the namespace and calls none of it;
// scenes are loaded through Application.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}
