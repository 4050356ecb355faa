// Stand-in for the image-effect base of the standard assets. Nothing renders here: the
// distortion puts its settings on the effect's material and copies the source image to the
// destination.
using System;
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class ImageEffectBase : MonoBehaviour
	{
		Material effectMaterial;
		protected Material material { get { return effectMaterial ?? (effectMaterial = new Material()); } }
	}

	public static class ImageEffects
	{
		public static void RenderDistortion(Material material, RenderTexture source, RenderTexture destination, float angle, Vector2 center, Vector2 radius)
		{
			material.SetFloat("_Angle", angle * Mathf.Deg2Rad);
			material.SetVector("_CenterRadius", new Vector4(center.x, center.y, radius.x, radius.y));
			destination.pixels = (Color[])source.pixels.Clone();
		}
	}
}
