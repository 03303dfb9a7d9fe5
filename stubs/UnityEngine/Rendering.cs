// Stand-in for Unity's rendering and animation parts (Renderer, SpriteRenderer, Material, Camera,
// Animator): not Unity and no renderer. They hold the state the scripts set; an animation that is
// played is printed.
using StandIn;

namespace UnityEngine
{
	public class Material : Object
	{
		public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
	}

	public class Renderer : Behaviour
	{
		Material own;

		public Material material { get { return own ?? (own = new Material()); } set { own = value; } }
	}

	public class SpriteRenderer : Renderer { }

	public class Camera : Behaviour
	{
		public static Camera current { get; internal set; }
	}

	public class Animator : Behaviour
	{
		public void Play(string stateName)
		{
			Engine.Print("Animation: " + name + " plays " + stateName);
		}
	}
}
