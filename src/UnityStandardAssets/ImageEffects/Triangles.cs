using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace UnityStandardAssets.ImageEffects
{
	// this class contains meshes with a given amount of triangles (up to 21.666 triangles per mesh)
	// these meshes are used as a lookup mechanism for the GPU forward tracing shaders. Ideally Unity should provide
	// functions to be able to draw a N vertex mesh without supplying vertices, normals or triangle lists, but that
	// functionality isn't available right now. So at startup these meshes are constructed.
	class Triangles
	{

		static int currentTris = 0;

		static Mesh[] meshes = null;

		private static bool HasMeshes()
		{
			if (meshes == null)
				return false;

			for (int i = 0; i < meshes.Length; i++)
			{
				// Unity's null comparison is also true for a destroyed mesh, so that case forces a
				// rebuild.
				if (null == meshes[i])
					return false;
			}

			return true;
		}

		private static void Cleanup()
		{
			if (meshes == null)
				return;

			for (int i = 0; i < meshes.Length; i++)
			{
				if (null != meshes[i])
				{
					UnityEngine.Object.DestroyImmediate(meshes[i]);
					meshes[i] = null;
				}

			}
			meshes = null;
		}


		// create a bunch of meshes to be used for drawing vertices
		private static Mesh[] GetMeshes(int totalWidth, int totalHeight)
		{
			// Rebuilding is skipped only when every cached mesh still exists and the cell count is
			// unchanged; any other size rebuilds all meshes.
			if (HasMeshes() && currentTris == (totalWidth * totalHeight))
				return meshes;
			// A triangle here never shares vertices: 21666 * 3 = 64998 stays under the 65535 limit
			// of 16-bit indices.
			int maxTrisPerMesh = 21666;  // max vertex # is 65k, verts = 3x the triangle #

			int numTris = (totalWidth * totalHeight);
			currentTris = numTris;
			// For example, 100 x 300 = 30000 triangles gives ceil(30000 / 21666) = 2 meshes. A
			// count of zero gives an empty array.
			int numMeshes = Mathf.CeilToInt(1.0f * numTris / (1.0f*maxTrisPerMesh));
			meshes = new Mesh[numMeshes];

			int tris = 0;
			int j = 0;
			for (tris = 0, j = 0; tris < numTris; j++)
			{
				// Only the last mesh gets fewer triangles. In the example it gets 30000 - 21666 =
				// 8334.
				int meshTrisCount = Mathf.FloorToInt(Mathf.Clamp(numTris - tris, 0, maxTrisPerMesh));
				meshes[j] = GetMesh(meshTrisCount, tris, totalWidth, totalHeight);

				tris += maxTrisPerMesh;
			}

			return meshes;
		}

		private static Mesh GetMesh(int triCount, int triOffset, int totalWidth, int totalHeight)
		{
			Mesh m = new Mesh();
			m.hideFlags = HideFlags.DontSave;

			Vector3[] basicVertexCorners = new Vector3[triCount * 3];
			Vector2[] basicUvs = new Vector2[triCount * 3];
			Vector2[] basicUvs2 = new Vector2[triCount * 3];

			int[] triangles = new int[triCount * 3];

			for (int i = 0; i < triCount; i++)
			{
				int ci = i * 3;
				int t = triOffset + i;

				// The column comes from t % totalWidth and the row from integer division t /
				// totalWidth. Each offset is a 0..1 fraction.
				float xOffset = (Mathf.Floor(t % totalWidth)) / totalWidth;
				float yOffset = (Mathf.Floor(t / totalWidth)) / totalHeight;

				// This maps the 0..1 offsets to -1..1. All three corners share one position, so
				// the shader must tell the corners apart by their first UV.
				Vector3 pos = new Vector3(xOffset*2.0f-1.0f, yOffset*2.0f-1.0f, 1.0f);
				basicVertexCorners[ci + 0] = pos;
				basicVertexCorners[ci + 1] = pos;
				basicVertexCorners[ci + 2] = pos;

				basicUvs[ci + 0] = new Vector2(0.0f, 0.0f);
				basicUvs[ci + 1] = new Vector2(1.0f, 0.0f);
				basicUvs[ci + 2] = new Vector2(0.0f, 1.0f);

				// CAREFUL, THIS ASSUMES THAT THE DESTINATION HAS MATCHING SIZE!
				basicUvs2[ci + 0] = new Vector2(xOffset, yOffset);
				basicUvs2[ci + 1] = new Vector2(xOffset, yOffset);
				basicUvs2[ci + 2] = new Vector2(xOffset, yOffset);

				// Indices are sequential with no reuse, so the index count equals the vertex
				// count.
				triangles[ci + 0] = ci + 0;
				triangles[ci + 1] = ci + 1;
				triangles[ci + 2] = ci + 2;
			}

			m.vertices = basicVertexCorners;
			m.triangles = triangles;
			m.uv = basicUvs;
			m.uv2 = basicUvs2;
			return m;
		}

	}
}
