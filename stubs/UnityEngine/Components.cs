// Stand-in for the Unity engine's built-in components (not the engine itself): sound, bodies,
// colliders, camera and renderer, with only the members the game's scripts call. There is no sound
// device, no physics simulation and no renderer: bodies move only when told, and contacts are
// delivered by the example.
using System;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
		public bool loop;
		public float pitch = 1;
		/// <summary>The clip PlayOneShot was last given.</summary>
		public AudioClip oneShot;

		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) => oneShot = clip;
	}

	public enum ForceMode { Acceleration }

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public Vector3 velocity;
		public Vector3 centerOfMass;

		/// <summary>An acceleration: the velocity changes by force times the step.</summary>
		public void AddForce(Vector3 force, ForceMode mode) => velocity += force * Time.deltaTime;
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class WheelCollider : Collider
	{
		public float motorTorque;
		public float brakeTorque;
		public float steerAngle;
		public float rpm;
	}

	public class Collision
	{
		public GameObject gameObject;
		public Rigidbody rigidbody;

		public Collision(GameObject other)
		{
			gameObject = other;
			rigidbody = other.rigidbody;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Transform transform;
		public float distance;
	}

	public static class Physics
	{
		/// <summary>The nearest Collider of the scene on the ray, each taken as a unit sphere at its position.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit { distance = float.MaxValue };
			foreach (GameObject o in Engine.SceneObjects())
			{
				if (o.GetComponent<Collider>() == null) continue;
				Vector3 toCentre = o.transform.position - ray.origin;
				float along = Vector3.Dot(toCentre, ray.direction);
				float miss = toCentre.sqrMagnitude - along * along;
				if (miss > 1) continue;
				float distance = along - (float)Math.Sqrt(1 - miss);
				if (distance < 0) distance = along + (float)Math.Sqrt(1 - miss);
				if (distance >= 0 && distance < hit.distance) hit = new RaycastHit { transform = o.transform, distance = distance };
			}
			return hit.transform != null;
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>The camera on the object tagged MainCamera.</summary>
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();
		public static Camera mainCamera => main;

		/// <summary>A ray from the camera through a point of its square view, (0.5, 0.5) being the centre.</summary>
		public Ray ViewportPointToRay(Vector3 position)
		{
			float spread = (float)Math.Tan(fieldOfView * Math.PI / 360) * 2;
			Vector3 local = new Vector3((position.x - 0.5f) * spread, (position.y - 0.5f) * spread, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
