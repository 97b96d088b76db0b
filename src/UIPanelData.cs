/*
 * Keeps two maps from name to resource. Lookups try panel entries first, so a name in both maps
 * gives the panel entry.
 */
using System.Collections.Generic;

public class UIPanelData {
    public Dictionary<string, UIResourceData> mPreloadDatas = new Dictionary<string, UIResourceData>();
    public Dictionary<string, UIResourceData> mPanelDatas = new Dictionary<string, UIResourceData>();

    /// <summary>
    /// A null name throws from ContainsKey; a name in neither map returns null.
    /// </summary>
    public UIResourceData GetData(string name) {
        if (mPanelDatas.ContainsKey(name)) {
            return mPanelDatas[name];
        }

        if(mPreloadDatas.ContainsKey(name)) {
            return mPreloadDatas[name];
        }

        return null;
    }

    public void Clear() {
        mPreloadDatas.Clear();
        mPanelDatas.Clear();
    }
}
