// Stand-in for Unity's UI components (Text, Button, Image, Slider) and for SceneManager: not Unity,
// they hold what the scripts set, and LoadScene hands the scene's name to StandIn.Engine, which ends
// the current scene's objects after the frame and has the host lay out the next scene.
using StandIn;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text { get; set; } = "";
		public int fontSize { get; set; } = 14;
	}

	public class Button : Behaviour { }

	public class Image : Behaviour
	{
		public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
	}

	public class Slider : Behaviour
	{
		/// <summary>
		/// Any value is kept; Unity's Slider clamps it to its min and max.
		/// </summary>
		public float value { get; set; }
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Engine.RequestScene(sceneName);
		}

		public static Scene GetActiveScene()
		{
			return new Scene { name = Engine.ActiveScene };
		}
	}
}

namespace UnityEngine.Profiling
{
	public static class Profiler { }
}
