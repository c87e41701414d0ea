// Stand-in of the Unity engine's built-in components and assets. Nothing is drawn or heard:
// each keeps the state that the scripts set and read.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }
	public class AudioClip : Object { }
	public class GUISkin : Object { }

	public class Material : Object
	{
		public Color color = new Color(1, 1, 1, 1);
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
		public Vector2 GetTextureOffset(string propertyName) => offsets.TryGetValue(propertyName, out Vector2 o) ? o : Vector2.zero;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	// A trigger sphere around its object's world position.
	public class Collider : Component
	{
		public float radius = 0.5f;
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
	}

	// No sound device: playing a clip does nothing.
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) { }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Vector2 pixelOffset;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;

		// The inset is placed at transform.position x and y times the screen size; the point is in screen pixels.
		public bool HitTest(Vector3 screenPosition)
		{
			Vector3 p = transform.position;
			var r = new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
			return r.Contains(screenPosition);
		}
	}

	public class Camera : Behaviour
	{
		Matrix4x4? projection;

		// A 60 degree perspective with the screen's aspect until set.
		public Matrix4x4 projectionMatrix
		{
			get => projection ?? Matrix4x4.Perspective(60, (float)Screen.width / Screen.height, 0.3f, 1000);
			set => projection = value;
		}

		// Camera space looks down -z.
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Matrix4x4 flip = Matrix4x4.identity;
				flip.m22 = -1;
				return flip * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
			}
		}
	}
}
