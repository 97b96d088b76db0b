/*
 * Holds one shadow's material, four quad corners, UV rectangle and normal.
 */
using UnityEngine;

public class ProjectorShadow : MonoBehaviour {
    public Material mShadowMaterial;
    public Vector3[] QuadPoint = new Vector3[4];
    public Rect mUVs;
    public Vector3 Normal;
}
