// Stand-in of the Unity engine's scene management. A load is carried out at the start of the next
// frame: a single load destroys the other scenes' objects (not DontDestroyOnLoad ones) and runs the
// builder the host registered under the scene's name; an additive load keeps them.
namespace UnityEngine
{
	public class AsyncOperation { }
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		public static Scene GetActiveScene() { return new Scene { name = Engine.activeScene }; }

		public static void LoadScene(string sceneName) { LoadSceneAsync(sceneName); }

		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
		{
			Engine.QueueSceneOp(() => Engine.Build(sceneName, mode == LoadSceneMode.Additive));
			return new AsyncOperation();
		}

		public static AsyncOperation UnloadSceneAsync(string sceneName)
		{
			Engine.QueueSceneOp(() => Engine.Unload(sceneName));
			return new AsyncOperation();
		}
	}
}
