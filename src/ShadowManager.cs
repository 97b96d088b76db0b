/*
 * Keeps one GameObject that survives scene loads and parents one ShadowMesh for each ShadowType
 * slot, and sends each shadow registration to the mesh for its slot. Manager() creates that object
 * and component on first use, and Awake then sizes the slot array. RegisterGeometry creates a
 * slot's child mesh the first time that slot is used. ClearGeometry empties a slot's list, and
 * ShowShadow hides or shows all slots at once by toggling the shared object.
 */
using UnityEngine;

public class ShadowManager : MonoBehaviour {
    /// <summary>
    /// Values 0 to 4 index the mesh slots; MaxShadowType is the slot count, and passing it as a
    /// slot falls outside the array.
    /// </summary>
    public enum ShadowType {
        PlayerShadow = 0,
        OthersShadow = 1,
        NPCSelectShadow = 2,
        MonsterSelectShadow = 3,
        SPCSelectShadow = 4,

        MaxShadowType = 5,
    };

    private static GameObject mShadowObject = null;
    private static ShadowManager mManager = null;
    private ShadowMesh[] mShadowMeshes;
    private int mMaxShadowType;

    private void Awake() {
        mMaxShadowType = (int)(ShadowType.MaxShadowType);
        mShadowMeshes = new ShadowMesh[mMaxShadowType];
    }

    private void OnApplicationQuit() {
    }

    /// <summary>
    /// AddComponent runs Awake immediately on the new active object, so the slot array already
    /// exists when this returns.
    /// </summary>
    public static ShadowManager Manager() {
        if (mManager == null) {
            mShadowObject = new GameObject("ShadowManager");
            DontDestroyOnLoad(mShadowObject);
            mManager = mShadowObject.AddComponent<ShadowManager>();
        }
        return mManager;
    }

    public void ClearGeometry(ShadowManager.ShadowType type) {
        if ((mShadowMeshes != null) && (mShadowMeshes[(int)type] != null)) {
            mShadowMeshes[(int)type].Clear();
        }
    }

    /// <summary>
    /// Logs an error and registers nothing while ShowShadow(false) has deactivated the object. A
    /// new slot's child is named after mat but takes its material from shadow.mShadowMaterial;
    /// later calls for that slot use neither material.
    /// </summary>
    public void RegisterGeometry(ProjectorShadow shadow, Material mat, ShadowManager.ShadowType type) {
        if (mShadowMeshes == null) {
            Debug.LogError("if(mShadowMeshes == null)");
            return;
        }

        if (mShadowObject.activeInHierarchy == false) {
            Debug.LogError("if (mShadowObject.activeInHierarchy == false)");
            return;
        }

        ShadowMesh shadowMesh = null;
        if (mShadowMeshes != null && mShadowMeshes[(int)type] == null) {
            GameObject mesh = new GameObject("ShadowMesh_" + mat.name);
            mesh.transform.parent = transform;
            shadowMesh = mesh.AddComponent<ShadowMesh>();
            shadowMesh.mShadowMaterial = shadow.mShadowMaterial;
            mShadowMeshes[(int)type] = shadowMesh;
        }
        else {
            shadowMesh = mShadowMeshes[(int)type];
        }

        if (shadowMesh != null) {
            shadowMesh.RegisterGeometry(shadow);
        }
    }

    /// <summary>
    /// Does nothing until Manager() has created the object.
    /// </summary>
    public static void ShowShadow(bool show) {
        if (mShadowObject != null) {
            mShadowObject.SetActive(show);
        }
    }
}
