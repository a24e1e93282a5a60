// Stand-in for the Unity engine (UnityEngine): the built-in components and assets. Nothing is rendered or heard:
// their state is kept so it can be read back; rigidbodies and character controllers move plainly (no collision detection).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class AudioClip : Object { }

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		Material[] shared = { new Material() };
		public bool enabled = true;
		/// <summary>
		/// Returns the stored material itself, whereas Unity's material getter first gives this
		/// renderer its own copy of the shared material.
		/// </summary>
		public Material material { get { return shared[0]; } set { shared[0] = value; } }
		public Material[] materials { get { return shared; } set { shared = value; } }
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying;
		// Every clip started, in order.
		public List<AudioClip> played = new List<AudioClip>();

		public void Play() { isPlaying = true; played.Add(clip); }
		public void PlayOneShot(AudioClip clip) { played.Add(clip); }
		public void PlayOneShot(AudioClip clip, float volumeScale) { played.Add(clip); }
	}

	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
	public enum QueueMode { CompleteOthers, PlayNow }

	public class AnimationState
	{
		public int layer;
		public float speed = 1, length, time;
		public WrapMode wrapMode;
		internal bool playing;
	}

	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		List<string> queued = new List<string>();
		public WrapMode wrapMode;

		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState();
				return s;
			}
		}

		public bool Play() { foreach (string name in states.Keys) return Play(name); return false; }

		// Starts the clip (a clip already playing goes on) and stops the others of its layer.
		public bool Play(string name)
		{
			AnimationState s = this[name];
			foreach (AnimationState other in states.Values)
				if (other != s && other.layer == s.layer) other.playing = false;
			if (!s.playing) s.time = 0;
			s.playing = true;
			return true;
		}

		/// <summary>
		/// There is no blending here: the clip starts at once and the others of its layer stop on
		/// the spot, whereas Unity fades them over a fade length.
		/// </summary>
		public void CrossFade(string name)
		{
			if (!IsPlaying(name)) Play(name);
		}

		public void PlayQueued(string name, QueueMode mode)
		{
			foreach (AnimationState s in states.Values)
				if (s.playing && mode == QueueMode.CompleteOthers) { queued.Add(name); return; }
			Play(name);
		}

		public bool IsPlaying(string name) { AnimationState s; return states.TryGetValue(name, out s) && s.playing; }
		public void Stop() { foreach (AnimationState s in states.Values) s.playing = false; }
		public void Stop(string name) { this[name].playing = false; }

		internal override void Tick()
		{
			bool any = false;
			foreach (AnimationState s in states.Values)
			{
				if (!s.playing) continue;
				s.time += Time.deltaTime * s.speed;
				// length stays 0 unless it is set, unlike Unity, where it comes from the clip, so
				// a Once state with no length set stops after its first frame.
				if ((s.wrapMode == WrapMode.Default ? wrapMode : s.wrapMode) == WrapMode.Once && s.time >= s.length) s.playing = false;
				any |= s.playing;
			}
			if (!any && queued.Count > 0) { Play(queued[0]); queued.RemoveAt(0); }
		}
	}

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
	}

	public class BoxCollider : Collider { }
	public class CapsuleCollider : Collider { }

	[Flags]
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	// Moves on flat ground at y = 0.
	public class CharacterController : Collider
	{
		float fall;
		public bool isGrounded { get; private set; }
		public Vector3 velocity { get; private set; }

		public CollisionFlags Move(Vector3 motion)
		{
			Vector3 p = transform.position + motion;
			isGrounded = p.y <= 0;
			if (isGrounded) p.y = 0;
			velocity = (p - transform.position) / Time.deltaTime;
			transform.position = p;
			return isGrounded ? CollisionFlags.Below : CollisionFlags.None;
		}

		public bool SimpleMove(Vector3 speed)
		{
			fall = isGrounded ? 0 : fall + Physics.gravity.y * Time.deltaTime;
			Move(new Vector3(speed.x, fall, speed.z) * Time.deltaTime);
			return isGrounded;
		}
	}

	public class ControllerColliderHit
	{
		public GameObject gameObject;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true, isKinematic;

		/// <summary>
		/// Adds force times deltaTime to velocity with no mass; Unity divides by the body's mass,
		/// so the two agree only at a mass of 1.
		/// </summary>
		public void AddForce(Vector3 force) { velocity += force * Time.deltaTime; }

		internal override void Tick()
		{
			if (isKinematic) return;
			if (useGravity) velocity += Physics.gravity * Time.deltaTime;
			transform.position += velocity * Time.deltaTime;
		}
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		public static void IgnoreCollision(Collider a, Collider b) { }
		// There is no scene geometry, so a line hits nothing.
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hit) { hit = new RaycastHit(); return false; }
	}

	// Fetches at once: http(s) through HttpClient, file:// from disk.
	public class WWW
	{
		static readonly HttpClient client = new HttpClient();
		public string url, error;
		public byte[] bytes;

		public WWW(string url)
		{
			this.url = url;
			try
			{
				Uri uri = new Uri(url);
				bytes = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : client.GetByteArrayAsync(uri).GetAwaiter().GetResult();
			}
			catch (Exception e)
			{
				error = url == null ? "null url" : e.Message;
			}
		}

		public Texture2D texture { get { return bytes == null ? null : new Texture2D { name = Path.GetFileName(new Uri(url).LocalPath) }; } }

		public static string EscapeURL(string s) { return System.Net.WebUtility.UrlEncode(s); }
	}
}
