// Stand-in for Unity's 2D physics (Rigidbody2D, RigidbodyConstraints2D, Collider2D, Collision2D): not
// Unity and no physics engine. A body moves by its velocity each frame unless its constraints freeze
// it; there is no gravity and no collision detection: the host delivers contacts with
// SendMessage("OnCollisionEnter2D", new Collision2D(other)) or ("OnTriggerEnter2D", other's Collider2D).
using System;
using StandIn;

namespace UnityEngine
{
	[Flags]
	public enum RigidbodyConstraints2D
	{
		None = 0,
		FreezePositionX = 1,
		FreezePositionY = 2,
		FreezePosition = 3,
		FreezeRotation = 4,
		FreezeAll = 7
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity { get; set; }
		public RigidbodyConstraints2D constraints { get; set; }

		// A force acts over one physics step on a body of mass 1, as Unity's ForceMode2D.Force does.
		public void AddForce(Vector2 force)
		{
			velocity = velocity + force * Time.fixedDeltaTime;
		}

		internal void Simulate(float seconds)
		{
			Vector2 v = velocity;
			if ((constraints & RigidbodyConstraints2D.FreezePositionX) != 0) v.x = 0f;
			if ((constraints & RigidbodyConstraints2D.FreezePositionY) != 0) v.y = 0f;
			velocity = v;
			transform.position = transform.position + (Vector3)(v * seconds);
		}
	}

	public class Collider2D : Behaviour { }

	public class Collision2D
	{
		public Collision2D(GameObject other)
		{
			gameObject = other;
		}

		public GameObject gameObject { get; }
		public Transform transform { get { return gameObject.transform; } }
	}
}
