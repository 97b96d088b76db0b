/*
 * Batches the quads of registered ProjectorShadow objects into one dynamic mesh drawn with a
 * single material. Callers add shadows through RegisterGeometry. Every LateUpdate, CreateGeometry
 * copies each shadow's four QuadPoint corners, UV rectangle and normal into shared arrays and
 * uploads them to one of two meshes that GetMesh alternates between. After a build, the next
 * registration first empties the list, so shadows are expected to register again each frame; if
 * none do, the previous set is rebuilt unchanged.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShadowMesh : MonoBehaviour {
    public Material mShadowMaterial;
    private List<ProjectorShadow> mShadows;
    private Mesh mMesh;
    private Mesh mMesh1;
    private Mesh mMesh2;
    private MeshFilter mFilter;
    private Renderer mRender;
    private Vector3[] mVerts;
    private int[] mIndices;
    private Vector2[] mUVs;
    private Vector3[] mNormals;

    /// <summary>
    /// True at start and after each build, so the next RegisterGeometry starts a fresh list; Clear
    /// does not change it.
    /// </summary>
    private bool mIsClear = false;
    private bool mPingPong = true;

    public void Awake() {
        mShadows = new List<ProjectorShadow>();
        mIsClear = true;
    }

    public void RegisterGeometry(ProjectorShadow shadow) {
        if (mShadows != null) {
            if (mIsClear) {
                mShadows.Clear();
                mIsClear = false;
            }

            mShadows.Add(shadow);
        }
        else {
            Debug.LogError("if (mShadows != null)");
        }
    }

    /// <summary>
    /// Empties the list at once; the next LateUpdate then clears the mesh.
    /// </summary>
    public void Clear() {
        mShadows.Clear();
    }

    public void RemoveShadow(ProjectorShadow shadow) {
        if (mShadows != null) {
            mShadows.Remove(shadow);
        }
    }

    /// <summary>
    /// LateUpdate follows every Update, so shadows registered during this frame's Update are
    /// included.
    /// </summary>
    private void LateUpdate() {
        CreateGeometry();
    }

    /// <summary>
    /// Replaces the list with a copy holding only the entries that compare non-null.
    /// </summary>
    private void RemoveDestroyedShadows() {
        List<ProjectorShadow> temp = new List<ProjectorShadow>();
        for (int iLoop = 0; iLoop < mShadows.Count; ++iLoop) {
            if (mShadows[iLoop] != null) {
                temp.Add(mShadows[iLoop]);
            }
        }

        mShadows = temp;
    }

    private void CreateGeometry() {
        if (mShadows == null || mShadowMaterial == null) {
            Debug.LogError("if (mShadows == null)");
            return;
        }

        // With no shadows the mesh is cleared once; the vertexCount test avoids clearing an empty
        // mesh every frame.
        if (mShadows.Count < 1) {
            if (mMesh != null && mMesh.vertexCount > 0) {
                mMesh.Clear();
            }
            return;
        }

        // Compacts the list at most once per frame, when the first null entry is found.
        for (int iLoop = 0; iLoop < mShadows.Count; ++iLoop) {
            if (mShadows[iLoop] == null) {
                RemoveDestroyedShadows();
                break;
            }
        }

        // Four vertices per shadow; if compaction removed every entry, the count is 0 and the
        // build is skipped.
        int vertexCount = mShadows.Count * 4;
        if (vertexCount > 0 && (vertexCount & 3) == 0) {
            if (mFilter == null) mFilter = GetComponent<MeshFilter>();
            if (mFilter == null) mFilter = gameObject.AddComponent<MeshFilter>();

            // The material is assigned only when this code creates the renderer; a renderer
            // already present keeps its own material.
            if (mRender == null) mRender = gameObject.GetComponent<MeshRenderer>();
            if (mRender == null) {
                mRender = gameObject.AddComponent<MeshRenderer>();
                mRender.sharedMaterial = mShadowMaterial;
            }

            // Keeps under the 65535-vertex limit of 16-bit indices: at most 16249 shadows (64996
            // vertices); above that, nothing is rebuilt this frame.
            if (vertexCount < 65000) {
                // Six indices per quad: 3 shadows give 12 vertices and (12 >> 1) * 3 = 18 indices.
                int indexCount = (vertexCount >> 1) * 3;
                // The arrays are reallocated only when the shadow count changes; otherwise they
                // are overwritten in place.
                bool rebuildIndices = (mIndices == null || (mIndices.Length != indexCount));
                int indexCounter = 0;
                if (rebuildIndices) {
                    mIndices = new int[indexCount];
                    mVerts = new Vector3[vertexCount];
                    mUVs = new Vector2[vertexCount];
                    mNormals = new Vector3[vertexCount];

                    int index = 0;
                    for (int iLoop = 0; iLoop < vertexCount; iLoop += 4) {
                        // Triangles (i, i+1, i+2) and (i+2, i+3, i) cover the quad, so QuadPoint
                        // corners must run around its edge in order.
                        mIndices[index++] = iLoop;
                        mIndices[index++] = iLoop + 1;
                        mIndices[index++] = iLoop + 2;

                        mIndices[index++] = iLoop + 2;
                        mIndices[index++] = iLoop + 3;
                        mIndices[index++] = iLoop;
                    }
                }

                for (int iLoop = 0; iLoop < mShadows.Count; ++iLoop) {
                    ProjectorShadow shadow = mShadows[iLoop];
                    mVerts[indexCounter] = shadow.QuadPoint[0];
                    mVerts[indexCounter + 1] = shadow.QuadPoint[1];
                    mVerts[indexCounter + 2] = shadow.QuadPoint[2];
                    mVerts[indexCounter + 3] = shadow.QuadPoint[3];
                    // UV corners follow the QuadPoint order: (x, y), (x+w, y), (x+w, y+h), (x,
                    // y+h).
                    mUVs[indexCounter].x = shadow.mUVs.x;
                    mUVs[indexCounter].y = shadow.mUVs.y;
                    mUVs[indexCounter + 1].x = shadow.mUVs.x + shadow.mUVs.width;
                    mUVs[indexCounter + 1].y = shadow.mUVs.y;
                    mUVs[indexCounter + 2].x = shadow.mUVs.x + shadow.mUVs.width;
                    mUVs[indexCounter + 2].y = shadow.mUVs.y + shadow.mUVs.height;
                    mUVs[indexCounter + 3].x = shadow.mUVs.x;
                    mUVs[indexCounter + 3].y = shadow.mUVs.y + shadow.mUVs.height;
                    mNormals[indexCounter] = shadow.Normal;
                    mNormals[indexCounter + 1] = shadow.Normal;
                    mNormals[indexCounter + 2] = shadow.Normal;
                    mNormals[indexCounter + 3] = shadow.Normal;
                    indexCounter += 4;
                }

                // GetMesh may set rebuildIndices when the mesh it hands back is new or has a
                // different size, so triangles are assigned after the vertices.
                mMesh = GetMesh(ref rebuildIndices, mVerts.Length);
                mMesh.name = "shadow";
                mMesh.vertices = mVerts;
                mMesh.uv = mUVs;
                mMesh.normals = mNormals;

                if (rebuildIndices) {
                    mMesh.triangles = mIndices;
                }
                mMesh.RecalculateBounds();
                mFilter.mesh = mMesh;

                mIsClear = true;
            }
        }
    }

    private bool CheckShadowChange() {
        return true;
    }

    /// <summary>
    /// Flips mPingPong first, so the first call returns mMesh1 and later calls alternate. Both
    /// meshes share the same arrays. When the count goes from 3 to 4 shadows, the caller's
    /// rebuildIndices covers this frame's mesh; on the next frame the other mesh, still at 12
    /// vertices, fails the vertexCount test and is cleared and re-indexed as well.
    /// </summary>
    private Mesh GetMesh(ref bool rebuildIndices, int vertexCount) {
        mPingPong = !mPingPong;
        if (mPingPong) {
            if (mMesh2 == null) {
                mMesh2 = new Mesh();
                mMesh2.hideFlags = HideFlags.DontSave;
                mMesh2.MarkDynamic();
                rebuildIndices = true;
            } else if (rebuildIndices || mMesh2.vertexCount != vertexCount) {
                rebuildIndices = true;
                mMesh2.Clear();
            }
            return mMesh2;
        } else {
            if (mMesh1 == null) {
                mMesh1 = new Mesh();
                mMesh1.hideFlags = HideFlags.DontSave;
                mMesh1.MarkDynamic();
                rebuildIndices = true;
            } else if (rebuildIndices || mMesh1.vertexCount != vertexCount) {
                rebuildIndices = true;
                mMesh1.Clear();
            }
            return mMesh1;
        }
    }
}
