/*
 * Maps names to UI resource records; a missing name looks up as null.
 */
using System.Collections.Generic;

public class UIIconData {
    public Dictionary<string, UIResourceData> mIconDatas = new Dictionary<string, UIResourceData>();

    public void Clear() {
        mIconDatas.Clear();
    }

    /// <summary>
    /// Unlike GetData, a null name throws from ContainsKey.
    /// </summary>
    public bool Contains(string name) {
        return mIconDatas.ContainsKey(name);
    }

    /// <summary>
    /// Null or empty names return null before the lookup.
    /// </summary>
    public UIResourceData GetData(string name) {
        if (string.IsNullOrEmpty(name)) {
            return null;
        }
        if (mIconDatas.ContainsKey(name)) {
            return mIconDatas[name];
        }

        return null;
    }
}
