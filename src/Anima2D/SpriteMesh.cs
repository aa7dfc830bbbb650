using UnityEngine;
using UnityEngine.Serialization;

namespace Anima2D
{
	/// <summary>
	/// Asset that bundles the source sprite with its generated mesh and materials. All three are
	/// exposed read-only.
	/// </summary>
	public class SpriteMesh : ScriptableObject
	{
		public const int api_version = 3;

		// Store the original API version in order to enable automatic upgrades as needed.
		[HideInInspector][SerializeField] int m_ApiVersion;

		// Sprite used to create the SpriteMesh
		[FormerlySerializedAs("sprite")]
		[SerializeField] Sprite m_Sprite;

		// The SpriteMesh Sprite
		public Sprite sprite { get { return m_Sprite; } }

		// The SpriteMesh Mesh
		[SerializeField] Mesh m_SharedMesh;
		public Mesh sharedMesh { get { return m_SharedMesh; } }

		// The SpriteMesh Materials
		[SerializeField] Material[] m_SharedMaterials;
		/// <summary>
		/// Returns the stored array itself, so editing its elements edits the asset.
		/// </summary>
		public Material[] sharedMaterials { get { return m_SharedMaterials; } }
	}
}
