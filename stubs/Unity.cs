// A plain stand-in for the Unity engine and its sample cross-platform input, which do not run here.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine
{
	// Scenes are flat: every object is its own root and has no children.
	public class GameObject
	{
		internal List<Component> components = new ();
		public Transform transform;

		public GameObject ()
		{
			transform = AddComponent<Transform> ();
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SendMessage (string methodName)
		{
			foreach (Component c in components)
			{
				// A component without the method is skipped silently here, whereas Unity by
				// default logs an error when no component receives the message.
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Rigidbody rigidbody => GetComponent<Rigidbody> ();

		public T GetComponent<T> () => gameObject.components.OfType<T> ().FirstOrDefault ();

		public T[] GetComponentsInChildren<T> () => gameObject.components.OfType<T> ().ToArray ();
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Quaternion rotation = Quaternion.Euler (0, 0, 0);
		public Transform root => this;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class WheelCollider : Component
	{
		public float steerAngle;
	}

	public class ParticleSystem : Component
	{
		/// <summary>
		/// This only writes a line to the console, where Unity would start emitting particles.
		/// </summary>
		public void Play () => Debug.Log ("particles play");
	}

	public class Animator : Component
	{
		/// <summary>
		/// This only prints the name and value, where Unity would set the animator parameter.
		/// </summary>
		public void SetFloat (string name, float value) => Debug.Log (name + " " + value);
	}

	public static class Debug
	{
		public static void Log (object message) => System.Console.WriteLine (message);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude => System.MathF.Sqrt (x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 1e-5f ? this * (1 / magnitude) : new Vector3 ();

		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);

		public override string ToString () => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Quaternion
	{
		N.Quaternion q;

		public static Quaternion Euler (float x, float y, float z)
		{
			float r = System.MathF.PI / 180;
			return new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll (y * r, x * r, z * r) };
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) => new Quaternion { q = a.q * b.q };

		public static Vector3 operator * (Quaternion a, Vector3 v)
		{
			N.Vector3 t = N.Vector3.Transform (new N.Vector3 (v.x, v.y, v.z), a.q);
			return new Vector3 (t.X, t.Y, t.Z);
		}
	}
}

namespace UnitySampleAssets.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
		static Dictionary<string, float> axes = new ();

		public static void SetAxis (string name, float value) => axes[name] = value;

		public static float GetAxis (string name) => axes.GetValueOrDefault (name);
	}
}
