// Stand-in of the Unity engine: animation, audio and renderers keep their state only; nothing is
// played or drawn.
namespace UnityEngine
{
	public class Animation : Behaviour
	{
		string playing;
		public bool isPlaying { get { return playing != null; } }
		public bool Play(string animation) { playing = animation; return true; }
		public bool IsPlaying(string name) { return playing == name; }
	}

	public class Animator : Behaviour { }

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		/// <summary>Records the clip's name in Engine.ClipsPlayed.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { Engine.ClipsPlayed.Add(clip == null ? "" : clip.name); }
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}

	public class Sprite : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1);
	}

	public class GUITexture : Behaviour
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}
}
