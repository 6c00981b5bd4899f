/*
 * Fills the second UV channel of the mesh filter's shared mesh with one constant newUV2 value per
 * vertex, running on Awake in both edit and play mode.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(MeshFilter))]
[AddComponentMenu("Melmemex/Utility/Mesh")]
public class RHUtil_UV2Changer : MonoBehaviour
{
    public MeshFilter targetMeshFilter;
    public Vector2 newUV2 = new Vector2(0f, 0f);

    void Awake()
    {
        if (!targetMeshFilter)
        {
            targetMeshFilter = gameObject.GetComponent<MeshFilter>();
            if (targetMeshFilter == null)
            {
                Debug.LogError("There is no MeshFiler component in " + gameObject.name + ".");
            }
        }

        // Editing sharedMesh changes the mesh asset itself, so every object using that mesh gets
        // the new UV2.
        Vector3[] rawVertices = targetMeshFilter.sharedMesh.vertices;
        // One entry per vertex, since Unity requires uv2 to match the vertex count.
        Vector2[] newUV2s = new Vector2[rawVertices.Length];
        for (int n = 0; n < newUV2s.Length; n++)
        {
            newUV2s[n] = newUV2;
        }

        targetMeshFilter.sharedMesh.uv2 = newUV2s;
    }
}
