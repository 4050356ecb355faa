// Stand-in for the Unity engine's audio, animation, rendering and 2D physics components: they keep
// the state the game's scripts set and read. A sound that plays prints one line naming it. The
// 2D bodies fall under gravity and land on solid colliders; trigger contacts come from the host.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum HideFlags { None = 0, DontSave = 52 }

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute;
		public float volume = 1f;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Console.WriteLine("sound: " + name + " plays " + (clip == null ? "?" : clip.name) + (mute ? " (muted)" : ""));
		}
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
	}

	public class Animator : Behaviour
	{
		Dictionary<string, bool> bools = new Dictionary<string, bool>();
		Dictionary<string, float> floats = new Dictionary<string, float>();
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
		public void SetFloat(string name, float value) { floats[name] = value; }
		public float GetFloat(string name) { return floats.TryGetValue(name, out float v) ? v : 0f; }
		public IEnumerable<string> Values { get { return bools.Select(p => p.Key + "=" + p.Value).Concat(floats.Select(p => p.Key + "=" + p.Value)); } }

		internal override void CopiedTo(Component copy)
		{
			((Animator)copy).bools = new Dictionary<string, bool>(bools);
			((Animator)copy).floats = new Dictionary<string, float>(floats);
		}
	}

	public class Material : Object
	{
		Dictionary<string, object> values = new Dictionary<string, object>();
		public Vector2 mainTextureOffset;
		public void SetFloat(string name, float value) { values[name] = value; }
		public float GetFloat(string name) { return values.TryGetValue(name, out object v) ? (float)v : 0f; }
		public void SetVector(string name, Vector4 value) { values[name] = value; }
		public Vector4 GetVector(string name) { return values.TryGetValue(name, out object v) ? (Vector4)v : new Vector4(); }
	}

	public class Renderer : Component
	{
		Material own;
		public bool enabled = true;
		public Material material { get { return own ?? (own = new Material()); } set { own = value; } }
		internal override void CopiedTo(Component copy) { ((Renderer)copy).own = null; }
	}

	public class Sprite : Object
	{
		public Sprite(string name) { this.name = name; }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class ParticleSystem : Component
	{
		/// <summary>
		/// In this stub Play does nothing, while Unity's starts emitting particles.
		/// </summary>
		public void Play() { }
	}

	public class Mesh : Object
	{
		public Vector3[] vertices;
		public int[] triangles;
		public Vector2[] uv, uv2;
	}

	public class RenderTexture : Object
	{
		public int width, height;
		public Color[] pixels;
		public RenderTexture(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}
	}

	public class Collider2D : Component
	{
		public bool isTrigger;
		public Vector2 offset;
		public Vector2 size = new Vector2(1f, 1f);

		internal float Left { get { return transform.position.x + offset.x - size.x / 2; } }
		internal float Right { get { return transform.position.x + offset.x + size.x / 2; } }
		internal float Bottom { get { return transform.position.y + offset.y - size.y / 2; } }
		internal float Top { get { return transform.position.y + offset.y + size.y / 2; } }

		internal bool Overlaps(Collider2D o) { return Left < o.Right && o.Left < Right && Bottom < o.Top && o.Bottom < Top; }

		internal bool Meets(Vector2 point, float radius)
		{
			float dx = point.x - Mathf.Clamp(point.x, Left, Right), dy = point.y - Mathf.Clamp(point.y, Bottom, Top);
			return dx * dx + dy * dy <= radius * radius;
		}

		internal static IEnumerable<Collider2D> All()
		{
			return Engine.SceneObjects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Collider2D>());
		}
	}

	public class BoxCollider2D : Collider2D { }

	public static class Physics2D
	{
		public static Vector2 gravity = new Vector2(0f, -9.81f);

		public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask)
		{
			return Collider2D.All().FirstOrDefault(c => (layerMask & (1 << c.gameObject.layer)) != 0 && c.Meets(point, radius));
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float angularVelocity;
		public float mass = 1f;
		public float gravityScale = 1f;

		public void AddForce(Vector2 force) { velocity = velocity + force * (Time.fixedDeltaTime / mass); }
		public void AddTorque(float torque) { angularVelocity += torque * Time.fixedDeltaTime / mass; }

		internal static void StepAll(Rigidbody2D[] bodies)
		{
			float dt = Time.fixedDeltaTime;
			foreach (Rigidbody2D b in bodies)
			{
				b.velocity.y += Physics2D.gravity.y * b.gravityScale * dt;
				b.transform.position = b.transform.position + (Vector3)(b.velocity * dt);
				Collider2D own = b.GetComponent<Collider2D>();
				// In this stub only a body that is not rising, with a solid collider of its own,
				// is lifted to stand on top of a solid collider that has no Rigidbody2D. Unity
				// resolves contacts in every direction and between moving bodies as well.
				if (own == null || own.isTrigger || b.velocity.y > 0f) continue;
				foreach (Collider2D solid in Collider2D.All().Where(c => !c.isTrigger && c.GetComponent<Rigidbody2D>() == null))
					if (own.Overlaps(solid))
					{
						b.transform.position = b.transform.position + new Vector3(0f, solid.Top - own.Bottom);
						b.velocity.y = 0f;
					}
			}
		}
	}
}
