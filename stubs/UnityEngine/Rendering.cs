// Stand-in for the Unity engine: no renderer draws here; materials only keep the values they were given.
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector2 {
		public System.Single x;
		public System.Single y;

		public Vector2(System.Single x, System.Single y) {
			this.x = x;
			this.y = y;
		}

		public override System.String ToString() => $"({x:0.###}, {y:0.###})";
	}

	public class Material {
		private readonly Dictionary<System.String, Vector2> offsets = new Dictionary<System.String, Vector2>();
		private readonly Dictionary<System.String, Vector2> scales = new Dictionary<System.String, Vector2>();

		/// <summary>
		/// Unity's Material has no parameterless constructor; there it needs a shader or another
		/// material.
		/// </summary>
		public Material() {}

		public Material(Material source) {
			offsets = new Dictionary<System.String, Vector2>(source.offsets);
			scales = new Dictionary<System.String, Vector2>(source.scales);
		}

		public void SetTextureOffset(System.String name, Vector2 value) => offsets[name] = value;
		public void SetTextureScale(System.String name, Vector2 value) => scales[name] = value;
		public Vector2 GetTextureOffset(System.String name) => offsets.GetValueOrDefault(name);
		public Vector2 GetTextureScale(System.String name) => scales.GetValueOrDefault(name, new Vector2(1f, 1f));
	}

	public class Renderer : Component {
		private System.Boolean instanced;
		public Material sharedMaterial;

		/// <summary>The first read copies the shared material into this renderer's own instance.</summary>
		public Material material {
			get {
				if (!instanced) {
					sharedMaterial = new Material(sharedMaterial);
					instanced = true;
				}
				return sharedMaterial;
			}
		}
	}

	public class Texture {}

	public class Texture2D : Texture {}

	public class Font {}

	public class GUIStyle {}

	public struct Rect {}

	public struct RaycastHit {}

	public struct LayerMask {
		public System.Int32 value;

		public static implicit operator LayerMask(System.Int32 value) => new LayerMask { value = value };
	}
}
